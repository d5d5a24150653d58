#pragma warning disable 1591

namespace PrivaRel.Droid
{
	public partial class Resource
	{
		public partial class Styleable
		{
			
			/// <summary>
			/// Each index constant below is a position in the int[] of the same prefix. A
			/// TypedArray from ObtainStyledAttributes returns values in this array's order, so
			/// moving an entry remaps every constant that points past it. Entries are kept in
			/// ascending order.
			/// </summary>
			public static int[] AbsHListView = new int[] {
				16843006,
				16843007,
				16843008,
				16843009,
				16843010,
				16843011,
				16843012,
				16843013,
				16843014,
				16843260,
				16843434};
			/// <summary>
			/// Constants are sorted by name, not position: cacheColorHint = 6 selects the seventh
			/// entry, 16843012, and listSelector = 0 selects 16843006.
			/// </summary>
			public const int AbsHListView_android_cacheColorHint = 6;
			public const int AbsHListView_android_choiceMode = 7;
			public const int AbsHListView_android_drawSelectorOnTop = 1;
			public const int AbsHListView_android_fastScrollAlwaysVisible = 10;
			public const int AbsHListView_android_fastScrollEnabled = 8;
			public const int AbsHListView_android_listSelector = 0;
			public const int AbsHListView_android_scrollingCache = 3;
			public const int AbsHListView_android_smoothScrollbar = 9;
			public const int AbsHListView_android_stackFromBottom = 2;
			public const int AbsHListView_android_textFilterEnabled = 4;
			public const int AbsHListView_android_transcriptMode = 5;
			
			/// <summary>
			/// Same eleven ids in the same order as AbsHListView, so each AbsListView_ constant
			/// equals its AbsHListView_ twin; change both together to keep that.
			/// </summary>
			public static int[] AbsListView = new int[] {
				16843006,
				16843007,
				16843008,
				16843009,
				16843010,
				16843011,
				16843012,
				16843013,
				16843014,
				16843260,
				16843434};
			/// <summary>
			/// These are const, so compiled callers hold the number itself; renumbering here
			/// reaches them only when they are rebuilt.
			/// </summary>
			public const int AbsListView_android_cacheColorHint = 6;
			public const int AbsListView_android_choiceMode = 7;
			public const int AbsListView_android_drawSelectorOnTop = 1;
			public const int AbsListView_android_fastScrollAlwaysVisible = 10;
			public const int AbsListView_android_fastScrollEnabled = 8;
			public const int AbsListView_android_listSelector = 0;
			public const int AbsListView_android_scrollingCache = 3;
			public const int AbsListView_android_smoothScrollbar = 9;
			public const int AbsListView_android_stackFromBottom = 2;
			public const int AbsListView_android_textFilterEnabled = 4;
			public const int AbsListView_android_transcriptMode = 5;
			
			/// <summary>
			/// Thirty entries, positions 0 to 29. The named constants stop at 26, so the last three
			/// entries have no index constant.
			/// </summary>
			public static int[] ActionBar = new int[] {
				2130771982,
				2130771983,
				2130771984,
				2130771985,
				2130771986,
				2130771987,
				2130771988,
				2130771989,
				2130771990,
				2130771991,
				2130771992,
				2130771993,
				2130771994,
				2130771995,
				2130771996,
				2130771997,
				2130771998,
				2130771999,
				2130772000,
				2130772001,
				2130772002,
				2130772003,
				2130772004,
				2130772005,
				2130772006,
				2130772007,
				2130772008,
				2130772009,
				2130772010,
				2130772011};
			/// <summary>
			/// background = 10 selects 2130771992. ActionMode_background below is 3 and selects
			/// 2130772014, so an index means something only with its own array.
			/// </summary>
			public const int ActionBar_background = 10;
			public const int ActionBar_backgroundSplit = 12;
			public const int ActionBar_backgroundStacked = 11;
			public const int ActionBar_contentInsetEnd = 21;
			public const int ActionBar_contentInsetLeft = 22;
			public const int ActionBar_contentInsetRight = 23;
			public const int ActionBar_contentInsetStart = 20;
			public const int ActionBar_customNavigationLayout = 13;
			public const int ActionBar_displayOptions = 3;
			public const int ActionBar_divider = 9;
			public const int ActionBar_elevation = 24;
			public const int ActionBar_height = 0;
			public const int ActionBar_hideOnContentScroll = 19;
			public const int ActionBar_homeAsUpIndicator = 26;
			public const int ActionBar_homeLayout = 14;
			public const int ActionBar_icon = 7;
			public const int ActionBar_indeterminateProgressStyle = 16;
			public const int ActionBar_itemPadding = 18;
			public const int ActionBar_logo = 8;
			public const int ActionBar_navigationMode = 2;
			public const int ActionBar_popupTheme = 25;
			public const int ActionBar_progressBarPadding = 17;
			public const int ActionBar_progressBarStyle = 15;
			public const int ActionBar_subtitle = 4;
			public const int ActionBar_subtitleTextStyle = 6;
			public const int ActionBar_title = 1;
			public const int ActionBar_titleTextStyle = 5;
			
			/// <summary>
			/// Single entry, so 0 is its only position.
			/// </summary>
			public static int[] ActionBarLayout = new int[] {
				16842931};
			public const int ActionBarLayout_android_layout_gravity = 0;
			
			public static int[] ActionMenuItemView = new int[] {
				16843071};
			public const int ActionMenuItemView_android_minWidth = 0;
			
			/// <summary>
			/// Empty array with no index constant, so no position in it is named.
			/// </summary>
			public static int[] ActionMenuView = new int[] {};
			
			/// <summary>
			/// Starts with the same id as ActionBar, 2130771982, and both name it height at index
			/// 0; the other five ids follow at 1 to 5.
			/// </summary>
			public static int[] ActionMode = new int[] {
				2130771982,
				2130772012,
				2130772013,
				2130772014,
				2130772015,
				2130772016};
			public const int ActionMode_background = 3;
			public const int ActionMode_backgroundSplit = 4;
			public const int ActionMode_closeItemLayout = 5;
			public const int ActionMode_height = 0;
			public const int ActionMode_subtitleTextStyle = 2;
			public const int ActionMode_titleTextStyle = 1;
			
			public static int[] ActivityChooserView = new int[] {
				2130772017,
				2130772018};
			public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;
			public const int ActivityChooserView_initialActivityCount = 0;
			
