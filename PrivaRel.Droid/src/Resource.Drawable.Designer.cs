#pragma warning disable 1591

namespace PrivaRel.Droid {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_control_background_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_dialog_material_background_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_dialog_material_background_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_edit_text_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_star_black_16dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_ic_star_black_36dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_16dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_36dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_divider_mtrl_alpha = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_focused_holo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_longpressed_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_pressed_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_disabled_holo_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_light = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_list_selector_holo_dark = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_popup_background_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_ratingbar_full_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_small_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_seekbar_thumb_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_track_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int abc_spinner_mtrl_am_alpha = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int abc_spinner_textfield_background_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int abc_switch_thumb_material = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int abc_switch_track_mtrl_alpha = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int abc_tab_indicator_material = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int abc_tab_indicator_mtrl_alpha = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int abc_text_cursor_material = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int abc_textfield_activated_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int abc_textfield_default_mtrl_alpha = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int abc_textfield_search_default_mtrl_alpha = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int abc_textfield_search_material = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int action_btn = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int addpicture_layer = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int aliwx_alert_dialog_item_bg = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int aliwx_arrow = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int aliwx_as6 = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int aliwx_at6 = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int aliwx_audio_unread = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int aliwx_bg_photo_window = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int aliwx_bg_photo_window_normal = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int aliwx_bg_photo_window_pressed = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int aliwx_bg_source = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int aliwx_blue_button_bg_nor = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int aliwx_blue_button_bg_p = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int aliwx_btn_add = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int aliwx_btn_disable = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int aliwx_btn_search_bar = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int aliwx_btn_text_color = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int aliwx_center_audio_backgroud_from = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int aliwx_chat_tribe_profile = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int aliwx_chatfrom_play_01 = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int aliwx_chatfrom_play_02 = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int aliwx_chatfrom_play_03 = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int aliwx_chatfrom_play_r01 = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int aliwx_chatfrom_play_r02 = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int aliwx_chatfrom_play_r03 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int aliwx_chatto_voice_playing_f1 = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int aliwx_chatto_voice_playing_f2 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int aliwx_chatto_voice_playing_f3 = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int aliwx_cloud_msg_forget_password = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int aliwx_cloud_msg_forget_password_normal = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int aliwx_cloud_msg_forget_password_press = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int aliwx_column_first_grade_color = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int aliwx_column_second_grade_color = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int aliwx_column_third_grade_color = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int aliwx_comment_l = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int aliwx_comment_l_bg = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int aliwx_comment_l_green = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int aliwx_comment_l_green_bg = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int aliwx_comment_l_green_press = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int aliwx_comment_l_nested = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int aliwx_comment_l_orange = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int aliwx_comment_l_orange_bg = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int aliwx_comment_l_orange_press = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int aliwx_comment_l_press = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int aliwx_comment_middle_n = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int aliwx_comment_middle_p = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int aliwx_comment_r = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int aliwx_comment_r_bg = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int aliwx_comment_r_green = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int aliwx_comment_r_green_bg = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int aliwx_comment_r_green_press = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int aliwx_comment_r_nested = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int aliwx_comment_r_orange = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int aliwx_comment_r_orange_bg = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int aliwx_comment_r_orange_press = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int aliwx_comment_r_press = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int aliwx_common_back_btn_bg = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int aliwx_common_back_btn_bg_white = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int aliwx_common_back_btn_normal = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int aliwx_common_back_btn_pressed = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int aliwx_common_back_btn_white_normal = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int aliwx_common_back_btn_white_pressed = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int aliwx_common_blue_btn_bg = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int aliwx_common_blue_oval_bg = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int aliwx_common_check_bg = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int aliwx_common_checkbox_normal = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int aliwx_common_checkbox_normal_new = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int aliwx_common_checkbox_pressed = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int aliwx_common_checkbox_pressed_new = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int aliwx_common_dialog_content_bg = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int aliwx_common_dialog_white_bg = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int aliwx_common_double_line = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int aliwx_common_green_btn_bg = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int aliwx_common_grey_btn_bg = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int aliwx_common_grey_btn_textcolor = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int aliwx_common_white_btn_bg = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int aliwx_commont_title_btn_text = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int aliwx_contacts_search_btn_bg = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int aliwx_contacts_search_btn_text_bg = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int aliwx_cover_avatar = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int aliwx_default_black_bg = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int aliwx_default_gallery_image = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int aliwx_default_photo = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int aliwx_default_photo_right = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int aliwx_dialog_content_bg = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int aliwx_divider = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int aliwx_download_original_button = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int aliwx_download_video_fail = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int aliwx_editor_more_normal = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int aliwx_editor_more_pressed = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int aliwx_empty_head = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int aliwx_emptystate_fail_image = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int aliwx_fail_photo_left = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int aliwx_fail_photo_right = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int aliwx_friend_item_bg = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int aliwx_friends_search_icon = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int aliwx_friends_search_icon_pressed = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int aliwx_g001 = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int aliwx_g002 = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int aliwx_g003 = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int aliwx_g004 = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int aliwx_g005 = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int aliwx_g006 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int aliwx_g007 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int aliwx_g008 = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int aliwx_g009 = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int aliwx_g010 = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int aliwx_g011 = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int aliwx_g012 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int aliwx_g013 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int aliwx_g014 = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int aliwx_g015 = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int aliwx_g016 = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int aliwx_g017 = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int aliwx_g018 = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int aliwx_g019 = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int aliwx_g020 = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int aliwx_g021 = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int aliwx_goto_chat_list_bottom_bg = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int aliwx_goto_chat_list_bottom_icon = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int aliwx_gray_button_bg_nor = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int aliwx_gray_button_bg_p = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int aliwx_green_button_bg_nor = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int aliwx_green_button_bg_p = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int aliwx_head_bg_0 = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int aliwx_head_default = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int aliwx_hold_to_speak_icon_voice = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int aliwx_hold_to_speak_icon_voice2 = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int aliwx_hold_to_speak_icon_voice3 = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int aliwx_hold_to_speak_icon_voice4 = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int aliwx_horizontal_divider_line = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int aliwx_ic_pulltorefresh_arrow = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int aliwx_icon_rec_tab_select = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int aliwx_icon_rec_tab_unselect = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int aliwx_icon_send_tab_select = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int aliwx_icon_send_tab_unselect = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int aliwx_icon_write = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int aliwx_image_download_fail_view = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int aliwx_image_viewer_bg = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int aliwx_imageviewer_btn_bg_d = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int aliwx_imageviewer_btn_bg_n = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int aliwx_img_loading = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int aliwx_input_status_image = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int aliwx_input_text_bg = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int aliwx_loading_progress = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int aliwx_location_msg_bg = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int aliwx_menu_del_msg = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int aliwx_msg_unsent = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int aliwx_my_progress = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int aliwx_new_red_bg = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int aliwx_news_background = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int aliwx_no_network_icn = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int aliwx_notification_bg = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int aliwx_photo_group_offline = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int aliwx_photo_group_online = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int aliwx_photo_self_offline = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int aliwx_photo_self_online = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int aliwx_pic_more_bg = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int aliwx_picture_select = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int aliwx_picture_select_titlebar = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int aliwx_picture_unselect = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int aliwx_picture_unselect_titlebar = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int aliwx_player_playbtn = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int aliwx_player_replaybtn = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int aliwx_pub_bg_emple = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int aliwx_pub_btn_white_nor = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int aliwx_receive_tab_icon = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int aliwx_record_bg = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int aliwx_record_btn_bg = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int aliwx_record_btn_green_bg = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int aliwx_record_btn_orange_bg = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int aliwx_record_delete = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int aliwx_record_dialog_bg1 = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int aliwx_record_dialog_bg2 = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int aliwx_record_not_send = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int aliwx_recordbutton_normal_bg = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int aliwx_recordbutton_normal_bg_green = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int aliwx_recordbutton_normal_bg_orange = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int aliwx_recordbutton_pressed_bg = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int aliwx_recordbutton_pressed_bg_green = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int aliwx_recordbutton_pressed_bg_orange = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int aliwx_refresh_toast_bg = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int aliwx_refresh_toast_failed = 2130837761;
			
			// aapt resource value: 0x7f020102
			public const int aliwx_refresh_toast_suc = 2130837762;
			
			// aapt resource value: 0x7f020103
			public const int aliwx_reply_bar_album = 2130837763;
			
			// aapt resource value: 0x7f020104
			public const int aliwx_reply_bar_camera = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int aliwx_reply_bar_close_normal = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int aliwx_reply_bar_close_pressed = 2130837766;
			
			// aapt resource value: 0x7f020107
			public const int aliwx_reply_bar_expand = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int aliwx_reply_bar_expand_checked = 2130837768;
			
			// aapt resource value: 0x7f020109
			public const int aliwx_reply_bar_expand_normal = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public const int aliwx_reply_bar_expand_pressed = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int aliwx_reply_bar_expand_unchecked = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public const int aliwx_reply_bar_face_bg = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int aliwx_reply_bar_face_normal = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int aliwx_reply_bar_face_pressed = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int aliwx_reply_bar_face_view_bg = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int aliwx_reply_bar_hide_menu = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int aliwx_reply_bar_hide_menu_normal = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int aliwx_reply_bar_hide_menu_pressed = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int aliwx_reply_bar_keyboard_bg = 2130837779;
			
			// aapt resource value: 0x7f020114
			public const int aliwx_reply_bar_record_bg = 2130837780;
			
			// aapt resource value: 0x7f020115
			public const int aliwx_reply_bar_record_normal = 2130837781;
			
			// aapt resource value: 0x7f020116
			public const int aliwx_reply_bar_record_pressed = 2130837782;
			
			// aapt resource value: 0x7f020117
			public const int aliwx_reply_bar_record_view_bg = 2130837783;
			
			// aapt resource value: 0x7f020118
			public const int aliwx_reply_bar_shortvideo = 2130837784;
			
			// aapt resource value: 0x7f020119
			public const int aliwx_reply_bar_shortvideo_new = 2130837785;
			
			// aapt resource value: 0x7f02011a
			public const int aliwx_reply_bar_show_menu = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public const int aliwx_reply_bar_show_menu_normal = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public const int aliwx_reply_bar_show_menu_pressed = 2130837788;
			
			// aapt resource value: 0x7f02011d
			public const int aliwx_reply_bar_text_normal = 2130837789;
			
			// aapt resource value: 0x7f02011e
			public const int aliwx_reply_bar_text_pressed = 2130837790;
			
			// aapt resource value: 0x7f02011f
			public const int aliwx_room_head_default = 2130837791;
			
			// aapt resource value: 0x7f020120
			public const int aliwx_s001 = 2130837792;
			
			// aapt resource value: 0x7f020121
			public const int aliwx_s002 = 2130837793;
			
			// aapt resource value: 0x7f020122
			public const int aliwx_s003 = 2130837794;
			
			// aapt resource value: 0x7f020123
			public const int aliwx_s004 = 2130837795;
			
			// aapt resource value: 0x7f020124
			public const int aliwx_s005 = 2130837796;
			
			// aapt resource value: 0x7f020125
			public const int aliwx_s006 = 2130837797;
			
			// aapt resource value: 0x7f020126
			public const int aliwx_s007 = 2130837798;
			
			// aapt resource value: 0x7f020127
			public const int aliwx_s008 = 2130837799;
			
			// aapt resource value: 0x7f020128
			public const int aliwx_s009 = 2130837800;
			
			// aapt resource value: 0x7f020129
			public const int aliwx_s010 = 2130837801;
			
			// aapt resource value: 0x7f02012a
			public const int aliwx_s011 = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public const int aliwx_s012 = 2130837803;
			
			// aapt resource value: 0x7f02012c
			public const int aliwx_s013 = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int aliwx_s014 = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public const int aliwx_s015 = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public const int aliwx_s016 = 2130837807;
			
			// aapt resource value: 0x7f020130
			public const int aliwx_s017 = 2130837808;
			
			// aapt resource value: 0x7f020131
			public const int aliwx_s018 = 2130837809;
			
			// aapt resource value: 0x7f020132
			public const int aliwx_s019 = 2130837810;
			
			// aapt resource value: 0x7f020133
			public const int aliwx_s020 = 2130837811;
			
			// aapt resource value: 0x7f020134
			public const int aliwx_s021 = 2130837812;
			
			// aapt resource value: 0x7f020135
			public const int aliwx_s022 = 2130837813;
			
			// aapt resource value: 0x7f020136
			public const int aliwx_s023 = 2130837814;
			
			// aapt resource value: 0x7f020137
			public const int aliwx_s024 = 2130837815;
			
