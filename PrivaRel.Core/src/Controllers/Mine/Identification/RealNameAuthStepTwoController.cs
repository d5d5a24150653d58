/*
 * Runs the middle real-name step. It validates the form, sends the bank card, name, ID card and
 * phone to the server for card verification and, on success, carries those values to step three.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Controllers.Mine.Identification
{
    public class RealNameAuthStepTwoController
        : BaseController<RealNameAuthStepTwoViewModel>
    {
        protected override Task OnControllerInitialize()
        {
            //Header
            ViewModel.Header.Title.Value = "实名认证";

            ViewModel.NextStepButton.ClickCommand = new MvxAsyncCommand(async () =>
            {
                var errors = Validator.Validate(ViewModel.Model, "submit");

                if (!errors.IsValid)
                {
                    Dialog.Toast(errors.First().Message, isShort: true);

                    return;
                }

                // No verification code is sent here; that field of the request is filled in step
                // three.
                var result = await Api.Talent_BankCardVerify(new CertifyRequest()
                {
                    BankCode = ViewModel.Model.BankCode.Value,
                    BankName = ViewModel.Model.BankName.Value,
                    CardNum = ViewModel.Model.BankCard.Value,
                    IDCard = ViewModel.Model.IdCard.Value,
                    Phone = ViewModel.Model.Phone.Value,
                    RealName = ViewModel.Model.RealName.Value
                });
                
                if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                {
                    return;
                }

                // Bank logo and card type are not passed on, so step three receives exactly the
                // fields its certification request uses.
                ShowViewModel<RealNameAuthStepThreeViewModel>(new
                {
                    bankCard = ViewModel.Model.BankCard.Value,
                    bankCode = ViewModel.Model.BankCode.Value,
                    bankName = ViewModel.Model.BankName.Value,
                    realName = ViewModel.Model.RealName.Value,
                    idcard = ViewModel.Model.IdCard.Value,
                    phone = ViewModel.Model.Phone.Value
                });
            });

            return base.OnControllerInitialize();
        }

        protected override Task OnDataLoad()
        {
            // This step loads nothing of its own and defers to the base implementation.
            return base.OnDataLoad();
        }
    }
}