			/// <summary>
			/// The one smaller id sorts first, which puts android_layout at 0 and the seven app
			/// entries at 1 to 7.
			/// </summary>
			public static int[] AlertDialog = new int[] {
				16842994,
				2130772019,
				2130772020,
				2130772021,
				2130772022,
				2130772023,
				2130772024,
				2130772025};
			public const int AlertDialog_android_layout = 0;
			public const int AlertDialog_buttonPanelSideLayout = 1;
			public const int AlertDialog_horizontalProgressLayout = 6;
			public const int AlertDialog_listItemLayout = 5;
			public const int AlertDialog_listLayout = 2;
			public const int AlertDialog_multiChoiceItemLayout = 3;
			public const int AlertDialog_progressLayout = 7;
			public const int AlertDialog_singleChoiceItemLayout = 4;
			
			/// <summary>
			/// android_src comes before srcCompat because 16843033 is the smaller id.
			/// </summary>
			public static int[] AppCompatImageView = new int[] {
				16843033,
				2130772026};
			public const int AppCompatImageView_android_src = 0;
			public const int AppCompatImageView_srcCompat = 1;
			
			public static int[] AppCompatTextView = new int[] {
				16842804,
				2130772027};
			public const int AppCompatTextView_android_textAppearance = 0;
			public const int AppCompatTextView_textAllCaps = 1;
			
			/// <summary>
			/// Only the first two entries have android_ constants; the rest are a consecutive run
			/// starting at 2130772028.
			/// </summary>
			public static int[] AppCompatTheme = new int[] {
				16842839,
				16842926,
				2130772028,
				2130772029,
				2130772030,
				2130772031,
				2130772032,
				2130772033,
				2130772034,
				2130772035,
				2130772036,
				2130772037,
				2130772038,
				2130772039,
				2130772040,
				2130772041,
				2130772042,
				2130772043,
				2130772044,
				2130772045,
				2130772046,
				2130772047,
				2130772048,
				2130772049,
				2130772050,
				2130772051,
				2130772052,
				2130772053,
				2130772054,
				2130772055,
				2130772056,
				2130772057,
				2130772058,
				2130772059,
				2130772060,
				2130772061,
				2130772062,
				2130772063,
				2130772064,
				2130772065,
				2130772066,
				2130772067,
				2130772068,
				2130772069,
				2130772070,
				2130772071,
				2130772072,
				2130772073,
				2130772074,
				2130772075,
				2130772076,
				2130772077,
				2130772078,
				2130772079,
				2130772080,
				2130772081,
				2130772082,
				2130772083,
				2130772084,
				2130772085,
				2130772086,
				2130772087,
				2130772088,
				2130772089,
				2130772090,
				2130772091,
				2130772092,
				2130772093,
				2130772094,
				2130772095,
				2130772096,
				2130772097,
				2130772098,
				2130772099,
				2130772100,
				2130772101,
				2130772102,
				2130772103,
				2130772104,
				2130772105,
				2130772106,
				2130772107,
				2130772108,
				2130772109,
				2130772110,
				2130772111};
			public const int AppCompatTheme_actionBarDivider = 23;
			public const int AppCompatTheme_actionBarItemBackground = 24;
			public const int AppCompatTheme_actionBarPopupTheme = 17;
			public const int AppCompatTheme_actionBarSize = 22;
			public const int AppCompatTheme_actionBarSplitStyle = 19;
			public const int AppCompatTheme_actionBarStyle = 18;
			public const int AppCompatTheme_actionBarTabBarStyle = 13;
			public const int AppCompatTheme_actionBarTabStyle = 12;
			public const int AppCompatTheme_actionBarTabTextStyle = 14;
			public const int AppCompatTheme_actionBarTheme = 20;
			public const int AppCompatTheme_actionBarWidgetTheme = 21;
			public const int AppCompatTheme_actionButtonStyle = 49;
			public const int AppCompatTheme_actionDropDownStyle = 45;
			public const int AppCompatTheme_actionMenuTextAppearance = 25;
			public const int AppCompatTheme_actionMenuTextColor = 26;
			public const int AppCompatTheme_actionModeBackground = 29;
			public const int AppCompatTheme_actionModeCloseButtonStyle = 28;
			public const int AppCompatTheme_actionModeCloseDrawable = 31;
			public const int AppCompatTheme_actionModeCopyDrawable = 33;
			public const int AppCompatTheme_actionModeCutDrawable = 32;
			public const int AppCompatTheme_actionModeFindDrawable = 37;
			public const int AppCompatTheme_actionModePasteDrawable = 34;
			public const int AppCompatTheme_actionModePopupWindowStyle = 39;
			public const int AppCompatTheme_actionModeSelectAllDrawable = 35;
			public const int AppCompatTheme_actionModeShareDrawable = 36;
			public const int AppCompatTheme_actionModeSplitBackground = 30;
			public const int AppCompatTheme_actionModeStyle = 27;
			public const int AppCompatTheme_actionModeWebSearchDrawable = 38;
			public const int AppCompatTheme_actionOverflowButtonStyle = 15;
			public const int AppCompatTheme_actionOverflowMenuStyle = 16;
			public const int AppCompatTheme_activityChooserViewStyle = 57;
			public const int AppCompatTheme_alertDialogButtonGroupStyle = 92;
			public const int AppCompatTheme_alertDialogCenterButtons = 93;
			public const int AppCompatTheme_alertDialogStyle = 91;
			public const int AppCompatTheme_alertDialogTheme = 94;
			/// <summary>
			/// windowAnimationStyle = 1 selects 16842926, the id that MenuView holds at index 0.
			/// </summary>
			public const int AppCompatTheme_android_windowAnimationStyle = 1;
			public const int AppCompatTheme_android_windowIsFloating = 0;
			public const int AppCompatTheme_autoCompleteTextViewStyle = 99;
			public const int AppCompatTheme_borderlessButtonStyle = 54;
			public const int AppCompatTheme_buttonBarButtonStyle = 51;
			public const int AppCompatTheme_buttonBarNegativeButtonStyle = 97;
			public const int AppCompatTheme_buttonBarNeutralButtonStyle = 98;
			public const int AppCompatTheme_buttonBarPositiveButtonStyle = 96;
			public const int AppCompatTheme_buttonBarStyle = 50;
			public const int AppCompatTheme_buttonStyle = 100;
			public const int AppCompatTheme_buttonStyleSmall = 101;
			public const int AppCompatTheme_checkboxStyle = 102;
			public const int AppCompatTheme_checkedTextViewStyle = 103;
			public const int AppCompatTheme_colorAccent = 84;
			public const int AppCompatTheme_colorButtonNormal = 88;
			public const int AppCompatTheme_colorControlActivated = 86;
			public const int AppCompatTheme_colorControlHighlight = 87;
			public const int AppCompatTheme_colorControlNormal = 85;
			public const int AppCompatTheme_colorPrimary = 82;
			public const int AppCompatTheme_colorPrimaryDark = 83;
			public const int AppCompatTheme_colorSwitchThumbNormal = 89;
			public const int AppCompatTheme_controlBackground = 90;
			public const int AppCompatTheme_dialogPreferredPadding = 43;
			public const int AppCompatTheme_dialogTheme = 42;
			public const int AppCompatTheme_dividerHorizontal = 56;
			public const int AppCompatTheme_dividerVertical = 55;
			public const int AppCompatTheme_dropDownListViewStyle = 74;
			public const int AppCompatTheme_dropdownListPreferredItemHeight = 46;
			public const int AppCompatTheme_editTextBackground = 63;
			public const int AppCompatTheme_editTextColor = 62;
			public const int AppCompatTheme_editTextStyle = 104;
			public const int AppCompatTheme_homeAsUpIndicator = 48;
			public const int AppCompatTheme_imageButtonStyle = 64;
			public const int AppCompatTheme_listChoiceBackgroundIndicator = 81;
			public const int AppCompatTheme_listDividerAlertDialog = 44;
			public const int AppCompatTheme_listPopupWindowStyle = 75;
			public const int AppCompatTheme_listPreferredItemHeight = 69;
			public const int AppCompatTheme_listPreferredItemHeightLarge = 71;
			public const int AppCompatTheme_listPreferredItemHeightSmall = 70;
			public const int AppCompatTheme_listPreferredItemPaddingLeft = 72;
			public const int AppCompatTheme_listPreferredItemPaddingRight = 73;
			public const int AppCompatTheme_panelBackground = 78;
			public const int AppCompatTheme_panelMenuListTheme = 80;
			public const int AppCompatTheme_panelMenuListWidth = 79;
			public const int AppCompatTheme_popupMenuStyle = 60;
			public const int AppCompatTheme_popupWindowStyle = 61;
			public const int AppCompatTheme_radioButtonStyle = 105;
			public const int AppCompatTheme_ratingBarStyle = 106;
			public const int AppCompatTheme_ratingBarStyleIndicator = 107;
			public const int AppCompatTheme_ratingBarStyleSmall = 108;
			public const int AppCompatTheme_searchViewStyle = 68;
			public const int AppCompatTheme_seekBarStyle = 109;
			public const int AppCompatTheme_selectableItemBackground = 52;
			public const int AppCompatTheme_selectableItemBackgroundBorderless = 53;
			public const int AppCompatTheme_spinnerDropDownItemStyle = 47;
			public const int AppCompatTheme_spinnerStyle = 110;
			public const int AppCompatTheme_switchStyle = 111;
			public const int AppCompatTheme_textAppearanceLargePopupMenu = 40;
			public const int AppCompatTheme_textAppearanceListItem = 76;
			public const int AppCompatTheme_textAppearanceListItemSmall = 77;
			public const int AppCompatTheme_textAppearanceSearchResultSubtitle = 66;
			public const int AppCompatTheme_textAppearanceSearchResultTitle = 65;
			public const int AppCompatTheme_textAppearanceSmallPopupMenu = 41;
			public const int AppCompatTheme_textColorAlertDialogListItem = 95;
			public const int AppCompatTheme_textColorSearchUrl = 67;
			public const int AppCompatTheme_toolbarNavigationButtonStyle = 59;
			public const int AppCompatTheme_toolbarStyle = 58;
			public const int AppCompatTheme_windowActionBar = 2;
			public const int AppCompatTheme_windowActionBarOverlay = 4;
			public const int AppCompatTheme_windowActionModeOverlay = 5;
			public const int AppCompatTheme_windowFixedHeightMajor = 9;
			public const int AppCompatTheme_windowFixedHeightMinor = 7;
			public const int AppCompatTheme_windowFixedWidthMajor = 6;
			public const int AppCompatTheme_windowFixedWidthMinor = 8;
			public const int AppCompatTheme_windowMinWidthMajor = 10;
			public const int AppCompatTheme_windowMinWidthMinor = 11;
			public const int AppCompatTheme_windowNoTitle = 3;
			
