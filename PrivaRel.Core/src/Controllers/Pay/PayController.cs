/*
 * Runs the order-payment screen. Data load fills the address, amount, balance, pay way and
 * remaining time, then starts a local countdown. Address picks, saves and deletes made on other
 * screens arrive through weak messenger subscriptions. Paying first saves the remark and delivery
 * details. It then either pays from the wallet with a six-digit password, setting one up first if
 * needed, or fetches an Alipay order string for IAlipayService. Both success paths publish
 * PaidMessage and open the result screen.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Pay;
using PrivaRel.Core.ViewModels.Settings.Address;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Pay
{
    public class PayController : BaseController<PayViewModel>
    {
        /// <summary>
        /// Stored in fields and passed to RegistMessengerToken, so the weakly referenced
        /// subscriptions keep a holder while the controller lives.
        /// </summary>
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken AddressChosenMessengerToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken AddressSaveMessengerToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken AddressDeleteMessengerToken;

        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "确认任务信息";
            this.ViewModel.AddAddressCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Opens the address editor with a new, empty AddressResponse wrapped in a
                // list-item model.
                ShowViewModel<EditViewModel>(new AddressListItemModel(new AddressResponse()));
            });
            this.ViewModel.ChooseAddressCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<ChooseViewModel>();
            });
            this.ViewModel.PayWayChangedCommand = new MvvmCross.Core.ViewModels.MvxCommand<int>(payWay =>
            {
                this.ViewModel.PayWay.Value = payWay;
            });
            this.ViewModel.PayCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnPay);

            AddressChosenMessengerToken = Messenger.Subscribe<AddressChosenMessage>(item =>
            {
                this.ViewModel.Address = item.Obj;
            }, MvvmCross.Plugins.Messenger.MvxReference.Weak);

            AddressSaveMessengerToken = Messenger.Subscribe<AddressSaveMessage>((item) =>
            {
                this.ViewModel.Address = item.Obj;
            }, MvvmCross.Plugins.Messenger.MvxReference.Weak);

            AddressDeleteMessengerToken = Messenger.Subscribe<AddressDeleteMessage>((item) =>
            {
                // Clears the selection only when the deleted address has the chosen one's ID.
                // Deleting any other address leaves it unchanged.
                if (item.Obj.ID == this.ViewModel.Address?.ID)
                {
                    this.ViewModel.Address = null;
                }
            }, MvvmCross.Plugins.Messenger.MvxReference.Weak);

            RegistMessengerToken(AddressChosenMessengerToken, AddressSaveMessengerToken, AddressDeleteMessengerToken);

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var response = await this.Api.Views_Pay(new BaseOrderRequest { OrderId = ViewModel.OrderId });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                return;
            }
            this.ViewModel.Address = response.Obj.Address;
            this.ViewModel.PayAmount.Value = response.Obj.PayMoney;
            this.ViewModel.Balance.Value = response.Obj.Balance;
            this.ViewModel.WalletPayVisible.Value = response.Obj.IsEnough;
            // OnPay treats 1 as wallet and 2 as Alipay. The wallet is preselected only when
            // IsEnough says the balance covers the amount.
            this.ViewModel.PayWay.Value = response.Obj.IsEnough ? 1 : 2;
            // Server expiry minus the device clock. For example, an expiry 15 minutes ahead gives
            // 900 seconds.
            this.ViewModel.RemainPayTime.Value = response.Obj.ExpireTime - DateTime.Now;
            this.ViewModel.HasSetPaypwd.Value = response.Obj.HasPayPassword;

            // Started as a separate task so that OnDataLoad returns without waiting for the
            // countdown.
            Task task = new Task(HandleTimer);
            task.Start();
        }

        /// <summary>
        /// Subtracts one second per second until the value is zero or below. For example, 3 s shows
        /// 3, 2, 1, 0 and then the loop ends. A value that is already zero or negative ends the
        /// loop at once.
        /// </summary>
        private async void HandleTimer()
        {
            while (true)
            {
                if (this.ViewModel.RemainPayTime.Value.TotalSeconds <= 0)
                {
                    break;
                }
                this.ViewModel.RemainPayTime.Value = this.ViewModel.RemainPayTime.Value.Add(-TimeSpan.FromSeconds(1));
                await Task.Delay(1000);
            }
        }

        private async Task OnPay()
        {
            // An address without a McCode counts as no address chosen.
            if (string.IsNullOrWhiteSpace(ViewModel.Address?.McCode))
            {
                Dialog.Toast("请选择收货地址", true);
                return;
            }
            // Expiry is judged from the local countdown, not from a fresh server value.
            if (this.ViewModel.RemainPayTime.Value.TotalSeconds <= 0)
            {
                Dialog.Toast("任务已过期", true);
                return;
            }
            var request = new MessageRequest
            {
                OrderId = ViewModel.OrderId,
                Message = ViewModel.UserRemark.Value,
                UAddressId = ViewModel.Address.ID,
                UName = ViewModel.Address.RealName,
                UMobile = ViewModel.Address.Mobile,
                UCity = ViewModel.Address.CityName,
                UAddress = ViewModel.Address.Address
            };
            // Remark and delivery details are saved before any payment. If saving fails, nothing
            // is paid.
            var response = await Api.Order_SaveMessage(request);
            if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                return;
            }
            if (ViewModel.PayWay.Value == 1)
            {
                // Wallet payment step shared by both password paths. It wraps Order_PayforCash in
                // a loading dialog, calls PaySuccess only on success, and returns the result so
                // the caller can show the server message.
                var payForCash = new Func<string, Task<ResultBase>>(async (pwd) =>
                {
                    var loading = Dialog.Loading();
                    var result = await Api.Order_PayforCash(new PayForCashRequest { OrderId = ViewModel.OrderId, Password = pwd });
                    loading.Hide();
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                    {
                        return result;
                    }
                    PaySuccess();
                    return result;
                });

                if (!ViewModel.HasSetPaypwd.Value) //未设置支付密码
                {
                    // After setup succeeds, the new password pays immediately. HasSetPaypwd is set
                    // so later attempts go to the verify dialog.
                    await InitPayPwd(async (pwd) =>
                    {
                        ViewModel.HasSetPaypwd.Value = true;
                        await payForCash.Invoke(pwd);
                    });
                    return;
                }
                Dialog.NumericalPassword(new PasswordConfig
                {
                    Title = "安全验证",
                    Message = "请输入支付密码, 进行身份验证",
                    OnVerify = async (dialog) =>
                    {
                        if (!dialog.OK)
                        {
                            dialog.Close();
                            return;
                        }
                        // A password shorter than six digits leaves the dialog open with no
                        // message.
                        if (dialog.Password.Length != 6)
                        {
                            return;
                        }
                        var response1 = await payForCash.Invoke(dialog.Password);
                        if (response1.Success)
                        {
                            dialog.Close();
                        }
                        else
                        {
                            // On failure the dialog stays open and shows the server's message, so
                            // the user can retry.
                            dialog.Config.Message = response1.Message;
                        }
                    }
                });
            }
            else if (ViewModel.PayWay.Value == 2)
            {
                var loading = Dialog.Loading();
                var result = await Api.Pay_GenAlipay(new PayForCashRequest { OrderId = ViewModel.OrderId });
                loading.Hide();
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }
                // The failure callback is empty, so the user stays on this screen.
                Mvx.Resolve<IAlipayService>().SendPayRequest(result.Obj, () =>
                {
                    PaySuccess();
                }, () =>
                {
                });
            }
        }

        /// <summary>
        /// Publishes PaidMessage with ViewModel.From before navigating. The result screen receives
        /// the same order ID and origin.
        /// </summary>
        private void PaySuccess()
        {
            Messenger.Publish(new PaidMessage(this, this.ViewModel.From));
            ShowViewModel<PayResultViewModel>(new { orderId = ViewModel.OrderId, from = ViewModel.From });
        }

        /// <summary>
        /// Asks for a new password, then opens a confirmation dialog. complete runs only after both
        /// entries match and Userbank_Setpwd succeeds. Cancelling the first dialog ends the flow.
        /// </summary>
        private async Task InitPayPwd(Action<string> complete)
        {
            var newPwdResult = await Dialog.NumericalPasswordAsync(new PasswordConfig
            {
                Title = "设置支付密码",
                Message = "付款时使用, 确保资金安全"
            });
            // The first dialog is closed whatever the user chose, before OK is checked.
            newPwdResult.Close();
            if (!newPwdResult.OK)
            {
                return;
            }
            Dialog.NumericalPassword(new PasswordConfig
            {
                Title = "再次确认支付密码",
                OnVerify = async (result) =>
                {
                    if (!result.OK)
                    {
                        result.Close();
                        return;
                    }
                    if (result.Password.Length != 6)
                    {
                        return;
                    }
                    // On a mismatch the entry is cleared and the dialog stays open for another
                    // try.
                    if (result.Password != newPwdResult.Password)
                    {
                        result.Config.Message = "2次密码输入不一致, 请重试";
                        result.ClearPassword();
                        return;
                    }
                    // The dialog closes before the server call. If the save fails, only a toast
                    // appears and complete is not called.
                    result.Close();
                    var response = await this.Api.Userbank_Setpwd(new UserBankRequest { Password = result.Password });
                    if (!CanGetDataFromResultBaseWithToastErrorMessage(response))
                    {
                        return;
                    }
                    this.Dialog.Toast("设置成功", true);
                    complete?.Invoke(result.Password);
                }
            });
        }
    }
}
