#pragma warning disable 1591

namespace PrivaRel.Droid
{
	/// <summary>
	/// Helper class that provides access the the application resources through basic C# struct(s).
	/// </summary>
	public partial class Resource
	{
		public partial class Color
		{
			
			public const int abc_background_cache_hint_selector_material_dark = 2131624217;
			
			public const int abc_background_cache_hint_selector_material_light = 2131624218;
			
			public const int abc_color_highlight_material = 2131624219;
			
			public const int abc_input_method_navigation_guard = 2131623936;
			
			public const int abc_primary_text_disable_only_material_dark = 2131624220;
			
			public const int abc_primary_text_disable_only_material_light = 2131624221;
			
			public const int abc_primary_text_material_dark = 2131624222;
			
			public const int abc_primary_text_material_light = 2131624223;
			
			public const int abc_search_url_text = 2131624224;
			
			public const int abc_search_url_text_normal = 2131623937;
			
			public const int abc_search_url_text_pressed = 2131623938;
			
			public const int abc_search_url_text_selected = 2131623939;
			
			public const int abc_secondary_text_material_dark = 2131624225;
			
			public const int abc_secondary_text_material_light = 2131624226;
			
			public const int accent_material_dark = 2131623940;
			
			public const int accent_material_light = 2131623941;
			
			public const int aliwx_at_msg_mark_all_read_text_color = 2131624227;
			
			public const int aliwx_bg_color_white = 2131624103;
			
			public const int aliwx_black = 2131624104;
			
			public const int aliwx_chatting_detail_sysmsg_color = 2131624105;
			
			public const int aliwx_circle_color = 2131624106;
			
			public const int aliwx_color_blue = 2131624107;
			
			public const int aliwx_color_blue_dark = 2131624108;
			
			public const int aliwx_color_blue_dark_with_alpha = 2131624109;
			
			public const int aliwx_color_blue_light = 2131624110;
			
			public const int aliwx_color_gray_01 = 2131624111;
			
			public const int aliwx_color_gray_02 = 2131624112;
			
			public const int aliwx_color_gray_03 = 2131624113;
			
			public const int aliwx_color_gray_04 = 2131624114;
			
			public const int aliwx_color_white = 2131624115;
			
			public const int aliwx_column_bg_color_pressed = 2131624116;
			
			public const int aliwx_common_alpha_black = 2131624117;
			
			public const int aliwx_common_bg_blue_color = 2131624118;
			
			public const int aliwx_common_bg_color = 2131624119;
			
			public const int aliwx_common_bg_white_color = 2131624120;
			
			public const int aliwx_common_button_disable_text_color = 2131624121;
			
			public const int aliwx_common_color_blue = 2131624122;
			
			public const int aliwx_common_line_color = 2131624123;
			
			public const int aliwx_common_text_color = 2131624124;
			
			public const int aliwx_common_text_color2 = 2131624125;
			
			public const int aliwx_common_text_color3 = 2131624126;
			
			public const int aliwx_common_text_color4 = 2131624127;
			
			public const int aliwx_common_text_color_blue = 2131624128;
			
			public const int aliwx_contacts_tab_color = 2131624129;
			
			public const int aliwx_conversation_pressed_bg_color = 2131624130;
			
			public const int aliwx_conversation_unpressed_bg_color = 2131624131;
			
			public const int aliwx_cv_content_color = 2131624132;
			
			public const int aliwx_default_image_color = 2131624133;
			
			public const int aliwx_default_indicator_fill_color = 2131624134;
			
			public const int aliwx_default_indicator_page_color = 2131624135;
			
			public const int aliwx_default_indicator_stroke_color = 2131624136;
			
			public const int aliwx_divider_color = 2131624137;
			
			public const int aliwx_first_grade_color = 2131624138;
			
			public const int aliwx_grey_btn_default = 2131624139;
			
			public const int aliwx_halftransparent = 2131624140;
			
			public const int aliwx_holo_orange_light = 2131624141;
			
			public const int aliwx_maintab_background = 2131624142;
			