			/// <summary>
			/// strokeWidth = 0 selects 2130772112. Name order puts it last here though it is first
			/// in the array.
			/// </summary>
			public static int[] AutoScaleText = new int[] {
				2130772112,
				2130772113,
				2130772114,
				2130772115};
			public const int AutoScaleText_strokeColor = 2;
			public const int AutoScaleText_strokeJoinStyle = 3;
			public const int AutoScaleText_strokeMiter = 1;
			public const int AutoScaleText_strokeWidth = 0;
			
			public static int[] ButtonBarLayout = new int[] {
				2130772116};
			public const int ButtonBarLayout_allowStacking = 0;
			
			/// <summary>
			/// MvxFooter = 0 and MvxHeader = 1 match MvxHeaderFooterRecyclerView by name and value,
			/// but select 2130772117 and 2130772118 rather than 2130772201 and 2130772202.
			/// </summary>
			public static int[] ChatRecyclerView = new int[] {
				2130772117,
				2130772118};
			public const int ChatRecyclerView_MvxFooter = 0;
			public const int ChatRecyclerView_MvxHeader = 1;
			
			/// <summary>
			/// menuTextSize = 0 selects 2130772119; menuMaxTextLength = 5 selects the last entry,
			/// 2130772124.
			/// </summary>
			public static int[] ChattingSelfHelpMenuBar = new int[] {
				2130772119,
				2130772120,
				2130772121,
				2130772122,
				2130772123,
				2130772124};
			public const int ChattingSelfHelpMenuBar_menuMaxTextLength = 5;
			public const int ChattingSelfHelpMenuBar_menuTextColor = 2;
			public const int ChattingSelfHelpMenuBar_menuTextSize = 0;
			public const int ChattingSelfHelpMenuBar_subMenuMaxTextLength = 4;
			public const int ChattingSelfHelpMenuBar_subMenuTextColor = 3;
			public const int ChattingSelfHelpMenuBar_subMenuTextSize = 1;
			
			/// <summary>
			/// Six consecutive ids, so index n selects 2130772125 + n; keepChecked = 5 selects
			/// 2130772130.
			/// </summary>
			public static int[] CheckBox = new int[] {
				2130772125,
				2130772126,
				2130772127,
				2130772128,
				2130772129,
				2130772130};
			public const int CheckBox_checked_color = 0;
			public const int CheckBox_checked_icon = 2;
			public const int CheckBox_ischecked = 4;
			public const int CheckBox_keepChecked = 5;
			public const int CheckBox_unchecked_color = 1;
			public const int CheckBox_unchecked_icon = 3;
			
			/// <summary>
			/// civ_border_width = 0 selects 2130772131 and civ_fill_color = 3 selects 2130772134.
			/// </summary>
			public static int[] CircleImageView = new int[] {
				2130772131,
				2130772132,
				2130772133,
				2130772134};
			public const int CircleImageView_civ_border_color = 1;
			public const int CircleImageView_civ_border_overlay = 2;
			public const int CircleImageView_civ_border_width = 0;
			public const int CircleImageView_civ_fill_color = 3;
			
