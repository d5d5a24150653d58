/*
 * Handles the last real-name step. On opening it requests a verification code for the form's phone
 * number and runs a 60-second countdown on the code button. It then submits the bank details,
 * identity details and entered code for certification before showing the result screen.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class RealNameAuthStepThreeController
        : BaseController<RealNameAuthStepThreeViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "实名认证";

            //获取验证码
            ViewModel.GetAuthCodeButton.ClickCommand = new MvxAsyncCommand(OnGetAuthCode);
            //提交
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

            // The first code request is sent as soon as the screen initializes, without a tap.
            ViewModel.GetAuthCodeButton.ClickCommand.Execute();

            return base.OnControllerInitialize();
        }

        private async Task OnGetAuthCode()
        {
            //检查

            if (!ViewModel.GetAuthCodeButton.Enabled.Value)
            {
                return;
            }

            var errors = Validator.Validate(ViewModel.Model, "submit");

            if (!errors.IsValid)
            {
                Dialog.Toast(errors.First().Message, isShort: true);

                return;
            }

            // The countdown is started on another task before the request and is not awaited, so
            // it runs its full course whether or not the request succeeds.
            Task.Run(CountDown);

            var result = await Api.Common_Gencode(new CodeRequest()
            {
                Phone = ViewModel.Model.Phone.Value,
                Type = EnumCodeType.Certify
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }
        }

        private async Task CountDown()
        {
            ViewModel.GetAuthCodeButton.Enabled.Value = false;

            // Counts from 60 down to 1, showing "60s" through "1s" one second apart, then shows
            // the resend label and re-enables the button.
            for (int i = 60; i > 0; i--)
            {
                ViewModel.GetAuthCodeButton.Text.Value = string.Format("{0}s", i);
                await Task.Delay(1000);
            }

            ViewModel.GetAuthCodeButton.Text.Value = "重新发送";
            ViewModel.GetAuthCodeButton.Enabled.Value = true;
        }

        private async Task OnSubmit()
        {
            //检查

            var errors = Validator.Validate(ViewModel.Model, "submit");

            if (!errors.IsValid)
            {
                Dialog.Toast(errors.First().Message, isShort: true);

                return;
            }

            // The code comes from the view model's AuthCode, not from the validated model.
            var result = await Api.Talent_Certify(new CertifyRequest()
            {
                BankCode = ViewModel.Model.BankCode.Value,
                BankName = ViewModel.Model.BankName.Value,
                CardNum = ViewModel.Model.BankCard.Value,
                Code = ViewModel.AuthCode.Value,
                IDCard = ViewModel.Model.IdCard.Value,
                Phone = ViewModel.Model.Phone.Value,
                RealName = ViewModel.Model.RealName.Value
            });

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            ShowViewModel<RealNameAuthResultViewModel>();
        }
    }
}
