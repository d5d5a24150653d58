// Stand-in for MvvmCross.Binding.Droid 4.x: the Android binding context, bound inflation, bindable list/grid views
// and the Android target binding base.
// Types and members only; every member returns its default.
using System;
using System.Collections;
using Android.Content;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target;

namespace MvvmCross.Binding.Droid.BindingContext
{
	public interface IMvxLayoutInflaterHolder { }

	public interface IMvxAndroidBindingContext : IMvxBindingContext
	{
		IMvxLayoutInflaterHolder LayoutInflaterHolder { get; }
		View BindingInflate (int resourceId, ViewGroup viewGroup);
		View BindingInflate (int resourceId, ViewGroup viewGroup, bool attachToRoot);
	}

	public class MvxAndroidBindingContext : IMvxAndroidBindingContext
	{
		public MvxAndroidBindingContext (Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null) {}
		public object DataContext { get; set; }
		public IMvxLayoutInflaterHolder LayoutInflaterHolder => null;
		public void ClearAllBindings () {}
		/// <summary>
		/// BindingInflate gives null here, whereas MvvmCross inflates the layout resource and binds
		/// the new views to the context's DataContext.
		/// </summary>
		public View BindingInflate (int resourceId, ViewGroup viewGroup) => null;
		public View BindingInflate (int resourceId, ViewGroup viewGroup, bool attachToRoot) => null;
	}

	public static class MvxAndroidBindingContextHelpers
	{
		public static IMvxAndroidBindingContext Current () => null;
	}

	public static class MvxBindingContextOwnerExtensions
	{
		public static View BindingInflate (this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot) => null;
	}
}

namespace MvvmCross.Binding.Droid.Views
{
	public interface IMvxAdapter : Android.Widget.IListAdapter { IEnumerable ItemsSource { get; set; } }
	public interface IMvxAdapterWithChangedEvent : IMvxAdapter { }

	public class MvxAdapter : Android.Widget.BaseAdapter, IMvxAdapter
	{
		public MvxAdapter (Context context, MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext bindingContext) {}
		public IEnumerable ItemsSource { get; set; }
		/// <summary>
		/// Count stays zero and GetView gives null whatever ItemsSource holds, whereas MvvmCross's
		/// MvxAdapter counts the items of ItemsSource and builds a bound view for each position.
		/// </summary>
		public override int Count => 0;
		public virtual int ViewTypeCount => 1;
		public virtual int GetItemViewType (int position) => 0;
		public virtual object GetRawItem (int position) => null;
		public override Java.Lang.Object GetItem (int position) => null;
		public override long GetItemId (int position) => 0;
		public override View GetView (int position, View convertView, ViewGroup parent) => null;
		protected virtual View GetBindableView (View convertView, object dataContext, ViewGroup parent, int templateId) => null;
	}

	public class MvxListView : Android.Widget.ListView
	{
		public MvxListView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public MvxListView (Context context, IAttributeSet attrs, IMvxAdapter adapter) : base (context, attrs) {}
		public new IMvxAdapter Adapter { get; set; }
	}

	public class MvxGridView : Android.Widget.GridView
	{
		public MvxGridView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected MvxGridView (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public new IMvxAdapter Adapter { get; set; }
		public IEnumerable ItemsSource { get; set; }
		public System.Windows.Input.ICommand ItemClick { get; set; }
	}

	public class MvxLinearLayout : Android.Widget.LinearLayout
	{
		public MvxLinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public MvxLinearLayout (Context context, IAttributeSet attrs, IMvxAdapterWithChangedEvent adapter) : base (context, attrs) {}
		protected MvxLinearLayout (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace MvvmCross.Binding.Droid.Target
{
	public abstract class MvxAndroidTargetBinding : MvxConvertingTargetBinding
	{
		protected MvxAndroidTargetBinding (object target) : base (target) {}
	}
}
