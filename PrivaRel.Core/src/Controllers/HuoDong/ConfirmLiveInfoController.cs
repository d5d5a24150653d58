/*
 * Drives a page that confirms details for a live-stream order. Initialization wires the commands
 * and messenger subscriptions that keep ViewModel.Address in step with the address pages. Data
 * loading fetches the activity, turns its commission spec into selectable menu items with the
 * first one selected, and loads the default address. Submit sends the chosen address and
 * commission as an order, then publishes a message and navigates on success.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Settings.Address;
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.HuoDong
{
    public class ConfirmLiveInfoController : BaseController<ConfirmLiveInfoViewModel>
    {
        /// <summary>
        /// Tokens are stored in fields because MvvmCross messenger subscriptions stay active only
        /// while their token is referenced.
        /// </summary>
        MvxSubscriptionToken AddressChosenMessengerToken;
        MvxSubscriptionToken AddressSaveMessengerToken;
        MvxSubscriptionToken AddressDeleteMessengerToken;
        protected override Task OnControllerInitialize()
        {
            ViewModel.Header.Title.Value = "确认直播信息";

            ViewModel.AddAddressCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                // Wrapping an empty AddressResponse opens the editor for a new address, not an
                // existing one.
                ShowViewModel<EditViewModel>(new AddressListItemModel(new AddressResponse()));
            });
            ViewModel.ChooseAddressCommand = new MvvmCross.Core.ViewModels.MvxCommand(() =>
            {
                ShowViewModel<ChooseViewModel>();
            });
            ViewModel.CommissionsTapCommand = new MvvmCross.Core.ViewModels.MvxCommand<MenuModel>(OnCommissionsTap);
            ViewModel.SubmitButton.ClickCommand = new MvvmCross.Core.ViewModels.MvxAsyncCommand(OnSubmit);

            AddressChosenMessengerToken = Messenger.Subscribe<AddressChosenMessage>((item) =>
            {
                ViewModel.Address = item.Obj;
            });
            AddressSaveMessengerToken = Messenger.Subscribe<AddressSaveMessage>((item) =>
            {
                ViewModel.Address = item.Obj;
            });
            AddressDeleteMessengerToken = Messenger.Subscribe<AddressDeleteMessage>((item) =>
            {
                // Clears the selection only when the deleted address is the one currently shown.
                if (item.Obj.ID == ViewModel.Address?.ID) ViewModel.Address = null;
            });

            RegistMessengerToken(AddressChosenMessengerToken, AddressSaveMessengerToken, AddressDeleteMessengerToken);
            return base.OnControllerInitialize();
        }
        protected override async Task OnDataLoad()
        {
            // An invite record with no activity id loads through the invite endpoint. An activity
            // id uses the direct endpoint. If both are zero, the existing Activity is kept as it
            // is.
            if (ViewModel.Activity.RecordId != 0 && ViewModel.Activity.ActivityId == 0)
            {
                var activityById = await Api.Activity_DetailByInvite(new IdRequest<long> { ID = ViewModel.Activity.RecordId });
                ViewModel.Activity = activityById.Obj;
            }
            else if (ViewModel.Activity.ActivityId != 0)
            {
                var activity = await Api.Activity_Detail(new IdRequest<long> { ID = ViewModel.Activity.ActivityId });
                ViewModel.Activity = activity.Obj;
            }

            // Each spec entry pairs an amount with lines of text, e.g. (50, ["a","b"]) gives Icon
            // "¥ 50", SubText "50" and Text "• a\r\n• b".
            ViewModel.Commissions.Value = ViewModel.Activity.CommissionSpec.Select(x => new MenuModel
            {
                Icon = "¥ " + x.Item1,
                SubText = x.Item1.ToString(),
                Text = "• " + string.Join("\r\n• ", x.Item2),
            }).ToList();
            // Needs at least one commission entry, since First throws on an empty list.
            ViewModel.Commissions.Value.First().IsCurrent = true;

            var getDefaultResult = await Api.Address_Default();
            // On failure this returns early, so base.OnDataLoad is skipped.
            if (!CanGetDataFromResultBaseWithToastErrorMessage(getDefaultResult)) return;
            ViewModel.Address = getDefaultResult.Obj;

            await base.OnDataLoad();
        }

        protected void OnCommissionsTap(MenuModel selected)
        {
            if (selected.IsCurrent) return;
            selected.IsCurrent = true;
            // Items are matched by SubText, so entries with the same amount count as one option.
            foreach (var item in ViewModel.Commissions.Value.Where(x => x.SubText != selected.SubText))
            {
                item.IsCurrent = false;
            }
        }

        protected async Task OnSubmit()
        {
            // A missing address and an address without a city code are both rejected here.
            if (string.IsNullOrWhiteSpace(ViewModel.Address?.CityCode))
            {
                Dialog.Toast("请选择收货地址", true);
                return;
            }
            if (ViewModel.Commissions.Value?.FirstOrDefault(x => x.IsCurrent) == null)
            {
                Dialog.Toast("请选择直播佣金", true);
                return;
            }

            var result = await Api.Order_TakeSingle4Live(new ConfirmLiveRequest
            {
                ExObjectId = ViewModel.Activity.ActivityId,
                Commission = double.Parse(ViewModel.Commissions.Value.First(x => x.IsCurrent).SubText),

                UAddressId = ViewModel.Address.ID,
                UName = ViewModel.Address.RealName,
                UMobile = ViewModel.Address.Mobile,
                UCity = ViewModel.Address.CityName,
                UAddress = ViewModel.Address.Address,
            });
            if (!CanGetDataFromResultBaseWithToastErrorMessage(result)) return;

            Messenger.Publish(new PaidMessage(this, ""));
            ShowViewModel<QiangDanLiveViewModel>();
            await System.Threading.Tasks.Task.Yield();//保证跳转动作执行，延迟关闭button
        }
    }
}
