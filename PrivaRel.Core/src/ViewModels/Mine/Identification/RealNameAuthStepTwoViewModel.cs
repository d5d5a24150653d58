/*
 * Second real-name step: Init loads the card and personal details into the model. It enables the
 * next-step button only when bank card, real name, id card and phone are all non-blank.
 */
using System;
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class RealNameAuthStepTwoViewModel : BaseViewModel
    {
        public RealNameAuthModel Model { get; private set; } = new RealNameAuthModel();
        public ButtonModel NextStepButton = new ButtonModel("下一步", false);

        public void Init(string bankCard, string bankCode, string bankName, string bankLogo, string cardType, string idCard, string phone, string realName)
        {
            Action changeButtonEnabled = () => NextStepButton.Enabled.Value = !string.IsNullOrWhiteSpace(Model.BankCard.Value) &&
                    !string.IsNullOrWhiteSpace(Model.RealName.Value) &&
                    !string.IsNullOrWhiteSpace(Model.IdCard.Value) &&
                    !string.IsNullOrWhiteSpace(Model.Phone.Value);
            // Handlers are attached before the values are set, so the assignments below evaluate
            // the rule. BankCard has no handler: its value counts only because it is assigned
            // first, and later edits to it do not re-check the button.
            Model.RealName.Changed += (sender, e) => changeButtonEnabled();
            Model.IdCard.Changed += (sender, e) => changeButtonEnabled();
            Model.Phone.Changed += (sender, e) => changeButtonEnabled();
            Model.BankCard.Value = bankCard;
            Model.BankCode.Value = bankCode;
            Model.BankName.Value = bankName;
            Model.BankLogo.Value = bankLogo;
            Model.CardType.Value = cardType;
            Model.IdCard.Value = idCard;
            Model.Phone.Value = phone;
            Model.RealName.Value = realName;
        }
    }
}
