/*
 * Saves the address being edited, either as a new record or as an update, and then closes. OnSave
 * first validates the view model, the region and the receiver name. An empty McCode selects the
 * add call; otherwise it uses the update call. ToRequest builds the request from ViewModel.Origin.
 * After a successful call, an AddressSaveMessage carrying the saved address tells the list screens
 * to update.
 */
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using System;
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels.Settings.Address;
using PrivaRel.Core.Models;
using PrivaRel.Core.Messages;

namespace PrivaRel.Core.Controllers.Settings.Address
{
    public class EditController : BaseController<EditViewModel>
    {
        //Edit这个界面，不做推送处理

        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "编辑收货地址";
            this.ViewModel.Header.RightButton.Text.Value = "保存";
            // MvxAsyncCommand lets the save await its API calls instead of running them
            // fire-and-forget.
            this.ViewModel.Header.RightButton.ClickCommand = new MvxAsyncCommand(this.OnSave);
            return base.OnControllerInitialize();
        }

        protected async Task OnSave()
        {
            // Checks run in order, and the first failure shows one toast and stops the save: model
            // validation first, then the region, then the name.
            if (!this.ValidateViewModelWithToastErrorMessage()) return;
            // A region code shorter than six characters counts as not chosen; for example "4401"
            // is rejected, and so is a null or blank code.
            if (string.IsNullOrWhiteSpace(this.ViewModel.Region.SelectedRegionCode) || this.ViewModel.Region.SelectedRegionCode.Length < 6)
            {
                this.Dialog.Toast("请选择所在地区");
                return;
            }
            if (string.IsNullOrWhiteSpace(this.ViewModel.Origin.RealName) || this.ViewModel.Origin.RealName.Length == 0)
            {
                this.Dialog.Toast("收货人不能为空");
                return;
            }

            // A new address, such as one created by IndexController's add command, has no McCode
            // yet.
            if (string.IsNullOrWhiteSpace(this.ViewModel.Origin.McCode))
            {
                //新增
                var result_Add = await this.Api.Address_Add(this.ToRequest(this.ViewModel.Origin));
                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result_Add)) return;
                // Origin is replaced by the server's record, so the published item carries the new
                // McCode that the list screens use to match entries.
                this.ViewModel.Origin = result_Add.Obj;
            }
            else
            {
                //编辑
                var result_eidt = await this.Api.Address_Set(this.ToRequest(this.ViewModel.Origin));
                // For an update, the local Origin is treated as current and published as it is.
                if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result_eidt)) return;
            }
            this.Messenger.Publish(new AddressSaveMessage(this, new AddressListItemModel(this.ViewModel.Origin)));
            this.Close();
        }

        /// <summary>
        /// Copies the address fields of ViewModel.Origin into the request used by both Address_Add
        /// and Address_Set.
        /// </summary>
        private AddressRequest ToRequest(AddressResponse response)
        {
            return new AddressRequest()
            {
                ID = this.ViewModel.Origin.ID,
                Address = this.ViewModel.Origin.Address,
                IsDefault = this.ViewModel.Origin.IsDefault,
                CityCode = this.ViewModel.Origin.CityCode,
                CityName = this.ViewModel.Origin.CityName,
                McCode = this.ViewModel.Origin.McCode,
                Mobile = this.ViewModel.Origin.Mobile,
                Phone = this.ViewModel.Origin.Mobile,
                RealName = this.ViewModel.Origin.RealName,
                ZipCode = this.ViewModel.Origin.ZipCode,
            };
        }
    }
}