			// aapt resource value: 0x7f020138
			public const int aliwx_s025 = 2130837816;
			
			// aapt resource value: 0x7f020139
			public const int aliwx_s026 = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public const int aliwx_s027 = 2130837818;
			
			// aapt resource value: 0x7f02013b
			public const int aliwx_s028 = 2130837819;
			
			// aapt resource value: 0x7f02013c
			public const int aliwx_s029 = 2130837820;
			
			// aapt resource value: 0x7f02013d
			public const int aliwx_s030 = 2130837821;
			
			// aapt resource value: 0x7f02013e
			public const int aliwx_s031 = 2130837822;
			
			// aapt resource value: 0x7f02013f
			public const int aliwx_s032 = 2130837823;
			
			// aapt resource value: 0x7f020140
			public const int aliwx_s033 = 2130837824;
			
			// aapt resource value: 0x7f020141
			public const int aliwx_s034 = 2130837825;
			
			// aapt resource value: 0x7f020142
			public const int aliwx_s035 = 2130837826;
			
			// aapt resource value: 0x7f020143
			public const int aliwx_s036 = 2130837827;
			
			// aapt resource value: 0x7f020144
			public const int aliwx_s037 = 2130837828;
			
			// aapt resource value: 0x7f020145
			public const int aliwx_s038 = 2130837829;
			
			// aapt resource value: 0x7f020146
			public const int aliwx_s039 = 2130837830;
			
			// aapt resource value: 0x7f020147
			public const int aliwx_s040 = 2130837831;
			
			// aapt resource value: 0x7f020148
			public const int aliwx_s041 = 2130837832;
			
			// aapt resource value: 0x7f020149
			public const int aliwx_s042 = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public const int aliwx_s043 = 2130837834;
			
			// aapt resource value: 0x7f02014b
			public const int aliwx_s044 = 2130837835;
			
			// aapt resource value: 0x7f02014c
			public const int aliwx_s045 = 2130837836;
			
			// aapt resource value: 0x7f02014d
			public const int aliwx_s046 = 2130837837;
			
			// aapt resource value: 0x7f02014e
			public const int aliwx_s047 = 2130837838;
			
			// aapt resource value: 0x7f02014f
			public const int aliwx_s048 = 2130837839;
			
			// aapt resource value: 0x7f020150
			public const int aliwx_s049 = 2130837840;
			
			// aapt resource value: 0x7f020151
			public const int aliwx_s050 = 2130837841;
			
			// aapt resource value: 0x7f020152
			public const int aliwx_s051 = 2130837842;
			
			// aapt resource value: 0x7f020153
			public const int aliwx_s052 = 2130837843;
			
			// aapt resource value: 0x7f020154
			public const int aliwx_s053 = 2130837844;
			
			// aapt resource value: 0x7f020155
			public const int aliwx_s054 = 2130837845;
			
			// aapt resource value: 0x7f020156
			public const int aliwx_s055 = 2130837846;
			
			// aapt resource value: 0x7f020157
			public const int aliwx_s056 = 2130837847;
			
			// aapt resource value: 0x7f020158
			public const int aliwx_s057 = 2130837848;
			
			// aapt resource value: 0x7f020159
			public const int aliwx_s058 = 2130837849;
			
			// aapt resource value: 0x7f02015a
			public const int aliwx_s059 = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public const int aliwx_s060 = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public const int aliwx_s061 = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public const int aliwx_s062 = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public const int aliwx_s063 = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public const int aliwx_s064 = 2130837855;
			
			// aapt resource value: 0x7f020160
			public const int aliwx_s065 = 2130837856;
			
			// aapt resource value: 0x7f020161
			public const int aliwx_s066 = 2130837857;
			
			// aapt resource value: 0x7f020162
			public const int aliwx_s067 = 2130837858;
			
			// aapt resource value: 0x7f020163
			public const int aliwx_s068 = 2130837859;
			
			// aapt resource value: 0x7f020164
			public const int aliwx_s069 = 2130837860;
			
			// aapt resource value: 0x7f020165
			public const int aliwx_s070 = 2130837861;
			
			// aapt resource value: 0x7f020166
			public const int aliwx_s071 = 2130837862;
			
			// aapt resource value: 0x7f020167
			public const int aliwx_s072 = 2130837863;
			
			// aapt resource value: 0x7f020168
			public const int aliwx_s073 = 2130837864;
			
			// aapt resource value: 0x7f020169
			public const int aliwx_s074 = 2130837865;
			
			// aapt resource value: 0x7f02016a
			public const int aliwx_s075 = 2130837866;
			
			// aapt resource value: 0x7f02016b
			public const int aliwx_s076 = 2130837867;
			
			// aapt resource value: 0x7f02016c
			public const int aliwx_s077 = 2130837868;
			
			// aapt resource value: 0x7f02016d
			public const int aliwx_s078 = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public const int aliwx_s079 = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public const int aliwx_s080 = 2130837871;
			
			// aapt resource value: 0x7f020170
			public const int aliwx_s081 = 2130837872;
			
			// aapt resource value: 0x7f020171
			public const int aliwx_s082 = 2130837873;
			
			// aapt resource value: 0x7f020172
			public const int aliwx_s083 = 2130837874;
			
			// aapt resource value: 0x7f020173
			public const int aliwx_s084 = 2130837875;
			
			// aapt resource value: 0x7f020174
			public const int aliwx_s085 = 2130837876;
			
			// aapt resource value: 0x7f020175
			public const int aliwx_s086 = 2130837877;
			
			// aapt resource value: 0x7f020176
			public const int aliwx_s087 = 2130837878;
			
			// aapt resource value: 0x7f020177
			public const int aliwx_s088 = 2130837879;
			
			// aapt resource value: 0x7f020178
			public const int aliwx_s089 = 2130837880;
			
			// aapt resource value: 0x7f020179
			public const int aliwx_s090 = 2130837881;
			
			// aapt resource value: 0x7f02017a
			public const int aliwx_s091 = 2130837882;
			
			// aapt resource value: 0x7f02017b
			public const int aliwx_s092 = 2130837883;
			
			// aapt resource value: 0x7f02017c
			public const int aliwx_s093 = 2130837884;
			
			// aapt resource value: 0x7f02017d
			public const int aliwx_s094 = 2130837885;
			
			// aapt resource value: 0x7f02017e
			public const int aliwx_s095 = 2130837886;
			
			// aapt resource value: 0x7f02017f
			public const int aliwx_s096 = 2130837887;
			
			// aapt resource value: 0x7f020180
			public const int aliwx_s097 = 2130837888;
			
			// aapt resource value: 0x7f020181
			public const int aliwx_s098 = 2130837889;
			
			// aapt resource value: 0x7f020182
			public const int aliwx_s099 = 2130837890;
			
			// aapt resource value: 0x7f020183
			public const int aliwx_search_icon = 2130837891;
			
			// aapt resource value: 0x7f020184
			public const int aliwx_search_icon_delete_bg = 2130837892;
			
			// aapt resource value: 0x7f020185
			public const int aliwx_search_icon_delete_normal = 2130837893;
			
			// aapt resource value: 0x7f020186
			public const int aliwx_search_icon_delete_pressed = 2130837894;
			
			// aapt resource value: 0x7f020187
			public const int aliwx_search_text_bg = 2130837895;
			
			// aapt resource value: 0x7f020188
			public const int aliwx_selected = 2130837896;
			
			// aapt resource value: 0x7f020189
			public const int aliwx_self_help_menu_icon = 2130837897;
			
			// aapt resource value: 0x7f02018a
			public const int aliwx_self_help_menu_navigation_img = 2130837898;
			
			// aapt resource value: 0x7f02018b
			public const int aliwx_self_help_menu_pop_bg = 2130837899;
			
			// aapt resource value: 0x7f02018c
			public const int aliwx_send_original_btn_off = 2130837900;
			
			// aapt resource value: 0x7f02018d
			public const int aliwx_send_original_btn_on = 2130837901;
			
			// aapt resource value: 0x7f02018e
			public const int aliwx_send_tab_icon = 2130837902;
			
			// aapt resource value: 0x7f02018f
			public const int aliwx_shanchu_dw = 2130837903;
			
			// aapt resource value: 0x7f020190
			public const int aliwx_shanchu_nm = 2130837904;
			
			// aapt resource value: 0x7f020191
			public const int aliwx_smily_delete_bg = 2130837905;
			
			// aapt resource value: 0x7f020192
			public const int aliwx_smily_tab_bg = 2130837906;
			
			// aapt resource value: 0x7f020193
			public const int aliwx_smily_tab_normal = 2130837907;
			
			// aapt resource value: 0x7f020194
			public const int aliwx_smily_tab_selected = 2130837908;
			
			// aapt resource value: 0x7f020195
			public const int aliwx_smily_text_color = 2130837909;
			
			// aapt resource value: 0x7f020196
			public const int aliwx_sysmsg_item_bg = 2130837910;
			
			// aapt resource value: 0x7f020197
			public const int aliwx_sysmsgbg = 2130837911;
			
			// aapt resource value: 0x7f020198
			public const int aliwx_time_text_view_border = 2130837912;
			
			// aapt resource value: 0x7f020199
			public const int aliwx_title_loading_normal = 2130837913;
			
			// aapt resource value: 0x7f02019a
			public const int aliwx_tooltip_button = 2130837914;
			
			// aapt resource value: 0x7f02019b
			public const int aliwx_tooltip_button_first = 2130837915;
			
			// aapt resource value: 0x7f02019c
			public const int aliwx_tooltip_button_first_checked = 2130837916;
			
			// aapt resource value: 0x7f02019d
			public const int aliwx_tooltip_button_last = 2130837917;
			
			// aapt resource value: 0x7f02019e
			public const int aliwx_tooltip_button_last_checked = 2130837918;
			
			// aapt resource value: 0x7f02019f
			public const int aliwx_tooltip_button_middle = 2130837919;
			
			// aapt resource value: 0x7f0201a0
			public const int aliwx_tooltip_button_middle_checked = 2130837920;
			
			// aapt resource value: 0x7f0201a1
			public const int aliwx_tooltip_button_middle_with_right = 2130837921;
			
			// aapt resource value: 0x7f0201a2
			public const int aliwx_tooltip_icon_f = 2130837922;
			
			// aapt resource value: 0x7f0201a3
			public const int aliwx_tooltip_icon_nf = 2130837923;
			
			// aapt resource value: 0x7f0201a4
			public const int aliwx_tooltip_listview_divider = 2130837924;
			
			// aapt resource value: 0x7f0201a5
			public const int aliwx_tooltip_triangle = 2130837925;
			
			// aapt resource value: 0x7f0201a6
			public const int aliwx_top_delete_bg = 2130837926;
			
			// aapt resource value: 0x7f0201a7
			public const int aliwx_top_delete_normal = 2130837927;
			
			// aapt resource value: 0x7f0201a8
			public const int aliwx_top_delete_pressed = 2130837928;
			
			// aapt resource value: 0x7f0201a9
			public const int aliwx_topbar_at_icon_new = 2130837929;
			
			// aapt resource value: 0x7f0201aa
			public const int aliwx_topbar_icon_download_bg = 2130837930;
			
			// aapt resource value: 0x7f0201ab
			public const int aliwx_topbar_icon_download_nor = 2130837931;
			
			// aapt resource value: 0x7f0201ac
			public const int aliwx_topbar_icon_download_pre = 2130837932;
			
			// aapt resource value: 0x7f0201ad
			public const int aliwx_topbar_icon_message_bg = 2130837933;
			
			// aapt resource value: 0x7f0201ae
			public const int aliwx_topbar_icon_message_nor = 2130837934;
			
			// aapt resource value: 0x7f0201af
			public const int aliwx_topbar_icon_message_pre = 2130837935;
			
			// aapt resource value: 0x7f0201b0
			public const int aliwx_topbar_icon_new = 2130837936;
			
			// aapt resource value: 0x7f0201b1
			public const int aliwx_trade_focus_bg = 2130837937;
			
			// aapt resource value: 0x7f0201b2
			public const int aliwx_transparent_button_bg_n = 2130837938;
			
			// aapt resource value: 0x7f0201b3
			public const int aliwx_tribe_at_icon = 2130837939;
			
			// aapt resource value: 0x7f0201b4
			public const int aliwx_tribe_at_icon_black = 2130837940;
			
			// aapt resource value: 0x7f0201b5
			public const int aliwx_tribe_head_default = 2130837941;
			
			// aapt resource value: 0x7f0201b6
			public const int aliwx_tribe_info_icon = 2130837942;
			
