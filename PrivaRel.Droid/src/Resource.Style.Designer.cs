namespace PrivaRel.Droid
{
	/// <summary>
	///  All application resources
	/// </summary>
	public partial class Resource
	{
		public partial class Style
		{
			
			public const int ACPLDialog = 2131493182;
			
			public const int ActivityTransAnimation = 2131493310;
			
			public const int AlertDialog_AppCompat = 2131492998;
			
			public const int AlertDialog_AppCompat_Light = 2131492999;
			
			public const int AlertDialog_Qupai_Recorder = 2131493199;
			
			public const int Aliwx_ChattingDetailStyle_default = 2131493238;
			
			public const int Aliwx_ChattingDetailStyle_green = 2131493239;
			
			public const int Aliwx_ChattingDetailStyle_orange = 2131493240;
			
			public const int Aliwx_ContentOverlay = 2131493241;
			
			public const int Aliwx_ContentOverlay_default = 2131493242;
			
			public const int Aliwx_ConverationStyle_default = 2131493243;
			
			public const int Aliwx_DialogWindowTitle = 2131493244;
			
			public const int Aliwx_Theme_Translucent = 2131493245;
			
			public const int Aliwx_WXAnimation_Activity = 2131493246;
			
			public const int Animation_AppCompat_Dialog = 2131493000;
			
			public const int Animation_AppCompat_DropDownUp = 2131493001;
			
			public const int Animation_TypingFilter = 2131493228;
			
			public const int Animation_TypingFilterRestore = 2131493229;
			
			public const int AppTheme = 2131493200;
			
			public const int Base_AlertDialog_AppCompat = 2131493002;
			
			public const int Base_AlertDialog_AppCompat_Light = 2131493003;
			
			public const int Base_Animation_AppCompat_Dialog = 2131493004;
			
			public const int Base_Animation_AppCompat_DropDownUp = 2131493005;
			
			public const int Base_DialogWindowTitle_AppCompat = 2131493006;
			
			public const int Base_DialogWindowTitleBackground_AppCompat = 2131493007;
			
			public const int Base_TextAppearance_AppCompat = 2131492918;
			
			public const int Base_TextAppearance_AppCompat_Body1 = 2131492919;
			
			public const int Base_TextAppearance_AppCompat_Body2 = 2131492920;
			
			public const int Base_TextAppearance_AppCompat_Button = 2131492896;
			
			public const int Base_TextAppearance_AppCompat_Caption = 2131492921;
			
			public const int Base_TextAppearance_AppCompat_Display1 = 2131492922;
			
			public const int Base_TextAppearance_AppCompat_Display2 = 2131492923;
			
			public const int Base_TextAppearance_AppCompat_Display3 = 2131492924;
			
			public const int Base_TextAppearance_AppCompat_Display4 = 2131492925;
			
			public const int Base_TextAppearance_AppCompat_Headline = 2131492926;
			
			public const int Base_TextAppearance_AppCompat_Inverse = 2131492875;
			
			public const int Base_TextAppearance_AppCompat_Large = 2131492927;
			
			public const int Base_TextAppearance_AppCompat_Large_Inverse = 2131492876;
			
			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131492928;
			
			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131492929;
			
			public const int Base_TextAppearance_AppCompat_Medium = 2131492930;
			
			public const int Base_TextAppearance_AppCompat_Medium_Inverse = 2131492877;
			
			public const int Base_TextAppearance_AppCompat_Menu = 2131492931;
			
			public const int Base_TextAppearance_AppCompat_SearchResult = 2131493008;
			
			public const int Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131492932;
			
			public const int Base_TextAppearance_AppCompat_SearchResult_Title = 2131492933;
			
			public const int Base_TextAppearance_AppCompat_Small = 2131492934;
			
			public const int Base_TextAppearance_AppCompat_Small_Inverse = 2131492878;
			
			public const int Base_TextAppearance_AppCompat_Subhead = 2131492935;
			
			public const int Base_TextAppearance_AppCompat_Subhead_Inverse = 2131492879;
			
			public const int Base_TextAppearance_AppCompat_Title = 2131492936;
			
			public const int Base_TextAppearance_AppCompat_Title_Inverse = 2131492880;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131492991;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131492937;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131492938;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131492939;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131492940;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131492941;
			
			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131492942;
			
			public const int Base_TextAppearance_AppCompat_Widget_Button = 2131492943;
			
			public const int Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131492992;
			
			public const int Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131493009;
			
			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131492944;
			
			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131492945;
			
			public const int Base_TextAppearance_AppCompat_Widget_Switch = 2131492946;
			
			public const int Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131492947;
			
			public const int Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131493010;
			
			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131492948;
			
			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131492949;
			
			public const int Base_Theme_AppCompat = 2131492950;
			
			public const int Base_Theme_AppCompat_CompactMenu = 2131493011;
			
			public const int Base_Theme_AppCompat_Dialog = 2131492881;
			
			public const int Base_Theme_AppCompat_Dialog_Alert = 2131493012;
			
			public const int Base_Theme_AppCompat_Dialog_FixedSize = 2131493013;
			
			public const int Base_Theme_AppCompat_Dialog_MinWidth = 2131493014;
			
			public const int Base_Theme_AppCompat_DialogWhenLarge = 2131492865;
			
			public const int Base_Theme_AppCompat_Light = 2131492951;
			
			public const int Base_Theme_AppCompat_Light_DarkActionBar = 2131493015;
			
			public const int Base_Theme_AppCompat_Light_Dialog = 2131492882;
			
			public const int Base_Theme_AppCompat_Light_Dialog_Alert = 2131493016;
			
			public const int Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131493017;
			
			public const int Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131493018;
			
			public const int Base_Theme_AppCompat_Light_DialogWhenLarge = 2131492866;
			
			public const int Base_ThemeOverlay_AppCompat = 2131493019;
			
			public const int Base_ThemeOverlay_AppCompat_ActionBar = 2131493020;
			
			public const int Base_ThemeOverlay_AppCompat_Dark = 2131493021;
			
			public const int Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131493022;
			
			public const int Base_ThemeOverlay_AppCompat_Light = 2131493023;
			
			public const int Base_V11_Theme_AppCompat_Dialog = 2131492883;
			
			public const int Base_V11_Theme_AppCompat_Light_Dialog = 2131492884;
			
			public const int Base_V12_Widget_AppCompat_AutoCompleteTextView = 2131492892;
			
			public const int Base_V12_Widget_AppCompat_EditText = 2131492893;
			
			public const int Base_V21_Theme_AppCompat = 2131492952;
			
			public const int Base_V21_Theme_AppCompat_Dialog = 2131492953;
			
			public const int Base_V21_Theme_AppCompat_Light = 2131492954;
			
			public const int Base_V21_Theme_AppCompat_Light_Dialog = 2131492955;
			
			public const int Base_V22_Theme_AppCompat = 2131492989;
			
			public const int Base_V22_Theme_AppCompat_Light = 2131492990;
			
			public const int Base_V23_Theme_AppCompat = 2131492993;
			
			public const int Base_V23_Theme_AppCompat_Light = 2131492994;
			
			public const int Base_V7_Theme_AppCompat = 2131493024;
			
			public const int Base_V7_Theme_AppCompat_Dialog = 2131493025;
			
			public const int Base_V7_Theme_AppCompat_Light = 2131493026;
			
			public const int Base_V7_Theme_AppCompat_Light_Dialog = 2131493027;
			
			public const int Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131493028;
			
			public const int Base_V7_Widget_AppCompat_EditText = 2131493029;
			
			public const int Base_Widget_AppCompat_ActionBar = 2131493030;
			
			public const int Base_Widget_AppCompat_ActionBar_Solid = 2131493031;
			
			public const int Base_Widget_AppCompat_ActionBar_TabBar = 2131493032;
			
			public const int Base_Widget_AppCompat_ActionBar_TabText = 2131492956;
			
			public const int Base_Widget_AppCompat_ActionBar_TabView = 2131492957;
			
			public const int Base_Widget_AppCompat_ActionButton = 2131492958;
			
			public const int Base_Widget_AppCompat_ActionButton_CloseMode = 2131492959;
			
			public const int Base_Widget_AppCompat_ActionButton_Overflow = 2131492960;
			
			public const int Base_Widget_AppCompat_ActionMode = 2131493033;
			
			public const int Base_Widget_AppCompat_ActivityChooserView = 2131493034;
			
			public const int Base_Widget_AppCompat_AutoCompleteTextView = 2131492894;
			
			public const int Base_Widget_AppCompat_Button = 2131492961;
			
			public const int Base_Widget_AppCompat_Button_Borderless = 2131492962;
			
			public const int Base_Widget_AppCompat_Button_Borderless_Colored = 2131492963;
			
			public const int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131493035;
			
			public const int Base_Widget_AppCompat_Button_Colored = 2131492995;
			
			public const int Base_Widget_AppCompat_Button_Small = 2131492964;
			
			public const int Base_Widget_AppCompat_ButtonBar = 2131492965;
			
			public const int Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131493036;
			
			public const int Base_Widget_AppCompat_CompoundButton_CheckBox = 2131492966;
			
			public const int Base_Widget_AppCompat_CompoundButton_RadioButton = 2131492967;
			
			public const int Base_Widget_AppCompat_CompoundButton_Switch = 2131493037;
			
			public const int Base_Widget_AppCompat_DrawerArrowToggle = 2131492864;
			
			public const int Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131493038;
			
			public const int Base_Widget_AppCompat_DropDownItem_Spinner = 2131492968;
			
			public const int Base_Widget_AppCompat_EditText = 2131492895;
			
			public const int Base_Widget_AppCompat_ImageButton = 2131492969;
			
			public const int Base_Widget_AppCompat_Light_ActionBar = 2131493039;
			
			public const int Base_Widget_AppCompat_Light_ActionBar_Solid = 2131493040;
			
			public const int Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131493041;
			
			public const int Base_Widget_AppCompat_Light_ActionBar_TabText = 2131492970;
			
			public const int Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131492971;
			
			public const int Base_Widget_AppCompat_Light_ActionBar_TabView = 2131492972;
			
			public const int Base_Widget_AppCompat_Light_PopupMenu = 2131492973;
			
			public const int Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131492974;
			
			public const int Base_Widget_AppCompat_ListPopupWindow = 2131492975;
			
			public const int Base_Widget_AppCompat_ListView = 2131492976;
			
			public const int Base_Widget_AppCompat_ListView_DropDown = 2131492977;
			
			public const int Base_Widget_AppCompat_ListView_Menu = 2131492978;
			
			public const int Base_Widget_AppCompat_PopupMenu = 2131492979;
			
			public const int Base_Widget_AppCompat_PopupMenu_Overflow = 2131492980;
			
			public const int Base_Widget_AppCompat_PopupWindow = 2131493042;
			
			public const int Base_Widget_AppCompat_ProgressBar = 2131492885;
			
			public const int Base_Widget_AppCompat_ProgressBar_Horizontal = 2131492886;
			
			public const int Base_Widget_AppCompat_RatingBar = 2131492981;
			
			public const int Base_Widget_AppCompat_RatingBar_Indicator = 2131492996;
			
			public const int Base_Widget_AppCompat_RatingBar_Small = 2131492997;
			
			public const int Base_Widget_AppCompat_SearchView = 2131493043;
			
			public const int Base_Widget_AppCompat_SearchView_ActionBar = 2131493044;
			
			public const int Base_Widget_AppCompat_SeekBar = 2131492982;
			
			public const int Base_Widget_AppCompat_Spinner = 2131492983;
			
			public const int Base_Widget_AppCompat_Spinner_Underlined = 2131492867;
			
			public const int Base_Widget_AppCompat_TextView_SpinnerItem = 2131492984;
			
			public const int Base_Widget_AppCompat_Toolbar = 2131493045;
			
			public const int Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131492985;
			
			public const int CommentDlgStyle = 2131493230;
			
			public const int CornerButton = 2131493303;
			
			public const int CustomWindowTitleBackground = 2131493294;
			
			public const int DIY_Dialog_Fullscreen = 2131493231;
			
			public const int DefItemStyle = 2131493301;
			
			public const int EidtView = 2131493299;
			
			public const int MIS_NO_ACTIONBAR = 2131493297;
			
			public const int MatchParentButton = 2131493300;
			
			public const int OrderDetailBottomBtnStyle = 2131493302;
			
			public const int Platform_AppCompat = 2131492887;
			
			public const int Platform_AppCompat_Light = 2131492888;
			
			public const int Platform_ThemeOverlay_AppCompat = 2131492986;
			
			public const int Platform_ThemeOverlay_AppCompat_Dark = 2131492987;
			
			public const int Platform_ThemeOverlay_AppCompat_Light = 2131492988;
			
			public const int Platform_V11_AppCompat = 2131492889;
			
			public const int Platform_V11_AppCompat_Light = 2131492890;
			
			public const int Platform_V14_AppCompat = 2131492897;
			
			public const int Platform_V14_AppCompat_Light = 2131492898;
			
			public const int Platform_Widget_AppCompat_Spinner = 2131492891;
			
			public const int ProgressBar_Qupai_Render = 2131493201;
			
			public const int Qupai_ActivityNoAnimation = 2131493202;
			
			public const int Qupai_Text_BalloonTip = 2131493203;
			
			public const int Qupai_Text_BalloonTip_Large = 2131493204;
			
			public const int Qupai_Text_BalloonTip_Medium = 2131493205;
			
			public const int Qupai_Text_Recorder_BalloonTip = 2131493206;
			
			public const int Qupai_Text_Recorder_BalloonTip_Large = 2131493207;
			
			public const int Qupai_Text_Recorder_BalloonTip_Medium = 2131493208;
			
			public const int Qupai_Text_Recorder_BalloonTip_Mediumless = 2131493209;
			
			public const int Qupai_Text_Recorder_BalloonTip_Small = 2131493210;
			
			public const int Qupai_Widget_Default_ProgressBar_Horizontal = 2131493211;
			
			public const int Qupai_Widget_Default_SeekBar = 2131493212;
			
			public const int Qupai_Widget_RadioButton_EffectChooser = 2131493213;
			
			public const int Qupai_Widget_RadioButton_OverlayEffectChooser = 2131493214;
			
			public const int RtlOverlay_DialogWindowTitle_AppCompat = 2131492904;
			
			public const int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131492905;
			
			public const int RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131492906;
			
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131492907;
			
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131492908;
			
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131492909;
			
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown = 2131492910;
			
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131492911;
			
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131492912;
			
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131492913;
			
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131492914;
			
			public const int RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131492915;
			
			public const int RtlUnderlay_Widget_AppCompat_ActionButton = 2131492916;
			
			public const int RtlUnderlay_Widget_AppCompat_ActionButton_Overflow = 2131492917;
			
			public const int Scrollbar = 2131493306;
			
			public const int TextAppearance_AppCompat = 2131493046;
			
			public const int TextAppearance_AppCompat_Body1 = 2131493047;
			
			public const int TextAppearance_AppCompat_Body2 = 2131493048;
			
			public const int TextAppearance_AppCompat_Button = 2131493049;
			
			public const int TextAppearance_AppCompat_Caption = 2131493050;
			
			public const int TextAppearance_AppCompat_Display1 = 2131493051;
			
			public const int TextAppearance_AppCompat_Display2 = 2131493052;
			
			public const int TextAppearance_AppCompat_Display3 = 2131493053;
			
			public const int TextAppearance_AppCompat_Display4 = 2131493054;
			
			public const int TextAppearance_AppCompat_Headline = 2131493055;
			
			public const int TextAppearance_AppCompat_Inverse = 2131493056;
			
			public const int TextAppearance_AppCompat_Large = 2131493057;
			
			public const int TextAppearance_AppCompat_Large_Inverse = 2131493058;
			
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131493059;
			
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131493060;
			
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131493061;
			
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131493062;
			
			public const int TextAppearance_AppCompat_Medium = 2131493063;
			
			public const int TextAppearance_AppCompat_Medium_Inverse = 2131493064;
			
			public const int TextAppearance_AppCompat_Menu = 2131493065;
			
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131493066;
			
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131493067;
			
			public const int TextAppearance_AppCompat_Small = 2131493068;
			
			public const int TextAppearance_AppCompat_Small_Inverse = 2131493069;
			
			public const int TextAppearance_AppCompat_Subhead = 2131493070;
			
			public const int TextAppearance_AppCompat_Subhead_Inverse = 2131493071;
			
			public const int TextAppearance_AppCompat_Title = 2131493072;
			
			public const int TextAppearance_AppCompat_Title_Inverse = 2131493073;
			
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131493074;
			
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131493075;
			
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131493076;
			
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131493077;
			
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131493078;
			
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131493079;
			
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131493080;
			
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131493081;
			
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131493082;
			
			public const int TextAppearance_AppCompat_Widget_Button = 2131493083;
			
			public const int TextAppearance_AppCompat_Widget_Button_Inverse = 2131493084;
			
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131493085;
			
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131493086;
			
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131493087;
			
			public const int TextAppearance_AppCompat_Widget_Switch = 2131493088;
			
			public const int TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131493089;
			
			public const int TextAppearance_StatusBar_EventContent = 2131492899;
			
			public const int TextAppearance_StatusBar_EventContent_Info = 2131492900;
			
			public const int TextAppearance_StatusBar_EventContent_Line2 = 2131492901;
			
			public const int TextAppearance_StatusBar_EventContent_Time = 2131492902;
			
			public const int TextAppearance_StatusBar_EventContent_Title = 2131492903;
			
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131493090;
			
			public const int TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131493091;
			
			public const int TextAppearance_Widget_AppCompat_Toolbar_Title = 2131493092;
			
			public const int TextAppearance_Widget_TabWidget_Qupai_Recorder = 2131493215;
			
			public const int TextDlgStyle = 2131493232;
			
			public const int TextView = 2131493298;
			
			public const int Theme_AppCompat = 2131493093;
			
			public const int Theme_AppCompat_CompactMenu = 2131493094;
			
			public const int Theme_AppCompat_DayNight = 2131492868;
			
			public const int Theme_AppCompat_DayNight_DarkActionBar = 2131492869;
			
			public const int Theme_AppCompat_DayNight_Dialog = 2131492870;
			
			public const int Theme_AppCompat_DayNight_Dialog_Alert = 2131492871;
			
			public const int Theme_AppCompat_DayNight_Dialog_MinWidth = 2131492872;
			
			public const int Theme_AppCompat_DayNight_DialogWhenLarge = 2131492873;
			
			public const int Theme_AppCompat_DayNight_NoActionBar = 2131492874;
			
			public const int Theme_AppCompat_Dialog = 2131493095;
			
			public const int Theme_AppCompat_Dialog_Alert = 2131493096;
			
			public const int Theme_AppCompat_Dialog_MinWidth = 2131493097;
			
			public const int Theme_AppCompat_DialogWhenLarge = 2131493098;
			
			public const int Theme_AppCompat_Light = 2131493099;
			
			public const int Theme_AppCompat_Light_DarkActionBar = 2131493100;
			
			public const int Theme_AppCompat_Light_Dialog = 2131493101;
			
			public const int Theme_AppCompat_Light_Dialog_Alert = 2131493102;
			
			public const int Theme_AppCompat_Light_Dialog_MinWidth = 2131493103;
			
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131493104;
			
			public const int Theme_AppCompat_Light_NoActionBar = 2131493105;
			
			public const int Theme_AppCompat_NoActionBar = 2131493106;
			
			public const int Theme_Dialog_Overlay = 2131493233;
			
			public const int Theme_Dialog_Overlay_Fullscreen = 2131493226;
			
			public const int Theme_Dialog_Overlay_Fullscreen_Gallery = 2131493227;
			
			public const int Theme_Dialog_Overlay_Fullscreen_Mask = 2131493234;
			
			public const int Theme_Dialog_Overlay_Fullscreen_Translucent = 2131493235;
			
			public const int Theme_Dialog_Recorder = 2131493216;
			
			public const int Theme_PrivarelTheme = 2131493308;
			
			public const int Theme_Qupai_Video = 2131493217;
			
			public const int Theme_Qupai_Video_Default = 2131493218;
			
			public const int Theme_RenderProgress = 2131493219;
			
			public const int Theme_Splash = 2131493307;
			
			public const int Theme_UMDefault = 2131493183;
			
			public const int Theme_UMDialog = 2131493184;
			
			public const int ThemeOverlay_AppCompat = 2131493107;
			
			public const int ThemeOverlay_AppCompat_ActionBar = 2131493108;
			
			public const int ThemeOverlay_AppCompat_Dark = 2131493109;
			
			public const int ThemeOverlay_AppCompat_Dark_ActionBar = 2131493110;
			
			public const int ThemeOverlay_AppCompat_Light = 2131493111;
			
			public const int TonggaoItemTextView = 2131493305;
			
			public const int Widget_AbsHListView = 2131493236;
			
			public const int Widget_ActionButton_Qupai_Recorder = 2131493220;
			
			public const int Widget_AppCompat_ActionBar = 2131493112;
			
			public const int Widget_AppCompat_ActionBar_Solid = 2131493113;
			
			public const int Widget_AppCompat_ActionBar_TabBar = 2131493114;
			
			public const int Widget_AppCompat_ActionBar_TabText = 2131493115;
			
			public const int Widget_AppCompat_ActionBar_TabView = 2131493116;
			
			public const int Widget_AppCompat_ActionButton = 2131493117;
			
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131493118;
			
			public const int Widget_AppCompat_ActionButton_Overflow = 2131493119;
			
			public const int Widget_AppCompat_ActionMode = 2131493120;
			
			public const int Widget_AppCompat_ActivityChooserView = 2131493121;
			
			public const int Widget_AppCompat_AutoCompleteTextView = 2131493122;
			
			public const int Widget_AppCompat_Button = 2131493123;
			
			public const int Widget_AppCompat_Button_Borderless = 2131493124;
			
			public const int Widget_AppCompat_Button_Borderless_Colored = 2131493125;
			
			public const int Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131493126;
			
			public const int Widget_AppCompat_Button_Colored = 2131493127;
			
			public const int Widget_AppCompat_Button_Small = 2131493128;
			
			public const int Widget_AppCompat_ButtonBar = 2131493129;
			
			public const int Widget_AppCompat_ButtonBar_AlertDialog = 2131493130;
			
			public const int Widget_AppCompat_CompoundButton_CheckBox = 2131493131;
			
			public const int Widget_AppCompat_CompoundButton_RadioButton = 2131493132;
			
			public const int Widget_AppCompat_CompoundButton_Switch = 2131493133;
			
			public const int Widget_AppCompat_DrawerArrowToggle = 2131493134;
			
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131493135;
			
			public const int Widget_AppCompat_EditText = 2131493136;
			
			public const int Widget_AppCompat_ImageButton = 2131493137;
			
			public const int Widget_AppCompat_Light_ActionBar = 2131493138;
			
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131493139;
			
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131493140;
			
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131493141;
			
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131493142;
			
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131493143;
			
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131493144;
			
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131493145;
			
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131493146;
			
			public const int Widget_AppCompat_Light_ActionButton = 2131493147;
			
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131493148;
			
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131493149;
			
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131493150;
			
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131493151;
			
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131493152;
			
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131493153;
			
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131493154;
			
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131493155;
			
			public const int Widget_AppCompat_Light_PopupMenu = 2131493156;
			
			public const int Widget_AppCompat_Light_PopupMenu_Overflow = 2131493157;
			
			public const int Widget_AppCompat_Light_SearchView = 2131493158;
			
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131493159;
			
			public const int Widget_AppCompat_ListPopupWindow = 2131493160;
			
			public const int Widget_AppCompat_ListView = 2131493161;
			
			public const int Widget_AppCompat_ListView_DropDown = 2131493162;
			
			public const int Widget_AppCompat_ListView_Menu = 2131493163;
			
			public const int Widget_AppCompat_PopupMenu = 2131493164;
			
			public const int Widget_AppCompat_PopupMenu_Overflow = 2131493165;
			
			public const int Widget_AppCompat_PopupWindow = 2131493166;
			
			public const int Widget_AppCompat_ProgressBar = 2131493167;
			
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131493168;
			
			public const int Widget_AppCompat_RatingBar = 2131493169;
			
			public const int Widget_AppCompat_RatingBar_Indicator = 2131493170;
			
			public const int Widget_AppCompat_RatingBar_Small = 2131493171;
			
			public const int Widget_AppCompat_SearchView = 2131493172;
			
			public const int Widget_AppCompat_SearchView_ActionBar = 2131493173;
			
			public const int Widget_AppCompat_SeekBar = 2131493174;
			
			public const int Widget_AppCompat_Spinner = 2131493175;
			
			public const int Widget_AppCompat_Spinner_DropDown = 2131493176;
			
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131493177;
			
			public const int Widget_AppCompat_Spinner_Underlined = 2131493178;
			
			public const int Widget_AppCompat_TextView_SpinnerItem = 2131493179;
			
			public const int Widget_AppCompat_Toolbar = 2131493180;
			
			public const int Widget_AppCompat_Toolbar_Button_Navigation = 2131493181;
			
			public const int Widget_HListView = 2131493237;
			
			public const int Widget_ImageButton_Qupai_Recorder = 2131493221;
			
			public const int Widget_TabWidget_Qupai_Recorder = 2131493222;
			
			public const int WindowTitle_Qupai_Recorder = 2131493223;
			
			public const int WindowTitleBackground = 2131493309;
			
			public const int aliwx_My_Theme_Dialog_Alert = 2131493247;
			
			public const int aliwx_chatting_detail_chat_send_style = 2131493248;
			
			public const int aliwx_chatting_detail_expand_style = 2131493249;
			
			public const int aliwx_chatting_detail_input_text_style = 2131493250;
			
			public const int aliwx_chatting_detail_item_style = 2131493251;
			
			public const int aliwx_chatting_detail_phrase_style = 2131493252;
			
			public const int aliwx_chatting_detail_record_button_style = 2131493253;
			
			public const int aliwx_chatting_detail_record_style = 2131493254;
			
			public const int aliwx_chatting_detail_show_time_style = 2131493255;
			
			public const int aliwx_chatting_detail_sysmsg_style = 2131493256;
			
			public const int aliwx_chatting_detail_text_left_style = 2131493257;
			
			public const int aliwx_chatting_detail_text_right_style = 2131493258;
			
			public const int aliwx_check_code_question_style = 2131493259;
			
			public const int aliwx_column_first_grade_style = 2131493260;
			
			public const int aliwx_column_first_grade_with_click_style = 2131493261;
			
			public const int aliwx_column_msg_style_1_line = 2131493262;
			
			public const int aliwx_column_msg_time_style = 2131493263;
			
			public const int aliwx_column_msg_title_style = 2131493264;
			
			public const int aliwx_column_second_grade_style = 2131493265;
			
			public const int aliwx_column_second_grade_with_click_style = 2131493266;
			
			public const int aliwx_column_third_grade_style = 2131493267;
			
			public const int aliwx_column_third_grade_with_click_style = 2131493268;
			
			public const int aliwx_common_first_text_style = 2131493269;
			
			public const int aliwx_common_head_style = 2131493270;
			
			public const int aliwx_common_head_view_style = 2131493271;
			
			public const int aliwx_common_head_view_style_external = 2131493272;
			
			public const int aliwx_common_popup_bg_animation = 2131493273;
			
			public const int aliwx_common_text_shadow_white_offset_0_2_75_down = 2131493274;
			
			public const int aliwx_common_title_left_btn_shadow = 2131493275;
			
			public const int aliwx_common_title_left_btn_shadow_white = 2131493276;
			
			public const int aliwx_common_title_right_btn_shadow = 2131493277;
			
			public const int aliwx_common_title_right_btn_shadow_white = 2131493278;
			
			public const int aliwx_common_title_style = 2131493279;
			
			public const int aliwx_common_title_style_blue = 2131493280;
			
			public const int aliwx_common_title_text_shadow = 2131493281;
			
			public const int aliwx_common_title_text_shadow_white = 2131493282;
			
			public const int aliwx_common_white_btn_text_style = 2131493283;
			
			public const int aliwx_dividedListStyle = 2131493284;
			
			public const int aliwx_messageactivity_menu_animation = 2131493285;
			
			public const int aliwx_pull_to_refresh_text_sytle = 2131493286;
			
			public const int aliwx_radio_button_style = 2131493287;
			
			public const int aliwx_self_title_text_shadow = 2131493288;
			
			public const int btn_4c_1b_white_bg = 2131493304;
			
			public const int dialog_animation = 2131493313;
			
			public const int feedback_title = 2131493295;
			
			public const int goods_focus_price_style = 2131493289;
			
			public const int my_dialog_theme = 2131493311;
			
			public const int my_sdialog_theme = 2131493312;
			
			public const int order_focus_grey_style = 2131493290;
			
			public const int order_focus_id_grey_style = 2131493291;
			
			public const int order_focus_id_style = 2131493292;
			
			public const int qupai_alert = 2131493224;
			
			public const int qupai_text = 2131493225;
			
			public const int cynovio_dialog_animation = 2131493198;
			
			public const int cynovio_dialog_no_anim_theme = 2131493197;
			
			public const int cynovio_dialog_theme = 2131493196;
			
			public const int tae_sdk_login_qr_activity_style = 2131493296;
			
			public const int trade_focus_title_style = 2131493293;
			
			public const int umeng_socialize_action_bar_item_im = 2131493185;
			
			public const int umeng_socialize_action_bar_item_tv = 2131493186;
			
			public const int umeng_socialize_action_bar_itemlayout = 2131493187;
			
			public const int umeng_socialize_dialog_anim_fade = 2131493188;
			
			public const int umeng_socialize_dialog_animations = 2131493189;
			
			public const int umeng_socialize_divider = 2131493190;
			
			public const int umeng_socialize_edit_padding = 2131493191;
			
			public const int umeng_socialize_list_item = 2131493192;
			
			public const int umeng_socialize_popup_dialog = 2131493193;
			
			public const int umeng_socialize_popup_dialog_anim = 2131493194;
			
			public const int umeng_socialize_shareboard_animation = 2131493195;
			
			public const int wait_dialog = 2131493314;
		}
	}
}
