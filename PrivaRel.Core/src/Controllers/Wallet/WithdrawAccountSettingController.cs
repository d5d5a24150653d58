/*
 * Lets the user set the Alipay account used for withdrawals. Initialization wires the submit
 * command, which saves the account and real name, broadcasts them in a
 * WithdrawAccountSettingMessage and closes the screen. Data loading disables submission when both
 * fields already hold values, whether they were there before loading or came back from the server.
 * Only when one field is still blank does it hook change events, which keep the button enabled
 * only while the view model validates.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Wallet
{
    /// <summary>
    /// 提现账户设置(支付宝账户)
    /// </summary>
    public class WithdrawAccountSettingController : BaseController<WithdrawAccountSettingViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "设置提现账户";
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(async () =>
            {
                var response = await this.Api.Userbank_SetCashAccount(
                    new CashAccountRequest
                    {
                        AlipayAccount = ViewModel.Account.Value,
                        AlipayRealName = ViewModel.AccountName.Value
                    }
                );
                // On a failed save the error toast is shown, and the screen stays open with its
                // values kept.
                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
                {
                    return;
                }

                // The message is published only after the save succeeds, and it carries the same
                // two values that were sent.
                this.Messenger.Publish<WithdrawAccountSettingMessage>(
                    new WithdrawAccountSettingMessage(
                        this,
                        ViewModel.Account.Value,
                        ViewModel.AccountName.Value
                    ));
                this.Close();
            });


            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // If both values are present when loading starts, the server fetch is skipped and
            // submission stays disabled, so an account that is already set cannot be changed here.
            if (!String.IsNullOrWhiteSpace(ViewModel.Account.Value)
                && !String.IsNullOrWhiteSpace(ViewModel.AccountName.Value))
            {
                //do not load anything
                ViewModel.SubmitButton.Enabled.Value = false;
                return;
            }

            var response = await this.Api.Userbank_GetCashAccount();
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(response))
            {
                return;
            }

            // A blank value in either field counts as no account yet, and the code goes on to the
            // editable path below.
            ViewModel.Account.Value = response.Obj.AlipayAccount;
            ViewModel.AccountName.Value = response.Obj.AlipayRealName;

            if (!String.IsNullOrWhiteSpace(ViewModel.Account.Value)
                && !String.IsNullOrWhiteSpace(ViewModel.AccountName.Value))
            {
                //no need to listen changes
                ViewModel.SubmitButton.Enabled.Value = false;
                return;
            }

            // Each edit to either field runs the validator over the whole view model again, so the
            // button state reflects both fields together and not just the one that changed.
            var changeSubmitButtonEnabled = new Action(() =>
            {
                this.ViewModel.SubmitButton.Enabled.Value = Validator.Validate(ViewModel).IsValid;
            });

            ViewModel.Account.Changed += (sender, e) =>
            {
                changeSubmitButtonEnabled();
            };
            ViewModel.AccountName.Changed += (sender, e) =>
            {
                changeSubmitButtonEnabled();
            };

            await base.OnDataLoad();
        }
    }
}