			// aapt resource value: 0x7f0201b7
			public const int aliwx_tribe_slice1 = 2130837943;
			
			// aapt resource value: 0x7f0201b8
			public const int aliwx_tribe_slice2 = 2130837944;
			
			// aapt resource value: 0x7f0201b9
			public const int aliwx_unread_goto_chat_list_bottom_bg = 2130837945;
			
			// aapt resource value: 0x7f0201ba
			public const int aliwx_unread_hint = 2130837946;
			
			// aapt resource value: 0x7f0201bb
			public const int aliwx_unread_msg_notify_bg = 2130837947;
			
			// aapt resource value: 0x7f0201bc
			public const int aliwx_unread_msg_up_arrow_icon = 2130837948;
			
			// aapt resource value: 0x7f0201bd
			public const int aliwx_unread_red_bg = 2130837949;
			
			// aapt resource value: 0x7f0201be
			public const int aliwx_unread_red_bg2 = 2130837950;
			
			// aapt resource value: 0x7f0201bf
			public const int aliwx_unselected = 2130837951;
			
			// aapt resource value: 0x7f0201c0
			public const int aliwx_vertical_divider_line = 2130837952;
			
			// aapt resource value: 0x7f0201c1
			public const int aliwx_weitao_msg_bg = 2130837953;
			
			// aapt resource value: 0x7f0201c2
			public const int aliwx_wq_common_green_btn_bg = 2130837954;
			
			// aapt resource value: 0x7f0201c3
			public const int aliwx_wq_common_grey_btn_bg = 2130837955;
			
			// aapt resource value: 0x7f0201c4
			public const int anim_beauty_icon_show = 2130837956;
			
			// aapt resource value: 0x7f0201c5
			public const int anim_beauty_screen_show = 2130837957;
			
			// aapt resource value: 0x7f0201c6
			public const int balloon_qupai_image = 2130837958;
			
			// aapt resource value: 0x7f0201c7
			public const int balloon_qupai_tip_anchor_left = 2130837959;
			
			// aapt resource value: 0x7f0201c8
			public const int balloon_qupai_tip_anchor_top = 2130837960;
			
			// aapt resource value: 0x7f0201c9
			public const int balloon_qupai_tip_center_bottom_bg = 2130837961;
			
			// aapt resource value: 0x7f0201ca
			public const int balloon_qupai_tip_center_left_bg = 2130837962;
			
			// aapt resource value: 0x7f0201cb
			public const int balloon_qupai_tip_center_top_bg = 2130837963;
			
			// aapt resource value: 0x7f0201cc
			public const int balloon_qupai_tip_gallery_bg = 2130837964;
			
			// aapt resource value: 0x7f0201cd
			public const int balloon_qupai_tip_gallery_btn_bg = 2130837965;
			
			// aapt resource value: 0x7f0201ce
			public const int balloon_qupai_tip_left_top_bg = 2130837966;
			
			// aapt resource value: 0x7f0201cf
			public const int balloon_qupai_tip_rect_bg = 2130837967;
			
			// aapt resource value: 0x7f0201d0
			public const int balloon_tip_anchor_bottom_left = 2130837968;
			
			// aapt resource value: 0x7f0201d1
			public const int balloon_tip_anchor_bottom_right = 2130837969;
			
			// aapt resource value: 0x7f0201d2
			public const int balloon_tip_anchor_qupai_bottom = 2130837970;
			
			// aapt resource value: 0x7f0201d3
			public const int balloon_tip_anchor_top_left = 2130837971;
			
			// aapt resource value: 0x7f0201d4
			public const int balloon_tip_anchor_top_right = 2130837972;
			
			// aapt resource value: 0x7f0201d5
			public const int beauty_icon_1 = 2130837973;
			
			// aapt resource value: 0x7f0201d6
			public const int beauty_icon_10 = 2130837974;
			
			// aapt resource value: 0x7f0201d7
			public const int beauty_icon_11 = 2130837975;
			
			// aapt resource value: 0x7f0201d8
			public const int beauty_icon_12 = 2130837976;
			
			// aapt resource value: 0x7f0201d9
			public const int beauty_icon_13 = 2130837977;
			
			// aapt resource value: 0x7f0201da
			public const int beauty_icon_14 = 2130837978;
			
			// aapt resource value: 0x7f0201db
			public const int beauty_icon_15 = 2130837979;
			
			// aapt resource value: 0x7f0201dc
			public const int beauty_icon_16 = 2130837980;
			
			// aapt resource value: 0x7f0201dd
			public const int beauty_icon_17 = 2130837981;
			
			// aapt resource value: 0x7f0201de
			public const int beauty_icon_18 = 2130837982;
			
			// aapt resource value: 0x7f0201df
			public const int beauty_icon_19 = 2130837983;
			
			// aapt resource value: 0x7f0201e0
			public const int beauty_icon_2 = 2130837984;
			
			// aapt resource value: 0x7f0201e1
			public const int beauty_icon_20 = 2130837985;
			
			// aapt resource value: 0x7f0201e2
			public const int beauty_icon_21 = 2130837986;
			
			// aapt resource value: 0x7f0201e3
			public const int beauty_icon_22 = 2130837987;
			
			// aapt resource value: 0x7f0201e4
			public const int beauty_icon_23 = 2130837988;
			
			// aapt resource value: 0x7f0201e5
			public const int beauty_icon_24 = 2130837989;
			
			// aapt resource value: 0x7f0201e6
			public const int beauty_icon_25 = 2130837990;
			
			// aapt resource value: 0x7f0201e7
			public const int beauty_icon_26 = 2130837991;
			
			// aapt resource value: 0x7f0201e8
			public const int beauty_icon_3 = 2130837992;
			
			// aapt resource value: 0x7f0201e9
			public const int beauty_icon_4 = 2130837993;
			
			// aapt resource value: 0x7f0201ea
			public const int beauty_icon_5 = 2130837994;
			
			// aapt resource value: 0x7f0201eb
			public const int beauty_icon_6 = 2130837995;
			
			// aapt resource value: 0x7f0201ec
			public const int beauty_icon_7 = 2130837996;
			
			// aapt resource value: 0x7f0201ed
			public const int beauty_icon_8 = 2130837997;
			
			// aapt resource value: 0x7f0201ee
			public const int beauty_icon_9 = 2130837998;
			
			// aapt resource value: 0x7f0201ef
			public const int beauty_screen_show_1 = 2130837999;
			
			// aapt resource value: 0x7f0201f0
			public const int beauty_screen_show_10 = 2130838000;
			
			// aapt resource value: 0x7f0201f1
			public const int beauty_screen_show_11 = 2130838001;
			
			// aapt resource value: 0x7f0201f2
			public const int beauty_screen_show_12 = 2130838002;
			
			// aapt resource value: 0x7f0201f3
			public const int beauty_screen_show_13 = 2130838003;
			
			// aapt resource value: 0x7f0201f4
			public const int beauty_screen_show_14 = 2130838004;
			
			// aapt resource value: 0x7f0201f5
			public const int beauty_screen_show_15 = 2130838005;
			
			// aapt resource value: 0x7f0201f6
			public const int beauty_screen_show_16 = 2130838006;
			
			// aapt resource value: 0x7f0201f7
			public const int beauty_screen_show_17 = 2130838007;
			
			// aapt resource value: 0x7f0201f8
			public const int beauty_screen_show_18 = 2130838008;
			
			// aapt resource value: 0x7f0201f9
			public const int beauty_screen_show_19 = 2130838009;
			
			// aapt resource value: 0x7f0201fa
			public const int beauty_screen_show_2 = 2130838010;
			
			// aapt resource value: 0x7f0201fb
			public const int beauty_screen_show_20 = 2130838011;
			
			// aapt resource value: 0x7f0201fc
			public const int beauty_screen_show_21 = 2130838012;
			
			// aapt resource value: 0x7f0201fd
			public const int beauty_screen_show_22 = 2130838013;
			
			// aapt resource value: 0x7f0201fe
			public const int beauty_screen_show_23 = 2130838014;
			
			// aapt resource value: 0x7f0201ff
			public const int beauty_screen_show_24 = 2130838015;
			
			// aapt resource value: 0x7f020200
			public const int beauty_screen_show_25 = 2130838016;
			
			// aapt resource value: 0x7f020201
			public const int beauty_screen_show_26 = 2130838017;
			
			// aapt resource value: 0x7f020202
			public const int beauty_screen_show_27 = 2130838018;
			
			// aapt resource value: 0x7f020203
			public const int beauty_screen_show_28 = 2130838019;
			
			// aapt resource value: 0x7f020204
			public const int beauty_screen_show_29 = 2130838020;
			
			// aapt resource value: 0x7f020205
			public const int beauty_screen_show_3 = 2130838021;
			
			// aapt resource value: 0x7f020206
			public const int beauty_screen_show_4 = 2130838022;
			
			// aapt resource value: 0x7f020207
			public const int beauty_screen_show_5 = 2130838023;
			
			// aapt resource value: 0x7f020208
			public const int beauty_screen_show_6 = 2130838024;
			
			// aapt resource value: 0x7f020209
			public const int beauty_screen_show_7 = 2130838025;
			
			// aapt resource value: 0x7f02020a
			public const int beauty_screen_show_8 = 2130838026;
			
			// aapt resource value: 0x7f02020b
			public const int beauty_screen_show_9 = 2130838027;
			
			// aapt resource value: 0x7f02020c
			public const int bg_2dp_gray_corners_border_white_bg = 2130838028;
			
			// aapt resource value: 0x7f02020d
			public const int bg_4dp_corners_gray_bg = 2130838029;
			
			// aapt resource value: 0x7f02020e
			public const int bg_addpicture = 2130838030;
			
			// aapt resource value: 0x7f02020f
			public const int bg_button_disenable = 2130838031;
			
			// aapt resource value: 0x7f020210
			public const int bg_dynamic_change_tip = 2130838032;
			
			// aapt resource value: 0x7f020211
			public const int bg_dynamic_change_tip_left = 2130838033;
			
			// aapt resource value: 0x7f020212
			public const int bg_dynamic_change_tip_right = 2130838034;
			
			// aapt resource value: 0x7f020213
			public const int bg_edittext_focused = 2130838035;
			
			// aapt resource value: 0x7f020214
			public const int bg_edittext_normal = 2130838036;
			
			// aapt resource value: 0x7f020215
			public const int bg_edittext_selector = 2130838037;
			
			// aapt resource value: 0x7f020216
			public const int bg_grey_corner_4dp = 2130838038;
			
			// aapt resource value: 0x7f020217
			public const int bg_null_corner_4dp_border_white_1px = 2130838039;
			
			// aapt resource value: 0x7f020218
			public const int bg_praybag = 2130838040;
			
			// aapt resource value: 0x7f020219
			public const int bg_redbag = 2130838041;
			
			// aapt resource value: 0x7f02021a
			public const int bg_seekbar = 2130838042;
			
			// aapt resource value: 0x7f02021b
			public const int bg_shape_dash_line = 2130838043;
			
			// aapt resource value: 0x7f02021c
			public const int bg_shape_round_highlight = 2130838044;
			
			// aapt resource value: 0x7f02021d
			public const int bg_skinseekbar = 2130838045;
			
			// aapt resource value: 0x7f02021e
			public const int bg_textview_topleft_bottomleft_corner_red_bg = 2130838046;
			
			// aapt resource value: 0x7f02021f
			public const int bg_tip_self_timer = 2130838047;
			
			// aapt resource value: 0x7f020220
			public const int bg_white_border_grey_1px = 2130838048;
			
			// aapt resource value: 0x7f020221
			public const int board_qupai_icon_normal = 2130838049;
			
			// aapt resource value: 0x7f020222
			public const int board_qupai_icon_selected = 2130838050;
			
			// aapt resource value: 0x7f020223
			public const int bottom_leftright_corneradius_selector = 2130838051;
			
			// aapt resource value: 0x7f020224
			public const int btn_back = 2130838052;
			
			// aapt resource value: 0x7f020225
			public const int btn_delete_right = 2130838053;
			
			// aapt resource value: 0x7f020226
			public const int btn_qupai_arrow_left_white = 2130838054;
			
			// aapt resource value: 0x7f020227
			public const int btn_qupai_camera_capture = 2130838055;
			
			// aapt resource value: 0x7f020228
			public const int btn_qupai_camera_capture_disabled = 2130838056;
			
			// aapt resource value: 0x7f020229
			public const int btn_qupai_camera_capture_normal = 2130838057;
			
			// aapt resource value: 0x7f02022a
			public const int btn_qupai_camera_capture_pressed = 2130838058;
			
