/*
 * Final real-name step: Init copies the card and identity details into the model and enables the
 * submit button only while the entered auth code is non-blank.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class RealNameAuthStepThreeViewModel : BaseViewModel
    {
        public RealNameAuthModel Model { get; private set; } = new RealNameAuthModel();
        public INC<string> AuthCode = new NCString(6);
        /// <summary>
        /// Starts with empty text.
        /// </summary>
        public ButtonModel GetAuthCodeButton = new ButtonModel("", true);
        public ButtonModel SubmitButton = new ButtonModel("完成", false);

        public void Init(string bankCard, string bankCode, string bankName, string realName, string idcard, string phone)
        {
            Model.BankCard.Value = bankCard;
            Model.BankCode.Value = bankCode;
            Model.BankName.Value = bankName;
            Model.RealName.Value = realName;
            Model.IdCard.Value = idcard;
            Model.Phone.Value = phone;
            // Submit keeps its constructed state until AuthCode first changes; every change after
            // that re-checks it.
            AuthCode.Changed += (sender, e) =>
            {
                SubmitButton.Enabled.Value = !string.IsNullOrWhiteSpace(AuthCode.Value);
            };
        }
    }
}
