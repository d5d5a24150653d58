/*
 * Drives a user's profile page, for the signed-in user or for someone else. OnControllerInitialize
 * wires the view model's commands and messenger subscriptions. OnDataLoad fetches the profile
 * together with the first page of articles for the current category, and OnPagerDataLoad appends
 * later pages. Taps on an item open a viewer, or a share sheet through "more". The header button
 * and the item "more" action both rebuild the options of the same ShareViewModel, so each one
 * removes what the other may have added before showing the sheet.
 */
using PrivaRel.Core.ViewModels.FaXian;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Core.ViewModels.Settings.Profile;
using PrivaRel.Core.ViewModels.Shoot.Image;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using HomeViewModel = PrivaRel.Core.ViewModels.Mine.HomeViewModel;
using IndexViewModel = PrivaRel.Core.ViewModels.Settings.Profile.IndexViewModel;
using FocusViewModel = PrivaRel.Core.ViewModels.Mine.FocusViewModel;

namespace PrivaRel.Core.Controllers.Mine
{
	public class HomeController : PagerController<HomeViewModel, Models.ArticleListItemModel>
	{
		/// <summary>
		/// Subscription tokens are kept in fields and handed to RegistMessengerToken at the end of
		/// initialization.
		/// </summary>
		MvxSubscriptionToken FocusMessengerToken;
		MvxSubscriptionToken FansMessengerToken;
		MvxSubscriptionToken EditAvatarBgToken;