			public const int aliwx_multi_image_line = 2131624143;
			
			public const int aliwx_multi_image_title_bg = 2131624144;
			
			public const int aliwx_net_none_bg_color = 2131624145;
			
			public const int aliwx_net_none_text_color = 2131624146;
			
			public const int aliwx_order_grey_color = 2131624147;
			
			public const int aliwx_order_price_color = 2131624148;
			
			public const int aliwx_record_bottom_text_color = 2131624149;
			
			public const int aliwx_record_color = 2131624150;
			
			public const int aliwx_refresh_head_color = 2131624151;
			
			public const int aliwx_right_sliding_text_color = 2131624152;
			
			public const int aliwx_rim_color = 2131624153;
			
			public const int aliwx_second_grade_color = 2131624154;
			
			public const int aliwx_self_help_menu_text_color = 2131624155;
			
			public const int aliwx_setting_bg_nor = 2131624156;
			
			public const int aliwx_setting_bg_p = 2131624157;
			
			public const int aliwx_setting_grey_bg_nor = 2131624158;
			
			public const int aliwx_setting_line_color = 2131624159;
			
			public const int aliwx_share_form_color = 2131624160;
			
			public const int aliwx_tab_normal_color = 2131624161;
			
			public const int aliwx_tab_text_color = 2131624228;
			
			public const int aliwx_taobao_item_text_color = 2131624162;
			
			public const int aliwx_taobao_item_text_color2 = 2131624163;
			
			public const int aliwx_text_color_at_notify = 2131624164;
			
			public const int aliwx_text_color_at_unread = 2131624165;
			
			public const int aliwx_text_color_black = 2131624166;
			
			public const int aliwx_text_color_blue = 2131624167;
			
			public const int aliwx_text_color_gray = 2131624168;
			
			public const int aliwx_text_color_link = 2131624169;
			
			public const int aliwx_third_grade_color = 2131624170;
			
			public const int aliwx_third_text_color = 2131624171;
			
			public const int aliwx_time_text_background = 2131624172;
			
			public const int aliwx_title_bar_shadow_color = 2131624173;
			
			public const int aliwx_top_conversation_pressed_bg_color = 2131624174;
			
			public const int aliwx_top_grade_color = 2131624175;
			
			public const int aliwx_transparent_bg_gray_color = 2131624176;
			
			public const int aliwx_white = 2131624177;
			
			public const int aliwx_white_btn_text_color = 2131624178;
			
			public const int aliwx_wq_common_button_disable_color = 2131624179;
			
			public const int aliwx_wq_common_green_button_color = 2131624180;
			
			public const int aliwx_wq_common_green_button_press_color = 2131624181;
			
			public const int aliwx_wq_common_grey_button_color = 2131624182;
			
			public const int aliwx_wq_common_grey_button_press_color = 2131624183;
			
			public const int aliwx_wxtribe_title_color = 2131624184;
			
			public const int app_theme_color = 2131624190;
			
			public const int app_theme_color_Alpha = 2131624191;
			
			public const int app_theme_color_pink = 2131624192;
			
			public const int app_theme_color_pink_87 = 2131624195;
			
			public const int app_theme_color_pink_AA = 2131624194;
			
			public const int app_theme_color_pink_F5 = 2131624193;
			
			public const int app_theme_green_color = 2131624196;
			
			public const int background_floating_material_dark = 2131623942;
			
			public const int background_floating_material_light = 2131623943;
			
			public const int background_material_dark = 2131623944;
			
			public const int background_material_light = 2131623945;
			
			public const int balloon_bg_color = 2131624017;
			
			public const int bgColor_overlay = 2131624093;
			
			public const int black_transparent_50 = 2131624091;
			
			public const int bright_foreground_disabled_material_dark = 2131623946;
			
			public const int bright_foreground_disabled_material_light = 2131623947;
			
			public const int bright_foreground_inverse_material_dark = 2131623948;
			
			public const int bright_foreground_inverse_material_light = 2131623949;
			
			public const int bright_foreground_material_dark = 2131623950;
			
			public const int bright_foreground_material_light = 2131623951;
			