			/// <summary>
			/// Consecutive ids, so index n selects 2130772135 + n; progressThicknessColor = 5
			/// selects 2130772140.
			/// </summary>
			public static int[] CircleProgressBar = new int[] {
				2130772135,
				2130772136,
				2130772137,
				2130772138,
				2130772139,
				2130772140};
			public const int CircleProgressBar_backgroundHeight = 1;
			public const int CircleProgressBar_backgroundWidth = 0;
			public const int CircleProgressBar_progressColor = 4;
			public const int CircleProgressBar_progressThickness = 3;
			public const int CircleProgressBar_progressThicknessColor = 5;
			public const int CircleProgressBar_progressWidth = 2;
			
			public static int[] CircleTextView = new int[] {
				2130772141,
				2130772142};
			public const int CircleTextView_bg_color = 0;
			public const int CircleTextView_tx_color = 1;
			
			public static int[] CircleView = new int[] {
				2130772143,
				2130772144,
				2130772145,
				2130772146};
			public const int CircleView_cv_border_color = 1;
			public const int CircleView_cv_border_width = 0;
			public const int CircleView_cv_is_point = 2;
			public const int CircleView_cv_textSize = 3;
			
			/// <summary>
			/// Holds the same single id as AppCompatImageView's first entry, so android_src is 0 in
			/// both.
			/// </summary>
			public static int[] CircularImageView = new int[] {
				16843033};
			public const int CircularImageView_android_src = 0;
			
			/// <summary>
			/// android_button leads at 0; buttonTint and buttonTintMode follow at 1 and 2.
			/// </summary>
			public static int[] CompoundButton = new int[] {
				16843015,
				2130772147,
				2130772148};
			public const int CompoundButton_android_button = 0;
			public const int CompoundButton_buttonTint = 1;
			public const int CompoundButton_buttonTintMode = 2;
			
			/// <summary>
			/// thickness = 7 selects the last of the eight ids, 2130772156.
			/// </summary>
			public static int[] DrawerArrowToggle = new int[] {
				2130772149,
				2130772150,
				2130772151,
				2130772152,
				2130772153,
				2130772154,
				2130772155,
				2130772156};
			public const int DrawerArrowToggle_arrowHeadLength = 4;
			public const int DrawerArrowToggle_arrowShaftLength = 5;
			public const int DrawerArrowToggle_barLength = 6;
			public const int DrawerArrowToggle_color = 0;
			public const int DrawerArrowToggle_drawableSize = 2;
			public const int DrawerArrowToggle_gapBetweenBars = 3;
			public const int DrawerArrowToggle_spinBars = 1;
			public const int DrawerArrowToggle_thickness = 7;
			
			/// <summary>
			/// These three ids also open FrameLayout_Layout in the same order, so gravity, width
			/// and height are 0, 1 and 2 in both.
			/// </summary>
			public static int[] EditOverlay_Layout = new int[] {
				16842931,
				16842996,
				16842997};
			public const int EditOverlay_Layout_android_layout_gravity = 0;
			public const int EditOverlay_Layout_android_layout_height = 2;
			public const int EditOverlay_Layout_android_layout_width = 1;
			
			public static int[] EditTextClear = new int[] {
				2130772157};
			public const int EditTextClear_ec_inputType = 0;
			
			/// <summary>
			/// The ids are not consecutive, and the constants count positions, not id offsets:
			/// indicatorStart = 7 selects 16843765.
			/// </summary>
			public static int[] ExpandableListView = new int[] {
				16843049,
				16843050,
				16843051,
				16843052,
				16843053,
				16843054,
				16843632,
				16843765,
				16843766,
				16843767,
				16843768};
			public const int ExpandableListView_android_childDivider = 6;
			public const int ExpandableListView_android_childIndicator = 1;
			public const int ExpandableListView_android_childIndicatorEnd = 10;
			public const int ExpandableListView_android_childIndicatorLeft = 4;
			public const int ExpandableListView_android_childIndicatorRight = 5;
			public const int ExpandableListView_android_childIndicatorStart = 9;
			public const int ExpandableListView_android_groupIndicator = 0;
			public const int ExpandableListView_android_indicatorEnd = 8;
			public const int ExpandableListView_android_indicatorLeft = 2;
			public const int ExpandableListView_android_indicatorRight = 3;
			public const int ExpandableListView_android_indicatorStart = 7;
			
			/// <summary>
			/// Fourteen consecutive ids, so index n selects 2130772158 + n; initStyle = 13 is the
			/// last, 2130772171.
			/// </summary>
			public static int[] FanProgressBar = new int[] {
				2130772158,
				2130772159,
				2130772160,
				2130772161,
				2130772162,
				2130772163,
				2130772164,
				2130772165,
				2130772166,
				2130772167,
				2130772168,
				2130772169,
				2130772170,
				2130772171};
			public const int FanProgressBar_centerX = 9;
			public const int FanProgressBar_centerY = 10;
			public const int FanProgressBar_circleMaxProgress = 0;
			public const int FanProgressBar_circleProgress = 1;
			public const int FanProgressBar_initStyle = 13;
			public const int FanProgressBar_internalAlpha = 7;
			public const int FanProgressBar_internalBackgroundColor = 4;
			public const int FanProgressBar_internalDirection = 12;
			public const int FanProgressBar_internalRadius = 2;
			public const int FanProgressBar_outAlpha = 8;
			public const int FanProgressBar_outBackgroundColor = 5;
			public const int FanProgressBar_outDirection = 11;
			public const int FanProgressBar_outRadius = 3;
			public const int FanProgressBar_startAngle = 6;
			
			public static int[] FixedWidthFrameLayout = new int[] {
				2130772172};
			public const int FixedWidthFrameLayout_scale = 0;
			
			/// <summary>
			/// The seven android_ ids sort ahead of the app id, which puts layout_reference at 7.
			/// </summary>
			public static int[] FrameLayout_Layout = new int[] {
				16842931,
				16842996,
				16842997,
				16842998,
				16842999,
				16843000,
				16843001,
				2130772173};
			public const int FrameLayout_Layout_android_layout_gravity = 0;
			public const int FrameLayout_Layout_android_layout_height = 2;
			public const int FrameLayout_Layout_android_layout_marginBottom = 6;
			public const int FrameLayout_Layout_android_layout_marginLeft = 3;
			public const int FrameLayout_Layout_android_layout_marginRight = 5;
			public const int FrameLayout_Layout_android_layout_marginTop = 4;
			public const int FrameLayout_Layout_android_layout_width = 1;
			public const int FrameLayout_Layout_layout_reference = 7;
			
