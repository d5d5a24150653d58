// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4), namespace Android.Support.V4.View (ViewPager, PagerAdapter).
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
	public class ViewPager : ViewGroup
	{
		public ViewPager (Context context) : base (context) {}
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected ViewPager (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public PagerAdapter Adapter { get; set; }
		public int CurrentItem { get; set; }
		public int OffscreenPageLimit { get; set; }
		public int PageMargin { get; set; }
		/// <summary>
		/// Handlers added here are dropped in this stub, so PageSelected never fires, unlike the
		/// support library's ViewPager, which raises it when a page is selected.
		/// </summary>
		public event EventHandler<PageSelectedEventArgs> PageSelected { add {} remove {} }
		public event EventHandler<PageScrolledEventArgs> PageScrolled { add {} remove {} }
		public void SetCurrentItem (int item, bool smoothScroll) {}
		public void AddOnPageChangeListener (IOnPageChangeListener listener) {}
		public void SetOnPageChangeListener (IOnPageChangeListener listener) {}
		public class PageSelectedEventArgs : EventArgs { public int Position => 0; }
		public class PageScrolledEventArgs : EventArgs { public int Position => 0; public float PositionOffset => 0; public int PositionOffsetPixels => 0; }
		public const int ScrollStateIdle = 0;
		public const int ScrollStateDragging = 1;
		public interface IOnPageChangeListener { void OnPageScrollStateChanged (int state); void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels); void OnPageSelected (int position); }
		public interface IPageTransformer { void TransformPage (Android.Views.View page, float position); }
	}

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public const int PositionNone = -2;
		public abstract int Count { get; }
		public virtual bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object) => false;
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => null;
		public virtual Java.Lang.Object InstantiateItem (Android.Views.View container, int position) => null;
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) {}
		public virtual void DestroyItem (Android.Views.View container, int position, Java.Lang.Object @object) {}
		public virtual void SetPrimaryItem (Android.Views.View container, int position, Java.Lang.Object @object) {}
		/// <summary>
		/// Returns 0 in this stub, while the support library's default returns PositionUnchanged,
		/// which is -1.
		/// </summary>
		public virtual int GetItemPosition (Java.Lang.Object @object) => 0;
		public virtual void NotifyDataSetChanged () {}
	}
}
