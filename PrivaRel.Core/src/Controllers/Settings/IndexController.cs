/*
 * Drives the settings index. It sets the header title, creates navigation commands to the profile,
 * account-binding, address, push, about and feedback pages, shows the app version, and handles
 * logout. Logout clears state in a fixed sequence: server logout, BugtagsService user data, the
 * analytics profile, a UserLogoutMessage to subscribers, the global user, and the chat session. It
 * then switches navigation to the view named FaXianView.
 */
using PrivaRel.Core.Messages;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.ViewModels.Settings;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System.Threading.Tasks;

namespace PrivaRel.Core.Controllers.Settings

{
	public class IndexController : BaseController<IndexViewModel>
	{
		protected readonly IAppService AppInfo;
		protected readonly IBugtagsService BugtagsService;
		protected readonly IUmengAnalyticsService UmengAnalytics;

		public IndexController(IAppService appInfo, IBugtagsService bugtagsService, IUmengAnalyticsService umengAnalytics)
		{
			this.AppInfo = appInfo;
			this.BugtagsService = bugtagsService;
			this.UmengAnalytics = umengAnalytics;
		}

		protected override Task OnControllerInitialize()
		{
			this.ViewModel.Header.Title.Value = "设置";

			// Profile and Address each have their own IndexViewModel, so they are named by full
			// namespace to keep them apart from this controller's IndexViewModel.
			this.ViewModel.ShowProfileCommand = new MvxCommand(() => this.ShowViewModel<PrivaRel.Core.ViewModels.Settings.Profile.IndexViewModel>());
			this.ViewModel.ShowAccountBundleCommand = new MvxCommand(() => this.ShowViewModel<AccountBundleViewModel>());
			this.ViewModel.ShowAddressCommand = new MvxCommand(() => this.ShowViewModel<PrivaRel.Core.ViewModels.Settings.Address.IndexViewModel>());
			this.ViewModel.ShowPushSettingCommand = new MvxCommand(() => this.ShowViewModel<PushViewModel>());
			this.ViewModel.ShowAboutPrivarelCommand = new MvxCommand(() => this.ShowViewModel<AboutViewModel>());
			this.ViewModel.VersionTapCommand = new MvxCommand(this.OnVersionTap);
			this.ViewModel.LogoutCommand = new MvxCommand(this.OnLogOut);
			this.ViewModel.ShowFeedbackCommand = new MvxCommand(() => this.ShowViewModel<FeedbackViewModel>());
			return base.OnControllerInitialize();
		}

		protected override async Task OnDataLoad()
		{
			// The version comes from the app service, with no server call.
			this.ViewModel.Version.Value = this.AppInfo.Version;
			await base.OnDataLoad();
		}

		protected void OnLogOut()
		{
			this.Api.User_Logout();
			this.BugtagsService.RemoveAllUserData();
			this.UmengAnalytics.OnProfileSignOff();
			// The logout message is published before AppGlobal.User is cleared.
			this.Messenger.Publish(new UserLogoutMessage(this));
			AppGlobal.User.Clear();
			// The chat service is resolved from the Mvx container rather than injected. Its
			// returned task is not awaited, so the navigation change below does not wait for it.
			MvvmCross.Platform.Mvx.Resolve<IOpenIMService>().LoginOutAsync(null);
			this.ChangePresentation(new PrivaRel.Core.ViewModels.Components.NavigationPresentationHint(new { NavigationView = "FaXianView" }));
		}

		protected void OnVersionTap()
		{
		}
	}
}