			// aapt resource value: 0x7f02022b
			public const int btn_qupai_camera_flashlight_off = 2130838059;
			
			// aapt resource value: 0x7f02022c
			public const int btn_qupai_camera_flashlight_on = 2130838060;
			
			// aapt resource value: 0x7f02022d
			public const int btn_qupai_camera_switch_facing = 2130838061;
			
			// aapt resource value: 0x7f02022e
			public const int btn_qupai_camera_switch_facing_disabled = 2130838062;
			
			// aapt resource value: 0x7f02022f
			public const int btn_qupai_camera_switch_facing_normal = 2130838063;
			
			// aapt resource value: 0x7f020230
			public const int btn_qupai_camera_switch_facing_pressed = 2130838064;
			
			// aapt resource value: 0x7f020231
			public const int btn_qupai_cancel_cross = 2130838065;
			
			// aapt resource value: 0x7f020232
			public const int btn_qupai_cancel_cross_disabled = 2130838066;
			
			// aapt resource value: 0x7f020233
			public const int btn_qupai_cancel_cross_normal = 2130838067;
			
			// aapt resource value: 0x7f020234
			public const int btn_qupai_cancel_cross_pressed = 2130838068;
			
			// aapt resource value: 0x7f020235
			public const int btn_qupai_clip_delete_last = 2130838069;
			
			// aapt resource value: 0x7f020236
			public const int btn_qupai_clip_delete_last_checked = 2130838070;
			
			// aapt resource value: 0x7f020237
			public const int btn_qupai_clip_delete_last_disabled = 2130838071;
			
			// aapt resource value: 0x7f020238
			public const int btn_qupai_clip_delete_last_normal = 2130838072;
			
			// aapt resource value: 0x7f020239
			public const int btn_qupai_delete_draft = 2130838073;
			
			// aapt resource value: 0x7f02023a
			public const int btn_qupai_download_asset = 2130838074;
			
			// aapt resource value: 0x7f02023b
			public const int btn_qupai_dubbing_cancel_cross = 2130838075;
			
			// aapt resource value: 0x7f02023c
			public const int btn_qupai_dubbing_cancel_cross_normal = 2130838076;
			
			// aapt resource value: 0x7f02023d
			public const int btn_qupai_dubbing_cancel_cross_pressed = 2130838077;
			
			// aapt resource value: 0x7f02023e
			public const int btn_qupai_dubbing_capture = 2130838078;
			
			// aapt resource value: 0x7f02023f
			public const int btn_qupai_dubbing_capture_default = 2130838079;
			
			// aapt resource value: 0x7f020240
			public const int btn_qupai_dubbing_capture_pressed = 2130838080;
			
			// aapt resource value: 0x7f020241
			public const int btn_qupai_dubbing_default = 2130838081;
			
			// aapt resource value: 0x7f020242
			public const int btn_qupai_dubbing_pressed = 2130838082;
			
			// aapt resource value: 0x7f020243
			public const int btn_qupai_edit_overlay_mirror_selector = 2130838083;
			
			// aapt resource value: 0x7f020244
			public const int btn_qupai_link_draft_box = 2130838084;
			
			// aapt resource value: 0x7f020245
			public const int btn_qupai_link_draft_box_disabled = 2130838085;
			
			// aapt resource value: 0x7f020246
			public const int btn_qupai_link_draft_box_normal = 2130838086;
			
			// aapt resource value: 0x7f020247
			public const int btn_qupai_link_draft_box_photo = 2130838087;
			
			// aapt resource value: 0x7f020248
			public const int btn_qupai_link_draft_box_photo_disabled = 2130838088;
			
			// aapt resource value: 0x7f020249
			public const int btn_qupai_link_draft_box_photo_normal = 2130838089;
			
			// aapt resource value: 0x7f02024a
			public const int btn_qupai_link_draft_box_photo_pressed = 2130838090;
			
			// aapt resource value: 0x7f02024b
			public const int btn_qupai_link_draft_box_pressed = 2130838091;
			
			// aapt resource value: 0x7f02024c
			public const int btn_qupai_photo_flashlight_auto = 2130838092;
			
			// aapt resource value: 0x7f02024d
			public const int btn_qupai_photo_flashlight_forbidden = 2130838093;
			
			// aapt resource value: 0x7f02024e
			public const int btn_qupai_photo_flashlight_off = 2130838094;
			
			// aapt resource value: 0x7f02024f
			public const int btn_qupai_photo_flashlight_on = 2130838095;
			
			// aapt resource value: 0x7f020250
			public const int btn_qupai_quit_confirm_selector = 2130838096;
			
			// aapt resource value: 0x7f020251
			public const int btn_qupai_release_back = 2130838097;
			
			// aapt resource value: 0x7f020252
			public const int btn_qupai_remake_confirm_selector = 2130838098;
			
			// aapt resource value: 0x7f020253
			public const int btn_qupai_save_project = 2130838099;
			
			// aapt resource value: 0x7f020254
			public const int btn_qupai_save_project_disabled = 2130838100;
			
			// aapt resource value: 0x7f020255
			public const int btn_qupai_save_project_normal = 2130838101;
			
			// aapt resource value: 0x7f020256
			public const int btn_qupai_save_project_pressed = 2130838102;
			
			// aapt resource value: 0x7f020257
			public const int btn_qupai_self_timer_default = 2130838103;
			
			// aapt resource value: 0x7f020258
			public const int btn_qupai_self_timer_disabled = 2130838104;
			
			// aapt resource value: 0x7f020259
			public const int btn_qupai_toggle_beauty_skin_disabled = 2130838105;
			
			// aapt resource value: 0x7f02025a
			public const int btn_qupai_toggle_beauty_skin_off = 2130838106;
			
			// aapt resource value: 0x7f02025b
			public const int btn_qupai_toggle_camera_flashlight = 2130838107;
			
			// aapt resource value: 0x7f02025c
			public const int chatting_selfhelp_bar_keyboard_drawable = 2130838108;
			
			// aapt resource value: 0x7f02025d
			public const int choose_focus_ico = 2130838109;
			
			// aapt resource value: 0x7f02025e
			public const int close = 2130838110;
			
			// aapt resource value: 0x7f02025f
			public const int color_qupai_list_tab_indicator = 2130838111;
			
			// aapt resource value: 0x7f020260
			public const int com_taobao_nb_sdk_web_view_activity_sendfeedback_addpicture = 2130838112;
			
			// aapt resource value: 0x7f020261
			public const int com_taobao_nb_sdk_web_view_title_bar_back = 2130838113;
			
			// aapt resource value: 0x7f020262
			public const int com_taobao_nb_sdk_web_view_title_bar_close = 2130838114;
			
			// aapt resource value: 0x7f020263
			public const int com_taobao_nb_sdk_web_view_title_bar_more = 2130838115;
			
			// aapt resource value: 0x7f020264
			public const int com_taobao_tae_nb_web_view_activity_sendfeedback_newimagewithdelete_delete_drawable = 2130838116;
			
			// aapt resource value: 0x7f020265
			public const int com_taobao_tae_sdk_root_cer = 2130838117;
			
			// aapt resource value: 0x7f020266
			public const int com_taobao_tae_sdk_simple_toast_bg = 2130838118;
			
			// aapt resource value: 0x7f020267
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_addpicture = 2130838119;
			
			// aapt resource value: 0x7f020268
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_newimagewithdelete_delete_drawable = 2130838120;
			
			// aapt resource value: 0x7f020269
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_rounded_edittext = 2130838121;
			
			// aapt resource value: 0x7f02026a
			public const int com_taobao_tae_sdk_web_view_menu_item_bg = 2130838122;
			
			// aapt resource value: 0x7f02026b
			public const int com_taobao_tae_sdk_web_view_title_bar_back = 2130838123;
			
			// aapt resource value: 0x7f02026c
			public const int com_taobao_tae_sdk_web_view_title_bar_close = 2130838124;
			
			// aapt resource value: 0x7f02026d
			public const int com_taobao_tae_sdk_web_view_title_bar_more = 2130838125;
			
			// aapt resource value: 0x7f02026e
			public const int comment_empty = 2130838126;
			
			// aapt resource value: 0x7f02026f
			public const int commision_empty = 2130838127;
			
			// aapt resource value: 0x7f020270
			public const int commission_bg_left = 2130838128;
			
			// aapt resource value: 0x7f020271
			public const int commission_bg_middle = 2130838129;
			
			// aapt resource value: 0x7f020272
			public const int commission_bg_right = 2130838130;
			
			// aapt resource value: 0x7f020273
			public const int confirm_dialogs_button_selector = 2130838131;
			
			// aapt resource value: 0x7f020274
			public const int confirm_dialogs_red_button_selector = 2130838132;
			
			// aapt resource value: 0x7f020275
			public const int confirm_input_dialog_top_leftright_corneradius = 2130838133;
			
			// aapt resource value: 0x7f020276
			public const int control_10dp_cornerradius = 2130838134;
			
			// aapt resource value: 0x7f020277
			public const int control_2dp_cornerradius = 2130838135;
			
			// aapt resource value: 0x7f020278
			public const int control_2dp_cornerradius_border_grey = 2130838136;
			
			// aapt resource value: 0x7f020279
			public const int control_2dp_cornerradius_gray_bg = 2130838137;
			
			// aapt resource value: 0x7f02027a
			public const int control_2dp_cornerradius_touming = 2130838138;
			
			// aapt resource value: 0x7f02027b
			public const int control_2dp_cornerradius_touming_selector = 2130838139;
			
			// aapt resource value: 0x7f02027c
			public const int control_def_border = 2130838140;
			
			// aapt resource value: 0x7f02027d
			public const int control_def_cornerradius = 2130838141;
			
			// aapt resource value: 0x7f02027e
			public const int control_def_cornerradius_5dp_with_border = 2130838142;
			
			// aapt resource value: 0x7f02027f
			public const int control_def_cornerradius_dialog = 2130838143;
			
			// aapt resource value: 0x7f020280
			public const int control_def_red_selector = 2130838144;
			
			// aapt resource value: 0x7f020281
			public const int control_def_selector = 2130838145;
			
			// aapt resource value: 0x7f020282
			public const int control_def_with_border_selector = 2130838146;
			
			// aapt resource value: 0x7f020283
			public const int control_left_switch_button_selected = 2130838147;
			
			// aapt resource value: 0x7f020284
			public const int control_left_switch_button_unselected = 2130838148;
			
			// aapt resource value: 0x7f020285
			public const int control_mvxpicturerolling_indicator = 2130838149;
			
			// aapt resource value: 0x7f020286
			public const int control_right_switch_bg_color1 = 2130838150;
			
			// aapt resource value: 0x7f020287
			public const int control_right_switch_bg_red = 2130838151;
			
			// aapt resource value: 0x7f020288
			public const int control_right_switch_button_selected = 2130838152;
			
			// aapt resource value: 0x7f020289
			public const int control_right_switch_button_unselected = 2130838153;
			
			// aapt resource value: 0x7f02028a
			public const int control_xwebview_progerssbar_style = 2130838154;
			
			// aapt resource value: 0x7f02028b
			public const int create_tribe_icon = 2130838155;
			
			// aapt resource value: 0x7f02028c
			public const int crop_tip = 2130838156;
			
			// aapt resource value: 0x7f02028d
			public const int custom_service_feedback_send_button_selector = 2130838157;
			
			// aapt resource value: 0x7f02028e
			public const int daren = 2130838158;
			
			// aapt resource value: 0x7f02028f
			public const int daren_add = 2130838159;
			
			// aapt resource value: 0x7f020290
			public const int daren_current_level = 2130838160;
			
			// aapt resource value: 0x7f020291
			public const int daren_level_bg = 2130838161;
			
			// aapt resource value: 0x7f020292
			public const int daren_main_pager_btn_disenable = 2130838162;
			
			// aapt resource value: 0x7f020293
			public const int daren_main_pager_btn_selector = 2130838163;
			
			// aapt resource value: 0x7f020294
			public const int daren_my_level_bg = 2130838164;
			
			// aapt resource value: 0x7f020295
			public const int daren_progressbar_color = 2130838165;
			
			// aapt resource value: 0x7f020296
			public const int def_1dp_gray_dash_border_gray_background_selector = 2130838166;
			
			// aapt resource value: 0x7f020297
			public const int def_1dp_red_corner_border_red_background_button_selector = 2130838167;
			
			// aapt resource value: 0x7f020298
			public const int def_1dp_red_corner_border_transparent_background_button_selector = 2130838168;
			
			// aapt resource value: 0x7f020299
			public const int def_1dp_white_dash_border_transparent_background_selector = 2130838169;
			
