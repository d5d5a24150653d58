/*
 * Holds bank-card real-name form fields with validation rules split into groups: the "one" group
 * checks only BankCard, while "submit" checks every rule. BankLogo and CardType carry no rules.
 */
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation.ForFieldBinding;

namespace PrivaRel.Core.Models
{
    public class RealNameAuthModel
    {
        [NCFieldRequired("请输入银行卡号", Groups = new string[] { "one", "submit" })]
        public INC<string> BankCard = new NCString();

        public INC<string> BankLogo = new NCString();

        /// <summary>
        /// BankCode and BankName are checked only at submit and share one message.
        /// </summary>
        [NCFieldRequired("银行卡尚未验证", Groups = new string[] { "submit" })]
        public INC<string> BankCode = new NCString();

        [NCFieldRequired("银行卡尚未验证", Groups = new string[] { "submit" })]
        public INC<string> BankName = new NCString();

        public INC<string> CardType = new NCString();

        [NCFieldRequired("请输入持卡人真实姓名", Groups = new string[] { "submit" })]
        public INC<string> RealName = new NCString(20);

        /// <summary>
        /// Accepts 15 digits, 18 digits, or 17 digits followed by a digit or X/x; the 18-character
        /// cap matches the longest form.
        /// </summary>
        [NCFieldRequired("请输入身份证号", Groups = new string[] { "submit" })]
        [NCFieldRegex(@"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$", "请输入正确的身份证号", Groups = new string[] { "submit" })]
        public INC<string> IdCard = new NCString(18);

        /// <summary>
        /// Requires a 1 followed by ten digits, 11 characters in all, which matches the NCString
        /// cap.
        /// </summary>
        [NCFieldRegex(@"^1\d{10}$", "请输入正确的手机号", Groups = new string[] { "submit" })]
        [NCFieldRequired("请输入银行卡预留手机号码", Groups = new string[] { "submit" })]
        public INC<string> Phone = new NCString(11);

    }
}