			/// <summary>
			/// Same entries in the same order as ListView, so HListView_ and ListView_ constants
			/// match one for one.
			/// </summary>
			public static int[] HListView = new int[] {
				16842962,
				16842964,
				16842965,
				16843049,
				16843050,
				16843053,
				16843054};
			public const int HListView_android_divider = 1;
			public const int HListView_android_dividerHeight = 2;
			public const int HListView_android_entries = 0;
			public const int HListView_android_footerDividersEnabled = 4;
			public const int HListView_android_headerDividersEnabled = 3;
			public const int HListView_android_overScrollFooter = 6;
			public const int HListView_android_overScrollHeader = 5;
			
			public static int[] IconButton = new int[] {
				2130772174,
				2130772175,
				2130772176,
				2130772177,
				2130772178,
				2130772179,
				2130772180,
				2130772181};
			public const int IconButton_Icon = 0;
			public const int IconButton_IconColor = 1;
			public const int IconButton_IconSize = 3;
			public const int IconButton_ImgSize = 7;
			public const int IconButton_SelectedImg = 5;
			public const int IconButton_Title = 2;
			public const int IconButton_TitleSize = 4;
			public const int IconButton_UnSelectedImg = 6;
			
			/// <summary>
			/// The five android_ ids take 0 to 4 and divider starts the app entries at 5. 16842948
			/// sits at 1 here but at 0 in RecyclerView, so an id's position depends on the array.
			/// </summary>
			public static int[] LinearLayoutCompat = new int[] {
				16842927,
				16842948,
				16843046,
				16843047,
				16843048,
				2130772182,
				2130772183,
				2130772184,
				2130772185};
			public const int LinearLayoutCompat_android_baselineAligned = 2;
			public const int LinearLayoutCompat_android_baselineAlignedChildIndex = 3;
			public const int LinearLayoutCompat_android_gravity = 0;
			public const int LinearLayoutCompat_android_orientation = 1;
			public const int LinearLayoutCompat_android_weightSum = 4;
			public const int LinearLayoutCompat_divider = 5;
			public const int LinearLayoutCompat_dividerPadding = 8;
			public const int LinearLayoutCompat_measureWithLargestChild = 6;
			public const int LinearLayoutCompat_showDividers = 7;
			
			/// <summary>
			/// weight = 3 selects 16843137, the one entry not shared with EditOverlay_Layout.
			/// </summary>
			public static int[] LinearLayoutCompat_Layout = new int[] {
				16842931,
				16842996,
				16842997,
				16843137};
			public const int LinearLayoutCompat_Layout_android_layout_gravity = 0;
			public const int LinearLayoutCompat_Layout_android_layout_height = 2;
			public const int LinearLayoutCompat_Layout_android_layout_weight = 3;
			public const int LinearLayoutCompat_Layout_android_layout_width = 1;
			
			public static int[] ListPopupWindow = new int[] {
				16843436,
				16843437};
			public const int ListPopupWindow_android_dropDownHorizontalOffset = 0;
			public const int ListPopupWindow_android_dropDownVerticalOffset = 1;
			
			public static int[] ListView = new int[] {
				16842962,
				16842964,
				16842965,
				16843049,
				16843050,
				16843053,
				16843054};
			public const int ListView_android_divider = 1;
			public const int ListView_android_dividerHeight = 2;
			public const int ListView_android_entries = 0;
			public const int ListView_android_footerDividersEnabled = 4;
			public const int ListView_android_headerDividersEnabled = 3;
			public const int ListView_android_overScrollFooter = 6;
			public const int ListView_android_overScrollHeader = 5;
			
			/// <summary>
			/// enabled = 0 selects 16842766, the smallest id; checkableBehavior = 5 selects the
			/// largest, 16843236.
			/// </summary>
			public static int[] MenuGroup = new int[] {
				16842766,
				16842960,
				16843014,
				16843234,
				16843235,
				16843236};
			public const int MenuGroup_android_checkableBehavior = 5;
			public const int MenuGroup_android_enabled = 0;
			public const int MenuGroup_android_id = 1;
			public const int MenuGroup_android_menuCategory = 3;
			public const int MenuGroup_android_orderInCategory = 4;
			public const int MenuGroup_android_visible = 2;
			
			/// <summary>
			/// Eighteen entries, positions 0 to 17. The constants name 0 to 16, which leaves the
			/// last entry, 2130772190, unnamed.
			/// </summary>
			public static int[] MenuItem = new int[] {
				16843071,
				16843072,
				16843077,
				16843079,
				16843082,
				16843086,
				16843087,
				16843088,
				16843100,
				16843101,
				16843110,
				16843112,
				16843117,
				2130772186,
				2130772187,
				2130772188,
				2130772189,
				2130772190};
			/// <summary>
			/// App ids start at 13 here: showAsAction = 13 selects 2130772186 and actionLayout = 14
			/// selects 2130772187.
			/// </summary>
			public const int MenuItem_actionLayout = 14;
			public const int MenuItem_actionProviderClass = 16;
			public const int MenuItem_actionViewClass = 15;
			public const int MenuItem_android_alphabeticShortcut = 9;
			public const int MenuItem_android_checkable = 11;
			public const int MenuItem_android_checked = 3;
			public const int MenuItem_android_enabled = 1;
			public const int MenuItem_android_icon = 0;
			public const int MenuItem_android_id = 2;
			public const int MenuItem_android_menuCategory = 5;
			public const int MenuItem_android_numericShortcut = 10;
			public const int MenuItem_android_onClick = 12;
			public const int MenuItem_android_orderInCategory = 6;
			public const int MenuItem_android_title = 7;
			public const int MenuItem_android_titleCondensed = 8;
			public const int MenuItem_android_visible = 4;
			public const int MenuItem_showAsAction = 13;
			
			/// <summary>
			/// preserveIconSpacing = 7 selects 2130772191, the only app id after seven android_
			/// entries.
			/// </summary>
			public static int[] MenuView = new int[] {
				16842926,
				16843052,
				16843053,
				16843054,
				16843055,
				16843056,
				16843057,
				2130772191};
			public const int MenuView_android_headerBackground = 4;
			public const int MenuView_android_horizontalDivider = 2;
			public const int MenuView_android_itemBackground = 5;
			public const int MenuView_android_itemIconDisabledAlpha = 6;
			public const int MenuView_android_itemTextAppearance = 1;
			public const int MenuView_android_verticalDivider = 3;
			public const int MenuView_android_windowAnimationStyle = 0;
			public const int MenuView_preserveIconSpacing = 7;
			
			/// <summary>
			/// maxCount = 0 selects 2130772192 and heightType = 1 selects 2130772193.
			/// </summary>
			public static int[] MineFixHeightGridView = new int[] {
				2130772192,
				2130772193};
			public const int MineFixHeightGridView_heightType = 1;
			public const int MineFixHeightGridView_maxCount = 0;
			
