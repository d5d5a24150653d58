/*
 * Drives the two payment-password flows of the wallet security screen through chained dialogs.
 * Initialization wires both commands. Each flow first verifies the user, then asks for a new
 * six-digit password and a confirmation entry, and only a confirmation that matches is sent to
 * Userbank_Setpwd. The change flow checks the current payment password; the forgot flow checks the
 * login password after hashing it with MD5. A failed check opens a confirm dialog whose buttons
 * either switch to the other path or restart the current flow by calling the method again.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Wallet
{
    public class SecurityController : BaseController<SecurityViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "支付安全管理";
            ViewModel.ChangePayPwdCommand = new MvxAsyncCommand(OnChangePayPwd);
            ViewModel.ForgotPayPwdCommand = new MvxAsyncCommand(OnForgotPayPwd);

            return base.OnControllerInitialize();
        }

        /// <summary>
        /// 修改支付密码
        /// </summary>
        protected async Task OnChangePayPwd()
        {
            // The current payment password is read here and sent as entered, with no hashing, for
            // the server check below.
            var oldPwdResult = await this.Dialog.NumericalPasswordAsync(new PasswordConfig
            {
                Title = "安全验证",
                Message = "请输入旧密码, 进行身份验证",
            });
            if (!oldPwdResult.OK)
            {
                oldPwdResult.Close();
                return; //取消=退出
            }
            // Any entry that is not exactly six characters ends the flow here, before any API
            // call.
            if (oldPwdResult.Password.Length != 6)
            {
                return;
            }
            oldPwdResult.Close();

            var verifyResult = await this.Api.Userbank_Checkpwd(new UserBankRequest
            {
                Password = oldPwdResult.Password
            });
            // The error toast is turned off because the server's message is shown instead, as the
            // title of the confirm dialog below.
            if (!this.CanGetDataFromResultBase(verifyResult, withToastErrorMessage: false))
            {//原密码错误
                this.Dialog.Confirm(new ConfirmConfig
                {
                    OkText = "忘记密码",
                    CancelText = "重试",
                    Title = verifyResult.Message,
                    OnConfirm = async flag =>
                    {
                        // OK, labelled as forgot password, switches to the forgot flow. Cancel,
                        // labelled as retry, restarts this method from the first dialog, so each
                        // retry adds another call on the same path.
                        if (flag) await this.OnForgotPayPwd();
                        else await this.OnChangePayPwd();
                    },
                });
                return;
            }

            var newPwdResult = await this.Dialog.NumericalPasswordAsync(new PasswordConfig
            {
                Title = "设置新密码",
                Message = "付款时使用, 确保资金安全",
            });

            if (!newPwdResult.OK)
            {
                newPwdResult.Close();
                return; //关闭窗口后返回
            }
            if (newPwdResult.Password.Length != 6)
            {
                return;
            }
            newPwdResult.Close();

            // This call is not awaited, and OnVerify runs on each entry, so the dialog stays open
            // until the user cancels or enters a match. Example: new password 123456 and
            // confirmation 123465 set the mismatch message, clear the field and wait; a second
            // entry of 123456 closes the dialog and submits.
            this.Dialog.NumericalPassword(new PasswordConfig
            {
                Title = "再次确认支付密码",
                OnVerify = async result =>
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
                    if (result.Password != newPwdResult.Password)
                    {//2次输入不同
                        result.Config.Message = "2次密码输入不一致, 请重试";
                        result.ClearPassword();
                        return;
                    }
                    result.Close();

                    // At this point the confirmed value equals newPwdResult.Password, so the two
                    // are interchangeable here.
                    var r = await this.Api.Userbank_Setpwd(new UserBankRequest
                    {
                        Password = result.Password
                    });
                    // On success the toast shows and the whole security screen closes. On failure
                    // the dialog is already closed, and this code does nothing more.
                    if (this.CanGetDataFromResultBase(r, withToastErrorMessage: false))
                    {
                        this.Dialog.Toast("设置成功", true);
                        this.Close();
                    }
                },
            });
        }

        /// <summary>
        /// 忘记支付密码
        /// </summary>
        protected async Task OnForgotPayPwd()
        {
            var oldPwdResult = await this.Dialog.PasswordAsync(new PasswordConfig
            {
                Title = "安全验证",
                Placeholder = "请输入登录密码",
            });
            if (!oldPwdResult.OK)
            {
                oldPwdResult.Close();
                return; //取消=退出
            }
            if (string.IsNullOrWhiteSpace(oldPwdResult.Password))
            {
                return;
            }
            oldPwdResult.Close();

            // The login password is hashed through the resolved ISecurityService and sent as the
            // request ID, unlike the payment password in the change flow.
            var verifyResult = await this.Api.User_Checkpwd(new IdRequest<string>
            {
                ID = Mvx.Resolve<ISecurityService>().MD5(oldPwdResult.Password)
            });
            if (!this.CanGetDataFromResultBase(verifyResult, withToastErrorMessage: false))
            {//原密码错误
                this.Dialog.Confirm(new ConfirmConfig
                {
                    OkText = "忘记密码",
                    CancelText = "重试",
                    Title = verifyResult.Message,
                    OnConfirm = async flag =>
                    {
                        if (flag)
                        {
                            // OK opens the login-password recovery screen instead of another flow
                            // in this controller. Cancel restarts this method.
                            this.ShowViewModel<ViewModels.User.ForgotPwdViewModel>();
                        }
                        else
                        {
                            await this.OnForgotPayPwd();
                        }
                    },
                });
                return;
            }

            var newPwdResult = await this.Dialog.NumericalPasswordAsync(new PasswordConfig
            {
                Title = "设置新密码",
                Message = "付款时使用, 确保资金安全",
            });

            if (!newPwdResult.OK)
            {
                newPwdResult.Close();
                return; //关闭窗口后返回
            }
            if (newPwdResult.Password.Length != 6)
            {
                return;
            }
            newPwdResult.Close();

            // From here the flow is the same as the change flow: the same confirmation rules and
            // the same Setpwd call, so the two blocks must be kept in step.
            this.Dialog.NumericalPassword(new PasswordConfig
            {
                Title = "再次确认支付密码",
                OnVerify = async result =>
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
                    if (result.Password != newPwdResult.Password)
                    {//2次输入不同
                        result.Config.Message = "2次密码输入不一致, 请重试";
                        result.ClearPassword();
                        return;
                    }
                    result.Close();

                    var r = await this.Api.Userbank_Setpwd(new UserBankRequest
                    {
                        Password = result.Password
                    });
                    if (this.CanGetDataFromResultBase(r, withToastErrorMessage: false))
                    {
                        this.Dialog.Toast("设置成功", true);
                        this.Close();
                    }
                },
            });
        }
    }
}