			// aapt resource value: 0x7f02029a
			public const int def_1px_black_corner_border_transparent_background_button_selector = 2130838170;
			
			// aapt resource value: 0x7f02029b
			public const int def_1px_gray_20dp_corner_border_white_background_button_selector = 2130838171;
			
			// aapt resource value: 0x7f02029c
			public const int def_1px_gray_corner_border_transparent_background_button_selector = 2130838172;
			
			// aapt resource value: 0x7f02029d
			public const int def_1px_gray_corner_border_white_background_button_selector = 2130838173;
			
			// aapt resource value: 0x7f02029e
			public const int def_1px_gray_corner_border_white_enabled_background_button_selector = 2130838174;
			
			// aapt resource value: 0x7f02029f
			public const int def_1px_red_corner_border_red_background_button_selector = 2130838175;
			
			// aapt resource value: 0x7f0202a0
			public const int def_4dp_corner_gray_border_write_background_gray_selector = 2130838176;
			
			// aapt resource value: 0x7f0202a1
			public const int def_4dp_corner_no_border_red_background_button_selector = 2130838177;
			
			// aapt resource value: 0x7f0202a2
			public const int def_4dp_corner_red_border_write_background_gray_selector = 2130838178;
			
			// aapt resource value: 0x7f0202a3
			public const int def_circle_bg_20 = 2130838179;
			
			// aapt resource value: 0x7f0202a4
			public const int def_circle_bg_gray = 2130838180;
			
			// aapt resource value: 0x7f0202a5
			public const int def_circle_bg_red = 2130838181;
			
			// aapt resource value: 0x7f0202a6
			public const int def_corner_no_border_button_disenable = 2130838182;
			
			// aapt resource value: 0x7f0202a7
			public const int def_corner_no_border_red_background_button_selector = 2130838183;
			
			// aapt resource value: 0x7f0202a8
			public const int def_cursor_color = 2130838184;
			
			// aapt resource value: 0x7f0202a9
			public const int def_dash_line_gray = 2130838185;
			
			// aapt resource value: 0x7f0202aa
			public const int def_dash_line_red = 2130838186;
			
			// aapt resource value: 0x7f0202ab
			public const int def_no_corner_no_border_button_disenable = 2130838187;
			
			// aapt resource value: 0x7f0202ac
			public const int def_no_corner_no_border_gray_background_button_selector = 2130838188;
			
			// aapt resource value: 0x7f0202ad
			public const int def_no_corner_no_border_red_background_button_selector = 2130838189;
			
			// aapt resource value: 0x7f0202ae
			public const int def_pink_border_pink_background = 2130838190;
			
			// aapt resource value: 0x7f0202af
			public const int default_avatar = 2130838191;
			
			// aapt resource value: 0x7f0202b0
			public const int default_check_s = 2130838192;
			
			// aapt resource value: 0x7f0202b1
			public const int default_layout_background = 2130838193;
			
			// aapt resource value: 0x7f0202b2
			public const int delete_dark = 2130838194;
			
			// aapt resource value: 0x7f0202b3
			public const int delete_grey = 2130838195;
			
			// aapt resource value: 0x7f0202b4
			public const int dialog_daka_icon = 2130838196;
			
			// aapt resource value: 0x7f0202b5
			public const int dialog_daren_icon = 2130838197;
			
			// aapt resource value: 0x7f0202b6
			public const int dialog_daren_wdczz = 2130838198;
			
			// aapt resource value: 0x7f0202b7
			public const int dialog_dav = 2130838199;
			
			// aapt resource value: 0x7f0202b8
			public const int dialog_faxian_main = 2130838200;
			
			// aapt resource value: 0x7f0202b9
			public const int dialog_hongren_icon = 2130838201;
			
			// aapt resource value: 0x7f0202ba
			public const int dialog_import_to = 2130838202;
			
			// aapt resource value: 0x7f0202bb
			public const int dialog_pay_service = 2130838203;
			
			// aapt resource value: 0x7f0202bc
			public const int dialog_qupai_radius_bg = 2130838204;
			
			// aapt resource value: 0x7f0202bd
			public const int dialog_qupai_radius_bg_black_30 = 2130838205;
			
			// aapt resource value: 0x7f0202be
			public const int dialog_qupai_radius_bg_black_50 = 2130838206;
			
			// aapt resource value: 0x7f0202bf
			public const int dialog_qupai_radius_bg_white = 2130838207;
			
			// aapt resource value: 0x7f0202c0
			public const int dialog_tb = 2130838208;
			
			// aapt resource value: 0x7f0202c1
			public const int dialog_whdk = 2130838209;
			
			// aapt resource value: 0x7f0202c2
			public const int dialog_with_draw_sf = 2130838210;
			
			// aapt resource value: 0x7f0202c3
			public const int dialog_yz = 2130838211;
			
			// aapt resource value: 0x7f0202c4
			public const int divider = 2130838212;
			
			// aapt resource value: 0x7f0202c5
			public const int divider_10dp_white = 2130838213;
			
			// aapt resource value: 0x7f0202c6
			public const int divider_5dp_white = 2130838214;
			
			// aapt resource value: 0x7f0202c7
			public const int divider_grid = 2130838215;
			
			// aapt resource value: 0x7f0202c8
			public const int divider_horizontal_10dp = 2130838216;
			
			// aapt resource value: 0x7f0202c9
			public const int divider_horizontal_1px = 2130838217;
			
			// aapt resource value: 0x7f0202ca
			public const int divider_horizontal_5dp = 2130838218;
			
			// aapt resource value: 0x7f0202cb
			public const int divider_list = 2130838219;
			
			// aapt resource value: 0x7f0202cc
			public const int divider_list_10dp_height = 2130838220;
			
			// aapt resource value: 0x7f0202cd
			public const int diy_group_qupai_item_ground_selector = 2130838221;
			
			// aapt resource value: 0x7f0202ce
			public const int diy_group_qupai_item_text_selector = 2130838222;
			
			// aapt resource value: 0x7f0202cf
			public const int diy_group_qupai_text_selector = 2130838223;
			
			// aapt resource value: 0x7f0202d0
			public const int diy_qupai_category_new = 2130838224;
			
			// aapt resource value: 0x7f0202d1
			public const int diyoverlay_qupai_changegroup_default = 2130838225;
			
			// aapt resource value: 0x7f0202d2
			public const int diyoverlay_qupai_changegroup_press = 2130838226;
			
			// aapt resource value: 0x7f0202d3
			public const int diyoverlay_qupai_changegroup_selector = 2130838227;
			
			// aapt resource value: 0x7f0202d4
			public const int download_qupai_category_locked = 2130838228;
			
			// aapt resource value: 0x7f0202d5
			public const int draft_data_none_img = 2130838229;
			
			// aapt resource value: 0x7f0202d6
			public const int drafts_chooser_qupai_list_item_bg = 2130838230;
			
			// aapt resource value: 0x7f0202d7
			public const int duanshipin = 2130838231;
			
			// aapt resource value: 0x7f0202d8
			public const int edit_diy_qupai_timeline_frame = 2130838232;
			
			// aapt resource value: 0x7f0202d9
			public const int edit_diyoverlay_qupai_preview_selector = 2130838233;
			
			// aapt resource value: 0x7f0202da
			public const int edit_overlay_qupai_content_frame_selector = 2130838234;
			
			// aapt resource value: 0x7f0202db
			public const int edit_qupai_diy_download = 2130838235;
			
			// aapt resource value: 0x7f0202dc
			public const int edit_qupai_diy_download_layer = 2130838236;
			
			// aapt resource value: 0x7f0202dd
			public const int edit_qupai_diy_download_loading = 2130838237;
			
			// aapt resource value: 0x7f0202de
			public const int edit_qupai_diy_mask = 2130838238;
			
			// aapt resource value: 0x7f0202df
			public const int edit_qupai_diy_unlock = 2130838239;
			
			// aapt resource value: 0x7f0202e0
			public const int edit_qupai_pause = 2130838240;
			
			// aapt resource value: 0x7f0202e1
			public const int edit_qupai_play = 2130838241;
			
			// aapt resource value: 0x7f0202e2
			public const int edit_tab_hot = 2130838242;
			
			// aapt resource value: 0x7f0202e3
			public const int edit_timeline_start = 2130838243;
			
			// aapt resource value: 0x7f0202e4
			public const int edit_unlock_friend_icon = 2130838244;
			
			// aapt resource value: 0x7f0202e5
			public const int edittext_background = 2130838245;
			
			// aapt resource value: 0x7f0202e6
			public const int effect_chooser_item_text_white_bg = 2130838246;
			
			// aapt resource value: 0x7f0202e7
			public const int effect_chooser_qupai_list_head_bg = 2130838247;
			
			// aapt resource value: 0x7f0202e8
			public const int effect_chooser_qupai_list_item_bg = 2130838248;
			
			// aapt resource value: 0x7f0202e9
			public const int effect_chooser_qupai_list_item_null_bg = 2130838249;
			
			// aapt resource value: 0x7f0202ea
			public const int effect_chooser_qupai_list_item_time_bg = 2130838250;
			
			// aapt resource value: 0x7f0202eb
			public const int empty_qupai_photo = 2130838251;
			
			// aapt resource value: 0x7f0202ec
			public const int emptystate_empty_image = 2130838252;
			
			// aapt resource value: 0x7f0202ed
			public const int faxian_main_content_follow_button = 2130838253;
			
			// aapt resource value: 0x7f0202ee
			public const int faxian_main_content_header_style = 2130838254;
			
			// aapt resource value: 0x7f0202ef
			public const int faxian_main_content_zan_button = 2130838255;
			
			// aapt resource value: 0x7f0202f0
			public const int faxian_main_divider_grid = 2130838256;
			
			// aapt resource value: 0x7f0202f1
			public const int feedback_bg = 2130838257;
			
			// aapt resource value: 0x7f0202f2
			public const int font_icon_qupai_normal = 2130838258;
			
			// aapt resource value: 0x7f0202f3
			public const int font_icon_qupai_selected = 2130838259;
			
			// aapt resource value: 0x7f0202f4
			public const int font_list_qupai_item_stroke = 2130838260;
			
			// aapt resource value: 0x7f0202f5
			public const int gradient = 2130838261;
			
			// aapt resource value: 0x7f0202f6
			public const int guide_qupai_bottom_bg_rect = 2130838262;
			
			// aapt resource value: 0x7f0202f7
			public const int guide_qupai_diy_new_bg = 2130838263;
			
			// aapt resource value: 0x7f0202f8
			public const int huodong_qd = 2130838264;
			
			// aapt resource value: 0x7f0202f9
			public const int huodong_qiangdan_success_cornerradius_bg = 2130838265;
			
			// aapt resource value: 0x7f0202fa
			public const int huodong_rz = 2130838266;
			
			// aapt resource value: 0x7f0202fb
			public const int huodong_send = 2130838267;
			
			// aapt resource value: 0x7f0202fc
			public const int ic_edit_effect_audio_mix_qupai_normal = 2130838268;
			
			// aapt resource value: 0x7f0202fd
			public const int ic_errorstatus = 2130838269;
			
			// aapt resource value: 0x7f0202fe
			public const int ic_launcher = 2130838270;
			
			// aapt resource value: 0x7f0202ff
			public const int ic_logo = 2130838271;
			
			// aapt resource value: 0x7f020300
			public const int ic_media_pause = 2130838272;
			
			// aapt resource value: 0x7f020301
			public const int ic_media_play = 2130838273;
			
			// aapt resource value: 0x7f020302
			public const int ic_menu_back = 2130838274;
			
			// aapt resource value: 0x7f020303
			public const int ic_qupai_arrow_down_small_white = 2130838275;
			
			// aapt resource value: 0x7f020304
			public const int ic_qupai_camera_zoom = 2130838276;
			
			// aapt resource value: 0x7f020305
			public const int ic_qupai_more_mv = 2130838277;
			
			// aapt resource value: 0x7f020306
			public const int ic_qupai_null_music = 2130838278;
			
			// aapt resource value: 0x7f020307
			public const int ic_qupai_yuanpian = 2130838279;
			
			// aapt resource value: 0x7f020308
			public const int ic_successstatus = 2130838280;
			
			// aapt resource value: 0x7f020309
			public const int ic_video_qupai_recorder_22 = 2130838281;
			
			// aapt resource value: 0x7f02030a
			public const int ico_video_empty = 2130838282;
			
			// aapt resource value: 0x7f02030b
			public const int icon = 2130838283;
			
