/*
 * Adds an optional header and footer to MvxRecyclerView by wrapping the adapter it already has in
 * a second adapter, which adds one position before and one after the inner items. The constructor
 * reads the layout ids from attributes, inflates them with the current MvvmCross binding context
 * so that their bindings work, and installs the wrapper. From then on, positions passed to the
 * inner adapter are shifted by the header count. The wrapper refreshes everything when the inner
 * adapter reports a whole-set change. Scrolls are also raised as an event carrying the pixel
 * deltas.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace Cynovio.MvvmCross.Droid.Views.RecycleView
{
    /// <summary>
    /// 可带头部、尾部的 MvxRecyclerView：头部、尾部布局由 MvxHeader、MvxFooter 属性给出，
    /// 用当前的 binding context 绑定；列表项仍由 MvxRecyclerView 的 adapter 负责。
    /// </summary>
    public class MvxHeaderFooterRecyclerView : MvxRecyclerView
    {
        public class OnScrolledEventArgs : EventArgs
        {
            public OnScrolledEventArgs(int dx, int dy)
            {
                Dx = dx;
                Dy = dy;
            }

            public int Dx { get; private set; }
            public int Dy { get; private set; }
        }

        /// <summary>
        /// Raised after the base scroll handling, once per scroll callback, with dx and dy in
        /// pixels.
        /// </summary>
        public event EventHandler<OnScrolledEventArgs> OnScrolledEvent;

        private readonly HeaderFooterAdapter headerFooterAdapter;

        public MvxHeaderFooterRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MvxHeaderFooterRecyclerView);
            int headerId = typedArray.GetResourceId(Resource.Styleable.MvxHeaderFooterRecyclerView_MvxHeader, 0);
            int footerId = typedArray.GetResourceId(Resource.Styleable.MvxHeaderFooterRecyclerView_MvxFooter, 0);
            typedArray.Recycle();

            // Wraps whatever adapter the base has at this point; that adapter keeps supplying the
            // item views.
            headerFooterAdapter = new HeaderFooterAdapter(GetAdapter());
            var bindingContext = MvxAndroidBindingContextHelpers.Current();
            if (headerId != 0)
                headerFooterAdapter.HeaderView = bindingContext.BindingInflate(headerId, null);
            if (footerId != 0)
                headerFooterAdapter.FooterView = bindingContext.BindingInflate(footerId, null);
            // From here on the RecyclerView's adapter is the wrapper, not the inner adapter.
            SetAdapter(headerFooterAdapter);
        }

        /// <summary>
        /// On this path headerFooterAdapter stays null, and the two getters then return null.
        /// </summary>
        protected MvxHeaderFooterRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public View GetHeaderView()
        {
            return headerFooterAdapter?.HeaderView;
        }

        public View GetFooterView()
        {
            return headerFooterAdapter?.FooterView;
        }

        public void SetFooterView(View view)
        {
            headerFooterAdapter.FooterView = view;
            // A full refresh is needed because ItemCount changes by one when the footer appears or
            // goes away.
            headerFooterAdapter.NotifyDataSetChanged();
        }

        public void RemoveFooterView()
        {
            // A null footer removes the footer position from ItemCount.
            SetFooterView(null);
        }

        public override void OnScrolled(int dx, int dy)
        {
            base.OnScrolled(dx, dy);
            OnScrolledEvent?.Invoke(this, new OnScrolledEventArgs(dx, dy));
        }

        /// <summary>
        /// 在内层 adapter 的列表项前后各加一项：头部、尾部；内层数据变化时整体刷新。
        /// </summary>
        private class HeaderFooterAdapter : RecyclerView.Adapter
        {
            /// <summary>
            /// The header and footer use the two lowest int values as view types; an inner view
            /// type equal to either would be created as the header or footer.
            /// </summary>
            private const int HeaderViewType = int.MinValue;
            private const int FooterViewType = int.MinValue + 1;
            private readonly RecyclerView.Adapter innerAdapter;

            public HeaderFooterAdapter(RecyclerView.Adapter inner)
            {
                innerAdapter = inner;
                innerAdapter.RegisterAdapterDataObserver(new InnerObserver(this));
            }

            public View HeaderView { get; set; }
            public View FooterView { get; set; }

            private int HeaderCount
            {
                get { return HeaderView == null ? 0 : 1; }
            }

            public override int ItemCount
            {
                // Example: a header, 10 items and a footer give 12 positions; 0 is the header, 1
                // to 10 map to inner 0 to 9, and 11 is the footer.
                get { return HeaderCount + innerAdapter.ItemCount + (FooterView == null ? 0 : 1); }
            }

            public override int GetItemViewType(int position)
            {
                if (position < HeaderCount)
                    return HeaderViewType;
                if (position >= HeaderCount + innerAdapter.ItemCount)
                    return FooterViewType;
                return innerAdapter.GetItemViewType(position - HeaderCount);
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                if (viewType == HeaderViewType)
                    return new FixedViewHolder(HeaderView);
                if (viewType == FooterViewType)
                    return new FixedViewHolder(FooterView);
                return innerAdapter.OnCreateViewHolder(parent, viewType);
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                // Header and footer are fixed views with nothing to bind.
                if (holder is FixedViewHolder)
                    return;
                // Shifts by the header count, so position 3 with a header binds inner item 2.
                innerAdapter.OnBindViewHolder(holder, position - HeaderCount);
            }

            private class FixedViewHolder : RecyclerView.ViewHolder
            {
                public FixedViewHolder(View itemView) : base(itemView)
                {
                }
            }

            private class InnerObserver : RecyclerView.AdapterDataObserver
            {
                private readonly HeaderFooterAdapter parent;

                public InnerObserver(HeaderFooterAdapter p)
                {
                    parent = p;
                }

                /// <summary>
                /// Only whole-set changes are forwarded, and they refresh every position, including
                /// the header and footer.
                /// </summary>
                public override void OnChanged()
                {
                    parent.NotifyDataSetChanged();
                }
            }
        }
    }

    /// <summary>
    /// MvxHeaderFooterRecyclerView 头部、尾部的便捷访问。
    /// </summary>
    public static class RecyclerViewUtils
    {
        public static View GetHeaderView(MvxHeaderFooterRecyclerView recyclerView)
        {
            return recyclerView.GetHeaderView();
        }

        public static View GetFooterView(MvxHeaderFooterRecyclerView recyclerView)
        {
            return recyclerView.GetFooterView();
        }

        public static void SetFooterView(MvxHeaderFooterRecyclerView recyclerView, View view)
        {
            recyclerView.SetFooterView(view);
        }

        public static void RemoveFooterView(MvxHeaderFooterRecyclerView recyclerView)
        {
            recyclerView.RemoveFooterView();
        }
    }
}
