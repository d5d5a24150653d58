/*
 * Sets up dependency injection and the launch sequence. Initialize registers every creatable type
 * whose name ends in Service as a lazy singleton behind its interfaces, then a validator and an
 * AppStart. The view model locator is wrapped so that a shared binder takes part in locating view
 * models. At launch, AppStart shows the welcome screen on first run and the main screen otherwise,
 * then tries to restore the last logged-in user with the server. The long-polling push center is
 * started on each of these paths, and analytics and, on phones, IM login follow only a confirmed
 * login.
 */
using Cheesebaron.MvxPlugins.Connectivity;
using Cheesebaron.MvxPlugins.DeviceInfo;
using PrivaRel.Core.Models;
using PrivaRel.Core.Services;
using PrivaRel.Core.SignalR;
using PrivaRel.Core.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Controllers;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using MVVMCross.Plugins.Validation;
using Cynovio.YanZhi.AppModel;
using System;
using System.Threading.Tasks;

namespace PrivaRel.Core
{
	public class App
		: MvxApplication
	{
        #region 依赖注入

        /// <summary>
        /// 依赖注入
        /// </summary>
        public override void Initialize()
        {
			//扫描仓库内所有以Service结尾的class类型注入，不区分命名空间

            this.CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // RegisterType builds a new Validator on each resolve, so each view model that
            // resolves IValidator gets its own instance.
            Mvx.RegisterType<IValidator, Validator>();
			//自定义启动画面设置
            RegisterAppStart(new AppStart());
        }
        #endregion

        protected override IMvxViewModelLocator CreateDefaultViewModelLocator()
        {
            var lastLocator = base.CreateDefaultViewModelLocator();
            var binder =
                new ViewModelBinder(this.CreatableTypes);
            // Registered before returning, so anything that resolves IViewModelBinder later gets
            // the same binder the locator uses.
            Mvx.RegisterSingleton<IViewModelBinder>(binder);
            return new BindingViewModelLocator(lastLocator, binder);
        }
    }

	public class AppStart
		: MvxNavigatingObject, IMvxAppStart
	{
		private IUmengAnalyticsService UmengAnalytics;
		private IBugtagsService BugtagsService;
		private ILoginLogService LoginLogService;
		private ICacheService Cache;
		private IApiService Api;

		/// <summary>
		/// Resolves in the constructor, so the instance must be created after the Service
		/// registrations in Initialize.
		/// </summary>
		public AppStart()
		{
			this.UmengAnalytics = Mvx.Resolve<IUmengAnalyticsService>();
			this.BugtagsService = Mvx.Resolve<IBugtagsService>();
			this.LoginLogService = Mvx.Resolve<ILoginLogService>();
			this.Cache = Mvx.Resolve<ICacheService>();
			this.Api = Mvx.Resolve<IApiService>();
		}

		public async void Start(object hint = null)
		{
			// Any non-blank cached value under this key means the welcome screen was already
			// shown, so only the first launch reaches the welcome branch.
			string isShowWelcome = this.GetType().FullName + "_ShowWelcome";
			if (string.IsNullOrWhiteSpace(this.Cache.Get(isShowWelcome)))
			{
				this.Cache.Set(isShowWelcome, "false");

                ShowViewModel<WelcomeViewModel>();
                
                //开启实时推送
                LongPollingCenter.Start();

				return;
			}

			//默认打开主页面
			ShowViewModel<MainViewModel>();

			var lastLoginLog = this.LoginLogService.GetLastOne();

			// A missing log or a UserId of 0 is treated as no previous user, so no server check is
			// made.
			if (lastLoginLog == null || lastLoginLog.UserId == 0)
			{
                LongPollingCenter.Start();

				return;
			}

            //向远程服务器发起登陆请求
				var response = await this.Api.User_Islogin(new IdRequest<long>
				{
					ID = lastLoginLog.UserId
				});

			if (response == null || !response.Success || response.Obj == null)
			{
                LongPollingCenter.Start();
				
				return;
			}

			// Must run before the IM login below, which reads the user id back through
			// AppGlobal.User.
			AppGlobal.User.Initialize(response.Obj.UserID, response.Obj.Token, response.Obj.Secret, new UserContext());

            //开启实时推送
            LongPollingCenter.Start();

			BugtagsService.SetUserData(response.Obj.UserID.ToString(), "userid");

			this.UmengAnalytics.OnProfileSignIn(response.Obj.UserID.ToString());

			var device = Mvx.Resolve<IDeviceInfo>();
			if (device.DeviceType == DeviceType.Phone)
			{
				await Task.Delay(5000);
				Mvx.Resolve<IOpenIMService>().LoginAsync(AppGlobal.User.UserId.ToString(), Mvx.Resolve<ISecurityService>().MD5(AppGlobal.User.UserId.ToString()));
			}
		}
	}
}