			// aapt resource value: 0x7f02030c
			public const int icon_appeal = 2130838284;
			
			// aapt resource value: 0x7f02030d
			public const int icon_back = 2130838285;
			
			// aapt resource value: 0x7f02030e
			public const int icon_empty = 2130838286;
			
			// aapt resource value: 0x7f02030f
			public const int icon_fensi_empty = 2130838287;
			
			// aapt resource value: 0x7f020310
			public const int icon_nowifi = 2130838288;
			
			// aapt resource value: 0x7f020311
			public const int icon_order = 2130838289;
			
			// aapt resource value: 0x7f020312
			public const int icon_order_empty = 2130838290;
			
			// aapt resource value: 0x7f020313
			public const int icon_pedsubm = 2130838291;
			
			// aapt resource value: 0x7f020314
			public const int icon_receipt = 2130838292;
			
			// aapt resource value: 0x7f020315
			public const int icon_redbag = 2130838293;
			
			// aapt resource value: 0x7f020316
			public const int image_delet = 2130838294;
			
			// aapt resource value: 0x7f020317
			public const int import_album_qupai_nomal = 2130838295;
			
			// aapt resource value: 0x7f020318
			public const int import_video_guide_qupai_image = 2130838296;
			
			// aapt resource value: 0x7f020319
			public const int insert_qupai_tutorial_bg = 2130838297;
			
			// aapt resource value: 0x7f02031a
			public const int jinghua_ico = 2130838298;
			
			// aapt resource value: 0x7f02031b
			public const int largev = 2130838299;
			
			// aapt resource value: 0x7f02031c
			public const int linearlayout_progress = 2130838300;
			
			// aapt resource value: 0x7f02031d
			public const int live_time_setting_date_item_recyclerview_item_selector = 2130838301;
			
			// aapt resource value: 0x7f02031e
			public const int loadingview = 2130838302;
			
			// aapt resource value: 0x7f02031f
			public const int maijiaxiu = 2130838303;
			
			// aapt resource value: 0x7f020320
			public const int main_view_shoot = 2130838304;
			
			// aapt resource value: 0x7f020321
			public const int main_view_tab1_selector = 2130838305;
			
			// aapt resource value: 0x7f020322
			public const int main_view_tab2_selector = 2130838306;
			
			// aapt resource value: 0x7f020323
			public const int main_view_tab3_selector = 2130838307;
			
			// aapt resource value: 0x7f020324
			public const int main_view_tab4_selector = 2130838308;
			
			// aapt resource value: 0x7f020325
			public const int main_view_tab5_selector = 2130838309;
			
			// aapt resource value: 0x7f020326
			public const int menu_dialog = 2130838310;
			
			// aapt resource value: 0x7f020327
			public const int mine_fans_focus_button = 2130838311;
			
			// aapt resource value: 0x7f020328
			public const int mine_level_bg = 2130838312;
			
			// aapt resource value: 0x7f020329
			public const int mine_main_daren_vildate_button = 2130838313;
			
			// aapt resource value: 0x7f02032a
			public const int mine_main_report_dialog_btn_selector = 2130838314;
			
			// aapt resource value: 0x7f02032b
			public const int mine_main_report_dialog_header = 2130838315;
			
			// aapt resource value: 0x7f02032c
			public const int mine_moka_anim_btn = 2130838316;
			
			// aapt resource value: 0x7f02032d
			public const int mine_moka_info_horizontal_divider = 2130838317;
			
			// aapt resource value: 0x7f02032e
			public const int mine_moka_info_red_textview = 2130838318;
			
			// aapt resource value: 0x7f02032f
			public const int mine_moka_info_textview = 2130838319;
			
			// aapt resource value: 0x7f020330
			public const int mine_moka_info_vertical_divider = 2130838320;
			
			// aapt resource value: 0x7f020331
			public const int mine_recycleview_item_recyclerview_divider = 2130838321;
			
			// aapt resource value: 0x7f020332
			public const int mine_top_bg = 2130838322;
			
			// aapt resource value: 0x7f020333
			public const int mis_action_btn = 2130838323;
			
			// aapt resource value: 0x7f020334
			public const int mis_asv = 2130838324;
			
			// aapt resource value: 0x7f020335
			public const int mis_asy = 2130838325;
			
			// aapt resource value: 0x7f020336
			public const int mis_btn_back = 2130838326;
			
			// aapt resource value: 0x7f020337
			public const int mis_btn_selected = 2130838327;
			
			// aapt resource value: 0x7f020338
			public const int mis_btn_selected_2 = 2130838328;
			
			// aapt resource value: 0x7f020339
			public const int mis_btn_unselected = 2130838329;
			
			// aapt resource value: 0x7f02033a
			public const int mis_btn_unselected_2 = 2130838330;
			
			// aapt resource value: 0x7f02033b
			public const int mis_circle_textview = 2130838331;
			
			// aapt resource value: 0x7f02033c
			public const int mis_circle_textview_bg = 2130838332;
			
			// aapt resource value: 0x7f02033d
			public const int mis_close = 2130838333;
			
			// aapt resource value: 0x7f02033e
			public const int mis_default_check = 2130838334;
			
			// aapt resource value: 0x7f02033f
			public const int mis_default_check_s = 2130838335;
			
			// aapt resource value: 0x7f020340
			public const int mis_default_error = 2130838336;
			
			// aapt resource value: 0x7f020341
			public const int mis_ic_menu_back = 2130838337;
			
			// aapt resource value: 0x7f020342
			public const int mis_preview_back = 2130838338;
			
			// aapt resource value: 0x7f020343
			public const int mis_selector_indicator = 2130838339;
			
			// aapt resource value: 0x7f020344
			public const int mis_text_indicator = 2130838340;
			
			// aapt resource value: 0x7f020345
			public const int mis_video = 2130838341;
			
			// aapt resource value: 0x7f020346
			public const int more_parser_diy_tag_hot = 2130838342;
			
			// aapt resource value: 0x7f020347
			public const int more_parser_diy_tag_lock = 2130838343;
			
			// aapt resource value: 0x7f020348
			public const int more_parser_diy_tag_new = 2130838344;
			
			// aapt resource value: 0x7f020349
			public const int more_qupai_diy_tag_hot = 2130838345;
			
			// aapt resource value: 0x7f02034a
			public const int more_qupai_diy_tag_lock = 2130838346;
			
			// aapt resource value: 0x7f02034b
			public const int more_qupai_diy_tag_new = 2130838347;
			
			// aapt resource value: 0x7f02034c
			public const int myself_icn_dw = 2130838348;
			
			// aapt resource value: 0x7f02034d
			public const int network_toast_theme = 2130838349;
			
			// aapt resource value: 0x7f02034e
			public const int new_inidcator_qupai_bg = 2130838350;
			
			// aapt resource value: 0x7f020465
			public const int notification_template_icon_bg = 2130838629;
			
			// aapt resource value: 0x7f02034f
			public const int nv_1 = 2130838351;
			
			// aapt resource value: 0x7f020350
			public const int nv_2 = 2130838352;
			
			// aapt resource value: 0x7f020351
			public const int nv_3 = 2130838353;
			
			// aapt resource value: 0x7f020352
			public const int overlay_effect_qupai_chooser_list_item_bg = 2130838354;
			
			// aapt resource value: 0x7f020353
			public const int paishe = 2130838355;
			
			// aapt resource value: 0x7f020354
			public const int pay_select_address_item_defaddress_bg = 2130838356;
			
			// aapt resource value: 0x7f020355
			public const int pay_select_address_item_selector = 2130838357;
			
			// aapt resource value: 0x7f020356
			public const int pic_backgroung_01 = 2130838358;
			
			// aapt resource value: 0x7f020357
			public const int play_ico = 2130838359;
			
			// aapt resource value: 0x7f020358
			public const int play_qupai_position = 2130838360;
			
			// aapt resource value: 0x7f020359
			public const int player_settings_bright_thumb = 2130838361;
			
			// aapt resource value: 0x7f02035a
			public const int progress_qupai_circle = 2130838362;
			
			// aapt resource value: 0x7f02035b
			public const int progress_qupai_drawable = 2130838363;
			
			// aapt resource value: 0x7f02035c
			public const int progress_qupai_dubbing_timeline = 2130838364;
			
			// aapt resource value: 0x7f02035d
			public const int progress_recorder_qupai_content = 2130838365;
			
			// aapt resource value: 0x7f02035e
			public const int progress_style = 2130838366;
			
			// aapt resource value: 0x7f02035f
			public const int progress_thumb = 2130838367;
			
			// aapt resource value: 0x7f020360
			public const int progressbar_style = 2130838368;
			
			// aapt resource value: 0x7f020361
			public const int quit_confirm_anchor = 2130838369;
			
			// aapt resource value: 0x7f020362
			public const int quit_confirm_bg = 2130838370;
			
			// aapt resource value: 0x7f020363
			public const int qupai_btn_delete_draft_normal = 2130838371;
			
			// aapt resource value: 0x7f020364
			public const int qupai_btn_delete_draft_pressed = 2130838372;
			
			// aapt resource value: 0x7f020365
			public const int qupai_btn_download_asset_normal = 2130838373;
			
			// aapt resource value: 0x7f020366
			public const int qupai_btn_download_asset_pressed = 2130838374;
			
			// aapt resource value: 0x7f020367
			public const int qupai_btn_prev_step_arrow_normal = 2130838375;
			
			// aapt resource value: 0x7f020368
			public const int qupai_btn_prev_step_arrow_pressed = 2130838376;
			
			// aapt resource value: 0x7f020369
			public const int qupai_btn_prev_step_arrow_release = 2130838377;
			
			// aapt resource value: 0x7f02036a
			public const int qupai_btn_unlock_asset_normal = 2130838378;
			
			// aapt resource value: 0x7f02036b
			public const int qupai_camera_focus_area = 2130838379;
			
			// aapt resource value: 0x7f02036c
			public const int qupai_camera_zoom_indicator_bg = 2130838380;
			
			// aapt resource value: 0x7f02036d
			public const int qupai_color_icon_normal = 2130838381;
			
			// aapt resource value: 0x7f02036e
			public const int qupai_color_icon_selected = 2130838382;
			
			// aapt resource value: 0x7f02036f
			public const int qupai_color_list_tab_indicator = 2130838383;
			
			// aapt resource value: 0x7f020370
			public const int qupai_color_selected = 2130838384;
			
			// aapt resource value: 0x7f020371
			public const int qupai_common_list_selector_background = 2130838385;
			
			// aapt resource value: 0x7f020372
			public const int qupai_common_overscroll_edge = 2130838386;
			
			// aapt resource value: 0x7f020373
			public const int qupai_common_overscroll_glow = 2130838387;
			
			// aapt resource value: 0x7f020374
			public const int qupai_diy_edit_end = 2130838388;
			
			// aapt resource value: 0x7f020375
			public const int qupai_edit_overlay_cancel = 2130838389;
			
			// aapt resource value: 0x7f020376
			public const int qupai_edit_overlay_mirror = 2130838390;
			
			// aapt resource value: 0x7f020377
			public const int qupai_edit_overlay_transform = 2130838391;
			
			// aapt resource value: 0x7f020378
			public const int qupai_editor_asset_tag_new = 2130838392;
			
			// aapt resource value: 0x7f020379
			public const int qupai_editor_special_font_icon = 2130838393;
			
			// aapt resource value: 0x7f02037a
			public const int qupai_novideo_img = 2130838394;
			
			// aapt resource value: 0x7f02037b
			public const int qupai_overlay_text_cursor = 2130838395;
			
			// aapt resource value: 0x7f02037c
			public const int qupai_special_font_loading = 2130838396;
			
			// aapt resource value: 0x7f02037d
			public const int qupai_tab_indicator_edit_effect_photo = 2130838397;
			
			// aapt resource value: 0x7f02037e
			public const int recorder_qupai_time_balloon_tip_bg_left = 2130838398;
			
			// aapt resource value: 0x7f02037f
			public const int recorder_qupai_time_balloon_tip_bg_right = 2130838399;
			
			// aapt resource value: 0x7f020380
			public const int red_button_selector = 2130838400;
			
			// aapt resource value: 0x7f020381
			public const int reportview_btn_selector = 2130838401;
			
			// aapt resource value: 0x7f020382
			public const int reportview_dialog_top_leftright_corneradius = 2130838402;
			
			// aapt resource value: 0x7f020383
			public const int roundedbg = 2130838403;
			
			// aapt resource value: 0x7f020384
			public const int roundedbgdark = 2130838404;
			
			// aapt resource value: 0x7f020385
			public const int sale_out = 2130838405;
			