			/// <summary>
			/// MvxBind = 0 selects 2130772194 and MvxLang = 1 selects 2130772195.
			/// </summary>
			public static int[] MvxBinding = new int[] {
				2130772194,
				2130772195};
			public const int MvxBinding_MvxBind = 0;
			public const int MvxBinding_MvxLang = 1;
			
			public static int[] MvxControl = new int[] {
				2130772196};
			public const int MvxControl_MvxTemplate = 0;
			
			public static int[] MvxExpandableListView = new int[] {
				2130772197};
			public const int MvxExpandableListView_MvxGroupItemTemplate = 0;
			
			/// <summary>
			/// Three consecutive ids; MvxItemTemplateSelector = 2 selects 2130772200.
			/// </summary>
			public static int[] MvxHeaderFooterListView = new int[] {
				2130772198,
				2130772199,
				2130772200};
			public const int MvxHeaderFooterListView_MvxFooter = 0;
			public const int MvxHeaderFooterListView_MvxHeader = 1;
			public const int MvxHeaderFooterListView_MvxItemTemplateSelector = 2;
			
			/// <summary>
			/// Index n selects 2130772201 + n, so LoadMoreOrientation = 5 selects 2130772206.
			/// </summary>
			public static int[] MvxHeaderFooterRecyclerView = new int[] {
				2130772201,
				2130772202,
				2130772203,
				2130772204,
				2130772205,
				2130772206};
			public const int MvxHeaderFooterRecyclerView_LoadMoreAheadBottomCount = 4;
			public const int MvxHeaderFooterRecyclerView_LoadMoreOrientation = 5;
			public const int MvxHeaderFooterRecyclerView_MoveDistance = 3;
			public const int MvxHeaderFooterRecyclerView_MvxFooter = 0;
			public const int MvxHeaderFooterRecyclerView_MvxHeader = 1;
			public const int MvxHeaderFooterRecyclerView_SpanCount = 2;
			
			public static int[] MvxImageView = new int[] {
				2130772207};
			public const int MvxImageView_MvxSource = 0;
			
			/// <summary>
			/// MvxItemTemplate = 0 selects 2130772208 and MvxDropDownItemTemplate = 1 selects
			/// 2130772209.
			/// </summary>
			public static int[] MvxListView = new int[] {
				2130772208,
				2130772209};
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			public const int MvxListView_MvxItemTemplate = 0;
			
			/// <summary>
			/// indicator_type = 0 selects 2130772210 and bindableHeight = 3 selects 2130772213.
			/// </summary>
			public static int[] MvxPictureRolling = new int[] {
				2130772210,
				2130772211,
				2130772212,
				2130772213};
			public const int MvxPictureRolling_bindableHeight = 3;
			public const int MvxPictureRolling_dataTextField = 1;
			public const int MvxPictureRolling_dataValueField = 2;
			public const int MvxPictureRolling_indicator_type = 0;
			
			public static int[] MvxRecyclerView = new int[] {
				2130772214};
			public const int MvxRecyclerView_MvxTemplateSelector = 0;
			
			/// <summary>
			/// Nineteen consecutive ids, so index n selects 2130772215 + n. widthPercent = 0 and
			/// paddingRightPercent = 18 mark the two ends.
			/// </summary>
			public static int[] PercentLayout_Layout = new int[] {
				2130772215,
				2130772216,
				2130772217,
				2130772218,
				2130772219,
				2130772220,
				2130772221,
				2130772222,
				2130772223,
				2130772224,
				2130772225,
				2130772226,
				2130772227,
				2130772228,
				2130772229,
				2130772230,
				2130772231,
				2130772232,
				2130772233};
			public const int PercentLayout_Layout_layout_heightPercent = 1;
			public const int PercentLayout_Layout_layout_marginBottomPercent = 6;
			public const int PercentLayout_Layout_layout_marginEndPercent = 8;
			public const int PercentLayout_Layout_layout_marginLeftPercent = 3;
			public const int PercentLayout_Layout_layout_marginPercent = 2;
			public const int PercentLayout_Layout_layout_marginRightPercent = 5;
			public const int PercentLayout_Layout_layout_marginStartPercent = 7;
			public const int PercentLayout_Layout_layout_marginTopPercent = 4;
			public const int PercentLayout_Layout_layout_maxHeightPercent = 11;
			public const int PercentLayout_Layout_layout_maxWidthPercent = 10;
			public const int PercentLayout_Layout_layout_minHeightPercent = 13;
			public const int PercentLayout_Layout_layout_minWidthPercent = 12;
			public const int PercentLayout_Layout_layout_paddingBottomPercent = 16;
			public const int PercentLayout_Layout_layout_paddingLeftPercent = 17;
			public const int PercentLayout_Layout_layout_paddingPercent = 14;
			public const int PercentLayout_Layout_layout_paddingRightPercent = 18;
			public const int PercentLayout_Layout_layout_paddingTopPercent = 15;
			public const int PercentLayout_Layout_layout_textSizePercent = 9;
			public const int PercentLayout_Layout_layout_widthPercent = 0;
			
			/// <summary>
			/// android_popupBackground leads at 0 because 16843126 is the smaller id; overlapAnchor
			/// is 1.
			/// </summary>
			public static int[] PopupWindow = new int[] {
				16843126,
				2130772234};
			public const int PopupWindow_android_popupBackground = 0;
			public const int PopupWindow_overlapAnchor = 1;
			
			public static int[] PopupWindowBackgroundState = new int[] {
				2130772235};
			public const int PopupWindowBackgroundState_state_above_anchor = 0;
			
			/// <summary>
			/// Twelve consecutive ids; ahBarLength = 11 selects the last, 2130772247.
			/// </summary>
			public static int[] ProgressWheel = new int[] {
				2130772236,
				2130772237,
				2130772238,
				2130772239,
				2130772240,
				2130772241,
				2130772242,
				2130772243,
				2130772244,
				2130772245,
				2130772246,
				2130772247};
			public const int ProgressWheel_ahBarColor = 3;
			public const int ProgressWheel_ahBarLength = 11;
			public const int ProgressWheel_ahBarWidth = 10;
			public const int ProgressWheel_ahCircleColor = 8;
			public const int ProgressWheel_ahDelayMillis = 7;
			public const int ProgressWheel_ahRadius = 9;
			public const int ProgressWheel_ahRimColor = 4;
			public const int ProgressWheel_ahRimWidth = 5;
			public const int ProgressWheel_ahSpinSpeed = 6;
			public const int ProgressWheel_ahText = 0;
			public const int ProgressWheel_ahTextColor = 1;
			public const int ProgressWheel_ahTextSize = 2;
			
