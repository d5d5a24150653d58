/*
 * Drives an activity detail page. It loads the activity from the API, stores it on the view model
 * and turns the returned allow-type into the submit and reject buttons' text, state and hint.
 * Initialization wires the reject, submit and auth commands and subscribes to payment messages,
 * and each of these paths ends in a refresh. The submit action fetches the detail again and
 * branches on the fresh allow-type: it grabs or accepts an order, sends a wish to apply, opens the
 * order page that matches the order state, or shows the auth dialog. The state shared between
 * these paths is the invite record id and a flag that limits the auth or pity dialog to one
 * showing per controller.
 */
using System;
using System.Threading.Tasks;
using PrivaRel.Core.Controllers.Components;
using PrivaRel.Core.Messages;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.HuoDong;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Order;
using PrivaRel.Core.ViewModels.User;
using MvvmCross.Plugins.Messenger;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Sqlite;
using SQLite.Net;

namespace PrivaRel.Core.Controllers.HuoDong
{
	public class DetailsController : WebController<DetailsViewModel>
	{
		/// <summary>
		/// MvvmCross messenger subscriptions live only while their token is referenced, so the
		/// token is kept here and also handed to RegistMessengerToken.
		/// </summary>
		MvxSubscriptionToken MessengerToken;

		/// <summary>
		/// Set once a dialog decision has been made for an unauthenticated or unauthorized user, so
		/// later refreshes skip the dialog.
		/// </summary>
		bool PopedDialog;

		/// <summary>
		/// RecordId of the last successfully loaded detail, used by the reject command. It is zero
		/// until the first successful refresh.
		/// </summary>
		long InviteId;

		protected override Task  OnControllerInitialize()
		{
			// Reject sends the record id and reloads the detail only if the call succeeds, so the
			// toolbar reflects the new allow-type. On failure the error is toasted and the page is
			// left as it is.
			ViewModel.RejectButton.ClickCommand = new MvxAsyncCommand(async () =>
			    {
			       if (!CanGetDataFromResultBaseWithToastErrorMessage(await Api.Order_Reject(new IdRequest<long>
																{
																	ID = InviteId
																})))
															return;

				await OnRefresh();

			    });

			ViewModel.SubmitButton.ClickCommand = new MvxAsyncCommand(OnSubmit);

			// Unauthenticated users go to login first; signed-in users go straight to the
			// StructureViewModel page.
			ViewModel.ToAuthCommand = new MvxCommand(() =>
				{
					if (!AppGlobal.User.IsAuthenticated)
					{
						ShowViewModel<LoginViewModel>();
					}
					else
					{
						ShowViewModel<StructureViewModel>();
					}
				});

			// A payment made elsewhere can change the activity's allow-type, so the page reloads
			// on every PaidMessage.
			MessengerToken = Messenger.Subscribe<PaidMessage>(async msg =>
				{
					await OnRefresh();
				});

			RegistMessengerToken(MessengerToken);

			return base.OnControllerInitialize();
		}

		/// <summary>
		/// Reloads every time the view appears, so the page shows current state after returning
		/// from login, order or payment pages.
		/// </summary>
		protected override async Task OnViewApear()
		{
			await OnRefresh();
		}

		protected override Task OnRefresh()
		{

			// On a failed result the model, InviteId and toolbar keep their previous values and
			// only the error toast is shown.
			return DoRefresh(async () =>
				{
					var result = await Api.Activity_Detail(new IdRequest<long>
						{
							ID = ViewModel.ActivityId
						});

					if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
						return;

					ViewModel.Model = result.Obj;

					InviteId = result.Obj.RecordId;

					// InitToolbar runs after the model is stored, so the buttons match the data
					// being shown.
					InitToolbar(result.Obj.AllowType);

					// PopedDialog is set only inside the auth check. A signed-in, authorized user
					// is therefore checked again on every refresh, while an unauthorized one sees
					// at most one dialog per controller instance.
					if (!PopedDialog)
					{
						if (!AppGlobal.User.IsAuthenticated || UserContext.ExtProfile.UserLevel == EnumUserLevel.Unauthorized)
						{
							// CanGrab and AccountException offer the auth dialog, and the three
							// apply-style types offer the pity dialog. TaskIsAbsent and any
							// unlisted type show nothing, yet still mark the dialog as handled.
							// Each dialog command is skipped when null.
							switch (result.Obj.AllowType)
							{
							case EnumAllowApplyType.CanGrab:
							case EnumAllowApplyType.AccountException:
								if (ViewModel.PopAuthDialogCommand != null)
									ViewModel.PopAuthDialogCommand.Execute();
								break;

							case EnumAllowApplyType.HasAppointedBoyReject:
							case EnumAllowApplyType.HasAppointedBoyGone:
							case EnumAllowApplyType.IWantApply:
								if (ViewModel.PopPityDialogCommand != null)
									ViewModel.PopPityDialogCommand.Execute();
								break;
							case EnumAllowApplyType.TaskIsAbsent:
								break;
							}
								
							PopedDialog = true;
					
						}
					}
					

				});

		}

