/*
 * Manages the user's address list. Tapping an item opens the edit screen with it, and the add
 * command opens it with an empty address. Every list item gets delete and set-default callbacks
 * bound to this controller. This happens when loaded and again when one arrives in an
 * AddressSaveMessage, which then replaces the entry with the same McCode or appends it. Delete
 * asks for confirmation first. A successful delete publishes AddressDeleteMessage, and a
 * successful set-default publishes AddressSaveMessage.
 */
using PrivaRel.Core.ViewModels.Settings.Address;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using System.Linq;
using PrivaRel.Core.Models;
using Cynovio.MvvmCross.Plugin.Dialogs;
using PrivaRel.Core.Messages;

namespace PrivaRel.Core.Controllers.Settings.Address
{
    public class IndexController : BaseController<IndexViewModel>
    {
        /// <summary>
        /// Holds the save subscription so it can be passed to RegistMessengerToken.
        /// </summary>
        MvvmCross.Plugins.Messenger.MvxSubscriptionToken SaveMessengerToken;

        protected override Task OnControllerInitialize()
        {
            this.ViewModel.Header.Title.Value = "我的收货地址";
            this.ViewModel.ItemTapCommand = new MvxCommand<AddressListItemModel>((item) =>
            {
                this.ShowViewModel<EditViewModel>(item);
            });
            this.ViewModel.AddCommand = new MvxCommand(() =>
            {
                // The empty AddressResponse has no McCode, so EditController's save takes the add
                // path.
                this.ShowViewModel<EditViewModel>(new AddressListItemModel(new AddressResponse()));
            });
            this.SaveMessengerToken = this.Messenger.Subscribe<AddressSaveMessage>(msg =>
            {
                //这个消息有两种情况触发：1.是编辑了这个地址 2.是设置为默认值
                msg.Obj.OnItemDelete = new System.Action<AddressListItemModel>(obj =>
                {
                    this.OnItemDelete(obj);
                });
                msg.Obj.OnItemSetDefault = new System.Action<AddressListItemModel>(async obj =>
                {
                    await this.OnItemSetDefault(obj);
                });
                // Matching is by McCode. An edited address replaces its old entry, while a newly
                // added one finds no match and goes to the end.
                var origin = this.ViewModel.Items.Value.FirstOrDefault(x => x.McCode == msg.Obj.McCode);
                if (origin == null)
                {
                    this.ViewModel.Items.Value.Add(msg.Obj);
                }
                else
                {
                    // Removing and then inserting at the same index keeps the edited address in
                    // its original position.
                    var index = this.ViewModel.Items.Value.IndexOf(origin);
                    this.ViewModel.Items.Value.RemoveAt(index);
                    this.ViewModel.Items.Value.Insert(index, msg.Obj);
                }
            });
            this.RegistMessengerToken(this.SaveMessengerToken);
            return base.OnControllerInitialize();
        }

        protected override async Task OnDataLoad()
        {
            var result = await this.Api.Address_List();
            if (!this.CanGetDataFromResultBaseWithToastErrorMessage(result)) return;
            // Each loaded item's callbacks route back to OnItemDelete and OnItemSetDefault here,
            // so the row view needs no reference to the controller.
            IEnumerable<AddressListItemModel> data = result.Obj.Select(x => new AddressListItemModel(x)
            {
                //绑定事件
                OnItemDelete = new System.Action<AddressListItemModel>(item =>
                {
                    this.OnItemDelete(item);
                }),
                OnItemSetDefault = new System.Action<AddressListItemModel>(async item =>
                {
                    await this.OnItemSetDefault(item);
                })
            });
            this.ViewModel.Items.Value = new System.Collections.ObjectModel.ObservableCollection<AddressListItemModel>(data);
        }

        protected void OnItemDelete(AddressListItemModel item)
        {
            this.Dialog.Confirm(new ConfirmConfig()
            {
                Title = "确认删除该地址吗?",
                OkText = "确定",
                CancelText = "取消",
                OnConfirm = new System.Action<bool>(async flag =>
                {
                    // A false flag means the user cancelled, and nothing changes.
                    if (!flag) return;
                    // The row leaves the visible list as soon as the user confirms, before the
                    // server replies.
                    this.ViewModel.Items.Value.Remove(item);
                    var res_delete = await this.Api.Address_Remove(new IdRequest<string>()
                    {
                        ID = item.McCode
                    });
                    if (!this.CanGetDataFromResultBaseWithToastErrorMessage(res_delete)) return;
                    //通知重新绑定
                    this.Messenger.Publish(new AddressDeleteMessage(this, item));
                })
            });
        }

        protected async Task OnItemSetDefault(AddressListItemModel item)
        {
            // The flag is updated locally before the server call, so the change shows immediately.
            item.IsDefault_New.Value = true;
            // Entries with a different McCode are cleared, leaving the tapped address as the
            // single one shown as default.
            foreach (var by in this.ViewModel.Items.Value.Where(x => x.McCode != item.McCode && item.IsDefault_New.Value))
            {
                by.IsDefault_New.Value = false;
            }
            // A successful result publishes an AddressSaveMessage that also reaches this
            // controller's own subscription, which finds item by McCode and reinserts it at the
            // same index.
            var res_setDefault = await this.Api.Address_SetDefault(new Cynovio.YanZhi.AppModel.IdRequest<string>()
            {
                ID = item.McCode
            });
            // The local flags set above stay as they are either way; a success goes out as a save,
            // which the list and ChooseController expect for a default change.
            if (this.CanGetDataFromResultBaseWithToastErrorMessage(res_setDefault))
                this.Messenger.Publish(new AddressSaveMessage(this, item));
        }
    }
}
