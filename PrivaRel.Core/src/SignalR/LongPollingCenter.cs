using System;
using System.Threading;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.SignalR
{
    public class MessageCountChangeEventArgs : EventArgs
    {
        public MessageCountChangeEventArgs(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    /// <summary>
    /// 实时推送：以长轮询向服务器取当前用户的消息变化
    /// </summary>
    public static class LongPollingCenter
    {
        private static CancellationTokenSource cancellation;

        /// <summary>
        /// 未读消息数变化
        /// </summary>
        public static event EventHandler<MessageCountChangeEventArgs> MessageCountChangeEvent;

        /// <summary>
        /// 开启（或按当前用户重新开启）推送；未登录时只停止原有轮询
        /// </summary>
        public static void Start()
        {
            cancellation?.Cancel();
            cancellation = null;
            if (!AppGlobal.User.IsAuthenticated)
                return;

            cancellation = new CancellationTokenSource();
            Poll(AppGlobal.User.UserId, cancellation.Token);
        }

        private static async void Poll(long userId, CancellationToken token)
        {
            var api = Mvx.Resolve<IApiService>();
            var count = -1;
            while (!token.IsCancellationRequested && AppGlobal.User.UserId == userId)
            {
                var result = await api.Common_LongPolling(new IdRequest<string> { ID = userId.ToString() });
                if (token.IsCancellationRequested || AppGlobal.User.UserId != userId)
                    return;

                if (result == null || !result.Success || result.Obj == null)
                {
                    //失败后稍候重连
                    await Task.Delay(5000);
                    continue;
                }

                foreach (var item in result.Obj)
                {
                    int number;
                    if ((int)item.Item1 == (int)EnumSignalRMsgType.Message4Number && int.TryParse(item.Item2, out number) && number != count)
                    {
                        count = number;
                        MessageCountChangeEvent?.Invoke(null, new MessageCountChangeEventArgs(number));
                    }
                }
            }
        }
    }
}
