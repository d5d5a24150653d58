/*
 * Starts an Alipay payment on a background thread and reports the outcome on the caller's thread.
 * SendPayRequest creates a PayHandler with the two callbacks, then starts a Java thread that runs
 * PayTask.Pay with the order string. The worker posts the raw result string to that handler in a
 * Message with What = 1. PayHandler parses the string with PayResult, picks the success or fail
 * callback from the status code, and shows a Toast on the current top activity.
 */
using Android.OS;
using Android.Text;
using Android.Widget;
using Com.Alipay.Sdk.App;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Services
{
    public class AlipayService : AbstractAlipayService
    {
        public override void SendPayRequest(string orderInfo, System.Action successCallback, System.Action failCallBack)
        {
            // The handler is created here, on the calling thread, so HandleMessage later runs on
            // that thread's Looper and not on the worker thread. This means the caller needs a
            // Looper, such as the UI thread's.
            var mHandler = new PayHandler(successCallback, failCallBack);
            new Java.Lang.Thread(new Java.Lang.Runnable(() =>
            {
                // PayTask.Pay blocks until the payment flow ends, which is why it runs on a
                // separate thread rather than the caller's.
                var task = new PayTask(Utils.CurrentTopActivity);
                string result = task.Pay(orderInfo, true);
                Message msg = new Message();
                // This value must equal SDK_PAY_FLAG in PayHandler; a message with any other What
                // falls through the switch and is ignored.
                msg.What = 1;
                msg.Obj = result;
                mHandler.SendMessage(msg);
            })).Start();
        }

        class PayHandler : Handler
        {
            /// <summary>
            /// Either callback may be null; both are invoked with the null-conditional operator.
            /// </summary>
            System.Action SuccessCallBack;
            System.Action FailCallBack;
            public PayHandler(System.Action s, System.Action f)
            {
                SuccessCallBack = s;
                FailCallBack = f;
            }
            public override void HandleMessage(Message msg)
            {
                const int SDK_PAY_FLAG = 1;
                switch (msg.What)
                {
                    case SDK_PAY_FLAG:
                        {
                            PayResult payResult = new PayResult((string)msg.Obj);
                            string resultInfo = payResult.Result;// 同步返回需要验证的信息
                            // Status "9000" calls SuccessCallBack. "8000" calls neither callback
                            // and only shows a toast. Every other status, including a null one,
                            // calls FailCallBack.
                            string resultStatus = payResult.ResultStatus;
                            // 判断resultStatus 为9000则代表支付成功
                            //支付成功，等待支付宝服务器通知我们。我们一定要对所有的通知信息进行验签。
                            if (TextUtils.Equals(resultStatus, "9000"))
                            {
                                // The success callback runs before the toast is shown.
                                SuccessCallBack?.Invoke();
                                Toast.MakeText(Utils.CurrentTopActivity, "支付成功", ToastLength.Short).Show();
                            }
                            else if (TextUtils.Equals(resultStatus, "8000"))
                            {
                                //支付结果确认中
                                Toast.MakeText(Utils.CurrentTopActivity, "支付结果确认中", ToastLength.Short).Show();
                            }
                            else
                            {
                                //支付失败，我们可以立即更新订单状态
                                FailCallBack?.Invoke();
                                // This is the default text for any failure status other than 6001,
                                // 6002 and 4000; FailCallBack has already run whichever text is
                                // chosen.
                                string msgStr = "支付失败";
                                //"6001" 用户中途取消支付操作
                                if (TextUtils.Equals(resultStatus, "6001"))
                                {
                                    msgStr = "支付取消";
                                }
                                else if (TextUtils.Equals(resultStatus, "6002"))
                                {
                                    //"6002" 网络连接异常的情况
                                    msgStr = "网络连接出错";
                                }
                                else if (TextUtils.Equals(resultStatus, "4000"))
                                {
                                    //"4000"订单支付失败
                                    msgStr = "订单支付失败";
                                }
                                // The toast uses whatever activity is on top when the message is
                                // handled, not the one that started the payment.
                                Toast.MakeText(Utils.CurrentTopActivity, msgStr, ToastLength.Short).Show();
                            }
                            break;
                        }
                }
            }
        }
    }
}
