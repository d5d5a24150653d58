/*
 * Runs the user's own profile page. On initialization it wires the header buttons and the page's
 * navigation commands, and subscribes to messenger messages that patch balances, nickname and
 * avatar in place. Each time the view appears it refreshes from Api.Views_My and copies profile
 * and wallet figures into the view model and into UserContext.ExtProfile. It then fetches order
 * statistics on a separately started task to fill the per-state order counts. The freeze and
 * withdrawable fields hold wallet figures that the view model does not carry, so the wallet
 * command can pass them on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using MvvmCross.Plugins.Messenger;

using PrivaRel.Core.Messages;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Controllers.Mine
{
	public class IndexController
		: BaseController<IndexViewModel>
	{
		#region Fields

		/// <summary>
		/// Deposit and withdrawable amounts from the last refresh. They are not shown on this page
		/// and are only forwarded to the wallet page; balance withdrawals lower withdrawable
		/// locally.
		/// </summary>
		private double freeze = 0, withdrawable = 0;
		/// <summary>
		/// Subscription tokens created in OnControllerInitialize and handed to RegistMessengerToken
		/// at its end.
		/// </summary>
		MvxSubscriptionToken WithdrawBalanceMessengerToken, WithdrawCommissionMessengerToken, EditNickNameMessengerToken, EditAvatarMessengerToken;

		#endregion

		#region Initializtion
		protected override Task OnControllerInitialize()
		{
			ViewModel.Header.LeftButton.Text.Value = "\uE61B";
			ViewModel.Header.LeftButton.ClickCommand = new MvxCommand(() =>
				{
					ShowViewModel<ViewModels.Settings.Profile.IndexViewModel>();
				});

			ViewModel.Header.RightButton.Text.Value = "\uE61A";
			ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() => ShowViewModel<ViewModels.Settings.IndexViewModel>());

			ViewModel.EnterMyLevelViewCommand = new MvxCommand(() =>
				{
					// Unauthorized users have no level page and are sent to the structure page
					// instead.
					if (ViewModel.UserLevel.Value == EnumUserLevel.Unauthorized)
						ShowViewModel<StructureViewModel>();
					else
						ShowViewModel<MyLevelViewModel>(new
						{
							avatar = ViewModel.Avatar.Value,
							nickName = ViewModel.Nickname.Value,
							userScore = ViewModel.UserScore.Value,
							userGrade = ViewModel.UserGrade.Value,
							userLevel = ViewModel.UserLevel.Value,
						});
				});


			ViewModel.EnterStructureViewCommand = new MvxCommand(() => ShowViewModel<StructureViewModel>());
			ViewModel.EnterFocusViewCommand = new MvxCommand(() => ShowViewModel<FocusViewModel>());
			ViewModel.EnterFansViewCommand = new MvxCommand(() => ShowViewModel<FansViewModel>());
			// The wallet page gets the view model's commission and balance plus the two private
			// fields. Any local withdrawal adjustments made since the last refresh are therefore
			// included.
			ViewModel.EnterBalanceLogViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Wallet.IndexViewModel>(new
				{
					commission = ViewModel.Commission.Value,
					balance = ViewModel.Balance.Value,
					freeze = freeze,
					withdrawable = withdrawable,
				}));

			ViewModel.EnterHongbaoViewCommand = new MvxCommand(() => ShowViewModel<CouponViewModel>());
			ViewModel.EnterOrderViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>());
			// All five order shortcuts open the same order list and differ only in tabid, the
			// EnumOrderState tab it starts on.
			ViewModel.EnterOrderWaitPayViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>(new
				{
					tabid = EnumOrderState.WAIT_USER_PAY
				}));
			ViewModel.EnterOrderWaitTakeViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>(new
				{
					tabid = EnumOrderState.WAIT_USER_CONFIRM_GOODS
				}));
			ViewModel.EnterOrderWaitCommitViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>(new
				{
					tabid = EnumOrderState.WAIT_USER_INIT_REPORT
				}));
			ViewModel.EnterOrderWaitPostbackViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>(new
				{
					tabid = EnumOrderState.WAIT_USER_SEND_GOODS
				}));
			ViewModel.EnterOrderAppealViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.Order.IndexViewModel>(new
				{
					tabid = EnumOrderState.WAIT_CHECK_APPEAL
				}));
			// AppGlobal.User.UserId is read when the command runs, not when it is created, so it
			// always uses the current user.
			ViewModel.EnterMokaViewCommand = new MvxCommand(() => ShowViewModel<MokaViewModel>(new
				{
					userId = AppGlobal.User.UserId
				}));

			ViewModel.EnterMyHomeViewCommand = new MvxCommand(() => ShowViewModel<HomeViewModel>(new
				{
					userId = AppGlobal.User.UserId
				}));
			ViewModel.EnterCustomServiceViewCommand = new MvxCommand(() => ShowViewModel<ViewModels.CustomService.IndexViewModel>());

			ViewModel.EnterMyStreetViewCommand = new MvxCommand(() => ShowViewModel<MyStreetViewModel>());

			ViewModel.EnterTalentGuideViewCommand = new MvxCommand(() => ShowViewModel<WebViewModel>(new
			{
				url = UrlFactory.TalentGuide(),
				urlDecode = false,
			}));

			// A withdrawal is applied locally instead of refetching. Both the shown balance and
			// withdrawable drop, while freeze is untouched. Rounding to 2 decimals removes
			// floating-point residue, e.g. 10.0 - 3.3 gives 6.7.
			WithdrawBalanceMessengerToken = Messenger.Subscribe<WithdrawBalanceMessage>((msg) =>
				{
					ViewModel.Balance.Value = Math.Round(ViewModel.Balance.Value - msg.Amount, 2);
					withdrawable = Math.Round(withdrawable - msg.Amount, 2);
				});

			// A commission withdrawal changes only Commission; balance and withdrawable stay as
			// they are.
			WithdrawCommissionMessengerToken = Messenger.Subscribe<WithdrawCommissionMessage>((msg) =>
				{
					ViewModel.Commission.Value = Math.Round(ViewModel.Commission.Value - msg.Amount, 2);
				});

			// Name and avatar edits update only the display here. UserContext.ExtProfile picks
			// them up on the next refresh.
			EditNickNameMessengerToken = Messenger.Subscribe<EditNickNameMessage>((msg) =>
				{
					ViewModel.Nickname.Value = msg.Data;
				});
			EditAvatarMessengerToken = Messenger.Subscribe<EditAvatarMessage>((msg) =>
				{
					ViewModel.Avatar.Value = msg.Data;
				});

			RegistMessengerToken(WithdrawBalanceMessengerToken,
				WithdrawCommissionMessengerToken,EditNickNameMessengerToken,EditAvatarMessengerToken);

			return base.OnControllerInitialize();
		}
		#endregion

		#region Refresh

		protected override async Task OnRefresh()
		{
			// A refresh that is already in flight makes later calls return at once, so repeated
			// appearances do not start overlapping requests.
			if (ViewModel.IsRefreshing.Value)
				return;
			
			ViewModel.IsRefreshing.Value = true;
			var view_my_response = await Api.Views_My();
			// The flag is cleared before the response is checked, so a failed response still
			// allows the next refresh.
			ViewModel.IsRefreshing.Value = false;

			var raw_data = view_my_response;
			// On failure the helper shows a toast and returns. The view model keeps its old values
			// and order statistics are not requested.
			if (!CanGetDataFromResultBaseWithToastErrorMessage(raw_data))
				return;

			ViewModel.Commission.Value = raw_data.Obj.CommBalance;
			// The wallet fields map differently from their names: Commission comes from
			// CommBalance, freeze from Deposit and withdrawable from Balance. The shown Balance
			// comes from TotalMoney.
			freeze = raw_data.Obj.Deposit;
			withdrawable = raw_data.Obj.Balance;

			ViewModel.Avatar.Value = raw_data.Obj.Avatar;
			ViewModel.Balance.Value = raw_data.Obj.TotalMoney;
			ViewModel.Coupon.Value = raw_data.Obj.Coupon;
			ViewModel.Nickname.Value = raw_data.Obj.NickName;
			ViewModel.UserLevel.Value = raw_data.Obj.UserLevel;
			ViewModel.UserGrade.Value = raw_data.Obj.UserGrade;
			ViewModel.SubCount.Value = raw_data.Obj.SubCount;
			ViewModel.SuberCount.Value = raw_data.Obj.SuberCount;
			ViewModel.UserScore.Value = raw_data.Obj.UserScore;
			ViewModel.MyStreetEnabled.Value = raw_data.Obj.HasStreetSnap;

			// If LiveActivitys is null, the ?. chain leaves DynamicMenu null rather than empty.
			// Each menu item navigates by passing its Link string to ViewModelAdapter.
			ViewModel.DynamicMenu.Value = raw_data.Obj.LiveActivitys
				?.Select(x => new MenuModel
				{
					Icon = x.Icon,
					Text = x.Title,
					SubText = x.SubTitle,
					Link = x.Link,
					ClickCommand = new MvxCommand(() => ViewModelAdapter.Instance.ShowViewModel(x.Link))
				})
				?.ToList();

			// Keeps the shared ExtProfile matching what this page just loaded.
			UserContext.ExtProfile.Avatar = raw_data.Obj.Avatar;
			UserContext.ExtProfile.NickName = raw_data.Obj.NickName;
			UserContext.ExtProfile.UserGrade = raw_data.Obj.UserGrade;
			UserContext.ExtProfile.UserLevel = raw_data.Obj.UserLevel;
			UserContext.ExtProfile.UserLevelName = raw_data.Obj.UserLevelName;
			UserContext.ExtProfile.UserScore = raw_data.Obj.UserScore;

			// This task is started but not awaited, so OnRefresh finishes once the profile is
			// applied and the counts arrive later. A failure here shows its own toast and leaves
			// the old counts.
			new Task(async () =>
				{
					var order_statistics_response = await Api.Order_Statistics();
					var order_statistics = order_statistics_response;
					if (!CanGetDataFromResultBaseWithToastErrorMessage(order_statistics))
						return;

					ViewModel.WaitConfirmCount.Value = order_statistics.Obj.WaitUserConfirmCount;
					ViewModel.WaitPayCount.Value = order_statistics.Obj.WaitPayCount;
					ViewModel.WaitReturnCount.Value = order_statistics.Obj.WaitUserDeliveryCount;
					ViewModel.WaitSubmitCount.Value = order_statistics.Obj.WaitSubmitReportCount;
					ViewModel.AppealCount.Value = order_statistics.Obj.WaitCheckAppealCount;
				}).Start();
		}

		/// <summary>
		/// Refreshes on every appearance and relies on the IsRefreshing guard to drop overlapping
		/// calls.
		/// </summary>
		protected override Task OnViewApear()
		{
			return OnRefresh();
		}
		#endregion
	}
}
