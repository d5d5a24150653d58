/*
 * Holds the forgot-password form: phone number, six-digit code and new password fields, each
 * checked by attribute rules grouped as getcode or submit, plus state for the code-resend button
 * and a submit button. The getcode group covers only the phone number, so a code request can be
 * checked without the other two fields. The constructor wires one handler to all three fields so
 * the submit button's enabled flag and colour follow the submit-group result as the user types.
 * GetAuthCodeCommand is assigned from outside.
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
    /// 忘记密码
    /// </summary>
    public class ForgotPwdViewModel : BaseViewModel
    {
        /// <summary>
        /// 手机号
        /// </summary>
        [NCFieldRequired("手机号不能为空", Groups = new string[] { "getcode", "submit" })]
        [NCFieldRegex(@"^1\d{10}$", "输入的手机号码有误", Groups = new string[] { "getcode", "submit" })]
        public INC<string> Phone = new NCString(11);
        /// <summary>
        /// 验证码
        /// </summary>
        [NCFieldRequired("验证码不能为空", Groups = new string[] { "submit" })]
        [NCFieldRegex(@"^\d{6}$", "验证码不正确", Groups = new string[]{"submit"})]
        public INC<string> AuthCode = new NCString(6);
        /// <summary>
        /// 新的密码
        /// </summary>
        [NCFieldRequired("密码不能为空", Groups = new string[] { "submit" })]
        [NCFieldRegex(@"^[0-9a-zA-Z`~!@#$%\^&*()_+-={}|\[\]:"";'<>?,.]{6,20}$", "密码必须由6~20位英文字母、数字或常用英文符号组成", Groups = new string[] { "submit" })]
        public INC<string> NewPwd = new NCString(20);

        /// <summary>
        /// 重发手机验证按钮的文本
        /// </summary>
        public INC<string> GetAuthCodeButtonText = new NCString("获取验证码");
        /// <summary>
        /// 重发手机验证按钮的是否可以点击
        /// </summary>
        public INC<bool> GetAuthCodeButtonEnabled = new NC<bool>(true);
        /// <summary>
        /// 提交的按钮
        /// </summary>
        public ButtonModel SubmitButton = new ButtonModel("确定", false);

        /// <summary>
        /// ViewModel
        /// </summary>
        public ForgotPwdViewModel()
        {
            // Validates only the submit group, which covers all three fields. For example, a valid
            // phone and code with a five-character password fails the 6 to 20 length rule, leaving
            // the button disabled and grey (#D2D2D2).
            EventHandler handler = (sender, e) =>
            {
                SubmitButton.Enabled.Value = Validator.Validate(this, "submit").IsValid;
                SubmitButton.Backcolor.Value = SubmitButton.Enabled.Value ? "#fe5151" : "#D2D2D2";
            };
            // Runs once before any edit so the button's flag and colour come from the initial
            // field values rather than only from the constructor default.
            handler(null, null);
            // A change to any one of these three fields re-runs the whole submit-group check.
            this.Phone.Changed += handler;
            this.AuthCode.Changed += handler;
            this.NewPwd.Changed += handler;
        }


        /// <summary>
        /// 获取手机验证码Command
        /// </summary>
        public IMvxCommand GetAuthCodeCommand { get; set; }
    }
}
