// Stand-in for the Resource classes of the Android libraries that the app's Resource.UpdateIdValues fills with
// the app's own ids at start: AndroidHUD, Cheesebaron DeviceInfo.Droid, MvvmCross.Binding.Droid, MvvmCross.Droid.Support.V7.RecyclerView,
// MvvmCross.Plugins.Sqlite.Droid, MVVMCross.Plugins.Validation.Droid, SQLite.Net.Platform.XamarinAndroid and ZXing.Net.Mobile.

namespace AndroidHUD
{
	public partial class Resource
	{
		public partial class Attribute
		{
			/// <summary>
			/// These ids start at zero in this stub until the app's Resource.UpdateIdValues assigns
			/// them, whereas a library's generated Resource class gives each field an initial id.
			/// </summary>
			public static int ahBarColor, ahBarLength, ahBarWidth, ahCircleColor, ahDelayMillis, ahRadius, ahRimColor,
				ahRimWidth, ahSpinSpeed, ahText, ahTextColor, ahTextSize;
		}
		public partial class Drawable
		{
			public static int ic_errorstatus, ic_successstatus, roundedbg, roundedbgdark;
		}
		public partial class Id
		{
			public static int loadingImage, loadingProgressBar, loadingProgressWheel, textViewStatus;
		}
		public partial class Layout
		{
			public static int loading, loadingimage, loadingprogress;
		}
		public partial class String
		{
			public static int library_name;
		}
		public partial class Styleable
		{
			/// <summary>
			/// Styleable arrays stay null here until assigned, whereas a library's generated
			/// Resource class creates each one as an int array in its initializer.
			/// </summary>
			public static int[] ProgressWheel;
			public static int ProgressWheel_ahBarColor, ProgressWheel_ahBarLength, ProgressWheel_ahBarWidth,
				ProgressWheel_ahCircleColor, ProgressWheel_ahDelayMillis, ProgressWheel_ahRadius, ProgressWheel_ahRimColor,
				ProgressWheel_ahRimWidth, ProgressWheel_ahSpinSpeed, ProgressWheel_ahText, ProgressWheel_ahTextColor,
				ProgressWheel_ahTextSize;
		}
	}
}

namespace Cheesebaron.MvxPlugins.DeviceInfo.Droid
{
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName, Hello;
		}
	}
}

namespace MvvmCross.Binding.Droid
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int MvxBind, MvxDropDownItemTemplate, MvxGroupItemTemplate, MvxItemTemplate, MvxLang, MvxSource,
				MvxTemplate;
		}
		public partial class Id
		{
			public static int MvvmCrossTagId, MvxBindingTagUnique;
		}
		public partial class Styleable
		{
			public static int[] MvxBinding, MvxControl, MvxExpandableListView, MvxImageView, MvxListView;
			public static int MvxBinding_MvxBind, MvxBinding_MvxLang, MvxControl_MvxTemplate,
				MvxExpandableListView_MvxGroupItemTemplate, MvxImageView_MvxSource, MvxListView_MvxDropDownItemTemplate,
				MvxListView_MvxItemTemplate;
		}
	}
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int MvxBind, MvxDropDownItemTemplate, MvxGroupItemTemplate, MvxItemTemplate, MvxLang, MvxSource,
				MvxTemplate, MvxTemplateSelector, layoutManager, reverseLayout, spanCount, stackFromEnd;
		}
		public partial class Dimension
		{
			public static int item_touch_helper_max_drag_scroll_per_frame, item_touch_helper_swipe_escape_max_velocity,
				item_touch_helper_swipe_escape_velocity;
		}
		public partial class Id
		{
			public static int MvvmCrossTagId, MvxBindingTagUnique, item_touch_helper_previous_elevation;
		}
		public partial class Styleable
		{
			public static int[] MvxBinding, MvxControl, MvxExpandableListView, MvxImageView, MvxListView, MvxRecyclerView, RecyclerView;
			public static int MvxBinding_MvxBind, MvxBinding_MvxLang, MvxControl_MvxTemplate,
				MvxExpandableListView_MvxGroupItemTemplate, MvxImageView_MvxSource, MvxListView_MvxDropDownItemTemplate,
				MvxListView_MvxItemTemplate, MvxRecyclerView_MvxTemplateSelector, RecyclerView_android_orientation,
				RecyclerView_layoutManager, RecyclerView_reverseLayout, RecyclerView_spanCount, RecyclerView_stackFromEnd;
		}
	}
}

namespace MvvmCross.Plugins.Sqlite.Droid
{
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName, Hello;
		}
	}
}

namespace MVVMCross.Plugins.Validation.Droid
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int MvxBind, MvxDropDownItemTemplate, MvxGroupItemTemplate, MvxItemTemplate, MvxLang, MvxSource,
				MvxTemplate;
		}
		public partial class Id
		{
			public static int MvvmCrossTagId, MvxBindingTagUnique;
		}
		public partial class String
		{
			public static int ApplicationName, Hello;
		}
		public partial class Styleable
		{
			public static int[] MvxBinding, MvxControl, MvxExpandableListView, MvxImageView, MvxListView;
			public static int MvxBinding_MvxBind, MvxBinding_MvxLang, MvxControl_MvxTemplate,
				MvxExpandableListView_MvxGroupItemTemplate, MvxImageView_MvxSource, MvxListView_MvxDropDownItemTemplate,
				MvxListView_MvxItemTemplate;
		}
	}
}

namespace SQLite.Net.Platform.XamarinAndroid
{
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName, Hello;
		}
	}
}

namespace ZXing.Mobile
{
	public partial class Resource
	{
		public partial class Id
		{
			public static int contentFrame;
		}
		public partial class Layout
		{
			public static int zxingscanneractivitylayout, zxingscannerfragmentlayout;
		}
	}
}