			// aapt resource value: 0x7f020386
			public const int sb_progress_qupai_audio_mix_weight = 2130838406;
			
			// aapt resource value: 0x7f020387
			public const int scale_box = 2130838407;
			
			// aapt resource value: 0x7f020388
			public const int scale_line = 2130838408;
			
			// aapt resource value: 0x7f020389
			public const int seek_bar_qupai_thumb = 2130838409;
			
			// aapt resource value: 0x7f02038a
			public const int sel_grey_def_white_corner_15dp_border_grey_1px = 2130838410;
			
			// aapt resource value: 0x7f02038b
			public const int sel_switch_button = 2130838411;
			
			// aapt resource value: 0x7f02038c
			public const int sel_white_border_gray_1px_def_white_border_red_1px_corner_4dp = 2130838412;
			
			// aapt resource value: 0x7f02038d
			public const int selector_2dp_corners_red_gray_border_white_bg = 2130838413;
			
			// aapt resource value: 0x7f02038e
			public const int selector_indicator = 2130838414;
			
			// aapt resource value: 0x7f02038f
			public const int selector_pickerview_btn = 2130838415;
			
			// aapt resource value: 0x7f020390
			public const int selector_pickerview_cancel_btn = 2130838416;
			
			// aapt resource value: 0x7f020391
			public const int selector_red_def_null_corners_4dp_border_white_1px = 2130838417;
			
			// aapt resource value: 0x7f020392
			public const int selector_red_enabled_pressed_focused = 2130838418;
			
			// aapt resource value: 0x7f020393
			public const int selector_red_pressed_focused_def_red = 2130838419;
			
			// aapt resource value: 0x7f020394
			public const int setting_bright_seekbar_background = 2130838420;
			
			// aapt resource value: 0x7f020395
			public const int setting_bright_seekbar_progress = 2130838421;
			
			// aapt resource value: 0x7f020396
			public const int setting_my_address_button_selector = 2130838422;
			
			// aapt resource value: 0x7f020397
			public const int shoot = 2130838423;
			
			// aapt resource value: 0x7f020398
			public const int shoot_video_cover_item_normal = 2130838424;
			
			// aapt resource value: 0x7f020399
			public const int shoot_video_cover_item_selected = 2130838425;
			
			// aapt resource value: 0x7f02039a
			public const int sina_web_default = 2130838426;
			
			// aapt resource value: 0x7f02039b
			public const int sjx = 2130838427;
			
			// aapt resource value: 0x7f02039c
			public const int cynovio_mvvmcross_plugin_dialogs_actionsheet_corneradius_selector = 2130838428;
			
			// aapt resource value: 0x7f02039d
			public const int cynovio_mvvmcross_plugin_dialogs_actionsheet_group = 2130838429;
			
			// aapt resource value: 0x7f02039e
			public const int cynovio_mvvmcross_plugin_dialogs_actionsheet_selector = 2130838430;
			
			// aapt resource value: 0x7f02039f
			public const int splash = 2130838431;
			
			// aapt resource value: 0x7f0203a0
			public const int streetsnap_ico = 2130838432;
			
			// aapt resource value: 0x7f0203a1
			public const int superstar = 2130838433;
			
			// aapt resource value: 0x7f0203a2
			public const int switch_off = 2130838434;
			
			// aapt resource value: 0x7f0203a3
			public const int switch_on = 2130838435;
			
			// aapt resource value: 0x7f0203a4
			public const int system_notify_background = 2130838436;
			
			// aapt resource value: 0x7f0203a5
			public const int system_notify_background_right = 2130838437;
			
			// aapt resource value: 0x7f0203a6
			public const int system_qupai_camera = 2130838438;
			
			// aapt resource value: 0x7f0203a7
			public const int tab_act = 2130838439;
			
			// aapt resource value: 0x7f0203a8
			public const int tab_acted = 2130838440;
			
			// aapt resource value: 0x7f0203a9
			public const int tab_board_qupai_selector = 2130838441;
			
			// aapt resource value: 0x7f0203aa
			public const int tab_color_qupai_selector = 2130838442;
			
			// aapt resource value: 0x7f0203ab
			public const int tab_daka = 2130838443;
			
			// aapt resource value: 0x7f0203ac
			public const int tab_daren = 2130838444;
			
			// aapt resource value: 0x7f0203ad
			public const int tab_font_qupai_selector = 2130838445;
			
			// aapt resource value: 0x7f0203ae
			public const int tab_guide_selector = 2130838446;
			
			// aapt resource value: 0x7f0203af
			public const int tab_home = 2130838447;
			
			// aapt resource value: 0x7f0203b0
			public const int tab_homed = 2130838448;
			
			// aapt resource value: 0x7f0203b1
			public const int tab_hongren = 2130838449;
			
			// aapt resource value: 0x7f0203b2
			public const int tab_indicator_qupai_edit_effect_audio_mix = 2130838450;
			
			// aapt resource value: 0x7f0203b3
			public const int tab_indicator_qupai_overlay_text_effect = 2130838451;
			
			// aapt resource value: 0x7f0203b4
			public const int tab_mine = 2130838452;
			
			// aapt resource value: 0x7f0203b5
			public const int tab_my = 2130838453;
			
			// aapt resource value: 0x7f0203b6
			public const int tab_news = 2130838454;
			
			// aapt resource value: 0x7f0203b7
			public const int tab_newsed = 2130838455;
			
			// aapt resource value: 0x7f0203b8
			public const int tab_shot = 2130838456;
			
			// aapt resource value: 0x7f0203b9
			public const int tae_sdk_login_qr_title_corner = 2130838457;
			
			// aapt resource value: 0x7f0203ba
			public const int text_color_qupai_normal = 2130838458;
			
			// aapt resource value: 0x7f0203bb
			public const int text_color_qupai_selected = 2130838459;
			
			// aapt resource value: 0x7f0203bc
			public const int text_color_qupai_tab_selector = 2130838460;
			
			// aapt resource value: 0x7f0203bd
			public const int text_qupai_stroke_color_tab_selector = 2130838461;
			
			// aapt resource value: 0x7f0203be
			public const int text_send_qupai_selector = 2130838462;
			
			// aapt resource value: 0x7f0203bf
			public const int text_stroke_color_qupai_normal = 2130838463;
			
			// aapt resource value: 0x7f0203c0
			public const int text_stroke_color_qupai_selected = 2130838464;
			
			// aapt resource value: 0x7f0203c1
			public const int textcolor_qupai_default_shape = 2130838465;
			
			// aapt resource value: 0x7f0203c2
			public const int textcolor_qupai_normal = 2130838466;
			
			// aapt resource value: 0x7f0203c3
			public const int textcolor_qupai_press = 2130838467;
			
			// aapt resource value: 0x7f0203c4
			public const int textcolor_qupai_selector = 2130838468;
			
			// aapt resource value: 0x7f0203c5
			public const int theme_default_btn_qupai_dubbing = 2130838469;
			
			// aapt resource value: 0x7f0203c6
			public const int theme_default_btn_qupai_dubbing_activated = 2130838470;
			
			// aapt resource value: 0x7f0203c7
			public const int theme_default_btn_qupai_edit_overlay_cancel_normal = 2130838471;
			
			// aapt resource value: 0x7f0203c8
			public const int theme_default_btn_qupai_edit_overlay_cancel_press = 2130838472;
			
			// aapt resource value: 0x7f0203c9
			public const int theme_default_btn_qupai_next_step_tick = 2130838473;
			
			// aapt resource value: 0x7f0203ca
			public const int theme_default_btn_qupai_next_step_tick_disabled = 2130838474;
			
			// aapt resource value: 0x7f0203cb
			public const int theme_default_btn_qupai_next_step_tick_normal = 2130838475;
			
			// aapt resource value: 0x7f0203cc
			public const int theme_default_btn_qupai_next_step_tick_pressed = 2130838476;
			
			// aapt resource value: 0x7f0203cd
			public const int theme_default_btn_qupai_record_next_step_tick = 2130838477;
			
			// aapt resource value: 0x7f0203ce
			public const int theme_default_btn_qupai_record_next_step_tick_disabled = 2130838478;
			
			// aapt resource value: 0x7f0203cf
			public const int theme_default_btn_qupai_record_next_step_tick_normal = 2130838479;
			
			// aapt resource value: 0x7f0203d0
			public const int theme_default_btn_qupai_self_timer = 2130838480;
			
			// aapt resource value: 0x7f0203d1
			public const int theme_default_btn_qupai_self_timer_pressed = 2130838481;
			
			// aapt resource value: 0x7f0203d2
			public const int theme_default_btn_qupai_toggle_beauty_skin = 2130838482;
			
			// aapt resource value: 0x7f0203d3
			public const int theme_default_btn_qupai_toggle_beauty_skin_on = 2130838483;
			
			// aapt resource value: 0x7f0203d4
			public const int theme_default_edit_diy_overlay_dotte_frame_selector = 2130838484;
			
			// aapt resource value: 0x7f0203d5
			public const int theme_default_ic_edit_effect_audio_mix = 2130838485;
			
			// aapt resource value: 0x7f0203d6
			public const int theme_default_progress_qupai_dubbing_amplitude = 2130838486;
			
			// aapt resource value: 0x7f0203d7
			public const int theme_default_qupai_btn_edit_overlay_cancel_selector = 2130838487;
			
			// aapt resource value: 0x7f0203d8
			public const int theme_default_qupai_btn_edit_overlay_mirror_selector = 2130838488;
			
			// aapt resource value: 0x7f0203d9
			public const int theme_default_qupai_btn_edit_overlay_text_selector = 2130838489;
			
			// aapt resource value: 0x7f0203da
			public const int theme_default_qupai_btn_edit_overlay_transform_selector = 2130838490;
			
			// aapt resource value: 0x7f0203db
			public const int theme_default_qupai_btn_next_step_arrow = 2130838491;
			
			// aapt resource value: 0x7f0203dc
			public const int theme_default_qupai_diy_editbar_end_selector = 2130838492;
			
			// aapt resource value: 0x7f0203dd
			public const int theme_default_qupai_diy_editbar_rectstroke = 2130838493;
			
			// aapt resource value: 0x7f0203de
			public const int theme_default_qupai_edit_diy_overlay_content_frame_selector = 2130838494;
			
			// aapt resource value: 0x7f0203df
			public const int theme_default_qupai_effect_list_more_item = 2130838495;
			
			// aapt resource value: 0x7f0203e0
			public const int theme_default_qupai_overlay_list_download_item = 2130838496;
			
			// aapt resource value: 0x7f0203e1
			public const int theme_default_qupai_progress_download_bg = 2130838497;
			
			// aapt resource value: 0x7f0203e2
			public const int theme_default_qupai_progress_drawable = 2130838498;
			
			// aapt resource value: 0x7f0203e3
			public const int theme_default_qupai_recorder_timeline_clip = 2130838499;
			
			// aapt resource value: 0x7f0203e4
			public const int theme_default_qupai_seek_bar_progress_drawable = 2130838500;
			
			// aapt resource value: 0x7f0203e5
			public const int theme_default_qupai_tab_indicator = 2130838501;
			
			// aapt resource value: 0x7f0203e6
			public const int theme_default_qupai_tab_indicator_edit_effect = 2130838502;
			
			// aapt resource value: 0x7f0203e7
			public const int theme_default_thumb_qupai_diy_editbar = 2130838503;
			
			// aapt resource value: 0x7f0203e8
			public const int theme_default_thumb_qupai_trim_editbar = 2130838504;
			
			// aapt resource value: 0x7f0203e9
			public const int theme_qupai_default_btn_edit_overlay_rotate_normal = 2130838505;
			
			// aapt resource value: 0x7f0203ea
			public const int theme_qupai_default_btn_edit_overlay_rotate_press = 2130838506;
			
			// aapt resource value: 0x7f0203eb
			public const int theme_qupai_default_btn_edit_overlay_text_normal = 2130838507;
			
			// aapt resource value: 0x7f0203ec
			public const int theme_qupai_default_btn_edit_overlay_text_press = 2130838508;
			
			// aapt resource value: 0x7f0203ed
			public const int theme_qupai_default_btn_next_step_arrow_normal = 2130838509;
			
			// aapt resource value: 0x7f0203ee
			public const int theme_qupai_default_btn_next_step_arrow_pressed = 2130838510;
			
			// aapt resource value: 0x7f0203ef
			public const int theme_qupai_default_ic_edit_effect_audio_mix_checked = 2130838511;
			
			// aapt resource value: 0x7f0203f0
			public const int theme_qupai_default_sweep_left = 2130838512;
			
