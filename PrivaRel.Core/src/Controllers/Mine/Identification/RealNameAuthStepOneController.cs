/*
 * Runs the first real-name step. The form is prefilled from the server's saved certification data,
 * and the bank card number can be scanned with a card service. The next-step button validates the
 * form, looks up the card's bank details and carries everything to step two as navigation
 * parameters.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.Services;
using MvvmCross.Platform;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class RealNameAuthStepOneController
        : BaseController<RealNameAuthStepOneViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "实名认证";

            ViewModel.ScanCommand = new MvxCommand(() =>
            {
                var cardService = Mvx.Resolve<ICardIoService>();
                cardService.Scan(value =>
                {
                    // The scan callback overwrites the card number only when the scanned value is
                    // not blank, so an empty scan keeps what was typed.
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        ViewModel.Model.BankCard.Value = value;
                    }
                });
            });

            ViewModel.AgreementCommand = new MvxCommand(() =>
            {
                ShowViewModel<WebViewModel>(new
                {
                    url = UrlFactory.BankProtocol(),
                    pureWeb = false
                });
            });


            // The handler is an async lambda run by a plain MvxCommand, so the command returns
            // before the lookup finishes.
            ViewModel.NextStepButton.ClickCommand = new MvxCommand(async () =>
            {
                var errors = Validator.Validate(ViewModel.Model, "one");

                if (!errors.IsValid)
                {
                    Dialog.Toast(errors.First().Message, isShort: true);

                    return;
                }

                // The button is disabled during the lookup to stop repeated requests. Its text and
                // state are restored once the lookup finishes.
                ViewModel.NextStepButton.Text.Value = "验证中...";
                ViewModel.NextStepButton.Enabled.Value = false;
                // The bank lookup is keyed by the card number alone. Its result fills the code,
                // name, logo and card type fields passed on below.
                var result = await Api.Common_Bank(new IdRequest<string>()
                {
                    ID = ViewModel.Model.BankCard.Value
                });

                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    // On failure the button is restored here, because the restore further down is
                    // skipped by the return.
                    ViewModel.NextStepButton.Text.Value = "下一步";
                    ViewModel.NextStepButton.Enabled.Value = true;

                    return;
                }

                ViewModel.Model.BankCode.Value = result.Obj.BankCode;
                ViewModel.Model.BankName.Value = result.Obj.BankName;
                ViewModel.Model.BankLogo.Value = result.Obj.BankLogo;
                ViewModel.Model.CardType.Value = result.Obj.CardType;

                ViewModel.NextStepButton.Text.Value = "下一步";
                ViewModel.NextStepButton.Enabled.Value = true;

                // The bank fields come from the lookup just done, while the ID card, phone and
                // real name come straight from the form.
                ShowViewModel<RealNameAuthStepTwoViewModel>(new
                {
                    bankCard = ViewModel.Model.BankCard.Value,
                    bankCode = ViewModel.Model.BankCode.Value,
                    bankName = ViewModel.Model.BankName.Value,
                    bankLogo = ViewModel.Model.BankLogo.Value,
                    cardType = ViewModel.Model.CardType.Value,

                    idCard = ViewModel.Model.IdCard.Value,
                    phone = ViewModel.Model.Phone.Value,
                    realName = ViewModel.Model.RealName.Value
                });
            });

            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            // Prefills both the bank and personal fields from saved data. A failed call or a null
            // Obj leaves the form as it is.
            var result = await Api.Talent_CertifyData();

            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
            {
                return;
            }

            if (result.Obj == null)
            {
                return;
            }

            ViewModel.Model.BankCard.Value = result.Obj.CardNum;
            ViewModel.Model.BankCode.Value = result.Obj.BankCode;
            ViewModel.Model.BankName.Value = result.Obj.BankName;
            ViewModel.Model.BankLogo.Value = result.Obj.BankLogo;
            ViewModel.Model.CardType.Value = result.Obj.CardType;

            ViewModel.Model.IdCard.Value = result.Obj.IDCard;
            ViewModel.Model.Phone.Value = result.Obj.Phone;
            ViewModel.Model.RealName.Value = result.Obj.RealName;
        }
    }
}