			public const int button_material_dark = 2131623952;
			
			public const int button_material_light = 2131623953;
			
			public const int confirm_dialog_cancelbutton_color = 2131624011;
			
			public const int confirm_dialog_okbutton_color = 2131624010;
			
			public const int confirm_input_dialog_title_color = 2131624012;
			
			public const int def_bg_color = 2131624197;
			
			public const int def_black_color_alpha_99 = 2131624215;
			
			public const int def_blue_light_color = 2131624211;
			
			public const int def_button_pressed_color = 2131624208;
			
			public const int def_font_color = 2131624201;
			
			public const int def_font_dark_color = 2131624202;
			
			public const int def_font_light_color = 2131624200;
			
			public const int def_foreground_Alpha_color = 2131624199;
			
			public const int def_foreground_color = 2131624198;
			
			public const int def_gray_color = 2131624013;
			
			public const int def_green_color = 2131624210;
			
			public const int def_green_light_color = 2131624212;
			
			public const int def_grey_Alpha80_line_color = 2131624207;
			
			public const int def_grey_Alpha_line_color = 2131624206;
			
			public const int def_grey_e8 = 2131624204;
			
			public const int def_grey_f6 = 2131624205;
			
			public const int def_grey_line_color = 2131624203;
			
			public const int def_hint_color = 2131624009;
			
			public const int def_light_color = 2131624008;
			
			public const int def_pink_ac = 2131624216;
			
			public const int def_purple_color = 2131624213;
			
			public const int def_red_button_pressed_color = 2131624209;
			
			public const int def_text_color = 2131624007;
			
			public const int def_theme_red_color = 2131624214;
			
			public const int defalut_mask_bar_color = 2131624018;
			
			public const int defalut_primary_color = 2131624019;
			
			public const int defalut_primary_color_alpha30 = 2131624020;
			
			public const int defalut_primary_color_alpha40 = 2131624021;
			
			public const int defalut_primary_color_alpha50 = 2131624022;
			
			public const int defalut_primary_color_pressed = 2131624023;
			
			public const int dim_foreground_disabled_material_dark = 2131623954;
			
			public const int dim_foreground_disabled_material_light = 2131623955;
			
			public const int dim_foreground_material_dark = 2131623956;
			
			public const int dim_foreground_material_light = 2131623957;
			
			public const int drafts_action_line = 2131624024;
			
			public const int foreground_material_dark = 2131623958;
			
			public const int foreground_material_light = 2131623959;
			
			public const int green_light = 2131624092;
			
			public const int highlighted_text_material_dark = 2131623960;
			
			public const int highlighted_text_material_light = 2131623961;
			
			public const int hint_foreground_material_dark = 2131623962;
			
			public const int hint_foreground_material_light = 2131623963;
			
			public const int material_blue_grey_800 = 2131623964;
			
			public const int material_blue_grey_900 = 2131623965;
			
			public const int material_blue_grey_950 = 2131623966;
			
			public const int material_deep_teal_200 = 2131623967;
			
			public const int material_deep_teal_500 = 2131623968;
			
			public const int material_grey_100 = 2131623969;
			
			public const int material_grey_300 = 2131623970;
			
			public const int material_grey_50 = 2131623971;
			
			public const int material_grey_600 = 2131623972;
			
			public const int material_grey_800 = 2131623973;
			
			public const int material_grey_850 = 2131623974;
			
			public const int material_grey_900 = 2131623975;
			
			public const int mine_main_report_dialog_btn_textcolor_selector = 2131624229;
			
			public const int mis_actionbar_color = 2131624186;
			
			public const int mis_def_color = 2131624187;
			
			public const int mis_def_disenable_color = 2131624188;
			
			public const int mis_def_press_color = 2131624189;
			
			public const int mis_default_text_color = 2131624230;
			
			public const int mis_folder_text_color = 2131624231;
			
			public const int mis_save_image_text_color = 2131624232;
			
			public const int pickerview_bg_topbar = 2131624094;
			
			public const int pickerview_cancelbtn_nor = 2131624095;
			
