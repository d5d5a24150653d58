// Stand-in for the MvvmCross Android support packages 4.x (MvvmCross.Droid.Support.V4, .V7.RecyclerView):
// bindable fragments, the fragment activity, the bindable RecyclerView and its item template selector.
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Core.ViewModels;

namespace MvvmCross.Droid.Support.V4
{
	public class MvxFragment : Android.Support.V4.App.Fragment, IMvxBindingContextOwner
	{
		public MvxFragment () {}
		/// <summary>
		/// DataContext is a plain property here, whereas MvvmCross's MvxFragment reads and writes
		/// the binding context's DataContext.
		/// </summary>
		public object DataContext { get; set; }
		public IMvxViewModel ViewModel { get; set; }
		public MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext BindingContext { get; set; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)value; }
	}

	public class MvxDialogFragment : Android.Support.V4.App.DialogFragment, IMvxBindingContextOwner
	{
		public MvxDialogFragment () {}
		public IMvxViewModel ViewModel { get; set; }
		public MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext BindingContext { get; set; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)value; }
	}

	public class MvxFragmentActivity : Android.Support.V4.App.FragmentActivity, IMvxBindingContextOwner
	{
		protected MvxFragmentActivity () {}
		/// <summary>
		/// Setting ViewModel here only stores it, whereas MvvmCross's MvxFragmentActivity also sets
		/// the binding context's DataContext and calls OnViewModelSet.
		/// </summary>
		public IMvxViewModel ViewModel { get; set; }
		public MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext BindingContext { get; set; }
		IMvxBindingContext IMvxBindingContextOwner.BindingContext { get => BindingContext; set => BindingContext = (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)value; }
		protected virtual void OnViewModelSet () {}
	}

	public class MvxFragmentActivity<TViewModel> : MvxFragmentActivity where TViewModel : class, IMvxViewModel
	{
		public new TViewModel ViewModel { get => (TViewModel)base.ViewModel; set => base.ViewModel = value; }
	}

	public class MvxSwipeRefreshLayout : Android.Support.V4.Widget.SwipeRefreshLayout
	{
		public MvxSwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected MvxSwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
	public class MvxRecyclerView : Android.Support.V7.Widget.RecyclerView
	{
		public MvxRecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected MvxRecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public System.Collections.IEnumerable ItemsSource { get; set; }
		public System.Windows.Input.ICommand ItemClick { get; set; }
	}
}

namespace MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates
{
	public abstract class MvxTemplateSelector<TItem> where TItem : class
	{
		public abstract int GetItemLayoutId (int fromViewType);
		protected abstract int SelectItemViewType (TItem forItemObject);
	}
}
