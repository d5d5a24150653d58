#pragma warning disable 1591

namespace PrivaRel.Droid {
	
	
	public partial class Resource {
		
		public partial class Animation {
			
			// aapt resource value: 0x7f050000
			public const int abc_fade_in = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_fade_out = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_grow_fade_in_from_bottom = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int abc_popup_enter = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int abc_popup_exit = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int abc_shrink_fade_out_from_bottom = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int abc_slide_in_bottom = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int abc_slide_in_top = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int abc_slide_out_bottom = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int abc_slide_out_top = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int activity_close_qupai_exit = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int aliwx_alpha_fade_in = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int aliwx_alpha_fade_out = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int aliwx_at_msg_item_animation = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int aliwx_at_msg_list_layout_anim = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int aliwx_menu_in = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int aliwx_menu_out = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int aliwx_new_msg_notify_slide_right_in = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int aliwx_new_msg_notify_slide_right_out = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int aliwx_slide_bottom_in = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int aliwx_slide_bottom_out = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int aliwx_slide_left_in = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int aliwx_slide_left_out = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int aliwx_slide_right_in = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int aliwx_slide_right_out = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int loadview_anim = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public const int pophidden_anim = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int popshow_anim = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public const int popup_window_in = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int popup_window_out = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int qupai_diy_overlay_progress_rotate = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int slide_in_bottom = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int slide_left_in = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int slide_left_out = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int slide_out_bottom = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int slide_right_in = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int slide_right_out = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int toast = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int translate_qupai_down = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int translate_qupai_up = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int umeng_socialize_fade_in = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int umeng_socialize_fade_out = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int umeng_socialize_shareboard_animation_in = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public const int umeng_socialize_shareboard_animation_out = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int umeng_socialize_slide_in_from_bottom = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int umeng_socialize_slide_out_from_bottom = 2131034157;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Animator {
			
			// aapt resource value: 0x7f060000
			public const int close_btn_from_anim = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int close_btn_to_anim = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int focus_area_focus_qupai_start = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int focus_area_focus_qupai_stop = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int left_anim = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int qupai_self_timer_countdown = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int right_anim = 2131099654;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f0f0000
			public const int qupai_text_edit_colors = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int qupai_text_edit_colors_stroke = 2131689473;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010192
			public const int Icon = 2130772370;
			
			// aapt resource value: 0x7f010193
			public const int IconColor = 2130772371;
			
			// aapt resource value: 0x7f010195
			public const int IconSize = 2130772373;
			
			// aapt resource value: 0x7f010199
			public const int ImgSize = 2130772377;
			
			// aapt resource value: 0x7f0100da
			public const int LoadMoreAheadBottomCount = 2130772186;
			
			// aapt resource value: 0x7f0100db
			public const int LoadMoreOrientation = 2130772187;
			
			// aapt resource value: 0x7f0100d9
			public const int MoveDistance = 2130772185;
			
			// aapt resource value: 0x7f010156
			public const int MvxBind = 2130772310;
			
			// aapt resource value: 0x7f01015a
			public const int MvxDropDownItemTemplate = 2130772314;
			
			// aapt resource value: 0x7f0100d5
			public const int MvxFooter = 2130772181;
			
			// aapt resource value: 0x7f01015b
			public const int MvxGroupItemTemplate = 2130772315;
			
			// aapt resource value: 0x7f0100d6
			public const int MvxHeader = 2130772182;
			
			// aapt resource value: 0x7f010159
			public const int MvxItemTemplate = 2130772313;
			
			// aapt resource value: 0x7f0100d7
			public const int MvxItemTemplateSelector = 2130772183;
			
			// aapt resource value: 0x7f010157
			public const int MvxLang = 2130772311;
			
			// aapt resource value: 0x7f01015c
			public const int MvxSource = 2130772316;
			
			// aapt resource value: 0x7f010158
			public const int MvxTemplate = 2130772312;
			
			// aapt resource value: 0x7f010155
			public const int MvxTemplateSelector = 2130772309;
			
			// aapt resource value: 0x7f010197
			public const int SelectedImg = 2130772375;
			
			// aapt resource value: 0x7f0100d8
			public const int SpanCount = 2130772184;
			
			// aapt resource value: 0x7f010194
			public const int Title = 2130772372;
			
			// aapt resource value: 0x7f010196
			public const int TitleSize = 2130772374;
			
			// aapt resource value: 0x7f010198
			public const int UnSelectedImg = 2130772376;
			
			// aapt resource value: 0x7f010114
			public const int absHListViewStyle = 2130772244;
			
			// aapt resource value: 0x7f01003f
			public const int actionBarDivider = 2130772031;
			
			// aapt resource value: 0x7f010040
			public const int actionBarItemBackground = 2130772032;
			
			// aapt resource value: 0x7f010039
			public const int actionBarPopupTheme = 2130772025;
			
			// aapt resource value: 0x7f01003e
			public const int actionBarSize = 2130772030;
			
			// aapt resource value: 0x7f01003b
			public const int actionBarSplitStyle = 2130772027;
			
			// aapt resource value: 0x7f01003a
			public const int actionBarStyle = 2130772026;
			
			// aapt resource value: 0x7f010035
			public const int actionBarTabBarStyle = 2130772021;
			
			// aapt resource value: 0x7f010034
			public const int actionBarTabStyle = 2130772020;
			
			// aapt resource value: 0x7f010036
			public const int actionBarTabTextStyle = 2130772022;
			
			// aapt resource value: 0x7f01003c
			public const int actionBarTheme = 2130772028;
			
			// aapt resource value: 0x7f01003d
			public const int actionBarWidgetTheme = 2130772029;
			
			// aapt resource value: 0x7f010059
			public const int actionButtonStyle = 2130772057;
			
			// aapt resource value: 0x7f010055
			public const int actionDropDownStyle = 2130772053;
			
			// aapt resource value: 0x7f0100a7
			public const int actionLayout = 2130772135;
			
			// aapt resource value: 0x7f010041
			public const int actionMenuTextAppearance = 2130772033;
			
			// aapt resource value: 0x7f010042
			public const int actionMenuTextColor = 2130772034;
			
			// aapt resource value: 0x7f010045
			public const int actionModeBackground = 2130772037;
			
			// aapt resource value: 0x7f010044
			public const int actionModeCloseButtonStyle = 2130772036;
			
			// aapt resource value: 0x7f010047
			public const int actionModeCloseDrawable = 2130772039;
			
			// aapt resource value: 0x7f010049
			public const int actionModeCopyDrawable = 2130772041;
			
			// aapt resource value: 0x7f010048
			public const int actionModeCutDrawable = 2130772040;
			
			// aapt resource value: 0x7f01004d
			public const int actionModeFindDrawable = 2130772045;
			
			// aapt resource value: 0x7f01004a
			public const int actionModePasteDrawable = 2130772042;
			
			// aapt resource value: 0x7f01004f
			public const int actionModePopupWindowStyle = 2130772047;
			
			// aapt resource value: 0x7f01004b
			public const int actionModeSelectAllDrawable = 2130772043;
			
			// aapt resource value: 0x7f01004c
			public const int actionModeShareDrawable = 2130772044;
			
			// aapt resource value: 0x7f010046
			public const int actionModeSplitBackground = 2130772038;
			
			// aapt resource value: 0x7f010043
			public const int actionModeStyle = 2130772035;
			
			// aapt resource value: 0x7f01004e
			public const int actionModeWebSearchDrawable = 2130772046;
			
			// aapt resource value: 0x7f010037
			public const int actionOverflowButtonStyle = 2130772023;
			
			// aapt resource value: 0x7f010038
			public const int actionOverflowMenuStyle = 2130772024;
			
			// aapt resource value: 0x7f0100a9
			public const int actionProviderClass = 2130772137;
			
			// aapt resource value: 0x7f0100a8
			public const int actionViewClass = 2130772136;
			
			// aapt resource value: 0x7f010061
			public const int activityChooserViewStyle = 2130772065;
			
			// aapt resource value: 0x7f010173
			public const int ahBarColor = 2130772339;
			
			// aapt resource value: 0x7f01017b
			public const int ahBarLength = 2130772347;
			
			// aapt resource value: 0x7f01017a
			public const int ahBarWidth = 2130772346;
			
			// aapt resource value: 0x7f010178
			public const int ahCircleColor = 2130772344;
			
			// aapt resource value: 0x7f010177
			public const int ahDelayMillis = 2130772343;
			
			// aapt resource value: 0x7f010179
			public const int ahRadius = 2130772345;
			
			// aapt resource value: 0x7f010174
			public const int ahRimColor = 2130772340;
			
			// aapt resource value: 0x7f010175
			public const int ahRimWidth = 2130772341;
			
			// aapt resource value: 0x7f010176
			public const int ahSpinSpeed = 2130772342;
			
			// aapt resource value: 0x7f010170
			public const int ahText = 2130772336;
			
			// aapt resource value: 0x7f010171
			public const int ahTextColor = 2130772337;
			
			// aapt resource value: 0x7f010172
			public const int ahTextSize = 2130772338;
			
			// aapt resource value: 0x7f010084
			public const int alertDialogButtonGroupStyle = 2130772100;
			
			// aapt resource value: 0x7f010085
			public const int alertDialogCenterButtons = 2130772101;
			
			// aapt resource value: 0x7f010083
			public const int alertDialogStyle = 2130772099;
			
			// aapt resource value: 0x7f010086
			public const int alertDialogTheme = 2130772102;
			
			// aapt resource value: 0x7f010130
			public const int aliwx_bg_color = 2130772272;
			
			// aapt resource value: 0x7f010131
			public const int aliwx_chatbottom_bg = 2130772273;
			
			// aapt resource value: 0x7f010132
			public const int aliwx_chatbottom_expand = 2130772274;
			
			// aapt resource value: 0x7f010133
			public const int aliwx_chatbottom_record = 2130772275;
			
			// aapt resource value: 0x7f010134
			public const int aliwx_chatbottom_smily = 2130772276;
			
			// aapt resource value: 0x7f010135
			public const int aliwx_chatcontent_left_textcolor = 2130772277;
			
			// aapt resource value: 0x7f010136
			public const int aliwx_chatcontent_left_textsize = 2130772278;
			
			// aapt resource value: 0x7f010137
			public const int aliwx_chatcontent_right_textcolor = 2130772279;
			
			// aapt resource value: 0x7f010138
			public const int aliwx_chatcontent_right_textsize = 2130772280;
			
			// aapt resource value: 0x7f010139
			public const int aliwx_chattime_bg = 2130772281;
			
			// aapt resource value: 0x7f01013a
			public const int aliwx_comment_left_bg = 2130772282;
			
			// aapt resource value: 0x7f01013b
			public const int aliwx_comment_right_bg = 2130772283;
			
			// aapt resource value: 0x7f01013c
			public const int aliwx_cvscontent_textcolor = 2130772284;
			
			// aapt resource value: 0x7f01013d
			public const int aliwx_cvscontent_textsize = 2130772285;
			
			// aapt resource value: 0x7f01013e
			public const int aliwx_cvsname_textcolor = 2130772286;
			
			// aapt resource value: 0x7f01013f
			public const int aliwx_cvsnname_textsize = 2130772287;
			
			// aapt resource value: 0x7f010140
			public const int aliwx_cvstime_textcolor = 2130772288;
			
			// aapt resource value: 0x7f010141
			public const int aliwx_cvstime_textsize = 2130772289;
			
			// aapt resource value: 0x7f010142
			public const int aliwx_divider_color = 2130772290;
			
			// aapt resource value: 0x7f010143
			public const int aliwx_divider_height = 2130772291;
			
			// aapt resource value: 0x7f010154
			public const int aliwx_ptrShowIndicator = 2130772308;
			
			// aapt resource value: 0x7f010144
			public const int aliwx_record_btn_bg = 2130772292;
			
			// aapt resource value: 0x7f010145
			public const int aliwx_title_backgroud = 2130772293;
			
			// aapt resource value: 0x7f010146
			public const int aliwx_title_left_icon = 2130772294;
			
			// aapt resource value: 0x7f010147
			public const int aliwx_title_left_text = 2130772295;
			
			// aapt resource value: 0x7f010148
			public const int aliwx_title_left_textcolor = 2130772296;
			
			// aapt resource value: 0x7f010149
			public const int aliwx_title_left_textsize = 2130772297;
			
			// aapt resource value: 0x7f01014a
			public const int aliwx_title_leftbutton_visible = 2130772298;
			
			// aapt resource value: 0x7f01014b
			public const int aliwx_title_rightbutton_visible = 2130772299;
			
			// aapt resource value: 0x7f01014c
			public const int aliwx_title_textcolor = 2130772300;
			
			// aapt resource value: 0x7f01014d
			public const int aliwx_title_textsize = 2130772301;
			
			// aapt resource value: 0x7f010098
			public const int allowStacking = 2130772120;
			
			// aapt resource value: 0x7f01009f
			public const int arrowHeadLength = 2130772127;
			
			// aapt resource value: 0x7f0100a0
			public const int arrowShaftLength = 2130772128;
			
			// aapt resource value: 0x7f01008b
			public const int autoCompleteTextViewStyle = 2130772107;
			
			// aapt resource value: 0x7f010010
			public const int background = 2130771984;
			
			// aapt resource value: 0x7f01011f
			public const int backgroundHeight = 2130772255;
			
			// aapt resource value: 0x7f010012
			public const int backgroundSplit = 2130771986;
			
			// aapt resource value: 0x7f010011
			public const int backgroundStacked = 2130771985;
			
			// aapt resource value: 0x7f0100d3
			public const int backgroundTint = 2130772179;
			
			// aapt resource value: 0x7f0100d4
			public const int backgroundTintMode = 2130772180;
			
			// aapt resource value: 0x7f01011e
			public const int backgroundWidth = 2130772254;
			
			// aapt resource value: 0x7f0100a1
			public const int barLength = 2130772129;
			
			// aapt resource value: 0x7f010190
			public const int bg_color = 2130772368;
			
			// aapt resource value: 0x7f01019f
			public const int bindableHeight = 2130772383;
			
			// aapt resource value: 0x7f01005e
			public const int borderlessButtonStyle = 2130772062;
			
			// aapt resource value: 0x7f01018b
			public const int bottomDrawable = 2130772363;
			
			// aapt resource value: 0x7f01005b
			public const int buttonBarButtonStyle = 2130772059;
			
			// aapt resource value: 0x7f010089
			public const int buttonBarNegativeButtonStyle = 2130772105;
			
			// aapt resource value: 0x7f01008a
			public const int buttonBarNeutralButtonStyle = 2130772106;
			
			// aapt resource value: 0x7f010088
			public const int buttonBarPositiveButtonStyle = 2130772104;
			
			// aapt resource value: 0x7f01005a
			public const int buttonBarStyle = 2130772058;
			
			// aapt resource value: 0x7f010023
			public const int buttonPanelSideLayout = 2130772003;
			
			// aapt resource value: 0x7f01008c
			public const int buttonStyle = 2130772108;
			
			// aapt resource value: 0x7f01008d
			public const int buttonStyleSmall = 2130772109;
			
			// aapt resource value: 0x7f010099
			public const int buttonTint = 2130772121;
			
			// aapt resource value: 0x7f01009a
			public const int buttonTintMode = 2130772122;
			
			// aapt resource value: 0x7f01010d
			public const int centerX = 2130772237;
			
			// aapt resource value: 0x7f01010e
			public const int centerY = 2130772238;
			
			// aapt resource value: 0x7f01008e
			public const int checkboxStyle = 2130772110;
			
			// aapt resource value: 0x7f01008f
			public const int checkedTextViewStyle = 2130772111;
			
			// aapt resource value: 0x7f0101a0
			public const int checked_color = 2130772384;
			
			// aapt resource value: 0x7f0101a2
			public const int checked_icon = 2130772386;
			
			// aapt resource value: 0x7f010104
			public const int circleMaxProgress = 2130772228;
			
			// aapt resource value: 0x7f010105
			public const int circleProgress = 2130772229;
			
			// aapt resource value: 0x7f010180
			public const int civ_border_color = 2130772352;
			
			// aapt resource value: 0x7f010181
			public const int civ_border_overlay = 2130772353;
			
			// aapt resource value: 0x7f01017f
			public const int civ_border_width = 2130772351;
			
			// aapt resource value: 0x7f010182
			public const int civ_fill_color = 2130772354;
			
			// aapt resource value: 0x7f0100b1
			public const int closeIcon = 2130772145;
			
			// aapt resource value: 0x7f010020
			public const int closeItemLayout = 2130772000;
			
			// aapt resource value: 0x7f0100ca
			public const int collapseContentDescription = 2130772170;
			
			// aapt resource value: 0x7f0100c9
			public const int collapseIcon = 2130772169;
			
			// aapt resource value: 0x7f01009b
			public const int color = 2130772123;
			
			// aapt resource value: 0x7f01007c
			public const int colorAccent = 2130772092;
			
			// aapt resource value: 0x7f010080
			public const int colorButtonNormal = 2130772096;
			
			// aapt resource value: 0x7f01007e
			public const int colorControlActivated = 2130772094;
			
			// aapt resource value: 0x7f01007f
			public const int colorControlHighlight = 2130772095;
			
			// aapt resource value: 0x7f01007d
			public const int colorControlNormal = 2130772093;
			
			// aapt resource value: 0x7f01007a
			public const int colorPrimary = 2130772090;
			
			// aapt resource value: 0x7f01007b
			public const int colorPrimaryDark = 2130772091;
			
			// aapt resource value: 0x7f010081
			public const int colorSwitchThumbNormal = 2130772097;
			
			// aapt resource value: 0x7f0100b6
			public const int commitIcon = 2130772150;
			
			// aapt resource value: 0x7f01001b
			public const int contentInsetEnd = 2130771995;
			
			// aapt resource value: 0x7f01001c
			public const int contentInsetLeft = 2130771996;
			
			// aapt resource value: 0x7f01001d
			public const int contentInsetRight = 2130771997;
			
			// aapt resource value: 0x7f01001a
			public const int contentInsetStart = 2130771994;
			
			// aapt resource value: 0x7f010082
			public const int controlBackground = 2130772098;
			
			// aapt resource value: 0x7f01017e
			public const int cornerRadius = 2130772350;
			
			// aapt resource value: 0x7f010013
			public const int customNavigationLayout = 2130771987;
			
			// aapt resource value: 0x7f0101a9
			public const int cv_border_color = 2130772393;
			
			// aapt resource value: 0x7f0101a8
			public const int cv_border_width = 2130772392;
			
			// aapt resource value: 0x7f0101aa
			public const int cv_is_point = 2130772394;
			
			// aapt resource value: 0x7f0101ab
			public const int cv_textSize = 2130772395;
			
			// aapt resource value: 0x7f01019d
			public const int dataTextField = 2130772381;
			
			// aapt resource value: 0x7f01019e
			public const int dataValueField = 2130772382;
			
			// aapt resource value: 0x7f0100b0
			public const int defaultQueryHint = 2130772144;
			
			// aapt resource value: 0x7f010053
			public const int dialogPreferredPadding = 2130772051;
			
			// aapt resource value: 0x7f010052
			public const int dialogTheme = 2130772050;
			
			// aapt resource value: 0x7f010009
			public const int displayOptions = 2130771977;
			
			// aapt resource value: 0x7f01000f
			public const int divider = 2130771983;
			
			// aapt resource value: 0x7f01012f
			public const int dividerColor = 2130772271;
			
			// aapt resource value: 0x7f010060
			public const int dividerHorizontal = 2130772064;
			
			// aapt resource value: 0x7f0100a5
			public const int dividerPadding = 2130772133;
			
			// aapt resource value: 0x7f01005f
			public const int dividerVertical = 2130772063;
			
			// aapt resource value: 0x7f01018d
			public const int drawableHeight = 2130772365;
			
			// aapt resource value: 0x7f01009d
			public const int drawableSize = 2130772125;
			
			// aapt resource value: 0x7f01018e
			public const int drawableWidth = 2130772366;
			
			// aapt resource value: 0x7f01019b
			public const int drawable_disenabled = 2130772379;
			
			// aapt resource value: 0x7f01019a
			public const int drawable_enabled = 2130772378;
			
			// aapt resource value: 0x7f010004
			public const int drawerArrowStyle = 2130771972;
			
			// aapt resource value: 0x7f010072
			public const int dropDownListViewStyle = 2130772082;
			
			// aapt resource value: 0x7f010056
			public const int dropdownListPreferredItemHeight = 2130772054;
			
			// aapt resource value: 0x7f0101a6
			public const int ec_inputType = 2130772390;
			
			// aapt resource value: 0x7f010067
			public const int editTextBackground = 2130772071;
			
			// aapt resource value: 0x7f010066
			public const int editTextColor = 2130772070;
			
			// aapt resource value: 0x7f010090
			public const int editTextStyle = 2130772112;
			
			// aapt resource value: 0x7f01001e
			public const int elevation = 2130771998;
			
			// aapt resource value: 0x7f010022
			public const int expandActivityOverflowButtonDrawable = 2130772002;
			
			// aapt resource value: 0x7f010183
			public const int fontfamily = 2130772355;
			
			// aapt resource value: 0x7f010186
			public const int formatString = 2130772358;
			
			// aapt resource value: 0x7f01009e
			public const int gapBetweenBars = 2130772126;
			
			// aapt resource value: 0x7f0100b2
			public const int goIcon = 2130772146;
			
			// aapt resource value: 0x7f01012b
			public const int gravity = 2130772267;
			
			// aapt resource value: 0x7f010115
			public const int hListViewStyle = 2130772245;
			
			// aapt resource value: 0x7f010005
			public const int height = 2130771973;
			
			// aapt resource value: 0x7f0101ad
			public const int heightType = 2130772397;
			
			// aapt resource value: 0x7f010019
			public const int hideOnContentScroll = 2130771993;
			
			// aapt resource value: 0x7f010058
			public const int homeAsUpIndicator = 2130772056;
			
			// aapt resource value: 0x7f010014
			public const int homeLayout = 2130771988;
			
			// aapt resource value: 0x7f010116
			public const int horizontalProgressLayout = 2130772246;
			
			// aapt resource value: 0x7f01000d
			public const int icon = 2130771981;
			
			// aapt resource value: 0x7f0100ae
			public const int iconifiedByDefault = 2130772142;
			
			// aapt resource value: 0x7f010068
			public const int imageButtonStyle = 2130772072;
			
			// aapt resource value: 0x7f010016
			public const int indeterminateProgressStyle = 2130771990;
			
			// aapt resource value: 0x7f01019c
			public const int indicator_type = 2130772380;
			
			// aapt resource value: 0x7f010111
			public const int initStyle = 2130772241;
			
			// aapt resource value: 0x7f010021
			public const int initialActivityCount = 2130772001;
			
			// aapt resource value: 0x7f01010b
			public const int internalAlpha = 2130772235;
			
			// aapt resource value: 0x7f010108
			public const int internalBackgroundColor = 2130772232;
			
			// aapt resource value: 0x7f010110
			public const int internalDirection = 2130772240;
			
			// aapt resource value: 0x7f010106
			public const int internalRadius = 2130772230;
			
			// aapt resource value: 0x7f010006
			public const int isLightTheme = 2130771974;
			
			// aapt resource value: 0x7f0101a4
			public const int ischecked = 2130772388;
			
			// aapt resource value: 0x7f010018
			public const int itemPadding = 2130771992;
			
			// aapt resource value: 0x7f010126
			public const int keepAspectRatio = 2130772262;
			
			// aapt resource value: 0x7f0101a5
			public const int keepChecked = 2130772389;
			
			// aapt resource value: 0x7f0100ad
			public const int layout = 2130772141;
			
			// aapt resource value: 0x7f010000
			public const int layoutManager = 2130771968;
			
			// aapt resource value: 0x7f01015e
			public const int layout_heightPercent = 2130772318;
			
			// aapt resource value: 0x7f010163
			public const int layout_marginBottomPercent = 2130772323;
			
			// aapt resource value: 0x7f010165
			public const int layout_marginEndPercent = 2130772325;
			
			// aapt resource value: 0x7f010160
			public const int layout_marginLeftPercent = 2130772320;
			
			// aapt resource value: 0x7f01015f
			public const int layout_marginPercent = 2130772319;
			
			// aapt resource value: 0x7f010162
			public const int layout_marginRightPercent = 2130772322;
			
			// aapt resource value: 0x7f010164
			public const int layout_marginStartPercent = 2130772324;
			
			// aapt resource value: 0x7f010161
			public const int layout_marginTopPercent = 2130772321;
			
			// aapt resource value: 0x7f010168
			public const int layout_maxHeightPercent = 2130772328;
			
			// aapt resource value: 0x7f010167
			public const int layout_maxWidthPercent = 2130772327;
			
			// aapt resource value: 0x7f01016a
			public const int layout_minHeightPercent = 2130772330;
			
			// aapt resource value: 0x7f010169
			public const int layout_minWidthPercent = 2130772329;
			
			// aapt resource value: 0x7f01016d
			public const int layout_paddingBottomPercent = 2130772333;
			
			// aapt resource value: 0x7f01016e
			public const int layout_paddingLeftPercent = 2130772334;
			
			// aapt resource value: 0x7f01016b
			public const int layout_paddingPercent = 2130772331;
			
			// aapt resource value: 0x7f01016f
			public const int layout_paddingRightPercent = 2130772335;
			
			// aapt resource value: 0x7f01016c
			public const int layout_paddingTopPercent = 2130772332;
			
			// aapt resource value: 0x7f010117
			public const int layout_reference = 2130772247;
			
			// aapt resource value: 0x7f010166
			public const int layout_textSizePercent = 2130772326;
			
			// aapt resource value: 0x7f010127
			public const int layout_weightX = 2130772263;
			
			// aapt resource value: 0x7f010128
			public const int layout_weightY = 2130772264;
			
			// aapt resource value: 0x7f01015d
			public const int layout_widthPercent = 2130772317;
			
			// aapt resource value: 0x7f01018a
			public const int leftDrawable = 2130772362;
			
			// aapt resource value: 0x7f010079
			public const int listChoiceBackgroundIndicator = 2130772089;
			
			// aapt resource value: 0x7f010054
			public const int listDividerAlertDialog = 2130772052;
			
			// aapt resource value: 0x7f010027
			public const int listItemLayout = 2130772007;
			
			// aapt resource value: 0x7f010024
			public const int listLayout = 2130772004;
			
			// aapt resource value: 0x7f010073
			public const int listPopupWindowStyle = 2130772083;
			
			// aapt resource value: 0x7f01006d
			public const int listPreferredItemHeight = 2130772077;
			
			// aapt resource value: 0x7f01006f
			public const int listPreferredItemHeightLarge = 2130772079;
			
			// aapt resource value: 0x7f01006e
			public const int listPreferredItemHeightSmall = 2130772078;
			
			// aapt resource value: 0x7f010070
			public const int listPreferredItemPaddingLeft = 2130772080;
			
			// aapt resource value: 0x7f010071
			public const int listPreferredItemPaddingRight = 2130772081;
			
			// aapt resource value: 0x7f01000e
			public const int logo = 2130771982;
			
			// aapt resource value: 0x7f0100cd
			public const int logoDescription = 2130772173;
			
			// aapt resource value: 0x7f0100c8
			public const int maxButtonHeight = 2130772168;
			
			// aapt resource value: 0x7f0101ac
			public const int maxCount = 2130772396;
			
			// aapt resource value: 0x7f0100a3
			public const int measureWithLargestChild = 2130772131;
			
			// aapt resource value: 0x7f010153
			public const int menuMaxTextLength = 2130772307;
			
			// aapt resource value: 0x7f010150
			public const int menuTextColor = 2130772304;
			
			// aapt resource value: 0x7f01014e
			public const int menuTextSize = 2130772302;
			
			// aapt resource value: 0x7f010025
			public const int multiChoiceItemLayout = 2130772005;
			
			// aapt resource value: 0x7f0100cc
			public const int navigationContentDescription = 2130772172;
			
			// aapt resource value: 0x7f0100cb
			public const int navigationIcon = 2130772171;
			
			// aapt resource value: 0x7f010008
			public const int navigationMode = 2130771976;
			
			// aapt resource value: 0x7f01010c
			public const int outAlpha = 2130772236;
			
			// aapt resource value: 0x7f010109
			public const int outBackgroundColor = 2130772233;
			
			// aapt resource value: 0x7f01010f
			public const int outDirection = 2130772239;
			
			// aapt resource value: 0x7f010107
			public const int outRadius = 2130772231;
			
			// aapt resource value: 0x7f0100ab
			public const int overlapAnchor = 2130772139;
			
			// aapt resource value: 0x7f0100d1
			public const int paddingEnd = 2130772177;
			
			// aapt resource value: 0x7f0100d0
			public const int paddingStart = 2130772176;
			
			// aapt resource value: 0x7f01018f
			public const int paint = 2130772367;
			
			// aapt resource value: 0x7f010076
			public const int panelBackground = 2130772086;
			
			// aapt resource value: 0x7f010078
			public const int panelMenuListTheme = 2130772088;
			
			// aapt resource value: 0x7f010077
			public const int panelMenuListWidth = 2130772087;
			
			// aapt resource value: 0x7f01017c
			public const int placeholder = 2130772348;
			
			// aapt resource value: 0x7f010064
			public const int popupMenuStyle = 2130772068;
			
			// aapt resource value: 0x7f01001f
			public const int popupTheme = 2130771999;
			
			// aapt resource value: 0x7f010065
			public const int popupWindowStyle = 2130772069;
			
			// aapt resource value: 0x7f0100aa
			public const int preserveIconSpacing = 2130772138;
			
			// aapt resource value: 0x7f010017
			public const int progressBarPadding = 2130771991;
			
			// aapt resource value: 0x7f010015
			public const int progressBarStyle = 2130771989;
			
			// aapt resource value: 0x7f010122
			public const int progressColor = 2130772258;
			
			// aapt resource value: 0x7f010118
			public const int progressLayout = 2130772248;
			
			// aapt resource value: 0x7f010121
			public const int progressThickness = 2130772257;
			
			// aapt resource value: 0x7f010123
			public const int progressThicknessColor = 2130772259;
			
			// aapt resource value: 0x7f010120
			public const int progressWidth = 2130772256;
			
			// aapt resource value: 0x7f0100b8
			public const int queryBackground = 2130772152;
			
			// aapt resource value: 0x7f0100af
			public const int queryHint = 2130772143;
			
			// aapt resource value: 0x7f01012a
			public const int qupai_originalHeight = 2130772266;
			
			// aapt resource value: 0x7f010129
			public const int qupai_originalWidth = 2130772265;
			
			// aapt resource value: 0x7f0100e8
			public const int qupaiBeautySkinHead = 2130772200;
			
			// aapt resource value: 0x7f0100e9
			public const int qupaiDIYOverlayCancel = 2130772201;
			
			// aapt resource value: 0x7f0100ea
			public const int qupaiDIYOverlayContent_frame = 2130772202;
			
			// aapt resource value: 0x7f0100eb
			public const int qupaiDIYOverlayDotte_frame = 2130772203;
			
			// aapt resource value: 0x7f0100ec
			public const int qupaiDIYOverlayEditbar = 2130772204;
			
			// aapt resource value: 0x7f0100ed
			public const int qupaiDIYOverlayEditbarStart = 2130772205;
			
			// aapt resource value: 0x7f0100ee
			public const int qupaiDIYOverlayEditbar_frame = 2130772206;
			
			// aapt resource value: 0x7f0100ef
			public const int qupaiDIYOverlayEditbar_progress = 2130772207;
			
			// aapt resource value: 0x7f0100f0
			public const int qupaiDIYOverlayMirror = 2130772208;
			
			// aapt resource value: 0x7f0100f1
			public const int qupaiDIYOverlayText = 2130772209;
			
			// aapt resource value: 0x7f0100f2
			public const int qupaiDIYOverlayTransform = 2130772210;
			
			// aapt resource value: 0x7f0100f3
			public const int qupaiDiyMaskColor = 2130772211;
			
			// aapt resource value: 0x7f0100f4
			public const int qupaiDubbingAmplitudeProgress = 2130772212;
			
			// aapt resource value: 0x7f0100f5
			public const int qupaiDubbingButton = 2130772213;
			
			// aapt resource value: 0x7f0100f6
			public const int qupaiEditEffectAudioMixIcon = 2130772214;
			
			// aapt resource value: 0x7f0100f7
			public const int qupaiEditEffectTabIndicator = 2130772215;
			
			// aapt resource value: 0x7f0100f8
			public const int qupaiEditEffectTextColor = 2130772216;
			
			// aapt resource value: 0x7f0100f9
			public const int qupaiEffectListMoreItem = 2130772217;
			
			// aapt resource value: 0x7f0100fa
			public const int qupaiNextStepArrowButton = 2130772218;
			
			// aapt resource value: 0x7f0100fb
			public const int qupaiNextStepTickButton = 2130772219;
			
			// aapt resource value: 0x7f0100fc
			public const int qupaiOverlayListDownload = 2130772220;
			
			// aapt resource value: 0x7f0100fd
			public const int qupaiRecordNextStepTickButton = 2130772221;
			
			// aapt resource value: 0x7f010119
			public const int qupaiRecorderTimelineClip = 2130772249;
			
			// aapt resource value: 0x7f0100fe
			public const int qupaiRecorderTimelineClips = 2130772222;
			
			// aapt resource value: 0x7f0100ff
			public const int qupaiSelfTimerButton = 2130772223;
			
			// aapt resource value: 0x7f010100
			public const int qupaiSweepLeft = 2130772224;
			
			// aapt resource value: 0x7f010101
			public const int qupaiSweepright = 2130772225;
			
			// aapt resource value: 0x7f010102
			public const int qupaiTabIndicator = 2130772226;
			
			// aapt resource value: 0x7f010103
			public const int qupaiTrimRecordColor = 2130772227;
			
			// aapt resource value: 0x7f010091
			public const int radioButtonStyle = 2130772113;
			
			// aapt resource value: 0x7f010092
			public const int ratingBarStyle = 2130772114;
			
			// aapt resource value: 0x7f010093
			public const int ratingBarStyleIndicator = 2130772115;
			
			// aapt resource value: 0x7f010094
			public const int ratingBarStyleSmall = 2130772116;
			
			// aapt resource value: 0x7f010002
			public const int reverseLayout = 2130771970;
			
			// aapt resource value: 0x7f01018c
			public const int rightDrawable = 2130772364;
			
			// aapt resource value: 0x7f0100e2
			public const int riv_border_color = 2130772194;
			
			// aapt resource value: 0x7f0100e1
			public const int riv_border_width = 2130772193;
			
			// aapt resource value: 0x7f0100dc
			public const int riv_corner_radius = 2130772188;
			
			// aapt resource value: 0x7f0100df
			public const int riv_corner_radius_bottom_left = 2130772191;
			
			// aapt resource value: 0x7f0100e0
			public const int riv_corner_radius_bottom_right = 2130772192;
			
			// aapt resource value: 0x7f0100dd
			public const int riv_corner_radius_top_left = 2130772189;
			
			// aapt resource value: 0x7f0100de
			public const int riv_corner_radius_top_right = 2130772190;
			
			// aapt resource value: 0x7f0100e3
			public const int riv_mutate_background = 2130772195;
			
			// aapt resource value: 0x7f0100e4
			public const int riv_oval = 2130772196;
			
			// aapt resource value: 0x7f0100e5
			public const int riv_tile_mode = 2130772197;
			
			// aapt resource value: 0x7f0100e6
			public const int riv_tile_mode_x = 2130772198;
			
			// aapt resource value: 0x7f0100e7
			public const int riv_tile_mode_y = 2130772199;
			
			// aapt resource value: 0x7f010113
			public const int roundHeight = 2130772243;
			
			// aapt resource value: 0x7f010112
			public const int roundWidth = 2130772242;
			
			// aapt resource value: 0x7f0101a7
			public const int scale = 2130772391;
			
			// aapt resource value: 0x7f0100b4
			public const int searchHintIcon = 2130772148;
			
			// aapt resource value: 0x7f0100b3
			public const int searchIcon = 2130772147;
			
			// aapt resource value: 0x7f01006c
			public const int searchViewStyle = 2130772076;
			
			// aapt resource value: 0x7f010095
			public const int seekBarStyle = 2130772117;
			
			// aapt resource value: 0x7f01005c
			public const int selectableItemBackground = 2130772060;
			
			// aapt resource value: 0x7f01005d
			public const int selectableItemBackgroundBorderless = 2130772061;
			
			// aapt resource value: 0x7f0100a6
			public const int showAsAction = 2130772134;
			
			// aapt resource value: 0x7f0100a4
			public const int showDividers = 2130772132;
			
			// aapt resource value: 0x7f0100c0
			public const int showText = 2130772160;
			
			// aapt resource value: 0x7f010026
			public const int singleChoiceItemLayout = 2130772006;
			
			// aapt resource value: 0x7f010184
			public const int span = 2130772356;
			
			// aapt resource value: 0x7f010001
			public const int spanCount = 2130771969;
			
			// aapt resource value: 0x7f010185
			public const int spanRegex = 2130772357;
			
			// aapt resource value: 0x7f010187
			public const int spancolor = 2130772359;
			
			// aapt resource value: 0x7f010188
			public const int spansize = 2130772360;
			
			// aapt resource value: 0x7f01009c
			public const int spinBars = 2130772124;
			
			// aapt resource value: 0x7f010057
			public const int spinnerDropDownItemStyle = 2130772055;
			
			// aapt resource value: 0x7f010096
			public const int spinnerStyle = 2130772118;
			
			// aapt resource value: 0x7f0100bf
			public const int splitTrack = 2130772159;
			
			// aapt resource value: 0x7f01017d
			public const int square_image = 2130772349;
			
			// aapt resource value: 0x7f010028
			public const int srcCompat = 2130772008;
			
			// aapt resource value: 0x7f010003
			public const int stackFromEnd = 2130771971;
			
			// aapt resource value: 0x7f01010a
			public const int startAngle = 2130772234;
			
			// aapt resource value: 0x7f0100ac
			public const int state_above_anchor = 2130772140;
			
			// aapt resource value: 0x7f01011c
			public const int strokeColor = 2130772252;
			
			// aapt resource value: 0x7f01011d
			public const int strokeJoinStyle = 2130772253;
			
			// aapt resource value: 0x7f01011b
			public const int strokeMiter = 2130772251;
			
			// aapt resource value: 0x7f01011a
			public const int strokeWidth = 2130772250;
			
			// aapt resource value: 0x7f010152
			public const int subMenuMaxTextLength = 2130772306;
			
			// aapt resource value: 0x7f010151
			public const int subMenuTextColor = 2130772305;
			
			// aapt resource value: 0x7f01014f
			public const int subMenuTextSize = 2130772303;
			
			// aapt resource value: 0x7f0100b9
			public const int submitBackground = 2130772153;
			
			// aapt resource value: 0x7f01000a
			public const int subtitle = 2130771978;
			
			// aapt resource value: 0x7f0100c2
			public const int subtitleTextAppearance = 2130772162;
			
			// aapt resource value: 0x7f0100cf
			public const int subtitleTextColor = 2130772175;
			
			// aapt resource value: 0x7f01000c
			public const int subtitleTextStyle = 2130771980;
			
			// aapt resource value: 0x7f0100b7
			public const int suggestionRowLayout = 2130772151;
			
			// aapt resource value: 0x7f0100bd
			public const int switchMinWidth = 2130772157;
			
			// aapt resource value: 0x7f0100be
			public const int switchPadding = 2130772158;
			
			// aapt resource value: 0x7f010097
			public const int switchStyle = 2130772119;
			
			// aapt resource value: 0x7f0100bc
			public const int switchTextAppearance = 2130772156;
			
			// aapt resource value: 0x7f010029
			public const int textAllCaps = 2130772009;
			
			// aapt resource value: 0x7f010050
			public const int textAppearanceLargePopupMenu = 2130772048;
			
			// aapt resource value: 0x7f010074
			public const int textAppearanceListItem = 2130772084;
			
			// aapt resource value: 0x7f010075
			public const int textAppearanceListItemSmall = 2130772085;
			
			// aapt resource value: 0x7f01006a
			public const int textAppearanceSearchResultSubtitle = 2130772074;
			
			// aapt resource value: 0x7f010069
			public const int textAppearanceSearchResultTitle = 2130772073;
			
			// aapt resource value: 0x7f010051
			public const int textAppearanceSmallPopupMenu = 2130772049;
			
			// aapt resource value: 0x7f010087
			public const int textColorAlertDialogListItem = 2130772103;
			
			// aapt resource value: 0x7f01012e
			public const int textColorCenter = 2130772270;
			
			// aapt resource value: 0x7f01012d
			public const int textColorOut = 2130772269;
			
			// aapt resource value: 0x7f01006b
			public const int textColorSearchUrl = 2130772075;
			
			// aapt resource value: 0x7f01012c
			public const int textSize = 2130772268;
			
			// aapt resource value: 0x7f0100d2
			public const int theme = 2130772178;
			
			// aapt resource value: 0x7f0100a2
			public const int thickness = 2130772130;
			
			// aapt resource value: 0x7f0100bb
			public const int thumbTextPadding = 2130772155;
			
			// aapt resource value: 0x7f010007
			public const int title = 2130771975;
			
			// aapt resource value: 0x7f0100c7
			public const int titleMarginBottom = 2130772167;
			
			// aapt resource value: 0x7f0100c5
			public const int titleMarginEnd = 2130772165;
			
			// aapt resource value: 0x7f0100c4
			public const int titleMarginStart = 2130772164;
			
			// aapt resource value: 0x7f0100c6
			public const int titleMarginTop = 2130772166;
			
			// aapt resource value: 0x7f0100c3
			public const int titleMargins = 2130772163;
			
			// aapt resource value: 0x7f0100c1
			public const int titleTextAppearance = 2130772161;
			
			// aapt resource value: 0x7f0100ce
			public const int titleTextColor = 2130772174;
			
			// aapt resource value: 0x7f01000b
			public const int titleTextStyle = 2130771979;
			
			// aapt resource value: 0x7f010063
			public const int toolbarNavigationButtonStyle = 2130772067;
			
			// aapt resource value: 0x7f010062
			public const int toolbarStyle = 2130772066;
			
			// aapt resource value: 0x7f010189
			public const int topDrawable = 2130772361;
			
			// aapt resource value: 0x7f0100ba
			public const int track = 2130772154;
			
			// aapt resource value: 0x7f010191
			public const int tx_color = 2130772369;
			
			// aapt resource value: 0x7f0101a1
			public const int unchecked_color = 2130772385;
			
			// aapt resource value: 0x7f0101a3
			public const int unchecked_icon = 2130772387;
			
			// aapt resource value: 0x7f0100b5
			public const int voiceIcon = 2130772149;
			
			// aapt resource value: 0x7f010125
			public const int weightHeight = 2130772261;
			
			// aapt resource value: 0x7f010124
			public const int weightWidth = 2130772260;
			
			// aapt resource value: 0x7f01002a
			public const int windowActionBar = 2130772010;
			
			// aapt resource value: 0x7f01002c
			public const int windowActionBarOverlay = 2130772012;
			
			// aapt resource value: 0x7f01002d
			public const int windowActionModeOverlay = 2130772013;
			
			// aapt resource value: 0x7f010031
			public const int windowFixedHeightMajor = 2130772017;
			
			// aapt resource value: 0x7f01002f
			public const int windowFixedHeightMinor = 2130772015;
			
			// aapt resource value: 0x7f01002e
			public const int windowFixedWidthMajor = 2130772014;
			
			// aapt resource value: 0x7f010030
			public const int windowFixedWidthMinor = 2130772016;
			
			// aapt resource value: 0x7f010032
			public const int windowMinWidthMajor = 2130772018;
			
			// aapt resource value: 0x7f010033
			public const int windowMinWidthMinor = 2130772019;
			
			// aapt resource value: 0x7f01002b
			public const int windowNoTitle = 2130772011;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f0b0003
			public const int abc_action_bar_embed_tabs = 2131427331;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_action_bar_embed_tabs_pre_jb = 2131427329;
			
			// aapt resource value: 0x7f0b0004
			public const int abc_action_bar_expanded_action_views_exclusive = 2131427332;
			
			// aapt resource value: 0x7f0b0000
			public const int abc_allow_stacked_button_bar = 2131427328;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_config_actionMenuItemAllCaps = 2131427333;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_config_allowActionMenuItemTextWithIcon = 2131427330;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_config_closeDialogWhenTouchOutside = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131427335;
			
			// aapt resource value: 0x7f0b0009
			public const int pickerview_customTextSize = 2131427337;
			
			// aapt resource value: 0x7f0b0008
			public const int qupai_is_long_screen = 2131427336;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
	}
}
#pragma warning restore 1591
