/*
 * Drives a screen that either registers a new phone account or binds a phone to an account
 * identified by OpenId. Initialization picks the title and button text from OpenId and wires the
 * commands into the view model. The auth-code command validates the input, asks the API for a
 * registration code, then runs a 60-second countdown that keeps the button disabled. Submit
 * validates, registers, logs in with the same phone and hashed password, passes the login result
 * to DoLoginService, and navigates to the profile screen. All shared state lives in the
 * ViewModel's observable values.
 */
using PrivaRel.Core.Helper;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Components;

namespace PrivaRel.Core.Controllers.User
{
    public class RegisterController : BaseController<RegisterViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            // An empty or whitespace OpenId means plain phone registration. Any other value
            // switches the texts to the phone-binding wording.
            if (string.IsNullOrWhiteSpace(ViewModel.OpenId))
            {
                ViewModel.Header.Title.Value = "注册";
                ViewModel.SubmitButton.Text.Value = "确认注册";
            }
            else
            {
                ViewModel.Header.Title.Value = "绑定手机";
                ViewModel.SubmitButton.Text.Value = "确认绑定";
            }

            ViewModel.GetAuthCodeCommand = new MvxAsyncCommand(OnGetAuthCode);
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

            //协议服务
            ViewModel.AgreementCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new { url = UrlFactory.Protocol(), ignoreToken = false });
            });

            await base.OnControllerInitialize();
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <returns></returns>
        protected async Task OnGetAuthCode()
        {
            // The countdown sets this flag to false, so taps during those 60 seconds return here
            // and send no second code request.
            if (!ViewModel.GetAuthCodeButtonEnabled.Value)
                return;

            // Validation failures are shown as a toast, and the method stops before any API call.
            if (!ValidateViewModelWithToastErrorMessage("getcode"))
                return;

            //发送验证码
            var result = await Api.Common_Gencode(new CodeRequest()
            {
                Phone = ViewModel.Phone.Value,
                Type = EnumCodeType._1_Regist,
            });

            // On a failed response the countdown never starts, so the button stays enabled for a
            // retry.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            //倒计时效果
            await Task.Run(StartTimeLimintCounterDown);
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <returns></returns>
        protected async Task OnSubmit()
        {
            if (!ValidateViewModelWithToastErrorMessage("submit"))
                return;

            //注册
            var regResult = await Api.User_Regist(new RegistRequest
            {
                Phone = ViewModel.Phone.Value,
                Code = ViewModel.AuthCode.Value,
                Password = Mvx.Resolve<ISecurityService>().MD5(ViewModel.NewPwd.Value),
                AccountType = ViewModel.AccountType,
                OpenID = ViewModel.OpenId,
                Avatar = ViewModel.Avatar,
                NickName = ViewModel.Nickname,
            });
            // If registration fails, the error is toasted and no login is attempted.
            var regResponse = CanGetDataFromResultBaseWithToastErrorMessage(regResult);
            if (!regResponse)
                return;

            //注册后登录
            Dialog.Toast(string.IsNullOrWhiteSpace(ViewModel.OpenId) ? "注册成功" : "绑定成功", true);

            // The button is relabelled and disabled while the login request runs.
            ViewModel.SubmitButton.Text.Value = "登录中...";
            ViewModel.SubmitButton.Enabled.Value = false;
            // Login always uses the phone account type, whatever ViewModel.AccountType was sent to
            // registration. The password is the same MD5 hash used for registration.
            var result = await Api.User_Login(new LoginRequest
            {
                Account = ViewModel.Phone.Value,
                Password = Mvx.Resolve<ISecurityService>().MD5(ViewModel.NewPwd.Value),
                AccountType = EnumAccountType._0_Phone,
            });
            var r = CanGetDataFromResultBaseWithToastErrorMessage(result);
            if (!r)
            {
                // Registration has already succeeded at this point, so only the button state is
                // restored for another try.
                ViewModel.SubmitButton.Text.Value = "确定";
                ViewModel.SubmitButton.Enabled.Value = true;
                return;
            }

            // DoLogin receives the plain password text, not the hash sent to the API.
            await new DoLoginService().DoLogin(result.Obj.UserID, ViewModel.Phone.Value, ViewModel.NewPwd.Value, result.Obj.Token, result.Obj.Secret);
            ShowViewModel<ProfileViewModel>();
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        private async Task StartTimeLimintCounterDown()
        {
            ViewModel.GetAuthCodeButtonEnabled.Value = false;
            // Counts 60 down to 1 in one-second steps, showing "60s" through "1s". The resend text
            // and the enabled state are restored only after about 60 seconds.
            for (int i = 60; i > 0; i--)
            {
                ViewModel.GetAuthCodeButtonText.Value = String.Format("{0}s", i);

                await Task.Delay(1000);
            }
            ViewModel.GetAuthCodeButtonText.Value = "重新发送";
            ViewModel.GetAuthCodeButtonEnabled.Value = true;
        }
    }
}
