/*
 * Shows the user's saved addresses so one can be picked. Tapping an item publishes
 * AddressChosenMessage with that item and closes the screen. The header's right button opens the
 * address management list (IndexViewModel). Save and delete messages from the editing screens make
 * this list reload.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.Settings.Address;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings.Address
{
    public class ChooseController : BaseController<ChooseViewModel>
    {
        /// <summary>
        /// Kept so that both subscriptions can be handed to RegistMessengerToken once they are
        /// created.
        /// </summary>
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken AddressSaveMessageToken;
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken AddressDeleteMessageToken;


        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "选择收货地址";
            this.ViewModel.Header.RightButton.Text.Value = "管理";
            this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() =>
            {
                this.ShowViewModel<IndexViewModel>();
            });
            this.ViewModel.ItemTapCommand = new MvxCommand<AddressListItemModel>(OnItemTap);
            // The list is rebuilt through OnRefresh instead of patched in place, so whichever
            // field changed, the shown items match the server.
            this.AddressSaveMessageToken = this.Messenger.Subscribe<AddressSaveMessage>(async msg =>
            {
                //到了该界面，有2种情况：
                //1.是编辑内容
                //2.是单独的设置默认
                //考虑到上述两种情况，只能重新设置一次绑定内容了
                await this.OnRefresh();
            });
            // A delete published by IndexController also triggers a full reload, so the removed
            // address leaves this list.
            this.AddressDeleteMessageToken = this.Messenger.Subscribe<AddressDeleteMessage>(async msg =>
            {
                await this.OnRefresh();
            });
            this.RegistMessengerToken(this.AddressSaveMessageToken);
            this.RegistMessengerToken(this.AddressDeleteMessageToken);
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await this.Api.Address_List();
            // On a failed result the error is shown as a toast and the current Items collection is
            // left as it was.
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
            // Select is lazy; the AddressListItemModel wrappers are built when the
            // ObservableCollection copies them on the next line.
            IEnumerable<AddressListItemModel> data = result.Obj.Select(x => new AddressListItemModel(x));
            this.ViewModel.Items.Value = new System.Collections.ObjectModel.ObservableCollection<AddressListItemModel>(data);
        }

        protected void OnItemTap(AddressListItemModel item)
        {
            // The message is published before Close, so subscribers receive the chosen item while
            // this screen still exists.
            this.Messenger.Publish(new AddressChosenMessage(this, item));
            this.Close();
        }
    }
}