			public const int pickerview_canceltn_pre = 2131624096;
			
			public const int pickerview_timebtn_nor = 2131624097;
			
			public const int pickerview_timebtn_pre = 2131624098;
			
			public const int pickerview_topbar_title = 2131624099;
			
			public const int pickerview_wheelview_textcolor_center = 2131624100;
			
			public const int pickerview_wheelview_textcolor_divider = 2131624101;
			
			public const int pickerview_wheelview_textcolor_out = 2131624102;
			
			public const int powered_text_color = 2131624025;
			
			public const int primary_dark_material_dark = 2131623976;
			
			public const int primary_dark_material_light = 2131623977;
			
			public const int primary_material_dark = 2131623978;
			
			public const int primary_material_light = 2131623979;
			
			public const int primary_text_default_material_dark = 2131623980;
			
			public const int primary_text_default_material_light = 2131623981;
			
			public const int primary_text_disabled_material_dark = 2131623982;
			
			public const int primary_text_disabled_material_light = 2131623983;
			
			public const int quit_confirm_normal = 2131624026;
			
			public const int quit_confirm_pressed = 2131624027;
			
			public const int quit_remake_confirm_normal = 2131624028;
			
			public const int quit_remake_confirm_pressed = 2131624029;
			
			public const int qupai_album_divider_line = 2131624030;
			
			public const int qupai_audio_mixer_dubbing_text_selector = 2131624233;
			
			public const int qupai_background_trim = 2131624031;
			
			public const int qupai_balloon_tip_bg_cyan = 2131624032;
			
			public const int qupai_balloon_tip_bg_yellow = 2131624033;
			
			public const int qupai_bg_color_list = 2131624034;
			
			public const int qupai_black_opacity_10pct = 2131624035;
			
			public const int qupai_black_opacity_30pct = 2131624036;
			
			public const int qupai_black_opacity_40pct = 2131624037;
			
			public const int qupai_black_opacity_50pct = 2131624038;
			
			public const int qupai_black_opacity_70pct = 2131624039;
			
			public const int qupai_color_list_default = 2131624040;
			
			public const int qupai_color_text_edit_single = 2131624041;
			
			public const int qupai_dilog_divider_line = 2131624042;
			
			public const int qupai_editor_asset_item_background = 2131624043;
			
			public const int qupai_editor_diy_item_background_default = 2131624044;
			
			public const int qupai_editor_diy_item_background_press = 2131624045;
			
			public const int qupai_effect_chooser_item_text = 2131624014;
			
			public const int qupai_effect_chooser_item_text_long = 2131624234;
			
			public const int qupai_effect_chooser_item_text_short = 2131624046;
			
			public const int qupai_effect_chooser_list_item_null_color = 2131624047;
			
			public const int qupai_effect_chooser_list_item_null_img = 2131624048;
			
			public const int qupai_gray_0x19 = 2131624049;
			
			public const int qupai_gray_0x33 = 2131624050;
			
			public const int qupai_gray_0x48 = 2131624051;
			
			public const int qupai_gray_0x4d = 2131624052;
			
			public const int qupai_gray_0x80 = 2131624053;
			
			public const int qupai_gray_0x8c = 2131624054;
			
			public const int qupai_gray_0x92 = 2131624055;
			
			public const int qupai_gray_0x99 = 2131624056;
			
			public const int qupai_gray_0xd4 = 2131624057;
			
			public const int qupai_gray_0xe2 = 2131624058;
			
			public const int qupai_gray_0xe5 = 2131624059;
			
			public const int qupai_gray_0xf0 = 2131624060;
			
			public const int qupai_gray_0xf2 = 2131624061;
			
			public const int qupai_import_album_default_color = 2131624062;
			
			public const int qupai_import_album_press_color = 2131624063;
			
			public const int qupai_import_toast_bg = 2131624064;
			
			public const int qupai_line_gray_cc = 2131624065;
			
			public const int qupai_recorder_timeline_background = 2131624066;
			
			public const int qupai_recording_tip_bg = 2131624015;
			