		protected override Task OnControllerInitialize()
		{
			ViewModel.ShareViewModel = LoadViewModel<ViewModels.Components.ShareViewModel>();

			// Nickname is set by OnDataLoad, so the header title follows the loaded profile.
			ViewModel.Nickname.Changed += (sender, e) => {
				ViewModel.Header.Title.Value = ViewModel.Nickname.Value;
			};

			ViewModel.Header.RightButton.Text.Value = "\uE634";
			// The header right button opens the share sheet for the whole profile rather than for
			// one article.
			ViewModel.Header.RightButton.ClickCommand = new MvxCommand(() => {
				// Nickname stays null until OnDataLoad fills it, and the share title and content
				// are built from it, so the sheet is blocked until then.
				if (ViewModel.Nickname.Value == null)
				{
					Dialog.Toast("数据正在加载, 请稍后再试...", true);
					return;
				}

				// Report is offered only for other users' profiles; the Any check stops repeated
				// taps from adding a second report option.
				if (ViewModel.UserId != AppGlobal.User.UserId)
				{
					if (!ViewModel.ShareViewModel.ShareOptions.Any(x => x.GetType() == typeof(Models.Share.ReportShareOption)))
						ViewModel.ShareViewModel.ShareOptions.Add(new Models.Share.ReportShareOption(ViewModel.ShareViewModel.ReportTapAction));
				}
				if (ViewModel.UserId == AppGlobal.User.UserId)
				{
					ViewModel.ShareViewModel.ShareOptions.RemoveAll(x => x.GetType() == typeof(Models.Share.ReportShareOption));
				}

				// Edit and delete options may be left behind by OnItemTap_More on the user's own
				// profile; they make no sense for a profile share.
				ViewModel.ShareViewModel.ShareOptions.RemoveAll(x => x.GetType() == typeof(Models.Share.DeleteShareOption));
				ViewModel.ShareViewModel.ShareOptions.RemoveAll(x => x.GetType() == typeof(Models.Share.EditShareOption));

				ViewModel.ShareViewModel.ShareData = new Services.ShareData
				{
					Url = Helper.UrlFactory.Talent(ViewModel.UserId),
					CoverImgUrl = ViewModel.Avatar.Value,
					Content = "美女时钟达人-" + ViewModel.Nickname.Value,
					Title = "美女时钟达人-" + ViewModel.Nickname.Value,
					ShareMediaType = Services.ShareMediaType.Image
				};
				ViewModel.ShareViewModel.ReportData = new ClaimRequest
				{
					DirectId = (int)ViewModel.UserId,
					DirectType = EnumDirectType.Talent
				};

				ViewModel.ShareViewModel.Show();
			});

			// Three gates in order: a signed-out user goes to login, an Unauthorized level goes to
			// StructureViewModel, and anyone else gets MyLevelViewModel built from
			// UserContext.ExtProfile, which OnDataLoad refreshes when the page shows the signed-in
			// user.
			ViewModel.EnterMyLevelViewCommand = new MvxCommand(() => {
				if (!AppGlobal.User.IsAuthenticated)
				{
					ShowViewModel<ViewModels.User.LoginViewModel>();
					return;
				}

				if (this.ViewModel.UserLevel.Value == EnumUserLevel.Unauthorized)
				{
					ShowViewModel<StructureViewModel>();
					return;
				}

				this.ShowViewModel<MyLevelViewModel>(new
				{
					avatar = UserContext.ExtProfile.Avatar,
					nickName = UserContext.ExtProfile.NickName,
					userScore = UserContext.ExtProfile.UserScore,
					userGrade = UserContext.ExtProfile.UserGrade,
					userLevel = UserContext.ExtProfile.UserLevel,

				});
			});

			// Edit profile, fans and focus share the same EditProfileButtonVisible gate, so the
			// lists open only when that flag is true.
			ViewModel.EditProfileCommand = new MvxCommand(() => {
				if (ViewModel.EditProfileButtonVisible.Value)
				{
					this.ShowViewModel<IndexViewModel>();
				}
			});
			ViewModel.EnterFansViewCommand = new MvxCommand(() => {
				if (ViewModel.EditProfileButtonVisible.Value)
				{
					ShowViewModel<FansViewModel>();
				}
			});
			ViewModel.EnterFocusViewCommand = new MvxCommand(() => {
				if (ViewModel.EditProfileButtonVisible.Value)
				{
					ShowViewModel<FocusViewModel>();
				}
			});
			// Keeps the follow button text in step with HasFocus, including when OnDataLoad or
			// OnFocus set it.
			ViewModel.HasFocus.Changed += (sender, e) => {
				ViewModel.FocusButton.Text.Value = ViewModel.HasFocus.Value ? "已关注" : "+ 关注";
			};
			ViewModel.FocusButton.ClickCommand = new MvxAsyncCommand(OnFocus);

			// 魔咖
			ViewModel.EnterMokaViewCommand = new MvxCommand(() => {
				this.ShowViewModel<MokaViewModel>(new { userId = this.ViewModel.UserId });
			});

			ViewModel.CategoryTapCommand = new MvxAsyncCommand<EnumArticleType>((category) => {
				return OnCategoryTap(category);
			});

			// Adjusts by one per message with no lower bound: a count of 10 and a message with
			// Focus false gives 9.
			FocusMessengerToken = Messenger.Subscribe<Messages.FocusMessage>(msg => {
				ViewModel.FocusCount.Value = msg.Focus == false ? ViewModel.FocusCount.Value - 1 : ViewModel.FocusCount.Value + 1;
			});
			// OnFocus publishes FansMessage, so following from this page also moves FansCount
			// through this handler.
			FansMessengerToken = Messenger.Subscribe<Messages.FansMessage>(msg => {
				ViewModel.FansCount.Value = msg.Fans == false ? ViewModel.FansCount.Value - 1 : ViewModel.FansCount.Value + 1;
			});
			EditAvatarBgToken = Messenger.Subscribe<Messages.EditAvatarBgMessage>(msg => {
				ViewModel.AvatarBg.Value = (msg.Data);
			});

			this.RegistMessengerToken(
				FocusMessengerToken,
				FansMessengerToken,
				EditAvatarBgToken
			);

			return base.OnControllerInitialize();
		}

