/*
 * Runs a password-reset screen: at initialization it binds the view model's auth-code and submit
 * commands, then requests a verification code for the entered phone and resets the password with
 * it. Each handler first validates the view model under its own rule group and stops after a toast
 * on a failed API result. After a successful reset it logs in with the same phone and password.
 */
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using System;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
namespace PrivaRel.Core.Controllers.User
{
    public class ForgotPwdController:BaseController<ForgotPwdViewModel>
    {
        protected async override Task OnControllerInitialize ()
        {
            ViewModel.Header.Title.Value = "忘记密码";
            ViewModel.GetAuthCodeCommand = new MvxAsyncCommand (OnGetAuthCode);
            ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand (OnSubmit);

			// Base initialization runs only after both commands are assigned.
			await base.OnControllerInitialize ();
        }

        protected async Task OnGetAuthCode ()
        {
            if (!ValidateViewModelWithToastErrorMessage ("getcode")) {
                return;
            }
			var result = await this.Api.Common_Gencode(new CodeRequest{ Phone = ViewModel.Phone.Value, Type = EnumCodeType.ForgotPwd});
            if (!CanGetDataFromResultBaseWithToastErrorMessage (result)) {
                return;
            }

            // The countdown is awaited, so OnGetAuthCode finishes only after about 60 seconds,
            // with the button disabled the whole time.
            await Task.Run (async () => {
                ViewModel.GetAuthCodeButtonEnabled.Value = false;
                // Shows "60s", "59s" and so on down to "1s", one second apart, then re-enables the
                // button.
                for (int i = 60; i > 0; i--) {
                    ViewModel.GetAuthCodeButtonText.Value = string.Format("{0}s", i);
                    await Task.Delay (1000);
                }
                ViewModel.GetAuthCodeButtonText.Value = "重新发送";
                ViewModel.GetAuthCodeButtonEnabled.Value = true;
            });
        }

        protected async Task OnSubmit ()
        {
			// 校验
			if (!ValidateViewModelWithToastErrorMessage ("submit")) {
                return;
            }

			// 设置密码
			var setPasswordResult = await this.Api.User_ResetPwd(new RegistRequest {
                Phone=ViewModel.Phone.Value,
                Password=Mvx.Resolve<ISecurityService>().MD5(ViewModel.NewPwd.Value),
                Code=ViewModel.AuthCode.Value
			});
			if (!CanGetDataFromResultBaseWithToastErrorMessage (setPasswordResult)) {
				return;
			}

			Dialog.Toast ("设置密码成功", true);
            ViewModel.SubmitButton.Text.Value = "登录中...";
            ViewModel.SubmitButton.Enabled.Value = false;
			// The password is MD5-hashed again here, as it was for the reset call.
			var result = await this.Api.User_Login(new LoginRequest{Account=ViewModel.Phone.Value,Password=Mvx.Resolve<ISecurityService>().MD5(ViewModel.NewPwd.Value),AccountType=EnumAccountType.Phone});
			if (!CanGetDataFromResultBaseWithToastErrorMessage (result)) {
				// The button is restored only when login fails, since the reset has already gone
				// through.
				ViewModel.SubmitButton.Text.Value = "确定";
				ViewModel.SubmitButton.Enabled.Value = true;
				return;
			}
			
            // DoLogin gets the plain new password, not its hash.
            await new DoLoginService ().DoLogin (result.Obj.UserID, ViewModel.Phone.Value,ViewModel.NewPwd.Value,result.Obj.Token,result.Obj.Secret);
            // On phones the screen is dismissed; other device types go to the main view.
            ChangePresentation (new NavigationPresentationHint (new { NavigationView = DeviceInfo.DeviceType==Cheesebaron.MvxPlugins.DeviceInfo.DeviceType.Phone?"Dismiss":"MainView" }));
        }
    }
}
