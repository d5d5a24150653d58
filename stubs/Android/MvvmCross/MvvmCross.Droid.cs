// Stand-in for MvvmCross.Droid and MvvmCross.Platform.Droid 4.x: the Android activities, setup, presenter and
// platform services that the app derives from or resolves.
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Views;

namespace MvvmCross.Droid.Views
{
	public interface IMvxAndroidView : IMvxBindingContextOwner { }

	public abstract class MvxActivity : Android.App.Activity, IMvxAndroidView
	{
		protected MvxActivity () {}
		/// <summary>
		/// DataContext and ViewModel are two separate auto-properties here. In MvvmCross, ViewModel
		/// reads and writes DataContext, which lives in BindingContext, so a change to one shows in
		/// the other.
		/// </summary>
		public object DataContext { get; set; }
		public IMvxViewModel ViewModel { get; set; }
		public MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext BindingContext { get; set; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)value; }
	}

	public abstract class MvxSplashScreenActivity : MvxActivity
	{
		protected MvxSplashScreenActivity (int resourceId) {}
		protected virtual void TriggerFirstNavigate () {}
	}

	public interface IMvxAndroidViewPresenter { }

	public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
	{
		public virtual void ChangePresentation (MvxPresentationHint hint) {}
	}

	public interface IMvxAndroidViewModelRequestTranslator
	{
		Tuple<Intent, int> GetIntentWithKeyFor (IMvxViewModel existingViewModelToUse);
	}
}

namespace MvvmCross.Droid.Platform
{
	public abstract class MvxAndroidSetup
	{
		protected MvxAndroidSetup (Context applicationContext) {}
		/// <summary>
		/// ApplicationContext always gives null in this stub, unlike MvvmCross, where it returns
		/// the context handed to the constructor.
		/// </summary>
		protected Context ApplicationContext => null;
		protected virtual void InitializePlatformServices () {}
		protected virtual IEnumerable<Assembly> AndroidViewAssemblies => null;
		protected virtual void FillTargetFactories (IMvxTargetBindingFactoryRegistry registry) {}
		protected virtual IDictionary<string, string> ViewNamespaceAbbreviations => null;
		protected virtual IMvxAndroidViewPresenter CreateViewPresenter () => null;
		protected virtual MvvmCross.Platform.Platform.IMvxTrace CreateDebugTrace () => null;
		protected abstract IMvxApplication CreateApp ();
	}
}

namespace MvvmCross.Platform.Droid.Platform
{
	public interface IMvxAndroidCurrentTopActivity { Android.App.Activity Activity { get; } }
}

namespace MvvmCross.Platform.Droid.Views
{
	public class MvxIntentResultEventArgs : EventArgs
	{
		public Intent Data => null;
	}

	public class MvxAndroidTask
	{
		protected void StartActivityForResult (int requestCode, Intent intent) {}
		protected virtual void ProcessMvxIntentResult (MvxIntentResultEventArgs result) {}
	}
}

namespace MvvmCross.Platform.Platform
{
	public enum MvxTraceLevel { Error = 2 }

	public interface IMvxTrace
	{
		void Trace (MvxTraceLevel level, string tag, Func<string> message);
		void Trace (MvxTraceLevel level, string tag, string message);
		void Trace (MvxTraceLevel level, string tag, string message, params object[] args);
	}
}

namespace MvvmCross.Platform.Plugins
{
	public class MvxPluginBootstrapAction<TPlugin> { }
	public interface IMvxPlugin { void Load (); }
}

namespace MvvmCross.Platform.IoC
{
	public class MvxPropertyInjector { }
}
