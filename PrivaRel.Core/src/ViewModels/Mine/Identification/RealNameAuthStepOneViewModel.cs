/*
 * First real-name step: Init wires the next-step button so it is enabled exactly when the bank
 * card number is non-blank.
 */
using MvvmCross.FieldBinding;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.ViewModels.Mine.Identification
{
    public class RealNameAuthStepOneViewModel : BaseViewModel
    {
        public RealNameAuthModel Model = new RealNameAuthModel();
        public ButtonModel NextStepButton = new ButtonModel("下一步", false);
        public IMvxCommand ScanCommand { get; set; }
        public IMvxCommand AgreementCommand { get; set; }

        /// <summary>
        /// Until Init runs, nothing watches BankCard, so the button keeps its constructed state.
        /// </summary>
        public void Init()
        {
            Model.BankCard.Changed += (sender, e) =>
            {
                NextStepButton.Enabled.Value = !string.IsNullOrWhiteSpace(Model.BankCard.Value);
            };
        }
    }
}