		protected override async Task OnDataLoad()
		{
			// One request returns both the profile fields and the first page of articles for
			// CurrentCategory.
			var result = await Api.User_Information(new PageModel<long, EnumArticleType>
			{
				Item1 = ViewModel.UserId,
				Item2 = ViewModel.CurrentCategory.Value,
			});
			// On a failed result the view keeps its previous values.
			if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
				return;

			// 更新视图
			ViewModel.EnumArticleType_ALL_Count.Value = result.Obj.ArticleCount.TotalCount;
			ViewModel.EnumArticleType_Content_Count.Value = result.Obj.ArticleCount.ImageCount;
			ViewModel.EnumArticleType_Video_Count.Value = result.Obj.ArticleCount.VideoCount;
			ViewModel.AvatarBg.Value = result.Obj.BgImg;
			ViewModel.Avatar.Value = result.Obj.Avatar;
			ViewModel.Nickname.Value = result.Obj.NickName;
			ViewModel.UserLevel.Value = result.Obj.UserLevel;
			ViewModel.UserGrade.Value = result.Obj.UserGrade;
			ViewModel.FocusCount.Value = result.Obj.SubCount;
			ViewModel.FansCount.Value = result.Obj.SuberCount;
			ViewModel.UserScore.Value = result.Obj.UserScore;
			ViewModel.Identity.Value = result.Obj.Identity;
			ViewModel.HasFocus.Value = result.Obj.IsSubscribe;
			ViewModel.Styles.Value = result.Obj.Styles;
			ViewModel.Badges.Value = result.Obj.ThirdPartAuths;

			// Only the signed-in user's own profile is copied into UserContext.ExtProfile, which
			// EnterMyLevelViewCommand reads.
			if (ViewModel.UserId == AppGlobal.User.UserId)
			{
				UserContext.ExtProfile.Avatar = result.Obj.Avatar;
				UserContext.ExtProfile.NickName = result.Obj.NickName;
				UserContext.ExtProfile.UserGrade = result.Obj.UserGrade;
				UserContext.ExtProfile.UserLevel = result.Obj.UserLevel;
				UserContext.ExtProfile.UserLevelName = result.Obj.UserLevelName;
				UserContext.ExtProfile.UserScore = result.Obj.UserScore;
			}

			// Each item gets like and more callbacks bound to this controller; a null Data gives a
			// null list, which becomes an empty collection below.
			var list = result.Obj.Articles.Data?.Select(x => new Models.ArticleListItemModel(x)
			{
				OnLike = async (item) =>
				{
					await OnItemTap_Like(item);
				},
				OnMore = async (item) =>
				{
					await OnItemTap_More(item);
				},
			});

			ViewModel.HasMore.Value = result.Obj.Articles.HasMore;
			// The collection is replaced rather than appended to, so a reload after a category
			// change drops the old items.
			ViewModel.PagerItems.Value = new System.Collections.ObjectModel.ObservableCollection<Models.ArticleListItemModel>(list ?? Enumerable.Empty<Models.ArticleListItemModel>());
		}

		/// <summary>
		/// Requests page PageIndex for the same user and category and reports false when the result
		/// cannot be used.
		/// </summary>
		protected override async Task<bool> OnPagerDataLoad()
		{
			var result = await Api.Article_List(new ArticleRequest
			{
				UserId = ViewModel.UserId,
				ArticleType = ViewModel.CurrentCategory.Value,
				Page = ViewModel.PageIndex.Value,
			});
			if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
				return false;

			var list = result.Obj.Data?.Select(x => new Models.ArticleListItemModel(x)
			{
				OnLike = async (item) =>
				{
					await OnItemTap_Like(item);
				},
				OnMore = async (item) =>
				{
					await OnItemTap_More(item);
				},
			});

			ViewModel.HasMore.Value = result.Obj.HasMore;
			// Appends to the collection created by OnDataLoad instead of replacing it.
			ViewModel.PagerItems.Value.AddRange(list);

			return true;
		}

		protected override Task OnItemTap(Models.ArticleListItemModel item)
		{
			// Video articles open VideoViewModel, and every other type opens ImageViewModel.
			if (item.ArticleType == Cynovio.YanZhi.AppModel.EnumArticleType.Video)
			{
				ShowViewModel<VideoViewModel>(
					new
					{
						articleId = item.ID
					});
			}
			else
			{
				ShowViewModel<ImageViewModel>(
					new
					{
						articleId = item.ID
					});
			}

			return base.OnItemTap(item);
		}

		protected async Task OnCategoryTap(EnumArticleType category)
		{
			// The category is set before the refresh so that the reload requests the new category.
			ViewModel.CurrentCategory.Value = category;
			await OnRefresh();
		}

		protected async Task OnFocus()
		{
			// Unfollowing asks for confirmation first, while following happens at once. In both
			// cases HasFocus changes only after the API call succeeds.
			if (ViewModel.HasFocus.Value)
			{
				Dialog.Confirm(new Cynovio.MvvmCross.Plugin.Dialogs.ConfirmConfig
				{
					Message = "",
					Title = "确定取消关注？",
					OkText = "确定",
					CancelText = "取消",
					OnConfirm = async (flag) => {
						if (!flag)
							return;

						var result = await Api.Relation_UnSubscribe(new IdRequest<long> { ID = ViewModel.UserId });
						if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
							return;

						ViewModel.HasFocus.Value = false;
						// Published with false so the FansMessage handler lowers FansCount by one.
						Messenger.Publish(new Messages.FansMessage(this, false));
						Dialog.Toast("取消关注成功", true);
					}
				});
			}
			else
			{
				var result = await Api.Relation_Subscribe(new IdRequest<long> { ID = ViewModel.UserId });
				if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
					return;

				ViewModel.HasFocus.Value = true;
				Messenger.Publish(new Messages.FansMessage(this, true));
				Dialog.Toast("关注成功", true);
			}
		}