			public const int qupai_recording_tip_bg_long = 2131624067;
			
			public const int qupai_recording_tip_bg_short = 2131624068;
			
			public const int qupai_recording_tip_text_color = 2131624016;
			
			public const int qupai_recording_tip_text_color_long = 2131624069;
			
			public const int qupai_recording_tip_text_color_short = 2131624070;
			
			public const int qupai_select_status_color = 2131624071;
			
			public const int qupai_text_dialog_bg = 2131624072;
			
			public const int qupai_text_dialog_green_default = 2131624073;
			
			public const int qupai_text_dialog_green_press = 2131624074;
			
			public const int qupai_text_dialog_nickname = 2131624075;
			
			public const int qupai_text_dialog_vcode = 2131624076;
			
			public const int qupai_theme_default_background_color = 2131624077;
			
			public const int qupai_theme_default_background_color_transparent_20 = 2131624078;
			
			public const int qupai_theme_default_background_press_color = 2131624079;
			
			public const int qupai_theme_default_main_background_color = 2131624080;
			
			public const int qupai_theme_default_message_backgroud_color = 2131624081;
			
			public const int qupai_theme_default_text_color = 2131624082;
			
			public const int qupai_theme_default_text_press_color = 2131624083;
			
			public const int qupai_timer_count_down_bg = 2131624084;
			
			public const int qupai_translucent_0x7f = 2131624085;
			
			public const int qupai_transparent = 2131624086;
			
			public const int qupai_trim_green_default = 2131624087;
			
			public const int qupai_white_opacity_70pct = 2131624088;
			
			public const int ripple_material_dark = 2131623984;
			
			public const int ripple_material_light = 2131623985;
			
			public const int secondary_text_default_material_dark = 2131623986;
			
			public const int secondary_text_default_material_light = 2131623987;
			
			public const int secondary_text_disabled_material_dark = 2131623988;
			
			public const int secondary_text_disabled_material_light = 2131623989;
			
			public const int switch_thumb_disabled_material_dark = 2131623990;
			
			public const int switch_thumb_disabled_material_light = 2131623991;
			
			public const int switch_thumb_material_dark = 2131624235;
			
			public const int switch_thumb_material_light = 2131624236;
			
			public const int switch_thumb_normal_material_dark = 2131623992;
			
			public const int switch_thumb_normal_material_light = 2131623993;
			
			public const int tab_edit_text_qupai_overlay = 2131624237;
			
			public const int tab_widget_bg_qupai_drafts = 2131624238;
			
			public const int tae_sdk_login_qr_colors_highlight = 2131624185;
			
			public const int theme_default_qupai_text_edit_effect = 2131624239;
			
			public const int trim_seekbar_primary_color = 2131624089;
			
			public const int tutorial_text_color = 2131624090;
			
			public const int umeng_socialize_color_group = 2131623994;
			
			public const int umeng_socialize_comments_bg = 2131623995;
			
			public const int umeng_socialize_divider = 2131623996;
			
			public const int umeng_socialize_edit_bg = 2131623997;
			
			public const int umeng_socialize_grid_divider_line = 2131623998;
			
			public const int umeng_socialize_list_item_bgcolor = 2131623999;
			
			public const int umeng_socialize_list_item_textcolor = 2131624000;
			
			public const int umeng_socialize_text_friends_list = 2131624001;
			
			public const int umeng_socialize_text_share_content = 2131624002;
			
			public const int umeng_socialize_text_time = 2131624003;
			
			public const int umeng_socialize_text_title = 2131624004;
			
			public const int umeng_socialize_text_ucenter = 2131624005;
			
			public const int umeng_socialize_ucenter_bg = 2131624006;
			
			public const int v_selector_gray_red = 2131624240;
			
			public const int v_selector_red_gray = 2131624241;
			
			public const int v_switch_button_selector = 2131624242;
			
			public const int v_tab_main_selector = 2131624243;
			
			public const int v_xtextview_selector = 2131624244;
			
			public const int zan_check_box = 2131624245;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
	}
}
#pragma warning restore 1591
