/*
 * Holds the login form: phone and password fields checked by attribute rules, an avatar URI, a
 * no-password mode flag, and availability flags and commands for three third-party logins. The
 * constructor hooks phone and password changes to a handler that re-validates the view model and
 * sets the login button's enabled flag and colour from the result. All commands are assigned from
 * outside.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;

namespace PrivaRel.Core.ViewModels.User
{
    /// <summary>
    /// 登陆
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        /// <summary>
        /// 微信按钮是否可用
        /// </summary>
		public INC<bool> WeixinLoginEnabled = new NC<bool>(false);
        /// <summary>
        /// 新浪按钮是否可用
        /// </summary>
		public INC<bool> WeiboLoginEnabled = new NC<bool>(false);
        /// <summary>
        /// qq按钮是否可用
        /// </summary>
		public INC<bool> QQLoginEnabled = new NC<bool>(false);

        /// <summary>
        /// 头像的URI
        /// </summary>
        public INC<string> Avatar = new NCString();
        /// <summary>
        /// 手机号
        /// </summary>
        [NCFieldRequired("手机号不能为空")]
        [NCFieldRegex(@"^1\d{10}$", "手机号格式有误")]
        public INC<string> Phone = new NCString(11);
        /// <summary>
        /// 密码
        /// </summary>
        [NCFieldRequired("密码不能为空")]
        public INC<string> Pwd = new NCString(20);
        /// <summary>
        /// 验证登陆是否需要输入密码
        /// </summary>
        public INC<bool> NoPwdMode = new NC<bool>();
        /// <summary>
        /// 登陆的按钮ViewModel
        /// </summary>
        public ButtonModel LoginButton { get; set; } = new ButtonModel("登 录", true);

        /// <summary>
        /// Constructor
        /// </summary>
        public LoginViewModel()
        {
            EventHandler handler = (sender, e) =>
            {
                // Validates with a null group. The only rules on this class are the two on Phone
                // and the one on Pwd, so a ten-digit phone number, for example, fails the format
                // rule and turns the button grey (#D2D2D2).
                LoginButton.Enabled.Value = Validator.Validate(this, (string)null).IsValid;
                LoginButton.Backcolor.Value = LoginButton.Enabled.Value ? "#fe5151" : "#D2D2D2";
            };
            // Applied immediately so the starting state comes from validation instead of the
            // ButtonModel default of true.
            handler(null, null);
            // NoPwdMode is not hooked, so toggling it does not re-validate, and Pwd's required
            // rule still counts while that flag is set.
            this.Phone.Changed += handler;
            this.Pwd.Changed += handler;
        }

		public IMvxCommand ForgotPwdCommand { get; set; }
		public IMvxCommand RegisterCommand { get; set; }
		public IMvxCommand WeixinLoginCommand { get; set; }
		public IMvxCommand WeiboLoginCommand { get; set; }
		public IMvxCommand QQLoginCommand { get; set; }
    }
}