			/// <summary>
			/// 16842948 is the smallest id, so android_orientation is 0; stackFromEnd = 4 selects
			/// 2130772251.
			/// </summary>
			public static int[] RecyclerView = new int[] {
				16842948,
				2130772248,
				2130772249,
				2130772250,
				2130772251};
			public const int RecyclerView_android_orientation = 0;
			public const int RecyclerView_layoutManager = 1;
			public const int RecyclerView_reverseLayout = 3;
			public const int RecyclerView_spanCount = 2;
			public const int RecyclerView_stackFromEnd = 4;
			
			/// <summary>
			/// roundWidth = 0 selects 2130772252 and roundHeight = 1 selects 2130772253.
			/// </summary>
			public static int[] RoundAngleImageView = new int[] {
				2130772252,
				2130772253};
			public const int RoundAngleImageView_roundHeight = 1;
			public const int RoundAngleImageView_roundWidth = 0;
			
			/// <summary>
			/// android_scaleType takes 0. For n from 1 to 12, index n selects 2130772253 + n, so
			/// riv_tile_mode_y = 12 selects 2130772265.
			/// </summary>
			public static int[] RoundedImageView = new int[] {
				16843039,
				2130772254,
				2130772255,
				2130772256,
				2130772257,
				2130772258,
				2130772259,
				2130772260,
				2130772261,
				2130772262,
				2130772263,
				2130772264,
				2130772265};
			public const int RoundedImageView_android_scaleType = 0;
			public const int RoundedImageView_riv_border_color = 7;
			public const int RoundedImageView_riv_border_width = 6;
			public const int RoundedImageView_riv_corner_radius = 1;
			public const int RoundedImageView_riv_corner_radius_bottom_left = 4;
			public const int RoundedImageView_riv_corner_radius_bottom_right = 5;
			public const int RoundedImageView_riv_corner_radius_top_left = 2;
			public const int RoundedImageView_riv_corner_radius_top_right = 3;
			public const int RoundedImageView_riv_mutate_background = 8;
			public const int RoundedImageView_riv_oval = 9;
			public const int RoundedImageView_riv_tile_mode = 10;
			public const int RoundedImageView_riv_tile_mode_x = 11;
			public const int RoundedImageView_riv_tile_mode_y = 12;
			
			/// <summary>
			/// Four android_ ids take 0 to 3; layout = 4 selects 2130772266, the first app id.
			/// </summary>
			public static int[] SearchView = new int[] {
				16842970,
				16843039,
				16843296,
				16843364,
				2130772266,
				2130772267,
				2130772268,
				2130772269,
				2130772270,
				2130772271,
				2130772272,
				2130772273,
				2130772274,
				2130772275,
				2130772276,
				2130772277};
			public const int SearchView_android_focusable = 0;
			public const int SearchView_android_imeOptions = 3;
			public const int SearchView_android_inputType = 2;
			public const int SearchView_android_maxWidth = 1;
			public const int SearchView_closeIcon = 8;
			public const int SearchView_commitIcon = 13;
			public const int SearchView_defaultQueryHint = 7;
			public const int SearchView_goIcon = 9;
			public const int SearchView_iconifiedByDefault = 5;
			public const int SearchView_layout = 4;
			public const int SearchView_queryBackground = 15;
			public const int SearchView_queryHint = 6;
			public const int SearchView_searchHintIcon = 11;
			public const int SearchView_searchIcon = 10;
			public const int SearchView_submitBackground = 16;
			public const int SearchView_suggestionRowLayout = 14;
			public const int SearchView_voiceIcon = 12;
			
			/// <summary>
			/// popupTheme = 4 selects 2130772278, the one app id after four android_ entries.
			/// </summary>
			public static int[] Spinner = new int[] {
				16842930,
				16843126,
				16843131,
				16843362,
				2130772278};
			public const int Spinner_android_dropDownWidth = 3;
			public const int Spinner_android_entries = 0;
			public const int Spinner_android_popupBackground = 1;
			public const int Spinner_android_prompt = 2;
			public const int Spinner_popupTheme = 4;
			
			/// <summary>
			/// Three android_ entries take 0 to 2. From 3 on, index n selects 2130772276 + n, so
			/// showText = 9 selects 2130772285.
			/// </summary>
			public static int[] SwitchCompat = new int[] {
				16843044,
				16843045,
				16843074,
				2130772279,
				2130772280,
				2130772281,
				2130772282,
				2130772283,
				2130772284,
				2130772285};
			public const int SwitchCompat_android_textOff = 1;
			public const int SwitchCompat_android_textOn = 0;
			public const int SwitchCompat_android_thumb = 2;
			public const int SwitchCompat_showText = 9;
			public const int SwitchCompat_splitTrack = 8;
			public const int SwitchCompat_switchMinWidth = 6;
			public const int SwitchCompat_switchPadding = 7;
			public const int SwitchCompat_switchTextAppearance = 5;
			public const int SwitchCompat_thumbTextPadding = 4;
			public const int SwitchCompat_track = 3;
			
			/// <summary>
			/// The eight android_ ids take 0 to 7; textAllCaps = 8 selects 2130772286.
			/// </summary>
			public static int[] TextAppearance = new int[] {
				16842901,
				16842902,
				16842903,
				16842904,
				16842906,
				16842907,
				16842908,
				16843105,
				2130772286};
			public const int TextAppearance_android_shadowColor = 4;
			public const int TextAppearance_android_shadowDx = 5;
			public const int TextAppearance_android_shadowDy = 6;
			public const int TextAppearance_android_shadowRadius = 7;
			public const int TextAppearance_android_textColor = 3;
			public const int TextAppearance_android_textSize = 0;
			public const int TextAppearance_android_textStyle = 2;
			public const int TextAppearance_android_typeface = 1;
			public const int TextAppearance_textAllCaps = 8;
			
			public static int[] Toolbar = new int[] {
				16842927,
				16843072,
				2130772287,
				2130772288,
				2130772289,
				2130772290,
				2130772291,
				2130772292,
				2130772293,
				2130772294,
				2130772295,
				2130772296,
				2130772297,
				2130772298,
				2130772299,
				2130772300,
				2130772301,
				2130772302,
				2130772303,
				2130772304,
				2130772305,
				2130772306,
				2130772307,
				2130772308};
			/// <summary>
			/// The two android_ ids come first, so title = 2 selects 2130772287, the first app id.
			/// </summary>
			public const int Toolbar_android_gravity = 0;
			public const int Toolbar_android_minHeight = 1;
			public const int Toolbar_collapseContentDescription = 19;
			public const int Toolbar_collapseIcon = 18;
			public const int Toolbar_contentInsetEnd = 6;
			public const int Toolbar_contentInsetLeft = 7;
			public const int Toolbar_contentInsetRight = 8;
			public const int Toolbar_contentInsetStart = 5;
			public const int Toolbar_logo = 4;
			public const int Toolbar_logoDescription = 22;
			public const int Toolbar_maxButtonHeight = 17;
			public const int Toolbar_navigationContentDescription = 21;
			public const int Toolbar_navigationIcon = 20;
			public const int Toolbar_popupTheme = 9;
			public const int Toolbar_subtitle = 3;
			public const int Toolbar_subtitleTextAppearance = 11;
			public const int Toolbar_subtitleTextColor = 24;
			public const int Toolbar_title = 2;
			public const int Toolbar_titleMarginBottom = 16;
			public const int Toolbar_titleMarginEnd = 14;
			public const int Toolbar_titleMarginStart = 13;
			public const int Toolbar_titleMarginTop = 15;
			public const int Toolbar_titleMargins = 12;
			public const int Toolbar_titleTextAppearance = 10;
			public const int Toolbar_titleTextColor = 23;
			
