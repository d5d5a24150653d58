#pragma warning disable 1591

namespace Cynovio.MvvmCross.Droid.Views
{
    // The library's resource ids; the app copies its own ids into them at start (PrivaRel.Droid.Resource.UpdateIdValues).
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int LoadMoreAheadBottomCount, LoadMoreOrientation, MoveDistance, MvxBind,
                MvxDropDownItemTemplate, MvxFooter, MvxGroupItemTemplate, MvxHeader, MvxItemTemplate,
                MvxItemTemplateSelector, MvxLang, MvxSource, MvxTemplate, MvxTemplateSelector, SpanCount,
                layoutManager, reverseLayout, spanCount, stackFromEnd;
        }
        public partial class Dimension
        {
            public static int item_touch_helper_max_drag_scroll_per_frame, item_touch_helper_swipe_escape_max_velocity,
                item_touch_helper_swipe_escape_velocity;
        }
        public partial class Drawable
        {
            public static int divider, progressbar_style;
        }
        public partial class Id
        {
            public static int MvvmCrossTagId, MvxBindingTagUnique, footer, header,
                item_touch_helper_previous_elevation, loadmoreLayout;
        }
        public partial class Layout
        {
            public static int deflayoutloadmore;
        }
        public partial class String
        {
            public static int ApplicationName, Hello, app_name;
        }
        public partial class Styleable
        {
            public static int[] ChatRecyclerView, MvxBinding, MvxControl, MvxExpandableListView, MvxHeaderFooterListView, MvxHeaderFooterRecyclerView, MvxImageView, MvxListView, MvxRecyclerView, RecyclerView;
            public static int ChatRecyclerView_MvxFooter, ChatRecyclerView_MvxHeader, MvxBinding_MvxBind,
                MvxBinding_MvxLang, MvxControl_MvxTemplate, MvxExpandableListView_MvxGroupItemTemplate,
                MvxHeaderFooterListView_MvxFooter, MvxHeaderFooterListView_MvxHeader,
                MvxHeaderFooterListView_MvxItemTemplateSelector, MvxHeaderFooterRecyclerView_LoadMoreAheadBottomCount,
                MvxHeaderFooterRecyclerView_LoadMoreOrientation, MvxHeaderFooterRecyclerView_MoveDistance,
                MvxHeaderFooterRecyclerView_MvxFooter, MvxHeaderFooterRecyclerView_MvxHeader,
                MvxHeaderFooterRecyclerView_SpanCount, MvxImageView_MvxSource, MvxListView_MvxDropDownItemTemplate,
                MvxListView_MvxItemTemplate, MvxRecyclerView_MvxTemplateSelector, RecyclerView_android_orientation,
                RecyclerView_layoutManager, RecyclerView_reverseLayout, RecyclerView_spanCount,
                RecyclerView_stackFromEnd;
        }
    }
}
#pragma warning restore 1591