		/// <summary>
		/// Fetches the detail afresh instead of reading ViewModel.Model, so the action matches the
		/// server's current allow-type. Every path past the first check ends by storing this fresh
		/// detail and rebuilding the toolbar, except the apply and order branches, which return
		/// early when their own call fails.
		/// </summary>
		protected async Task OnSubmit()
		{
			var result = await Api.Activity_Detail(new IdRequest<long>
				{
					ID = ViewModel.ActivityId
				});

			if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
				return;

			switch (result.Obj.AllowType)
			{
			case EnumAllowApplyType.CanGrab:
                //umeng
                Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_012");

				// Live articles go to a confirmation page that receives the whole detail; no order
				// call is made here.
				if (result.Obj.ArticleType == EnumArticleType.Live)
				{
					this.ShowViewModel<ConfirmLiveInfoViewModel>(result.Obj,
						null,
						null);
				}
				else 
				{
					// On success, the success page gets the order id, expiry, frozen money and
					// commission from the order result, plus the activity type from the detail.
					var r = await Api.Order_TakeSingle(new IdRequest<long>
							{
								ID = ViewModel.ActivityId
							});

					if (CanGetDataFromResultBaseWithToastErrorMessage(r))
					{
						this.ShowViewModel<QiangDanSuccessViewModel>(new
							{
								activityType = result.Obj.ActivityType, 
								orderId = r.Obj.OrderId, 
								expireTime = r.Obj.ExpireTime, 
								frozenMoney = r.Obj.FrozenMoney, 
								commission = r.Obj.Commission
							}, null, 
							null);
					}
					else
					{
						// A result of FAIL gets only the toast from the check. Any other failure
						// code also opens the fail page.
						if (r.Code != ResultCode.FAIL)
						{
							this.ShowViewModel<QiangDanFailViewModel>(null,
								null,
								null);
						}
					}
				}
				break;
			case EnumAllowApplyType.AppointGrab:

				//umeng
				Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_007");
				if (result.Obj.ArticleType == EnumArticleType.Live)
				{
					this.ShowViewModel<ConfirmLiveInfoViewModel>(result.Obj,
						null,
						null);
				}
				else 
				{
					// Takes the RecordId of the model stored by the last refresh, where the
					// CanGrab branch sends the activity id.
					var r = await Api.Order_Grab(new IdRequest<long>
							{
								ID = ViewModel.Model.RecordId
							});

					if (CanGetDataFromResultBaseWithToastErrorMessage(r))
					{
						this.ShowViewModel<QiangDanSuccessViewModel>(new
							{
								activityType = result.Obj.ActivityType,
                                orderId = r.Obj.OrderId,
								expireTime = r.Obj.ExpireTime,
								frozenMoney = r.Obj.FrozenMoney,
								commission = r.Obj.Commission,
							}, null, 
							null);
					}
					else
					{
						// Like the CanGrab branch, except that ActivityOutOnSale also gets only
						// the toast and no fail page.
						if (r.Code != ResultCode.FAIL && r.Code != ResultCode.ActivityOutOnSale)
						{
							this.ShowViewModel<QiangDanFailViewModel>(null,
								null,
								null);
						}
					}
				}
				break;
			// These three types share one action, registering interest in the activity. On success
			// it toasts the server message, or a default text when that message is null or
			// whitespace.
			case EnumAllowApplyType.HasAppointedBoyReject:
			case EnumAllowApplyType.HasAppointedBoyGone:
			case EnumAllowApplyType.IWantApply:
                //umeng
                Mvx.Resolve<IUmengAnalyticsService>().OnEvent("ID_004");
				var vm = await Api.Activity_iWant(new IdRequest<long>
						{
							ID = ViewModel.ActivityId
						});

				if (!CanGetDataFromResultBaseWithToastErrorMessage(vm))
					return;
				Dialog.Toast(String.IsNullOrWhiteSpace(vm.Message) ? "提交申请成功" : vm.Message, true);

				break;
			// For an existing application the order is loaded and ShowOrderDetailViewModel opens
			// the page that matches its state.
			case EnumAllowApplyType.HeardText:
			case EnumAllowApplyType.YetApplied:
				var orderResult = await Api.Order_Detail(new BaseOrderRequest
						{
							OrderId = result.Obj.OrderId
						});

				if (!CanGetDataFromResultBaseWithToastErrorMessage(orderResult))
					return;
				ShowOrderDetailViewModel(orderResult.Obj);
				break;
			// Only the auth dialog is shown, if assigned. Types with no case here, such as
			// IsFinished or IsOutOfStock, take no action and just refresh the toolbar below.
			case EnumAllowApplyType.AccountException:
				if (ViewModel.PopAuthDialogCommand != null)
					ViewModel.PopAuthDialogCommand.Execute();
				break;
			}

			ViewModel.Model = result.Obj;
			InitToolbar(result.Obj.AllowType);
		}