		protected async Task OnItemTap_Like(Models.ArticleListItemModel item)
		{
			await Task.Yield();
		}

		protected async Task OnItemTap_More(Models.ArticleListItemModel item)
		{
			// Edit and delete are rebuilt on every tap, and only on the user's own profile. With
			// options [A, Delete], an editable Content item gets Edit inserted at index 1, giving
			// [A, Edit, Delete]. The old Delete is then removed and a new one bound to this item
			// is appended, giving [A, Edit, Delete].
			if (ViewModel.UserId == AppGlobal.User.UserId)
			{
				ViewModel.ShareViewModel.ShareOptions.RemoveAll(x => x.GetType() == typeof(Models.Share.EditShareOption));
				if (item.IsAllowEdit.Value && item.ArticleType == EnumArticleType.Content)
				{
					var editOption = new Models.Share.EditShareOption(option =>
					{
						// Items marked IsClock show a toast and stay uneditable and undeletable.
						if (item.IsClock)
						{
							Dialog.Toast("该内容为通告报告, 暂时无法编辑或删除", true);
							return;
						}

						ShowViewModel<EditViewModel>(new { articleId = item.ID });
					});
					var belfore_delete_index = ViewModel.ShareViewModel.ShareOptions.FindIndex(x => x.GetType() == typeof(Models.Share.DeleteShareOption));
					if (belfore_delete_index == -1)
						ViewModel.ShareViewModel.ShareOptions.Add(editOption);
					else
						ViewModel.ShareViewModel.ShareOptions.Insert(belfore_delete_index, editOption);
				}
				ViewModel.ShareViewModel.ShareOptions.RemoveAll(x => x.GetType() == typeof(Models.Share.DeleteShareOption));
				if (item.IsAllowEdit.Value)
				{
					ViewModel.ShareViewModel.ShareOptions.Add(new Models.Share.DeleteShareOption(option =>
					{
						if (item.IsClock)
						{
							Dialog.Toast("该内容为通告报告, 暂时无法编辑或删除", true);
							return;
						}

						Dialog.Confirm(new Cynovio.MvvmCross.Plugin.Dialogs.ConfirmConfig
						{
							CancelText = "取消",
							OkText = "确定",
							Title = "确定要删除该条内容吗？",
							OnConfirm = async (flag) => {
								if (!flag)
									return;

								var result = await Api.Article_Del(new IdRequest<int> { ID = item.ID });
								if (!CanGetDataFromResultBaseWithToastErrorMessage(result))
									return;

								// After a successful delete the item leaves the list, and the
								// total count plus the count for its type each drop by one.
								ViewModel.PagerItems.Value.Remove(item);
								ViewModel.EnumArticleType_ALL_Count.Value--;
								if (item.ArticleType == EnumArticleType.Content)
									ViewModel.EnumArticleType_Content_Count.Value--;
								if (item.ArticleType == EnumArticleType.Video)
									ViewModel.EnumArticleType_Video_Count.Value--;
							}
						});
					}));
				}
			}

			// MediaUrl is filled from item.Content only for videos; other types share as images
			// with no media URL.
			ViewModel.ShareViewModel.ShareData = new Services.ShareData
			{
				Url = Helper.UrlFactory.Article(item.ID),
				CoverImgUrl = item.Img,
				Content = item.Desc,
				Title = item.Title,
				MediaUrl = item.ArticleType == EnumArticleType.Video ? (item.Content) : null,
				ShareMediaType = item.ArticleType == EnumArticleType.Video ? Services.ShareMediaType.Video : Services.ShareMediaType.Image
			};
			ViewModel.ShareViewModel.ReportData = new ClaimRequest
			{
				DirectId = item.ID,
				DirectType = EnumDirectType.Content
			};
			ViewModel.ShareViewModel.Show();
			// The callback is assigned after Show; a true result reports one more share for this
			// article.
			ViewModel.ShareViewModel.CompleteCallback = (bool result) => {
				if (result)
					Api.Article_ShareCount(new IdRequest<int> { ID = item.ID });
			};

			await Task.Yield();
		}

	}
}
