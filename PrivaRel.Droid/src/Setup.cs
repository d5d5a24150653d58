/*
 * Configures the MvvmCross Android host. It registers platform services in the IoC container, adds
 * assemblies and a namespace prefix so layouts can find custom views, and adds binding targets for
 * the app's own controls. It also supplies the app object, the debug trace and a custom view
 * presenter. MvvmCross calls these overrides during startup. Afterwards the nested presenter
 * intercepts presentation hints that carry a NavigationView entry, unwinds the activity stack to
 * that view, and then lets the base presenter handle the hint.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Converters;
using PrivaRel.Droid.Services;
using PrivaRel.Droid.Views;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Droid.Platform;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;
using MvvmCross.Platform.Plugins;
using MvvmCross.Platform.Platform;
using MVVMCross.Plugins.Validation;
using MVVMCross.Plugins.Validation.Droid;
using Cynovio.MvvmCross.Droid.Views.ViewPager;
using Cynovio.MvvmCross.Plugin.Dialogs;
using Cynovio.MvvmCross.Plugin.Dialogs.Droid;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using PrivaRel.Core.ViewModels;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels.Components;
using PrivaRel.Core.Helper;

namespace PrivaRel.Droid
{
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext) : base(applicationContext) { }

        protected override void InitializePlatformServices()
        {
            base.InitializePlatformServices();

            // RegisterType builds a new instance on every resolve, so these four services are not
            // shared between callers.
            Mvx.RegisterType<IMvxToastService>(() => new MvxAndroidToastService(ApplicationContext));
            Mvx.RegisterType<IUmengAnalyticsService>(() => new UmengAnalyticsService());
            Mvx.RegisterType<IBugtagsService>(() => new BugtagsService());
            Mvx.RegisterType<IHttpService>(() => new Services.HttpService());
            // Each lazy singleton is constructed on its first resolve and that one instance is
            // reused afterwards. The two-type-argument forms below let the container construct the
            // implementation type itself.
            Mvx.LazyConstructAndRegisterSingleton<IAlipayService>(() => new AlipayService());
            Mvx.LazyConstructAndRegisterSingleton<IAliTradeService>(() => new AliTradeService());
            Mvx.LazyConstructAndRegisterSingleton<IClipboard>(() => new Clipboard());
            Mvx.LazyConstructAndRegisterSingleton<ISecurityService>(() => new SecurityService());
            Mvx.LazyConstructAndRegisterSingleton<IUmengSocialService>(() => new UmengSocialService());
            Mvx.LazyConstructAndRegisterSingleton<IFileService>(() => new FileService());
            Mvx.LazyConstructAndRegisterSingleton<IQiniuService>(() => new QiniuService());
            Mvx.LazyConstructAndRegisterSingleton<IAppService, AppService>();
            Mvx.LazyConstructAndRegisterSingleton<ITempService, TempService>();
            Mvx.LazyConstructAndRegisterSingleton<IOpenIMService, OpenIMService>();
            Mvx.LazyConstructAndRegisterSingleton<ICardIoService, CardIoService>();
            Mvx.LazyConstructAndRegisterSingleton<IMeipaiShareService, MeipaiShareService>();
        }

        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // The base list is cast to IList and extended in place. Types in the assemblies
                // containing these classes can then be resolved by name from layout XML, in
                // addition to the defaults.
                var s = base.AndroidViewAssemblies as IList<Assembly>;
                s.Add(typeof(MvxRecyclerView).Assembly);
                s.Add(typeof(BtnBackgroundResValueConverter).Assembly);
                s.Add(typeof(IsPointValueConverter).Assembly);
                s.Add(typeof(LogisticsVisibilityConverter).Assembly);
                s.Add(typeof(FaXianLevelButtonConverter).Assembly);
                s.Add(typeof(TongGaoActivityTypeValueConverter).Assembly);
                s.Add(typeof(TongGaoYaoModelVisibilityConverter).Assembly);
                s.Add(typeof(TongGaoQiangModelVisibilityConverter).Assembly);
                s.Add(typeof(TongGaoZhuanVisibilityConverter).Assembly);
                s.Add(typeof(ShwoResetOrderConverter).Assembly);

                return s;
            }
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Hint and Text on the app's X-prefixed controls get dedicated target bindings, built
            // per view by each control's nested binding class. XEditText gets both a custom Hint
            // binding and a property-based Text binding.
            registry.RegisterCustomBindingFactory<XEditText>("Hint", (view) => new XEditText.XEditTextHintTargetBinding(view));
            registry.RegisterCustomBindingFactory<XTextView>("Text", (view) => new XTextView.XTextViewTextTargetBinding(view));
            registry.RegisterCustomBindingFactory<XButton>("Text", (view) => new XButton.XButtonTextTargetBinding(view));

            // Property-info factories bind IsChecked on CheckBox and Text on XEditText through the
            // named target binding types.
            registry.RegisterFactory(new MvxSimplePropertyInfoTargetBindingFactory(typeof(CheckBoxTargetBinding), typeof(CheckBox), "IsChecked"));
            registry.RegisterFactory(new MvxSimplePropertyInfoTargetBindingFactory(typeof(XEditText.XEditTextTextTargetBinding), typeof(XEditText), "Text"));

            base.FillTargetFactories(registry);
        }

        protected override IDictionary<string, string> ViewNamespaceAbbreviations
        {
            get
            {
                // The base dictionary is changed in place and returned. The added entry maps the
                // prefix m to the custom controls namespace, so layouts can name those controls
                // with that short prefix.
                var s = base.ViewNamespaceAbbreviations;
                s["m"] = "PrivaRel.Droid.Controls";
                return s;
            }
        }

        /// <summary>
        /// Presenter that, for hints naming a target view, unwinds the activity stack through
        /// ActivityManager before the normal hint handling runs.
        /// </summary>
        class PrivarelPresenter : MvxAndroidViewPresenter
        {
            public override void ChangePresentation(MvxPresentationHint hint)
            {
                var navigationHint = hint as NavigationPresentationHint;
                // All four conditions must hold. Any other hint type, or a body without Data or
                // without the NavigationView key, goes straight to the base handling.
                if (navigationHint != null && navigationHint.Body != null && navigationHint.Body.Data != null && navigationHint.Body.Data.ContainsKey("NavigationView"))
                {
                    var viewName = navigationHint.Body.Data["NavigationView"];
                    // FaXianView is not popped to by name. The stack is unwound to MainView
                    // instead, and MainView's page 0 is selected.
                    if (viewName == "FaXianView")
                    {
                        PrivaRel.Droid.Views.Components.ActivityManager.Instance.PopToActivity("MainView");
                        PrivaRel.Droid.Views.MainView.Instance.SetCurrentPage(0);
                    }
                    else
                    {
                        // Some short names are rewritten before popping. For example, WalletView
                        // becomes PrivaRel.Droid.Views.Wallet.IndexView and HuodongDetailsView
                        // becomes DetailsView; any other name passes through unchanged.
                        if (viewName == "HuodongDetailsView")
                            viewName = "DetailsView";
                        if (viewName == "WalletView")
                            viewName = "PrivaRel.Droid.Views.Wallet.IndexView";
                        if (viewName == "OrderView")
                            viewName = "PrivaRel.Droid.Views.Order.IndexView";

                        PrivaRel.Droid.Views.Components.ActivityManager.Instance.PopToActivity(viewName);
                    }
                }

                // Runs for every hint, including those handled above, so the base presenter still
                // processes a hint after the stack has been unwound.
                base.ChangePresentation(hint);
            }
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // Gives MvvmCross the custom presenter so presentation hints reach the override above.
            return new PrivarelPresenter();
        }

        protected override IMvxApplication CreateApp()
        {
            // Supplies the shared core App as the MvvmCross application.
            return new Core.App();
        }

        protected override MvvmCross.Platform.Platform.IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }
    }
}