		/// <summary>
		/// Maps each allow-type to the submit button's text and enabled state, the hint's
		/// visibility and text, and the reject button's visibility. Only AppointGrab shows the
		/// reject button. A type with no case leaves all these properties as they were.
		/// </summary>
		protected void InitToolbar(EnumAllowApplyType type)
		{
			switch (type)
			{
			// Hides the hint without setting its text, so any earlier hint text stays in place but
			// is not shown.
			case EnumAllowApplyType.ActivityIsOver:
				ViewModel.SubmitButton.Text.Value = "即将开始";
				ViewModel.SubmitButton.Enabled.Value = false;
				ViewModel.SubmitButtonHintVisible.Value = false;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			// AccountException looks the same as CanGrab here; the difference is in OnSubmit,
			// which shows the auth dialog instead of grabbing.
			case EnumAllowApplyType.CanGrab:
			case EnumAllowApplyType.AccountException:
				ViewModel.SubmitButton.Text.Value = "立即抢单";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHintVisible.Value = false;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			case EnumAllowApplyType.AppointGrab:
				ViewModel.SubmitButton.Text.Value = "接受邀约";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHint.Value = "您已获得商家邀约";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = true;
				break;
			case EnumAllowApplyType.HeardText:
				ViewModel.SubmitButton.Text.Value = "去支付";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHint.Value = "您已申请, 订单待付款";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			case EnumAllowApplyType.YetApplied:
				ViewModel.SubmitButton.Text.Value = "查看订单";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHint.Value = "您已申请该活动, 请查看订单详情";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			case EnumAllowApplyType.IWantApply:
				ViewModel.SubmitButton.Text.Value = "我想要";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHint.Value = "获得商家邀约后才能抢单";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			case EnumAllowApplyType.IsFinished:
				ViewModel.SubmitButton.Text.Value = "已结束";
				ViewModel.SubmitButton.Enabled.Value = false;
				ViewModel.SubmitButtonHint.Value = "活动已结束, 再看看别的吧~";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			case EnumAllowApplyType.IsOutOfStock:
				ViewModel.SubmitButton.Text.Value = "已抢光";
				ViewModel.SubmitButton.Enabled.Value = false;
				ViewModel.SubmitButtonHint.Value = "活动已结束, 再看看别的吧~";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			// Same appearance as IWantApply, and OnSubmit handles all three the same way.
			case EnumAllowApplyType.HasAppointedBoyReject:
			case EnumAllowApplyType.HasAppointedBoyGone:
				ViewModel.SubmitButton.Text.Value = "我想要";
				ViewModel.SubmitButton.Enabled.Value = true;
				ViewModel.SubmitButtonHint.Value = "获得商家邀约后才能抢单";
				ViewModel.SubmitButtonHintVisible.Value = true;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			
			// The button is disabled and the hint is hidden, so only the button label tells the
			// user what to do.
			case EnumAllowApplyType.TaskIsAbsent:
				ViewModel.SubmitButton.Text.Value = "请联系客服处理";
				ViewModel.SubmitButton.Enabled.Value = false;
				ViewModel.SubmitButtonHintVisible.Value = false;
				ViewModel.RejectButton.Visibility.Value = false;
				break;
			}
		}

		/// <summary>
		/// Picks the detail page by order state and passes the order to it. WAIT_REFUND shares the
		/// finished page, and both closed states share the closed page. A state with no case opens
		/// nothing.
		/// </summary>
		protected void ShowOrderDetailViewModel(OrderResponse item)
		{
			switch (item.State)
			{
				case EnumOrderState.WAIT_USER_PAY:
					this.ShowViewModel<DetailsForWaitPayViewModel>(item,
							null,
							null);
					break;
				case EnumOrderState.WAIT_SUPPLIER_SEND_GOODS:
					this.ShowViewModel<DetailsForWaitDeliverViewModel>(item,
							null,
							null);
					break;
				case EnumOrderState.WAIT_USER_CONFIRM_GOODS:
					this.ShowViewModel<DetailsForWaitTakeViewModel>(item,
							null,
							null);
					break;
				case EnumOrderState.WAIT_USER_INIT_REPORT:
					this.ShowViewModel<DetailsForWaitCommitViewModel>(item,
							null,
							null);
					break;
				case EnumOrderState.WAIT_SUPPLIER_CHECK_REPORT:
					this.ShowViewModel<DetailsForWaitCheckViewModel>(item,
						null,
						null);
					break;
				case EnumOrderState.WAIT_USER_SEND_GOODS:
					this.ShowViewModel<DetailsForWaitPostbackViewModel>(item,
						null,
						null);
					break;
				case EnumOrderState.WAIT_USER_UPDATE_REPORT:
					this.ShowViewModel<DetailsForCheckedFailViewModel>(item,
						null,
						null);
					break;
				case EnumOrderState.WAIT_SUPPLIER_CONFIRM_GOODS:
					this.ShowViewModel<DetailsForSupplierWaitTakeViewModel>(item,
						null,
						null);
					break;
				case EnumOrderState.WAIT_REFUND:
				case EnumOrderState.FINISHED:
					this.ShowViewModel<DetailsForTaskDoneViewModel>(item,
						null,
						null);
					break;
				case EnumOrderState.CLOSED:
				case EnumOrderState.CLOSED_TIMEOUT:
					this.ShowViewModel<DetailsForTaskCloseViewModel>(item,
						null,
						null);
					break;

			}

		}
	}
}