			/// <summary>
			/// paddingStart = 2 selects 2130772309 and theme = 4 selects 2130772311. android_theme
			/// = 0 is a different entry with a different id.
			/// </summary>
			public static int[] View = new int[] {
				16842752,
				16842970,
				2130772309,
				2130772310,
				2130772311};
			public const int View_android_focusable = 1;
			public const int View_android_theme = 0;
			public const int View_paddingEnd = 3;
			public const int View_paddingStart = 2;
			public const int View_theme = 4;
			
			/// <summary>
			/// android_background leads at 0; backgroundTint and backgroundTintMode follow at 1 and
			/// 2.
			/// </summary>
			public static int[] ViewBackgroundHelper = new int[] {
				16842964,
				2130772312,
				2130772313};
			public const int ViewBackgroundHelper_android_background = 0;
			public const int ViewBackgroundHelper_backgroundTint = 1;
			public const int ViewBackgroundHelper_backgroundTintMode = 2;
			
			/// <summary>
			/// android_id = 0 selects 16842960. inflatedId = 2 follows layout because 16842995 is
			/// the larger id.
			/// </summary>
			public static int[] ViewStubCompat = new int[] {
				16842960,
				16842994,
				16842995};
			public const int ViewStubCompat_android_id = 0;
			public const int ViewStubCompat_android_inflatedId = 2;
			public const int ViewStubCompat_android_layout = 1;
			
			/// <summary>
			/// weightWidth = 0 selects 2130772314 and keepAspectRatio = 2 selects 2130772316.
			/// </summary>
			public static int[] WeightLayout = new int[] {
				2130772314,
				2130772315,
				2130772316};
			public const int WeightLayout_keepAspectRatio = 2;
			public const int WeightLayout_weightHeight = 1;
			public const int WeightLayout_weightWidth = 0;
			
			/// <summary>
			/// layout_weightX = 0 selects 2130772317 and layout_weightY = 1 selects 2130772318.
			/// </summary>
			public static int[] WeightLayout_Layout = new int[] {
				2130772317,
				2130772318};
			public const int WeightLayout_Layout_layout_weightX = 0;
			public const int WeightLayout_Layout_layout_weightY = 1;
			
			/// <summary>
			/// drawable_enabled = 0 selects 2130772319 and drawable_disenabled = 1 selects
			/// 2130772320.
			/// </summary>
			public static int[] XButton = new int[] {
				2130772319,
				2130772320};
			public const int XButton_drawable_disenabled = 1;
			public const int XButton_drawable_enabled = 0;
			
			/// <summary>
			/// placeholder = 0 selects 2130772321 and cornerRadius = 2 selects 2130772323.
			/// </summary>
			public static int[] XImageView = new int[] {
				2130772321,
				2130772322,
				2130772323};
			public const int XImageView_cornerRadius = 2;
			public const int XImageView_placeholder = 0;
			public const int XImageView_square_image = 1;
			
			/// <summary>
			/// Thirteen consecutive ids, so index n selects 2130772324 + n; paint = 12 selects
			/// 2130772336.
			/// </summary>
			public static int[] XTextView = new int[] {
				2130772324,
				2130772325,
				2130772326,
				2130772327,
				2130772328,
				2130772329,
				2130772330,
				2130772331,
				2130772332,
				2130772333,
				2130772334,
				2130772335,
				2130772336};
			public const int XTextView_bottomDrawable = 8;
			public const int XTextView_drawableHeight = 10;
			public const int XTextView_drawableWidth = 11;
			public const int XTextView_fontfamily = 0;
			public const int XTextView_formatString = 3;
			public const int XTextView_leftDrawable = 7;
			public const int XTextView_paint = 12;
			public const int XTextView_rightDrawable = 9;
			public const int XTextView_span = 1;
			public const int XTextView_spanRegex = 2;
			public const int XTextView_spancolor = 4;
			public const int XTextView_spansize = 5;
			public const int XTextView_topDrawable = 6;
			
			public static int[] aliwx_PullToRefresh = new int[] {
				2130772337};
			public const int aliwx_PullToRefresh_aliwx_ptrShowIndicator = 0;
			
			/// <summary>
			/// originalWidth = 0 selects 2130772338 and originalHeight = 1 selects 2130772339.
			/// </summary>
			public static int[] qupai_AspectRatioLayout = new int[] {
				2130772338,
				2130772339};
			public const int qupai_AspectRatioLayout_qupai_originalHeight = 1;
			public const int qupai_AspectRatioLayout_qupai_originalWidth = 0;
			
			/// <summary>
			/// The first seven ids match FrameLayout_Layout, with equal android_ indices. The
			/// eighth, 2130772340, differs from FrameLayout_Layout's 2130772173 and has no named
			/// constant.
			/// </summary>
			public static int[] qupai_AspectRatioLayout_Layout = new int[] {
				16842931,
				16842996,
				16842997,
				16842998,
				16842999,
				16843000,
				16843001,
				2130772340};
			public const int qupai_AspectRatioLayout_Layout_android_layout_gravity = 0;
			public const int qupai_AspectRatioLayout_Layout_android_layout_height = 2;
			public const int qupai_AspectRatioLayout_Layout_android_layout_marginBottom = 6;
			public const int qupai_AspectRatioLayout_Layout_android_layout_marginLeft = 3;
			public const int qupai_AspectRatioLayout_Layout_android_layout_marginRight = 5;
			public const int qupai_AspectRatioLayout_Layout_android_layout_marginTop = 4;
			public const int qupai_AspectRatioLayout_Layout_android_layout_width = 1;
			
			/// <summary>
			/// gravity = 0 here selects 2130772341, not the 16842927 that the android_gravity
			/// constants elsewhere select.
			/// </summary>
			public static int[] wheelview = new int[] {
				2130772341,
				2130772342,
				2130772343,
				2130772344,
				2130772345};
			public const int wheelview_dividerColor = 4;
			public const int wheelview_gravity = 0;
			public const int wheelview_textColorCenter = 3;
			public const int wheelview_textColorOut = 2;
			public const int wheelview_textSize = 1;
		}
	}
}
#pragma warning restore 1591
