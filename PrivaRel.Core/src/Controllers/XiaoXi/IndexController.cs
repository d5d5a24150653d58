/*
 * Runs the message list page: on initialization, on each appearance and on every PaidMessage it
 * reloads messages, passing the user's recorded last fetch time to the API. Comment, like, system
 * and activity messages are moved into their own view-model slots, and the rest fill the list as
 * one page. A customer-service conversation item is saved as JSON in the cache under a per-user
 * key, restored at initialization and put at the head of every load. Accept, reject and delete
 * each confirm first, then call the API in the dialog callback.
 */
namespace PrivaRel.Core.Controllers.XiaoXi
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;

	using Newtonsoft.Json;

	using MvvmCross.FieldBinding;
	using MvvmCross.Core.ViewModels;
	using MvvmCross.Platform;
	using MvvmCross.Plugins.Messenger;

	using Cynovio.MvvmCross.Plugin.Dialogs;
	using Cynovio.YanZhi.AppModel;

	using PrivaRel.Core.Models;
	using PrivaRel.Core.Services;
	using PrivaRel.Core.Messages;

	using PrivaRel.Core.ViewModels;
	using PrivaRel.Core.ViewModels.Order;
	using PrivaRel.Core.ViewModels.XiaoXi;
	using PrivaRel.Core.ViewModels.HuoDong;
	using PrivaRel.Core.ViewModels.CustomService;

	public class IndexController : PagerController<PrivaRel.Core.ViewModels.XiaoXi.IndexViewModel, MsgListItemModel>
	{
		private readonly IMsgDetailCacheService MsgDetailCache;
		/// <summary>
		/// MvvmCross messenger subscriptions are weakly held by default, so the token must stay
		/// referenced for the PaidMessage handler to keep firing.
		/// </summary>
		private MvxSubscriptionToken MessengerToken;

		public IndexController (IMsgDetailCacheService cache)
		{
			this.MsgDetailCache = cache;
		}

		/// <summary>
		/// The customer-service item, or null; each load inserts it at index 0.
		/// </summary>
		MsgListItemModel CustomMessage;
		/// <summary>
		/// Built once per controller from the user id at construction, so each user keeps a
		/// separate saved item.
		/// </summary>
		string cacheId = "PrivaRel.Core.Controllers.IndexController_CustomMessage_" + AppGlobal.User.UserId;

		protected override Task OnControllerInitialize ()
		{
			this.ViewModel.Header.Title.Value = "消息列表";
			this.ViewModel.Header.LeftButton.Text.Value = "";
			this.ViewModel.Header.RightButton.Text.Value = "\uE67A 客服";
			this.ViewModel.Header.RightButton.ClickCommand = new MvxCommand (() => {
				this.ShowViewModel<PrivaRel.Core.ViewModels.CustomService.IndexViewModel> ();
			});
			this.ViewModel.CreateCustomMessage = this.CreateCustomMessage;
			MessengerToken = Messenger.Subscribe<PaidMessage> (async msg => {
				await OnRefresh ();	
			});
			RegistMessengerToken (MessengerToken);
			// After a delete the string "null" is stored, which deserializes to null, so no item
			// is restored.
			var customMessageJson = Cache.Get (cacheId);
			if (customMessageJson != null) {
				this.CustomMessage = JsonConvert.DeserializeObject<MsgListItemModel> (customMessageJson);
			}
			return base.OnControllerInitialize ();
		}

		protected override async Task OnRefresh ()
		{
			await DoRefresh (this.OnPagerDataLoad);
		}

		protected override async Task OnViewApear ()
		{
			await OnRefresh ();
		}

		protected override async Task<bool> OnPagerDataLoad ()
		{
			// The last fetch time is read per user.
			var lastFetchTime = MsgDetailCache.LastFetchTime (AppGlobal.User.UserId);
			var result = await this.Api.Message_Init (new MsgRequest {
				LastGetTime = lastFetchTime
			});
			// On failure an error toast is shown and the current list stays as it was.
			if (!CanGetDataFromResultBaseWithToastErrorMessage (result))
				return false;
			// Each response is wrapped, and its accept, reject, delete and tap callbacks are
			// routed back to this controller.
			var list = result.Obj.Select (x => {
				var model = new MsgListItemModel (x);
				model.OnItemAccept = async item => {
					await this.OnItemAccept (item);
				};
				model.OnItemReject = async item => {
					await this.OnItemReject (item);	
				};
				model.OnItemDelete = async item => {	
					await this.OnItemDelete (item);
				};
				model.OnItemTap = async item => {
					await this.OnItemTap (item);
				};
				return model;
			}).ToList ();
			// 其它消息
			this.ViewModel.CommentMessage.Value = list.FirstOrDefault (x => x.MsgType == EnumMessageType.CommentMsg);
			// Only the first message of each type is kept for its slot; a type absent from the
			// result sets its slot to null.
			this.ViewModel.LikeMessage.Value = list.FirstOrDefault (x => x.MsgType == EnumMessageType.GoodMsg);
			this.ViewModel.SystemMessage.Value = list.FirstOrDefault (x => x.MsgType == EnumMessageType.SystermMsg);
			this.ViewModel.ActivityMessage.Value = list.FirstOrDefault (x => x.MsgType == EnumMessageType.AcInvitation);

			var removeListMsgType = new List<EnumMessageType> { EnumMessageType.CommentMsg, EnumMessageType.GoodMsg, EnumMessageType.SystermMsg, EnumMessageType.AcInvitation };

			// Example: [CommentMsg, AcInvitation_Live, SystermMsg] becomes [AcInvitation_Live],
			// then [custom item, AcInvitation_Live] if a custom item exists.
			list.RemoveAll (x => removeListMsgType.Contains (x.MsgType));
			if (this.CustomMessage != null) {
				list.Insert (0, CustomMessage);
			}
			// A single call returns the whole list, so the pager is told there is nothing more to
			// load.
			this.ViewModel.HasMore.Value = false;
			// Page 1 replaces the collection; any later page is appended.
			if (this.ViewModel.PageIndex.Value == 1) {
				this.ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<MsgListItemModel> (list);
			} else {
				this.ViewModel.PagerItems.Value.AddRange (list);
			}
			return true;
		}

		/// <summary>
		/// Called through the view model. A new item uses unReadCount; an existing one only gets
		/// its new-unread count raised by one and its first detail replaced. Each path saves the
		/// item to the cache.
		/// </summary>
		protected void CreateCustomMessage (string content, int unReadCount)
		{
			var item = new MsgListItemModel (new MsgResponse {
				MsgType = EnumMessageType.OnlineCustomService,
				MsgTypeName = "正在与客服对话",
				NotReadCount = unReadCount,
				MsgIcon = "http://css.example/resfiles/1fb38e51327e1c88.png",
				Msgs = new List<MsgDetailResponse> {
					new MsgDetailResponse {
						MsgTitle = "正在与客服对话",
						MsgSubTitle = content,
						MsgContent = content,
						CreateTime = DateTime.Now
					}
				}
			});
			item.OnItemTap = async i => {
				await this.OnItemTap (i);
			};
			// Saving the null state stops the deleted item from coming back at the next
			// initialization.
			item.OnItemDelete = i => {
				this.ViewModel.PagerItems.Value.Remove (i);
				this.CustomMessage = null;
				this.Cache.Set (cacheId, JsonConvert.SerializeObject (this.CustomMessage));
			};
			// Null-conditional so this works before any list exists; the insert is then skipped,
			// but the saved item is still inserted by the next load.
			var firstItem = this.ViewModel.PagerItems?.Value?.FirstOrDefault (x => x.MsgType == EnumMessageType.OnlineCustomService);
			if (firstItem == null) {
				this.CustomMessage = item;
				this.Cache.Set (cacheId, JsonConvert.SerializeObject (this.CustomMessage));
				this.ViewModel.PagerItems.Value?.Insert (0, item);
			} else {
				firstItem.NotReadCount_New.Value++;
				firstItem.FirstMsgDetail.Value = item.Msgs.First ();
				CustomMessage = firstItem;
				this.Cache.Set (cacheId, JsonConvert.SerializeObject (this.CustomMessage));
			}
		}

		/// <summary>
		/// Routes by message type; types not listed only reach the base handler. After navigation
		/// the new-unread count is reset to 0.
		/// </summary>
		protected override async Task OnItemTap (MsgListItemModel item)
		{	
			switch (item.MsgType) {
			case EnumMessageType.SystermMsg:
				this.ShowViewModel<PrivaRel.Core.ViewModels.XiaoXi.DetailsViewModel> (item);	
				break;
			case EnumMessageType.AcInvitation:
				this.ShowViewModel<PrivaRel.Core.ViewModels.Order.IndexViewModel> ();
				break;
			case EnumMessageType.AcInvitation_Live:	
			case EnumMessageType.AcInvitation_Prepaid:
			case EnumMessageType.AcInvitation_FreeWord:
				Mvx.Resolve<IUmengAnalyticsService> ().OnEvent ("ID_006");
				this.ShowViewModel<PrivaRel.Core.ViewModels.HuoDong.DetailsViewModel> (new {
					activityId = item.FirstMsgDetail?.Value?.ExObjectID1
				});	
				break;
			case EnumMessageType.CommentMsg:
				this.ShowViewModel<CommentViewModel> ();	
				break;
			case EnumMessageType.GoodMsg:
				this.ShowViewModel<LikesViewModel> ();	
				break;
			case EnumMessageType.OnlineCustomService:
				// If the IM service is not logged in, a toast is shown and the leave-word page
				// opens with this item instead.
				if (Mvx.Resolve<IOpenIMService> ().HasLogin ()) {
					Mvx.Resolve<IOpenIMService> ().OpenEServiceContact ("示例客服", 0);
				} else {
					Dialog.Toast ("登录旺信失败", true);
					this.ShowViewModel<LeaveWordViewModel> (item);	
				}
				break;
			}
			await base.OnItemTap (item);
			item.NotReadCount_New.Value = 0;
		}

		/// <summary>
		/// Confirm returns at once; removal happens only in the callback, after the user confirms
		/// and the API deletes the first detail's ID.
		/// </summary>
		protected async Task OnItemDelete (MsgListItemModel item)
		{
			Dialog.Confirm (new ConfirmConfig {
				Title = "确认要删除邀约消息吗?",
				CancelText = "取消",
				OkText = "确定",
				OkTextStress = true,
				OnConfirm = async flag => {
					if (!flag)
						return;
					var result = await this.Api.Message_Del (new IdRequest<int> {
						ID = item.FirstMsgDetail.Value.ID
					});
					if (!this.CanGetDataFromResultBaseWithToastErrorMessage (result))
						return;
					this.ViewModel.PagerItems.Value.Remove (item);
				}
			});
			// Yields so the method remains an awaitable task while the dialog is pending.
			await Task.Yield();
		}

		protected async Task OnItemAccept (MsgListItemModel item)
		{
			Dialog.Confirm (new ConfirmConfig {
				Title = "确定要接受商家邀请吗?",
				CancelText = "取消",
				OkText = "确定",
				OkTextStress = true,
				OnConfirm = async flag => {
					if (!flag)
						return;
					// Live invitations open the confirmation page with the record id and make no
					// API call here.
					if (item.MsgType == EnumMessageType.AcInvitation_Live) {
						this.ShowViewModel<ConfirmLiveInfoViewModel> (new {
							RecordId = long.Parse (item.FirstMsgDetail?.Value?.ExObjectID)
						});	
						return;
					}
					var result = await this.Api.Order_Grab (new IdRequest<long> {
						ID = long.Parse (item.FirstMsgDetail?.Value?.ExObjectID)
					});
					// Only after a successful grab is the detail marked as handled and the order
					// list opened.
					if (!this.CanGetDataFromResultBaseWithToastErrorMessage (result))
						return;
					Mvx.Resolve<IUmengAnalyticsService> ().OnEvent ("ID_007");
					item.FirstMsgDetail.Value.MsgContent = "您已接受该邀约";
					item.FirstMsgDetail.Value.HasDeal = true;
					item.FirstMsgDetail.Value = item.FirstMsgDetail.Value;
					this.ShowViewModel<PrivaRel.Core.ViewModels.Order.IndexViewModel> ();
				}
			});
			await Task.Yield();
		}

		protected async Task OnItemReject (MsgListItemModel item)
		{
			Dialog.Confirm (new ConfirmConfig {
				Title = "确定要拒绝商家邀请吗?",
				CancelText = "取消",
				Message = "拒绝后无法重新参加活动",
				OkText = "确定",
				OkTextStress = true,
				OnConfirm = async flag => {
					if (!flag)
						return;
					// The invitation's ExObjectID is parsed as the record id to reject.
					var result = await this.Api.Order_Reject (new IdRequest<long> {
						ID = long.Parse (item.FirstMsgDetail?.Value?.ExObjectID)
					});
					if (!this.CanGetDataFromResultBaseWithToastErrorMessage (result))
						return;
					// Unlike accept, a successful reject updates the item text without navigating.
					Mvx.Resolve<IUmengAnalyticsService> ().OnEvent ("ID_008");
					item.FirstMsgDetail.Value.MsgContent = "您已拒绝该邀约";
					item.FirstMsgDetail.Value.HasDeal = true;
					item.FirstMsgDetail.Value = item.FirstMsgDetail.Value;
				}
			});
			await Task.Yield();
		}
	}
}
