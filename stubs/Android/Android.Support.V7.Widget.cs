// Stand-in for the Android support library v7 RecyclerView (Xamarin.Android.Support.v7.RecyclerView), namespaces
// Android.Support.V7.Widget and Android.Support.V7.Widget.Helper.
// Types and members only; every member returns its default.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
	public class RecyclerView : ViewGroup
	{
		public RecyclerView (Context context) : base (context) {}
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public const int Horizontal = 0;
		public const int Vertical = 1;
		public const int NoPosition = -1;
		public const int ScrollStateIdle = 0;

		public virtual void OnScrolled (int dx, int dy) {}
		public Adapter GetAdapter () => null;
		public void SetAdapter (Adapter adapter) {}
		public LayoutManager GetLayoutManager () => null;
		public void SetLayoutManager (LayoutManager layout) {}
		public void AddItemDecoration (ItemDecoration decor) {}
		public void RemoveItemDecoration (ItemDecoration decor) {}
		public void AddOnScrollListener (OnScrollListener listener) {}
		public void AddOnItemTouchListener (IOnItemTouchListener listener) {}
		/// <summary>
		/// Always 0 here, while RecyclerView returns NoPosition (-1) for a view whose adapter
		/// position is unknown.
		/// </summary>
		public int GetChildAdapterPosition (Android.Views.View child) => 0;
		public Android.Views.View FindChildViewUnder (float x, float y) => null;
		public ViewHolder FindViewHolderForAdapterPosition (int position) => null;

		public abstract class Adapter : Java.Lang.Object
		{
			public abstract int ItemCount { get; }
			public virtual int GetItemViewType (int position) => 0;
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public void NotifyDataSetChanged () {}
			public void RegisterAdapterDataObserver (AdapterDataObserver observer) {}
		}
		public abstract class AdapterDataObserver : Java.Lang.Object { public virtual void OnChanged () {} }
		/// <summary>
		/// ItemView is always null in this stub, while RecyclerView's ViewHolder keeps the view
		/// passed to its constructor and throws on a null view.
		/// </summary>
		public abstract class ViewHolder : Java.Lang.Object { public ViewHolder (Android.Views.View itemView) {} public Android.Views.View ItemView => null; }
		public abstract class LayoutManager : Java.Lang.Object
		{
			public Android.Views.View GetChildAt (int index) => null;
			public virtual void ScrollToPosition (int position) {}
		}
		public abstract class ItemDecoration : Java.Lang.Object
		{
			public virtual void OnDraw (Android.Graphics.Canvas c, RecyclerView parent, State state) {}
			public virtual void GetItemOffsets (Android.Graphics.Rect outRect, Android.Views.View view, RecyclerView parent, State state) {}
		}
		public abstract class OnScrollListener : Java.Lang.Object
		{
			public virtual void OnScrolled (RecyclerView recyclerView, int dx, int dy) {}
			public virtual void OnScrollStateChanged (RecyclerView recyclerView, int newState) {}
		}
		public class State : Java.Lang.Object { }
		public new class LayoutParams : ViewGroup.MarginLayoutParams { private LayoutParams () : base (0, 0) {} }
		public interface IOnItemTouchListener
		{
			bool OnInterceptTouchEvent (RecyclerView rv, MotionEvent e);
			void OnTouchEvent (RecyclerView rv, MotionEvent e);
			void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept);
		}
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public LinearLayoutManager (Context context) {}
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) {}
		public void ScrollToPositionWithOffset (int position, int offset) {}
		/// <summary>
		/// Always 0 here, while LinearLayoutManager returns NoPosition (-1) when no item is laid
		/// out.
		/// </summary>
		public int FindFirstVisibleItemPosition () => 0;
	}

	public class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount) : base (context) {}
		public int SpanCount { get; set; }
	}

	public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
	{
		public const int Vertical = 1;
		public StaggeredGridLayoutManager (int spanCount, int orientation) {}
		public int SpanCount { get; set; }
	}
}
