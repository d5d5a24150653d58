/*
 * Backs registration after a third-party sign-in. Init records the account type, open id, avatar
 * and nickname. Validation rules are grouped: "getcode" checks only the phone, while "submit"
 * checks phone, code and password. The constructor re-validates the "submit" group whenever any of
 * the three fields changes and sets the submit button's Enabled from the result.
 * GetAuthCodeButtonText and GetAuthCodeButtonEnabled start as the default label and true.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Platform;
using Newtonsoft.Json;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.YanZhi.AppModel;
using MVVMCross.Plugins.Validation.ForFieldBinding;

namespace PrivaRel.Core.ViewModels.User
{
	public class RegisterViewModel : BaseViewModel
	{
        internal string OpenId
        {
            get;
            private set;
        }

        internal string Avatar
        {
            get;
            private set;
        }

        internal string Nickname
        {
            get;
            set;
        }

        internal EnumAccountType AccountType
        {
            get;
            private set;
        }

        public IMvxCommand GetAuthCodeCommand { get; set; }

        public IMvxCommand AgreementCommand { get; set; }

        #region fields
        /// <summary>
        /// Must be 11 digits starting with 1, for example 13800000000; both groups check it, so
        /// requesting a code needs a valid phone too.
        /// </summary>
        [NCFieldRequired("手机号不能为空", Groups = new string[] { "getcode", "submit" })]
        [NCFieldRegex("^1\\d{10}$", "手机号输入不正确", Groups = new string[] { "getcode", "submit" })]
        public INC<string> Phone = new NCString(11);

        /// <summary>
        /// Exactly six digits, checked only when submitting.
        /// </summary>
        [NCFieldRequired("验证码不能为空", Groups = new string[] { "submit" })]
        [NCFieldRegex("^\\d{6}$", "验证码不正确", Groups = new string[] { "submit" })]
        public INC<string> AuthCode = new NCString(6);

        [NCFieldRequired("密码不能为空", Groups = new string[] { "submit" })]
        [NCFieldRegex("^[0-9a-zA-Z`~!@#$%\\^&*()_+-={}|\\[\\]:\";'<>?,.]{6,20}$", "密码必须由6~20位英文字母、数字或常用英文符号组成", Groups = new string[] { "submit" })]
        public INC<string> NewPwd = new NCString(20);

        public INC<string> GetAuthCodeButtonText = new NCString("获取验证码");
        public INC<bool> GetAuthCodeButtonEnabled = new NC<bool>(true);

        public ButtonModel SubmitButton
        {
            get;
            set;
        } = new ButtonModel("确认注册", false);
        #endregion

        /// <summary>
        /// Only Nickname has a non-private setter among these four values.
        /// </summary>
        public void Init(EnumAccountType type, string openid, string avatar, string nickname)
		{
            AccountType = type;
            OpenId = openid;
            Avatar = avatar;
            Nickname = nickname;
		}

		public RegisterViewModel()
		{
			Phone.Changed += (sender, e) =>
			{
                SubmitButton.Enabled.Value = Validator.Validate(this, "submit").IsValid;
			};
			AuthCode.Changed += (sender, e) =>
			{
				SubmitButton.Enabled.Value = Validator.Validate(this, "submit").IsValid;
			};
			NewPwd.Changed += (sender, e) =>
			{
                SubmitButton.Enabled.Value = Validator.Validate(this, "submit").IsValid;
			};
			// Runs once at construction so the button starts in the right state; with all fields
			// empty the required rules fail and it stays disabled.
			SubmitButton.Enabled.Value = Validator.Validate(this, "submit").IsValid;
		}
	}
}
