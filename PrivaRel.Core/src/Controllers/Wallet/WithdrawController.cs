/*
 * Drives the withdrawal screen. OnControllerInitialize wires commands, the messenger subscription
 * and change handlers onto the view model, and OnDataLoad fills it from Api.Views_Withdraw and
 * attaches the handlers that need that response. Amount edits start a debounced service-fee fetch
 * on a background task; the task shares _Time and _TaskTimer with the thread that edits the
 * amount. OnSubmit asks for a six-character pay password, first running a two-dialog setup if none
 * exists. It then calls the balance or commission withdrawal chosen by CurrentAccountType.Item1,
 * publishes a message and opens the success screen.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cheesebaron.MvxPlugins.Connectivity;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Plugins.Messenger;
using ZXing.Mobile;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Controllers.Wallet
{
    public class WithdrawController : BaseController<WithdrawViewModel>
    {
        /// <summary>
        /// Set from the data-load response and false until then; while false, ChangeSubmitButton
        /// disables submission for account type 1.
        /// </summary>
        private bool CommissionWithdrawEnable;
        private MvxSubscriptionToken MessengerToken;
        protected async override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "提现";

            ViewModel.Header.RightButton.Text.Value = "\uE609";
            ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new { url = UrlFactory.WithdrawHelp(), Destroy = false });
            });


            // Option order maps to AccountType indexes 0 and 1; the chosen tuple's Item1 later
            // decides which withdrawal call OnSubmit makes.
            ViewModel.ShowAccountTypeSelectedCommand = new MvxCommand(() =>
            {
                Dialog.ActionSheet(new ActionSheetConfig()
                {
                    CancelText = "取消",
                    Options = new List<ActionSheetOption>()
                {
                    new ActionSheetOption("担保金账户",()=>
                        {
                            base.ViewModel.CurrentAccountType.Value = base.ViewModel.AccountType[0];
                        }),
                    new ActionSheetOption("佣金账户",()=>
                        {
                            base.ViewModel.CurrentAccountType.Value = base.ViewModel.AccountType[1];
                        })
                }
                });
            });

            // Copies the limit that ChangeWithdrawable last computed for the current account type.
            ViewModel.WithdrawAllCommand = new MvxCommand(() =>
            {
                base.ViewModel.WithdrawAmount = base.ViewModel.Withdrawalbe.Value;
            });

            ViewModel.AccountSettingCommand = new MvxCommand(() =>
            {
                base.ShowViewModel<WithdrawAccountSettingViewModel>(new { account = base.ViewModel.Account.Value, accountName = base.ViewModel.AccountName.Value });
            });

            ViewModel.VipDayGuideCommand = new MvxCommand(() =>
            {
                base.ViewModel.VipDayGuideViewModel.Show();
            });
            ViewModel.ThreeDayGuideCommand = new MvxCommand(() =>
            {
                base.ViewModel.ThreeDayGuideViewModel.Show();
            });

            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);
            // Only the WithdrawAmountStr name triggers the fee recalculation, so a change reaches
            // the fee only if the view model raises that name.
            ViewModel.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "WithdrawAmountStr")
                {
                    WithdrawAmount_Changed(this, null);
                }
            };

            ViewModel.WithdrawTypeChangeCommand = new MvxCommand<int>((payWay) =>
            {
                base.ViewModel.WithdrawType.Value = payWay;
            });
            // Receives the account and name edited on the settings screen, which
            // AccountSettingCommand opened with the current values.
            MessengerToken = Messenger.Subscribe<WithdrawAccountSettingMessage>((WithdrawAccountSettingMessage message) =>
            {
                base.ViewModel.Account.Value = message.Account;
                base.ViewModel.AccountName.Value = message.AccountName;
            });
            RegistMessengerToken(MessengerToken);

            ChangeWithdrawable() ;
            // The amount is cleared because each account has its own limit, and the limit is
            // recomputed before the button so the button checks the new limit.
            ViewModel.CurrentAccountType.Changed += (sender, e) =>
            {
                base.ViewModel.WithdrawAmount = 0;
                ChangeWithdrawable();
                ChangeSubmitButton();
            };

            await base.OnControllerInitialize();
        }

        protected async override Task OnDataLoad()
        {


            var result = await Api.Views_Withdraw();
            // On failure the error is toasted and nothing below runs, so the WithdrawType handler
            // and the submit-button refresh are never attached.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;

            CommissionWithdrawEnable = result.Obj.CommAccountCanWithdraw;
            ViewModel.Account.Value = result.Obj.CashAccount.AlipayAccount;
            ViewModel.AccountName.Value = result.Obj.CashAccount.AlipayRealName;
            ViewModel.HandlingCharge.Value = "0.00";


            ViewModel.ThreeDayIsFree.Value = result.Obj.ThreeDayIsFree;
            ViewModel.ThreeDayPlaceHolder.Value = result.Obj.ThreeDayPlaceHolder;
            ViewModel.ThreeDayGuideViewModel = new GuideViewModel();
            ViewModel.ThreeDayGuideViewModel.Title.Value = result.Obj.ThreeDayTitle;
            ViewModel.ThreeDayGuideViewModel.Content.Value = result.Obj.ThreeDayContent;



            ViewModel.VipDayPlaceHolder.Value = result.Obj.VipPlaceHolder;
            ViewModel.VipDayGuideViewModel = new GuideViewModel();
            ViewModel.VipDayGuideViewModel.Title.Value = result.Obj.VipTitle;
            ViewModel.VipDayGuideViewModel.Content.Value = result.Obj.VipContent;


            ViewModel.HasSetPaypwd.Value = result.Obj.HasPayPassword;

            // CommAccountWithdrawTips is used as a format string with CommAccountWithdrawTimes as
            // its argument.
            ViewModel.CommAccountWithdrawTips.Value = string.Format(result.Obj.CommAccountWithdrawTips, result.Obj.CommAccountWithdrawTimes);
            ViewModel.CommAccountWithdrawTimes.Value = result.Obj.CommAccountWithdrawTimes;

            // The handler captures this response, so the free-withdrawal check uses ThreeDayIsFree
            // as loaded. Choosing type 1 when it is not free resets the type to 0 with a toast
            // instead of recomputing the fee.
            ViewModel.WithdrawType.Changed += (sender, e) =>
            {
                if (ViewModel.WithdrawType.Value == 1 && !result.Obj.ThreeDayIsFree)
                {
                    ViewModel.WithdrawType.Value = 0;
                    Dialog.Toast("您当前已剩0次免费提现次数", true);
                    return;
                }
                WithdrawAmount_Changed(null, null);
            };

            ChangeSubmitButton();
            // Any property change on the view model re-evaluates the submit button.
            ViewModel.PropertyChanged += (sender, e) =>
            {
                ChangeSubmitButton();
            };

            await base.OnDataLoad();
        }
        /// <summary>
        /// _Time counts one-second ticks since the last amount edit; _TaskTimer is the running fee
        /// loop, or null when none runs.
        /// </summary>
        private int _Time;
        private Task _TaskTimer;
        private void WithdrawAmount_Changed(object sender, EventArgs e)
        {
            // Type 1 and amounts under 0.01 show a zero fee without a server call.
            if (base.ViewModel.WithdrawType.Value == 1 || base.ViewModel.WithdrawAmount < 0.01)
            {
                ViewModel.HandlingCharge.Value = "0.00";
                return;
            }
            // Resetting the counter restarts the wait for a loop that is already running.
            _Time = 0;

            ViewModel.HandlingCharge.Value = "正在计算...";
            // Only one loop runs at a time; later edits only reset _Time. The loop ends once a
            // fetch is done, on a failed fetch, or when type 1 is chosen, so the next edit starts a new one.
            if (_TaskTimer != null) return;
            // Trace: after an edit, the first tick sets _Time to 1. The second tick sets it to 2
            // and fetches the fee for the amount at that moment. The third tick makes it 3 and the
            // loop exits. An edit between ticks sets _Time back to 0, so the fetch moves to the
            // second tick after that edit.
            _TaskTimer = Task.Run(async () =>
            {
                while (_Time <= 2)
                {
             
                    // Choosing type 1 during the wait ends the loop without a fetch.
                    if (ViewModel.WithdrawType.Value != 1)
                    {
                        await Task.Delay(1000);


                        if (_Time <= 2)
                        {
                            if (++_Time == 2)
                            {
                                var result = await Api.Userbank_Servicefee(new IdRequest<double>() { ID = ViewModel.WithdrawAmount });
                                if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) { _TaskTimer = null; return; }

                                // N2 gives two decimals, matching the 0.00 shown for a zero fee.
                                ViewModel.HandlingCharge.Value = result.Obj.ToString( "N2" );
                            }
                        }
                      continue;
                    }
                    break;
                }
                _TaskTimer = null;
               
            });

        }



        /// <summary>
        /// With no pay password set, a press only runs the setup flow and marks HasSetPaypwd; the
        /// user must press again to withdraw.
        /// </summary>
        protected async Task OnSubmit()
        {

            if (!ViewModel.HasSetPaypwd.Value)
            {
                await InitPayPwd(x =>
                {
                    ViewModel.HasSetPaypwd.Value = true;
                });
                return;
            }

            var dialog = await Dialog.NumericalPasswordAsync(new PasswordConfig()
            {
                Title = "安全验证",
                Message = "请输入支付密码, 进行身份验证",
            });


            if (!dialog.OK)
            {
                dialog.Close();
                return;
            }
            // A confirmed entry that is not six characters long returns without closing the
            // dialog.
            if (dialog.Password.Length != 6) return;
            dialog.Close();



            // Item1 of 0 sends a balance withdrawal; any other value goes to the commission call.
            if (ViewModel.CurrentAccountType.Value.Item1 == 0)
                await WithdrawForBalance(dialog.Password);
            else
                await WithdrawForCommission(dialog.Password);
        }
        /// <summary>
        /// A closed commission withdrawal overrides every other check for type 1. Otherwise the
        /// button needs an account and a name and a nonzero amount no greater than the limit: with
        /// a limit of 100.00, an amount of 100.00 enables it and 100.01 disables it.
        /// </summary>
        private void ChangeSubmitButton()
        {
            if(ViewModel.CurrentAccountType.Value.Item1 == 1 && !CommissionWithdrawEnable)
            {
                ViewModel.SubmitButton.Enabled.Value = false;
                ViewModel.SubmitButton.Text.Value = "当前时间未开放";
                return;
            }
            ViewModel.SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(ViewModel.Account.Value) &&
                !string.IsNullOrWhiteSpace(ViewModel.AccountName.Value) && Math.Abs(ViewModel.WithdrawAmount)>0 && ViewModel.WithdrawAmount <= ViewModel.Withdrawalbe.Value;
            ViewModel.SubmitButton.Text.Value = "确认提现";
        }


        /// <summary>
        /// Account 0 subtracts the frozen amount and rounds to cents: Item3 of 150.5 and Freeze of
        /// 20.25 give 130.25. Other accounts use Item3 unchanged.
        /// </summary>
        private void ChangeWithdrawable()
        {
            if(ViewModel.CurrentAccountType.Value.Item1 == 0)
            {
                ViewModel.Withdrawalbe.Value = Math.Round(ViewModel.CurrentAccountType.Value.Item3 - ViewModel.Freeze.Value,2);
                return;
            }
            ViewModel.Withdrawalbe.Value = ViewModel.CurrentAccountType.Value.Item3;
        }
        /// <summary>
        /// ChooseVip is true only for WithdrawType 0. The loading dialog is hidden before the
        /// result check, so it closes on both paths. A failure alerts the server message and stays
        /// on this screen.
        /// </summary>
        async Task WithdrawForBalance(string pwd)
        {
            var loading = Dialog.Loading("", cancelText: "取消");


            var r = await Api.Userbank_Withdraw(new WithdrawRequest()
            {
                ChooseVip = ViewModel.WithdrawType.Value == 0,
                Money = ViewModel.WithdrawAmount,
                Password = pwd

            });

            loading.Hide();

            if (!CanGetDataFromResultBase(r)){
                Dialog.Alert(r.Message);
                return;
            }
            base.Messenger.Publish(new WithdrawBalanceMessage(this,ViewModel.WithdrawAmount)); 
            base.ShowViewModel<WithdrawSuccessViewModel>();
        }

        /// <summary>
        /// Same flow as WithdrawForBalance without ChooseVip; it publishes
        /// WithdrawCommissionMessage instead.
        /// </summary>
        async Task WithdrawForCommission(string pwd)
        {
            var loading = Dialog.Loading("", cancelText: "取消");


            var r = await Api.Userbank_CommWithdraw(new WithdrawRequest()
            {
                Money = ViewModel.WithdrawAmount,
                Password = pwd
            });

            loading.Hide();

            if (!CanGetDataFromResultBase(r))
            {
                Dialog.Alert(r.Message);
                return;
            }
            base.Messenger.Publish(new WithdrawCommissionMessage(this, ViewModel.WithdrawAmount));

            base.ShowViewModel<WithdrawSuccessViewModel>();
        }


        /// <summary>
        /// 没有支付密码, 初始化
        /// </summary>
        async Task InitPayPwd(Action<string> complete)
        {
           
            // The first dialog collects the new password and the second confirms it. The confirm
            // dialog is shown without awaiting, so this method returns before setup finishes;
            // complete runs only after the server accepts the password.
            var newPwdResult = await Dialog.NumericalPasswordAsync(new PasswordConfig()
            {
                Title = "设置新密码",
                Message = "付款时使用, 确保资金安全"
            });

            if (!newPwdResult.OK)
            {
                newPwdResult.Close();
                return;
            }
            if (newPwdResult.Password.Length != 6) return;

            newPwdResult.Close();
            //重新输入
            Dialog.NumericalPassword(new PasswordConfig()
            {
                Title = "再次确认支付密码",
                OnVerify = async (result1) =>//验证回调, 关闭弹窗需要手动关闭
                {
                    if (!result1.OK)//手动关闭
                    {
                        result1.Close();
                        return;
                    }

                    // OnVerify runs on each confirmed entry, and the dialog stays open until it is
                    // closed in code, which lets a mismatch clear the field and show a message in
                    // place.
                    if (result1.Password.Length != 6) return;


                    if (result1.Password != newPwdResult.Password)//密码不一致
                    {
                        result1.Config.Message = "2次密码输入不一致, 请重试";
                        result1.ClearPassword();
                        return;
                    }
                    //关闭
                    result1.Close();

                    // The dialog is already closed, so a failed request leaves only an alert and
                    // the user has to start again from OnSubmit.
                    var r = await Api.Userbank_Setpwd(new UserBankRequest()
                    {
                        Password = result1.Password
                    });

                    if (!CanGetDataFromResultBase(r))
                    {
                        Dialog.Alert(r.Message);
                        return;
                    }

                    Dialog.Alert("设置成功");

                    complete?.Invoke(result1.Password);
                }
            });
        }

    }
}
