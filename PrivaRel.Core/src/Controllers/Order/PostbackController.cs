/*
 * Lets the user send an order's goods back. It loads logistics companies into a dropdown, prefills
 * the recipient's name, phone and address from the order, then submits the chosen company,
 * tracking number and order id. The tracking number can be typed or scanned with the camera. On
 * success it shows a toast, waits two seconds and closes.
 */
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Order;
using MvvmCross.Core.ViewModels;
using Cynovio.YanZhi.AppModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;

namespace PrivaRel.Core.Controllers.Order
{
    public class PostbackController : BaseController<PostbackViewModel>
    {
        protected override async Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "回寄商品";
            ViewModel.SubmitCommand = new MvxAsyncCommand(OnSubmit);
            ViewModel.ScanLogisticsNumCommand = new MvxAsyncCommand(async () => 
            {
                var scanner = new MobileBarcodeScanner();
                scanner.TopText = "";
                scanner.BottomText = "";
                scanner.CancelButtonText = "取消";
                scanner.FlashButtonText = "闪光灯";

                var result = await scanner.Scan();
                // If the scan returns null, the tracking number is set to null.
                ViewModel.LogisticsNum.Value = result?.Text;
            });
            await base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await Api.Common_LogisticsCompany();
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            // Each item is built from a company's Value and then its Key. The first item is
            // preselected, so submit normally has a company.
            ViewModel.Expresses.Value = new DropdownList<string, string>(result.Obj.Select(x => new DropdownItem<string, string>(x.Value, x.Key)));
            ViewModel.SelectedExpress.Value = ViewModel.Expresses.Value.FirstOrDefault();

            ViewModel.Consignee.Value = ViewModel.OrderDetails.RName;
            ViewModel.Phone.Value = ViewModel.OrderDetails.RMobile;
            ViewModel.Address.Value = ViewModel.OrderDetails.RAddress;
        }

        protected async Task OnSubmit()
        {
            // Only the company is checked here. The tracking number is sent as it stands, even if
            // empty.
            if (ViewModel.SelectedExpress.Value == null)
            {
                Dialog.Toast("请选择快递公司", false);
                return;
            }
            var result = await Api.Order_UserReturnDelivery(new DeliveryRequest()
            {
                CompanyName = ViewModel.SelectedExpress.Value.Value,
                CompanyCode = ViewModel.SelectedExpress.Value.Name,
                Number = ViewModel.LogisticsNum.Value,
                OrderId = ViewModel.OrderDetails.OrderId,
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
                return;

            Dialog.Toast("提交成功", true);
            // The delay keeps the success toast visible before the page closes.
            await Task.Delay(2000);
            Close();
        }
    }
}