			// aapt resource value: 0x7f0203f1
			public const int theme_qupai_default_sweep_right = 2130838513;
			
			// aapt resource value: 0x7f0203f2
			public const int theme_qupai_mirror_icon = 2130838514;
			
			// aapt resource value: 0x7f0203f3
			public const int thumb = 2130838515;
			
			// aapt resource value: 0x7f0203f4
			public const int thumb2 = 2130838516;
			
			// aapt resource value: 0x7f0203f5
			public const int timer_count_down_bg = 2130838517;
			
			// aapt resource value: 0x7f0203f6
			public const int toast_background_qupai_shape = 2130838518;
			
			// aapt resource value: 0x7f0203f7
			public const int toast_bg_qupai_rect = 2130838519;
			
			// aapt resource value: 0x7f0203f8
			public const int top_leftright_corneradius_selector = 2130838520;
			
			// aapt resource value: 0x7f0203f9
			public const int trim_qupai_guide_drag = 2130838521;
			
			// aapt resource value: 0x7f0203fa
			public const int umeng_socialize_action_back = 2130838522;
			
			// aapt resource value: 0x7f0203fb
			public const int umeng_socialize_action_back_normal = 2130838523;
			
			// aapt resource value: 0x7f0203fc
			public const int umeng_socialize_action_back_selected = 2130838524;
			
			// aapt resource value: 0x7f0203fd
			public const int umeng_socialize_alipay = 2130838525;
			
			// aapt resource value: 0x7f0203fe
			public const int umeng_socialize_at_button = 2130838526;
			
			// aapt resource value: 0x7f0203ff
			public const int umeng_socialize_at_normal = 2130838527;
			
			// aapt resource value: 0x7f020400
			public const int umeng_socialize_at_selected = 2130838528;
			
			// aapt resource value: 0x7f020401
			public const int umeng_socialize_bind_bg = 2130838529;
			
			// aapt resource value: 0x7f020402
			public const int umeng_socialize_button_blue = 2130838530;
			
			// aapt resource value: 0x7f020403
			public const int umeng_socialize_button_grey = 2130838531;
			
			// aapt resource value: 0x7f020404
			public const int umeng_socialize_button_grey_blue = 2130838532;
			
			// aapt resource value: 0x7f020405
			public const int umeng_socialize_button_login = 2130838533;
			
			// aapt resource value: 0x7f020406
			public const int umeng_socialize_button_login_normal = 2130838534;
			
			// aapt resource value: 0x7f020407
			public const int umeng_socialize_button_login_pressed = 2130838535;
			
			// aapt resource value: 0x7f020408
			public const int umeng_socialize_button_red = 2130838536;
			
			// aapt resource value: 0x7f020409
			public const int umeng_socialize_button_red_blue = 2130838537;
			
			// aapt resource value: 0x7f02040a
			public const int umeng_socialize_button_white = 2130838538;
			
			// aapt resource value: 0x7f02040b
			public const int umeng_socialize_button_white_blue = 2130838539;
			
			// aapt resource value: 0x7f02040c
			public const int umeng_socialize_default_avatar = 2130838540;
			
			// aapt resource value: 0x7f02040d
			public const int umeng_socialize_douban_off = 2130838541;
			
			// aapt resource value: 0x7f02040e
			public const int umeng_socialize_douban_on = 2130838542;
			
			// aapt resource value: 0x7f02040f
			public const int umeng_socialize_facebook = 2130838543;
			
			// aapt resource value: 0x7f020410
			public const int umeng_socialize_fetch_image = 2130838544;
			
			// aapt resource value: 0x7f020411
			public const int umeng_socialize_follow_check = 2130838545;
			
			// aapt resource value: 0x7f020412
			public const int umeng_socialize_follow_off = 2130838546;
			
			// aapt resource value: 0x7f020413
			public const int umeng_socialize_follow_on = 2130838547;
			
			// aapt resource value: 0x7f020414
			public const int umeng_socialize_google = 2130838548;
			
			// aapt resource value: 0x7f020415
			public const int umeng_socialize_light_bar_bg = 2130838549;
			
			// aapt resource value: 0x7f020416
			public const int umeng_socialize_light_bar_bg_pad = 2130838550;
			
			// aapt resource value: 0x7f020417
			public const int umeng_socialize_location_ic = 2130838551;
			
			// aapt resource value: 0x7f020418
			public const int umeng_socialize_location_off = 2130838552;
			
			// aapt resource value: 0x7f020419
			public const int umeng_socialize_location_on = 2130838553;
			
			// aapt resource value: 0x7f02041a
			public const int umeng_socialize_nav_bar_bg = 2130838554;
			
			// aapt resource value: 0x7f02041b
			public const int umeng_socialize_nav_bar_bg_pad = 2130838555;
			
			// aapt resource value: 0x7f02041c
			public const int umeng_socialize_oauth_check = 2130838556;
			
			// aapt resource value: 0x7f02041d
			public const int umeng_socialize_oauth_check_off = 2130838557;
			
			// aapt resource value: 0x7f02041e
			public const int umeng_socialize_oauth_check_on = 2130838558;
			
			// aapt resource value: 0x7f02041f
			public const int umeng_socialize_qq_off = 2130838559;
			
			// aapt resource value: 0x7f020420
			public const int umeng_socialize_qq_on = 2130838560;
			
			// aapt resource value: 0x7f020421
			public const int umeng_socialize_qzone_off = 2130838561;
			
			// aapt resource value: 0x7f020422
			public const int umeng_socialize_qzone_on = 2130838562;
			
			// aapt resource value: 0x7f020423
			public const int umeng_socialize_refersh = 2130838563;
			
			// aapt resource value: 0x7f020424
			public const int umeng_socialize_renren_off = 2130838564;
			
			// aapt resource value: 0x7f020425
			public const int umeng_socialize_renren_on = 2130838565;
			
			// aapt resource value: 0x7f020426
			public const int umeng_socialize_search_icon = 2130838566;
			
			// aapt resource value: 0x7f020427
			public const int umeng_socialize_shape_solid_black = 2130838567;
			
			// aapt resource value: 0x7f020428
			public const int umeng_socialize_shape_solid_grey = 2130838568;
			
			// aapt resource value: 0x7f020429
			public const int umeng_socialize_share_music = 2130838569;
			
			// aapt resource value: 0x7f02042a
			public const int umeng_socialize_share_pic = 2130838570;
			
			// aapt resource value: 0x7f02042b
			public const int umeng_socialize_share_to_button = 2130838571;
			
			// aapt resource value: 0x7f02042c
			public const int umeng_socialize_share_transparent_corner = 2130838572;
			
			// aapt resource value: 0x7f02042d
			public const int umeng_socialize_share_video = 2130838573;
			
			// aapt resource value: 0x7f02042e
			public const int umeng_socialize_shareboard_item_background = 2130838574;
			
			// aapt resource value: 0x7f02042f
			public const int umeng_socialize_sidebar_normal = 2130838575;
			
			// aapt resource value: 0x7f020430
			public const int umeng_socialize_sidebar_selected = 2130838576;
			
			// aapt resource value: 0x7f020431
			public const int umeng_socialize_sidebar_selector = 2130838577;
			
			// aapt resource value: 0x7f020432
			public const int umeng_socialize_sina_off = 2130838578;
			
			// aapt resource value: 0x7f020433
			public const int umeng_socialize_sina_on = 2130838579;
			
			// aapt resource value: 0x7f020434
			public const int umeng_socialize_title_back_bt = 2130838580;
			
			// aapt resource value: 0x7f020435
			public const int umeng_socialize_title_back_bt_normal = 2130838581;
			
			// aapt resource value: 0x7f020436
			public const int umeng_socialize_title_back_bt_selected = 2130838582;
			
			// aapt resource value: 0x7f020437
			public const int umeng_socialize_title_right_bt = 2130838583;
			
			// aapt resource value: 0x7f020438
			public const int umeng_socialize_title_right_bt_normal = 2130838584;
			
			// aapt resource value: 0x7f020439
			public const int umeng_socialize_title_right_bt_selected = 2130838585;
			
			// aapt resource value: 0x7f02043a
			public const int umeng_socialize_title_tab_button_left = 2130838586;
			
			// aapt resource value: 0x7f02043b
			public const int umeng_socialize_title_tab_button_right = 2130838587;
			
			// aapt resource value: 0x7f02043c
			public const int umeng_socialize_title_tab_left_normal = 2130838588;
			
			// aapt resource value: 0x7f02043d
			public const int umeng_socialize_title_tab_left_pressed = 2130838589;
			
			// aapt resource value: 0x7f02043e
			public const int umeng_socialize_title_tab_right_normal = 2130838590;
			
			// aapt resource value: 0x7f02043f
			public const int umeng_socialize_title_tab_right_pressed = 2130838591;
			
			// aapt resource value: 0x7f020440
			public const int umeng_socialize_twitter = 2130838592;
			
			// aapt resource value: 0x7f020441
			public const int umeng_socialize_tx_off = 2130838593;
			
			// aapt resource value: 0x7f020442
			public const int umeng_socialize_tx_on = 2130838594;
			
			// aapt resource value: 0x7f020443
			public const int umeng_socialize_wechat = 2130838595;
			
			// aapt resource value: 0x7f020444
			public const int umeng_socialize_wechat_gray = 2130838596;
			
			// aapt resource value: 0x7f020445
			public const int umeng_socialize_window_shadow_pad = 2130838597;
			
			// aapt resource value: 0x7f020446
			public const int umeng_socialize_wxcircle = 2130838598;
			
			// aapt resource value: 0x7f020447
			public const int umeng_socialize_wxcircle_gray = 2130838599;
			
			// aapt resource value: 0x7f020448
			public const int umeng_socialize_x_button = 2130838600;
			
			// aapt resource value: 0x7f020449
			public const int unauth = 2130838601;
			
			// aapt resource value: 0x7f02044a
			public const int unlock_friend_drawable = 2130838602;
			
			// aapt resource value: 0x7f02044b
			public const int update_ico = 2130838603;
			
			// aapt resource value: 0x7f02044c
			public const int user_authcode_button_disenable = 2130838604;
			
			// aapt resource value: 0x7f02044d
			public const int user_authcode_button_enable = 2130838605;
			
			// aapt resource value: 0x7f02044e
			public const int user_authcode_button_pressed = 2130838606;
			
			// aapt resource value: 0x7f02044f
			public const int user_authcode_button_pressed_selector = 2130838607;
			
			// aapt resource value: 0x7f020450
			public const int user_ico = 2130838608;
			
			// aapt resource value: 0x7f020451
			public const int v_dashed = 2130838609;
			
			// aapt resource value: 0x7f020452
			public const int v_mediacontroler_seekbar_style = 2130838610;
			
			// aapt resource value: 0x7f020453
			public const int v_scrollbar_vertical_thumb = 2130838611;
			
			// aapt resource value: 0x7f020454
			public const int v_video_start_circle_button = 2130838612;
			
			// aapt resource value: 0x7f020455
			public const int video_edit_play_qupai_selector = 2130838613;
			
			// aapt resource value: 0x7f020456
			public const int video_qupai_clip_scale_selector = 2130838614;
			
			// aapt resource value: 0x7f020457
			public const int video_qupai_edit_play_normal = 2130838615;
			
			// aapt resource value: 0x7f020458
			public const int video_qupai_edit_play_touch = 2130838616;
			
			// aapt resource value: 0x7f020459
			public const int video_qupai_edit_scale_normal = 2130838617;
			
			// aapt resource value: 0x7f02045a
			public const int video_qupai_edit_scale_selected = 2130838618;
			
			// aapt resource value: 0x7f02045b
			public const int wallet_main_style = 2130838619;
			
			// aapt resource value: 0x7f02045c
			public const int wechat_fav = 2130838620;
			
			// aapt resource value: 0x7f02045d
			public const int xx_comment_ico = 2130838621;
			
			// aapt resource value: 0x7f02045e
			public const int xx_like_ico = 2130838622;
			
			// aapt resource value: 0x7f02045f
			public const int xx_sysnotice_ico = 2130838623;
			
			// aapt resource value: 0x7f020460
			public const int xx_tonggao_ico = 2130838624;
			
			// aapt resource value: 0x7f020461
			public const int yw_1222 = 2130838625;
			
			// aapt resource value: 0x7f020462
			public const int zan_empty = 2130838626;
			
			// aapt resource value: 0x7f020463
			public const int zhibo = 2130838627;
			
			// aapt resource value: 0x7f020464
			public const int zing_overlay_textview_bg = 2130838628;
		}
	}
}
#pragma warning restore 1591
