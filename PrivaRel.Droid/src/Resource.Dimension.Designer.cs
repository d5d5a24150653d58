#pragma warning disable 1591

namespace PrivaRel.Droid {
	public partial class Resource {
		
		public class Dimension {
			
			// aapt resource value: 0x7f070010
			public const int abc_action_bar_content_inset_material = 2131230736;
			
			// aapt resource value: 0x7f070004
			public const int abc_action_bar_default_height_material = 2131230724;
			
			// aapt resource value: 0x7f070011
			public const int abc_action_bar_default_padding_end_material = 2131230737;
			
			// aapt resource value: 0x7f070012
			public const int abc_action_bar_default_padding_start_material = 2131230738;
			
			// aapt resource value: 0x7f070014
			public const int abc_action_bar_icon_vertical_padding_material = 2131230740;
			
			// aapt resource value: 0x7f070015
			public const int abc_action_bar_overflow_padding_end_material = 2131230741;
			
			// aapt resource value: 0x7f070016
			public const int abc_action_bar_overflow_padding_start_material = 2131230742;
			
			// aapt resource value: 0x7f070005
			public const int abc_action_bar_progress_bar_size = 2131230725;
			
			// aapt resource value: 0x7f070017
			public const int abc_action_bar_stacked_max_height = 2131230743;
			
			// aapt resource value: 0x7f070018
			public const int abc_action_bar_stacked_tab_max_width = 2131230744;
			
			// aapt resource value: 0x7f070019
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131230745;
			
			// aapt resource value: 0x7f07001a
			public const int abc_action_bar_subtitle_top_margin_material = 2131230746;
			
			// aapt resource value: 0x7f07001b
			public const int abc_action_button_min_height_material = 2131230747;
			
			// aapt resource value: 0x7f07001c
			public const int abc_action_button_min_width_material = 2131230748;
			
			// aapt resource value: 0x7f07001d
			public const int abc_action_button_min_width_overflow_material = 2131230749;
			
			// aapt resource value: 0x7f070003
			public const int abc_alert_dialog_button_bar_height = 2131230723;
			
			// aapt resource value: 0x7f07001e
			public const int abc_button_inset_horizontal_material = 2131230750;
			
			// aapt resource value: 0x7f07001f
			public const int abc_button_inset_vertical_material = 2131230751;
			
			// aapt resource value: 0x7f070020
			public const int abc_button_padding_horizontal_material = 2131230752;
			
			// aapt resource value: 0x7f070021
			public const int abc_button_padding_vertical_material = 2131230753;
			
			// aapt resource value: 0x7f070008
			public const int abc_config_prefDialogWidth = 2131230728;
			
			// aapt resource value: 0x7f070022
			public const int abc_control_corner_material = 2131230754;
			
			// aapt resource value: 0x7f070023
			public const int abc_control_inset_material = 2131230755;
			
			// aapt resource value: 0x7f070024
			public const int abc_control_padding_material = 2131230756;
			
			// aapt resource value: 0x7f070009
			public const int abc_dialog_fixed_height_major = 2131230729;
			
			// aapt resource value: 0x7f07000a
			public const int abc_dialog_fixed_height_minor = 2131230730;
			
			// aapt resource value: 0x7f07000b
			public const int abc_dialog_fixed_width_major = 2131230731;
			
			// aapt resource value: 0x7f07000c
			public const int abc_dialog_fixed_width_minor = 2131230732;
			
			// aapt resource value: 0x7f070025
			public const int abc_dialog_list_padding_vertical_material = 2131230757;
			
			// aapt resource value: 0x7f07000d
			public const int abc_dialog_min_width_major = 2131230733;
			
			// aapt resource value: 0x7f07000e
			public const int abc_dialog_min_width_minor = 2131230734;
			
			// aapt resource value: 0x7f070026
			public const int abc_dialog_padding_material = 2131230758;
			
			// aapt resource value: 0x7f070027
			public const int abc_dialog_padding_top_material = 2131230759;
			
			// aapt resource value: 0x7f070028
			public const int abc_disabled_alpha_material_dark = 2131230760;
			
			// aapt resource value: 0x7f070029
			public const int abc_disabled_alpha_material_light = 2131230761;
			
			// aapt resource value: 0x7f07002a
			public const int abc_dropdownitem_icon_width = 2131230762;
			
			// aapt resource value: 0x7f07002b
			public const int abc_dropdownitem_text_padding_left = 2131230763;
			
			// aapt resource value: 0x7f07002c
			public const int abc_dropdownitem_text_padding_right = 2131230764;
			
			// aapt resource value: 0x7f07002d
			public const int abc_edit_text_inset_bottom_material = 2131230765;
			
			// aapt resource value: 0x7f07002e
			public const int abc_edit_text_inset_horizontal_material = 2131230766;
			
			// aapt resource value: 0x7f07002f
			public const int abc_edit_text_inset_top_material = 2131230767;
			
			// aapt resource value: 0x7f070030
			public const int abc_floating_window_z = 2131230768;
			
			// aapt resource value: 0x7f070031
			public const int abc_list_item_padding_horizontal_material = 2131230769;
			
			// aapt resource value: 0x7f070032
			public const int abc_panel_menu_list_width = 2131230770;
			
			// aapt resource value: 0x7f070033
			public const int abc_search_view_preferred_width = 2131230771;
			
			// aapt resource value: 0x7f07000f
			public const int abc_search_view_text_min_width = 2131230735;
			
			// aapt resource value: 0x7f070034
			public const int abc_seekbar_track_background_height_material = 2131230772;
			
			// aapt resource value: 0x7f070035
			public const int abc_seekbar_track_progress_height_material = 2131230773;
			
			// aapt resource value: 0x7f070036
			public const int abc_select_dialog_padding_start_material = 2131230774;
			
			// aapt resource value: 0x7f070013
			public const int abc_switch_padding = 2131230739;
			
			// aapt resource value: 0x7f070037
			public const int abc_text_size_body_1_material = 2131230775;
			
			// aapt resource value: 0x7f070038
			public const int abc_text_size_body_2_material = 2131230776;
			
			// aapt resource value: 0x7f070039
			public const int abc_text_size_button_material = 2131230777;
			
			// aapt resource value: 0x7f07003a
			public const int abc_text_size_caption_material = 2131230778;
			
			// aapt resource value: 0x7f07003b
			public const int abc_text_size_display_1_material = 2131230779;
			
			// aapt resource value: 0x7f07003c
			public const int abc_text_size_display_2_material = 2131230780;
			
			// aapt resource value: 0x7f07003d
			public const int abc_text_size_display_3_material = 2131230781;
			
			// aapt resource value: 0x7f07003e
			public const int abc_text_size_display_4_material = 2131230782;
			
			// aapt resource value: 0x7f07003f
			public const int abc_text_size_headline_material = 2131230783;
			
			// aapt resource value: 0x7f070040
			public const int abc_text_size_large_material = 2131230784;
			
			// aapt resource value: 0x7f070041
			public const int abc_text_size_medium_material = 2131230785;
			
			// aapt resource value: 0x7f070042
			public const int abc_text_size_menu_material = 2131230786;
			
			// aapt resource value: 0x7f070043
			public const int abc_text_size_small_material = 2131230787;
			
			// aapt resource value: 0x7f070044
			public const int abc_text_size_subhead_material = 2131230788;
			
			// aapt resource value: 0x7f070006
			public const int abc_text_size_subtitle_material_toolbar = 2131230726;
			
			// aapt resource value: 0x7f070045
			public const int abc_text_size_title_material = 2131230789;
			
			// aapt resource value: 0x7f070007
			public const int abc_text_size_title_material_toolbar = 2131230727;
			
			// aapt resource value: 0x7f07005c
			public const int activity_horizontal_margin = 2131230812;
			
			// aapt resource value: 0x7f07005d
			public const int activity_vertical_margin = 2131230813;
			
			// aapt resource value: 0x7f0700a8
			public const int aliwx_account_arrow_size = 2131230888;
			
			// aapt resource value: 0x7f0700a9
			public const int aliwx_account_edittext_bottom_height = 2131230889;
			
			// aapt resource value: 0x7f0700aa
			public const int aliwx_account_edittext_top_height = 2131230890;
			
			// aapt resource value: 0x7f0700ab
			public const int aliwx_activity_horizontal_margin = 2131230891;
			
			// aapt resource value: 0x7f0700ac
			public const int aliwx_activity_vertical_margin = 2131230892;
			
			// aapt resource value: 0x7f0700ad
			public const int aliwx_asr_recording_inner_size = 2131230893;
			
			// aapt resource value: 0x7f0700ae
			public const int aliwx_asr_recording_max_size = 2131230894;
			
			// aapt resource value: 0x7f0700af
			public const int aliwx_asr_recording_min_size = 2131230895;
			
			// aapt resource value: 0x7f0700b0
			public const int aliwx_asr_recording_stroken_width = 2131230896;
			
			// aapt resource value: 0x7f0700b1
			public const int aliwx_audio_height = 2131230897;
			
			// aapt resource value: 0x7f0700b2
			public const int aliwx_audio_minwidth = 2131230898;
			
			// aapt resource value: 0x7f0700b3
			public const int aliwx_barscan_preview_decode_size = 2131230899;
			
			// aapt resource value: 0x7f0700b4
			public const int aliwx_base_edit_text_top_margin = 2131230900;
			
			// aapt resource value: 0x7f0700b5
			public const int aliwx_basic_btn_width = 2131230901;
			
			// aapt resource value: 0x7f0700b6
			public const int aliwx_bottom_tab_height = 2131230902;
			
			// aapt resource value: 0x7f0700b7
			public const int aliwx_button_parent_right_margin = 2131230903;
			
			// aapt resource value: 0x7f0700b8
			public const int aliwx_chat_head_choice_padding_bottom = 2131230904;
			
			// aapt resource value: 0x7f0700b9
			public const int aliwx_chat_head_choice_padding_margin = 2131230905;
			
			// aapt resource value: 0x7f0700ba
			public const int aliwx_chat_head_padding_bottom = 2131230906;
			
			// aapt resource value: 0x7f0700bb
			public const int aliwx_chat_head_padding_margin = 2131230907;
			
			// aapt resource value: 0x7f0700bc
			public const int aliwx_chatting_detail_bubble_width = 2131230908;
			
			// aapt resource value: 0x7f0700bd
			public const int aliwx_chatting_head_size = 2131230909;
			
			// aapt resource value: 0x7f0700be
			public const int aliwx_chatting_left_content_margin_left = 2131230910;
			
			// aapt resource value: 0x7f0700bf
			public const int aliwx_chatting_left_content_margin_right = 2131230911;
			
			// aapt resource value: 0x7f0700c0
			public const int aliwx_chatting_left_content_text_size = 2131230912;
			
			// aapt resource value: 0x7f0700c1
			public const int aliwx_chatting_left_name_margin_bottom = 2131230913;
			
			// aapt resource value: 0x7f0700c2
			public const int aliwx_chatting_left_name_margin_left = 2131230914;
			
			// aapt resource value: 0x7f0700c3
			public const int aliwx_chatting_left_name_margin_right = 2131230915;
			
			// aapt resource value: 0x7f0700c4
			public const int aliwx_chatting_left_name_text_size = 2131230916;
			
			// aapt resource value: 0x7f0700c5
			public const int aliwx_chatting_padding_bottom = 2131230917;
			
			// aapt resource value: 0x7f0700c6
			public const int aliwx_chatting_padding_left = 2131230918;
			
			// aapt resource value: 0x7f0700c7
			public const int aliwx_chatting_padding_right = 2131230919;
			
			// aapt resource value: 0x7f0700c8
			public const int aliwx_chatting_reply_bar_height = 2131230920;
			
			// aapt resource value: 0x7f0700c9
			public const int aliwx_chatting_right_content_margin_left = 2131230921;
			
			// aapt resource value: 0x7f0700ca
			public const int aliwx_chatting_right_content_margin_right = 2131230922;
			
			// aapt resource value: 0x7f0700cb
			public const int aliwx_chatting_right_content_text_size = 2131230923;
			
			// aapt resource value: 0x7f0700cc
			public const int aliwx_chatting_system_message_text_size = 2131230924;
			
			// aapt resource value: 0x7f0700cd
			public const int aliwx_clothing_size_edit_font = 2131230925;
			
			// aapt resource value: 0x7f0700ce
			public const int aliwx_clothing_size_edit_height = 2131230926;
			
			// aapt resource value: 0x7f0700cf
			public const int aliwx_clothing_size_edit_shoe_width = 2131230927;
			
			// aapt resource value: 0x7f0700d0
			public const int aliwx_clothing_size_edit_width = 2131230928;
			
			// aapt resource value: 0x7f0700d1
			public const int aliwx_clothing_size_padding_left = 2131230929;
			
			// aapt resource value: 0x7f0700d2
			public const int aliwx_clothing_size_padding_right = 2131230930;
			
			// aapt resource value: 0x7f0700d3
			public const int aliwx_clothing_size_unit_width = 2131230931;
			
			// aapt resource value: 0x7f0700d4
			public const int aliwx_column_height = 2131230932;
			
			// aapt resource value: 0x7f0700d5
			public const int aliwx_column_top_margin = 2131230933;
			
			// aapt resource value: 0x7f0700d6
			public const int aliwx_column_up_unit_margin = 2131230934;
			
			// aapt resource value: 0x7f0700d7
			public const int aliwx_common_17_size = 2131230935;
			
			// aapt resource value: 0x7f0700d8
			public const int aliwx_common_android_safe_margin = 2131230936;
			
			// aapt resource value: 0x7f0700d9
			public const int aliwx_common_big_head_size = 2131230937;
			
			// aapt resource value: 0x7f0700da
			public const int aliwx_common_big_margin = 2131230938;
			
			// aapt resource value: 0x7f0700db
			public const int aliwx_common_btn_height = 2131230939;
			
			// aapt resource value: 0x7f0700dc
			public const int aliwx_common_btn_width = 2131230940;
			
			// aapt resource value: 0x7f0700dd
			public const int aliwx_common_checkbox_size = 2131230941;
			
			// aapt resource value: 0x7f0700de
			public const int aliwx_common_grey_btn_width = 2131230942;
			
			// aapt resource value: 0x7f0700df
			public const int aliwx_common_half_safe_margin = 2131230943;
			
			// aapt resource value: 0x7f0700e0
			public const int aliwx_common_head_size = 2131230944;
			
			// aapt resource value: 0x7f0700e1
			public const int aliwx_common_multi_padding = 2131230945;
			
			// aapt resource value: 0x7f0700e2
			public const int aliwx_common_quart_safe_margin = 2131230946;
			
			// aapt resource value: 0x7f0700e3
			public const int aliwx_common_safe_margin = 2131230947;
			
			// aapt resource value: 0x7f0700e4
			public const int aliwx_common_small_margin = 2131230948;
			
			// aapt resource value: 0x7f0700e5
			public const int aliwx_common_text_size = 2131230949;
			
			// aapt resource value: 0x7f0700e6
			public const int aliwx_common_title_right_btn_width = 2131230950;
			
			// aapt resource value: 0x7f0700e7
			public const int aliwx_common_two_safe_margin = 2131230951;
			
			// aapt resource value: 0x7f0700e8
			public const int aliwx_common_two_unit_margin = 2131230952;
			
			// aapt resource value: 0x7f0700e9
			public const int aliwx_common_unit_margin = 2131230953;
			
			// aapt resource value: 0x7f0700ea
			public const int aliwx_conversation_content_layout_margin_bottom = 2131230954;
			
			// aapt resource value: 0x7f0700eb
			public const int aliwx_conversation_content_layout_margin_left = 2131230955;
			
			// aapt resource value: 0x7f0700ec
			public const int aliwx_conversation_content_layout_margin_right = 2131230956;
			
			// aapt resource value: 0x7f0700ed
			public const int aliwx_conversation_content_layout_padding_bottom = 2131230957;
			
			// aapt resource value: 0x7f0700ee
			public const int aliwx_conversation_content_layout_padding_top = 2131230958;
			
			// aapt resource value: 0x7f0700ef
			public const int aliwx_conversation_content_text_size = 2131230959;
			
			// aapt resource value: 0x7f0700f0
			public const int aliwx_conversation_divider_height = 2131230960;
			
			// aapt resource value: 0x7f0700f1
			public const int aliwx_conversation_divider_margin_left = 2131230961;
			
			// aapt resource value: 0x7f0700f2
			public const int aliwx_conversation_divider_margin_right = 2131230962;
			
			// aapt resource value: 0x7f0700f3
			public const int aliwx_conversation_head_margin_left = 2131230963;
			
			// aapt resource value: 0x7f0700f4
			public const int aliwx_conversation_head_size = 2131230964;
			
			// aapt resource value: 0x7f0700f5
			public const int aliwx_conversation_item_height = 2131230965;
			
			// aapt resource value: 0x7f0700f6
			public const int aliwx_conversation_receive_not_remind_unread_icon_margin_left = 2131230966;
			
			// aapt resource value: 0x7f0700f7
			public const int aliwx_conversation_receive_not_remind_unread_icon_margin_top = 2131230967;
			
			// aapt resource value: 0x7f0700f8
			public const int aliwx_conversation_time_margin_right = 2131230968;
			
			// aapt resource value: 0x7f0700f9
			public const int aliwx_conversation_time_margin_top = 2131230969;
			
			// aapt resource value: 0x7f0700fa
			public const int aliwx_conversation_time_text_size = 2131230970;
			
			// aapt resource value: 0x7f0700fb
			public const int aliwx_conversation_title_margin_left = 2131230971;
			
			// aapt resource value: 0x7f0700fc
			public const int aliwx_conversation_title_margin_right = 2131230972;
			
			// aapt resource value: 0x7f0700fd
			public const int aliwx_conversation_title_margin_top = 2131230973;
			
			// aapt resource value: 0x7f0700fe
			public const int aliwx_conversation_title_text_size = 2131230974;
			
			// aapt resource value: 0x7f0700ff
			public const int aliwx_conversation_unread_icon_margin_left = 2131230975;
			
			// aapt resource value: 0x7f070100
			public const int aliwx_conversation_unread_icon_margin_top = 2131230976;
			
			// aapt resource value: 0x7f070101
			public const int aliwx_delete_icon_size = 2131230977;
			
			// aapt resource value: 0x7f070102
			public const int aliwx_detail_profile_padding_bottom = 2131230978;
			
			// aapt resource value: 0x7f070103
			public const int aliwx_detail_profile_padding_top = 2131230979;
			
			// aapt resource value: 0x7f070104
			public const int aliwx_editview_h = 2131230980;
			
			// aapt resource value: 0x7f070105
			public const int aliwx_enlarge_text_size = 2131230981;
			
			// aapt resource value: 0x7f070106
			public const int aliwx_enlarged_text_smily_column_width = 2131230982;
			
			// aapt resource value: 0x7f070107
			public const int aliwx_enlarged_text_view_padding = 2131230983;
			
			// aapt resource value: 0x7f070108
			public const int aliwx_enlarged_text_view_padding_right = 2131230984;
			
			// aapt resource value: 0x7f070109
			public const int aliwx_expand_button_size = 2131230985;
			
			// aapt resource value: 0x7f07010a
			public const int aliwx_font_first_grade = 2131230986;
			
			// aapt resource value: 0x7f07010b
			public const int aliwx_font_fourth_grade = 2131230987;
			
			// aapt resource value: 0x7f07010c
			public const int aliwx_font_second_grade = 2131230988;
			
			// aapt resource value: 0x7f07010d
			public const int aliwx_font_third_grade = 2131230989;
			
			// aapt resource value: 0x7f07010e
			public const int aliwx_font_top_grade = 2131230990;
			
			// aapt resource value: 0x7f07010f
			public const int aliwx_friend_X = 2131230991;
			
			// aapt resource value: 0x7f070110
			public const int aliwx_friend_Y = 2131230992;
			
			// aapt resource value: 0x7f070111
			public const int aliwx_friend_alpha_height = 2131230993;
			
			// aapt resource value: 0x7f070112
			public const int aliwx_friend_find_icon_size = 2131230994;
			
			// aapt resource value: 0x7f070113
			public const int aliwx_friend_find_view_height = 2131230995;
			
			// aapt resource value: 0x7f070114
			public const int aliwx_friend_info_btn_width = 2131230996;
			
			// aapt resource value: 0x7f070115
			public const int aliwx_friend_item_height = 2131230997;
			
			// aapt resource value: 0x7f070116
			public const int aliwx_friend_letter_size = 2131230998;
			
			// aapt resource value: 0x7f070117
			public const int aliwx_friend_recommond_margin_top = 2131230999;
			
			// aapt resource value: 0x7f070118
			public const int aliwx_friend_select_btn_width = 2131231000;
			
			// aapt resource value: 0x7f070119
			public const int aliwx_friends_title_padding = 2131231001;
			
			// aapt resource value: 0x7f07011a
			public const int aliwx_geo_width = 2131231002;
			
			// aapt resource value: 0x7f07011b
			public const int aliwx_gif_item_size = 2131231003;
			
			// aapt resource value: 0x7f07011c
			public const int aliwx_guide_margin_left = 2131231004;
			
			// aapt resource value: 0x7f07011d
			public const int aliwx_guide_margin_top = 2131231005;
			
			// aapt resource value: 0x7f07011e
			public const int aliwx_head_block_height = 2131231006;
			
			// aapt resource value: 0x7f07011f
			public const int aliwx_hint_text_view_height = 2131231007;
			
			// aapt resource value: 0x7f070120
			public const int aliwx_imageview_button_height = 2131231008;
			
			// aapt resource value: 0x7f070121
			public const int aliwx_item_size = 2131231009;
			
			// aapt resource value: 0x7f070122
			public const int aliwx_large_padding = 2131231010;
			
			// aapt resource value: 0x7f070123
			public const int aliwx_line_seperator = 2131231011;
			
			// aapt resource value: 0x7f070124
			public const int aliwx_login_detect_progress_width = 2131231012;
			
			// aapt resource value: 0x7f070125
			public const int aliwx_long_title_right_btn_width = 2131231013;
			
			// aapt resource value: 0x7f070126
			public const int aliwx_ls_BANNER_HEIGHT_IN_DP = 2131231014;
			
			// aapt resource value: 0x7f070127
			public const int aliwx_ls_act_detail_net_null_height = 2131231015;
			
			// aapt resource value: 0x7f070128
			public const int aliwx_ls_act_detail_pop_up_height = 2131231016;
			
			// aapt resource value: 0x7f070129
			public const int aliwx_ls_act_edit_pop_up_height = 2131231017;
			
			// aapt resource value: 0x7f07012a
			public const int aliwx_ls_act_edit_pop_up_height_approve = 2131231018;
			
			// aapt resource value: 0x7f07012b
			public const int aliwx_ls_act_edit_pop_up_height_location = 2131231019;
			
			// aapt resource value: 0x7f07012c
			public const int aliwx_ls_act_margin_left = 2131231020;
			
			// aapt resource value: 0x7f07012d
			public const int aliwx_ls_chat_group_width_minus = 2131231021;
			
			// aapt resource value: 0x7f07012e
			public const int aliwx_ls_common_title_height = 2131231022;
			
			// aapt resource value: 0x7f07012f
			public const int aliwx_ls_detail_feedback_empty_height = 2131231023;
			
			// aapt resource value: 0x7f070130
			public const int aliwx_ls_detail_qa_popup_height = 2131231024;
			
			// aapt resource value: 0x7f070131
			public const int aliwx_ls_detail_tag_image_margin = 2131231025;
			
			// aapt resource value: 0x7f070132
			public const int aliwx_ls_detail_tag_margin = 2131231026;
			
			// aapt resource value: 0x7f070133
			public const int aliwx_ls_detail_tag_size = 2131231027;
			
			// aapt resource value: 0x7f070134
			public const int aliwx_ls_detail_tag_text_margin = 2131231028;
			
			// aapt resource value: 0x7f070135
			public const int aliwx_ls_detail_title_height = 2131231029;
			
			// aapt resource value: 0x7f070136
			public const int aliwx_ls_fifth_grade_text_size = 2131231030;
			
			// aapt resource value: 0x7f070137
			public const int aliwx_ls_filter_city_item_height = 2131231031;
			
			// aapt resource value: 0x7f070138
			public const int aliwx_ls_first_grade_text_size = 2131231032;
			
			// aapt resource value: 0x7f070139
			public const int aliwx_ls_fourth_grade_text_size = 2131231033;
			
			// aapt resource value: 0x7f07013a
			public const int aliwx_ls_listview_head_height = 2131231034;
			
			// aapt resource value: 0x7f07013b
			public const int aliwx_ls_main_act_subitem_height = 2131231035;
			
			// aapt resource value: 0x7f07013c
			public const int aliwx_ls_main_act_subitem_height_new = 2131231036;
			
			// aapt resource value: 0x7f07013d
			public const int aliwx_ls_main_act_subitem_height_without_recommend = 2131231037;
			
			// aapt resource value: 0x7f07013e
			public const int aliwx_ls_main_margrin = 2131231038;
			
			// aapt resource value: 0x7f07013f
			public const int aliwx_ls_pic_width = 2131231039;
			
			// aapt resource value: 0x7f070140
			public const int aliwx_ls_second_grade_text_size = 2131231040;
			
			// aapt resource value: 0x7f070141
			public const int aliwx_ls_self_info_pop_up_height_profession_choice = 2131231041;
			
			// aapt resource value: 0x7f070142
			public const int aliwx_ls_self_info_pop_up_height_three_choice = 2131231042;
			
			// aapt resource value: 0x7f070143
			public const int aliwx_ls_sixth_grade_text_size = 2131231043;
			
			// aapt resource value: 0x7f070144
			public const int aliwx_ls_sliding_width = 2131231044;
			
			// aapt resource value: 0x7f070145
			public const int aliwx_ls_super_text_size = 2131231045;
			
			// aapt resource value: 0x7f070146
			public const int aliwx_ls_thrid_grade_text_size = 2131231046;
			
			// aapt resource value: 0x7f070147
			public const int aliwx_ls_title_bar_height = 2131231047;
			
			// aapt resource value: 0x7f070148
			public const int aliwx_ls_title_text_size = 2131231048;
			
			// aapt resource value: 0x7f070149
			public const int aliwx_max_sharetext_width = 2131231049;
			
			// aapt resource value: 0x7f07014a
			public const int aliwx_max_sharetext_width_new = 2131231050;
			
			// aapt resource value: 0x7f07014b
			public const int aliwx_max_text_width = 2131231051;
			
			// aapt resource value: 0x7f07014c
			public const int aliwx_message_content_margin_right = 2131231052;
			
			// aapt resource value: 0x7f07014d
			public const int aliwx_message_item_height = 2131231053;
			
			// aapt resource value: 0x7f07014e
			public const int aliwx_more_item_height = 2131231054;
			
			// aapt resource value: 0x7f07014f
			public const int aliwx_name_set_padding = 2131231055;
			
			// aapt resource value: 0x7f070150
			public const int aliwx_name_set_text_height = 2131231056;
			
			// aapt resource value: 0x7f070151
			public const int aliwx_net_alert_height = 2131231057;
			
			// aapt resource value: 0x7f070152
			public const int aliwx_net_alert_icon_size = 2131231058;
			
			// aapt resource value: 0x7f070153
			public const int aliwx_normal_head_size = 2131231059;
			
			// aapt resource value: 0x7f070154
			public const int aliwx_one_dp = 2131231060;
			
			// aapt resource value: 0x7f070155
			public const int aliwx_one_primary_text_size = 2131231061;
			
			// aapt resource value: 0x7f070156
			public const int aliwx_order_detail_pic_width = 2131231062;
			
			// aapt resource value: 0x7f070157
			public const int aliwx_order_pic_width = 2131231063;
			
			// aapt resource value: 0x7f070158
			public const int aliwx_plugin_icon_size = 2131231064;
			
			// aapt resource value: 0x7f070159
			public const int aliwx_plugin_text_padding = 2131231065;
			
			// aapt resource value: 0x7f07015a
			public const int aliwx_pop_up_win_width = 2131231066;
			
			// aapt resource value: 0x7f07015b
			public const int aliwx_pop_up_win_width_ls = 2131231067;
			
			// aapt resource value: 0x7f07015c
			public const int aliwx_popup_height = 2131231068;
			
			// aapt resource value: 0x7f07015d
			public const int aliwx_popup_photo_size = 2131231069;
			
			// aapt resource value: 0x7f07015e
			public const int aliwx_popwindow_tips_height = 2131231070;
			
			// aapt resource value: 0x7f07015f
			public const int aliwx_popwindow_tips_xoff = 2131231071;
			
			// aapt resource value: 0x7f070160
			public const int aliwx_public_platform_layout_width = 2131231072;
			
			// aapt resource value: 0x7f070161
			public const int aliwx_pull_down_toast_size = 2131231073;
			
			// aapt resource value: 0x7f070162
			public const int aliwx_reply_bar_bottom_height = 2131231074;
			
			// aapt resource value: 0x7f070163
			public const int aliwx_right_sliding_left_padding = 2131231075;
			
			// aapt resource value: 0x7f070164
			public const int aliwx_right_sliding_right_padding = 2131231076;
			
			// aapt resource value: 0x7f070165
			public const int aliwx_right_sliding_text_padding = 2131231077;
			
			// aapt resource value: 0x7f070166
			public const int aliwx_search_btn_height = 2131231078;
			
			// aapt resource value: 0x7f070167
			public const int aliwx_search_btn_width = 2131231079;
			
			// aapt resource value: 0x7f070168
			public const int aliwx_search_button_w = 2131231080;
			
			// aapt resource value: 0x7f070169
			public const int aliwx_search_icon_size = 2131231081;
			
			// aapt resource value: 0x7f07016a
			public const int aliwx_search_text_bg_height = 2131231082;
			
			// aapt resource value: 0x7f07016b
			public const int aliwx_search_text_view_height = 2131231083;
			
			// aapt resource value: 0x7f07016c
			public const int aliwx_search_view_height = 2131231084;
			
			// aapt resource value: 0x7f07016d
			public const int aliwx_second_text_size = 2131231085;
			
			// aapt resource value: 0x7f07016e
			public const int aliwx_send_button_w = 2131231086;
			
			// aapt resource value: 0x7f07016f
			public const int aliwx_send_original_check_left_margin = 2131231087;
			
			// aapt resource value: 0x7f070170
			public const int aliwx_send_original_check_right_margin = 2131231088;
			
			// aapt resource value: 0x7f070171
			public const int aliwx_setting_item_height = 2131231089;
			
			// aapt resource value: 0x7f070172
			public const int aliwx_setting_item_margin_top = 2131231090;
			
			// aapt resource value: 0x7f070173
			public const int aliwx_setting_layout_padding = 2131231091;
			
			// aapt resource value: 0x7f070174
			public const int aliwx_setting_margin = 2131231092;
			
			// aapt resource value: 0x7f070175
			public const int aliwx_singletp_vertical_img_padding_height = 2131231093;
			
			// aapt resource value: 0x7f070176
			public const int aliwx_singletp_vertical_img_padding_height_new = 2131231094;
			
			// aapt resource value: 0x7f070177
			public const int aliwx_singletp_vertical_padding_bottom = 2131231095;
			
			// aapt resource value: 0x7f070178
			public const int aliwx_singletp_vertical_padding_left = 2131231096;
			
			// aapt resource value: 0x7f070179
			public const int aliwx_singletp_vertical_padding_right = 2131231097;
			
			// aapt resource value: 0x7f07017a
			public const int aliwx_singletp_vertical_padding_top = 2131231098;
			
			// aapt resource value: 0x7f07017b
			public const int aliwx_smily_column_width = 2131231099;
			
			// aapt resource value: 0x7f07017c
			public const int aliwx_smily_fastreply_width = 2131231100;
			
			// aapt resource value: 0x7f07017d
			public const int aliwx_smily_item_size = 2131231101;
			
			// aapt resource value: 0x7f07017e
			public const int aliwx_text_padding = 2131231102;
			
			// aapt resource value: 0x7f07017f
			public const int aliwx_third_text_size = 2131231103;
			
			// aapt resource value: 0x7f070180
			public const int aliwx_title_bar_height = 2131231104;
			
			// aapt resource value: 0x7f070181
			public const int aliwx_title_bar_popup_height = 2131231105;
			
			// aapt resource value: 0x7f070182
			public const int aliwx_title_btn_fifth_width = 2131231106;
			
			// aapt resource value: 0x7f070183
			public const int aliwx_title_head_width = 2131231107;
			
			// aapt resource value: 0x7f070184
			public const int aliwx_title_height = 2131231108;
			
			// aapt resource value: 0x7f070185
			public const int aliwx_title_middle_margin = 2131231109;
			
			// aapt resource value: 0x7f070186
			public const int aliwx_title_shadow_height = 2131231110;
			
			// aapt resource value: 0x7f070187
			public const int aliwx_title_state_width = 2131231111;
			
			// aapt resource value: 0x7f070188
			public const int aliwx_tribe_bulletin_default_height = 2131231112;
			
			// aapt resource value: 0x7f070189
			public const int aliwx_tribe_bulletin_default_width = 2131231113;
			
			// aapt resource value: 0x7f07018a
			public const int aliwx_tribe_chatting_menu_bulletin_height = 2131231114;
			
			// aapt resource value: 0x7f07018b
			public const int aliwx_unread_text_size = 2131231115;
			
			// aapt resource value: 0x7f07018c
			public const int aliwx_voip_hangup_padding = 2131231116;
			
			// aapt resource value: 0x7f07018d
			public const int aliwx_weitao_msg_padding = 2131231117;
			
			// aapt resource value: 0x7f07018e
			public const int aliwx_wq_big_text_size = 2131231118;
			
			// aapt resource value: 0x7f07018f
			public const int aliwx_wq_middle_text_size = 2131231119;
			
			// aapt resource value: 0x7f070190
			public const int aliwx_wq_small_text_size = 2131231120;
			
			// aapt resource value: 0x7f070191
			public const int aliwx_ww_grou_indicator_size = 2131231121;
			
			// aapt resource value: 0x7f070192
			public const int aliwx_ww_group_bg_height = 2131231122;
			
			// aapt resource value: 0x7f07004e
			public const int alphabet_size = 2131230798;
			
			// aapt resource value: 0x7f070052
			public const int comfirm_dialog_msg_textsize = 2131230802;
			
			// aapt resource value: 0x7f070051
			public const int comfirm_dialog_title_textsize = 2131230801;
			
			// aapt resource value: 0x7f070193
			public const int common_title_btn_height2 = 2131231123;
			
			// aapt resource value: 0x7f07019f
			public const int def_10sp = 2131231135;
			
			// aapt resource value: 0x7f0701a0
			public const int def_12sp = 2131231136;
			
			// aapt resource value: 0x7f0701a1
			public const int def_14sp = 2131231137;
			
			// aapt resource value: 0x7f0701a2
			public const int def_16sp = 2131231138;
			
			// aapt resource value: 0x7f0701a3
			public const int def_18sp = 2131231139;
			
			// aapt resource value: 0x7f07019c
			public const int def_button_corner_radius = 2131231132;
			
			// aapt resource value: 0x7f07019d
			public const int def_button_font_size = 2131231133;
			
			// aapt resource value: 0x7f07019b
			public const int def_button_height = 2131231131;
			
			// aapt resource value: 0x7f0701a5
			public const int def_divider_size = 2131231141;
			
			// aapt resource value: 0x7f0701a6
			public const int def_item_divider = 2131231142;
			
			// aapt resource value: 0x7f07019e
			public const int def_item_height = 2131231134;
			
			// aapt resource value: 0x7f0701a4
			public const int def_padding_15dp = 2131231140;
			
			// aapt resource value: 0x7f07019a
			public const int def_window_titel_size = 2131231130;
			
			// aapt resource value: 0x7f070046
			public const int disabled_alpha_material_dark = 2131230790;
			
			// aapt resource value: 0x7f070047
			public const int disabled_alpha_material_light = 2131230791;
			
			// aapt resource value: 0x7f070097
			public const int fasthscroll_overlay_padding = 2131230871;
			
			// aapt resource value: 0x7f070098
			public const int fasthscroll_overlay_size = 2131230872;
			
			// aapt resource value: 0x7f070099
			public const int fasthscroll_overlay_text_size = 2131230873;
			
			// aapt resource value: 0x7f07009a
			public const int fasthscroll_thumb_bg_height = 2131230874;
			
			// aapt resource value: 0x7f07009b
			public const int fasthscroll_thumb_height = 2131230875;
			
			// aapt resource value: 0x7f07009c
			public const int fasthscroll_thumb_width = 2131230876;
			
			// aapt resource value: 0x7f07009d
			public const int fastscroll_overlay_padding = 2131230877;
			
			// aapt resource value: 0x7f07009e
			public const int fastscroll_overlay_size = 2131230878;
			
			// aapt resource value: 0x7f07009f
			public const int fastscroll_overlay_text_size = 2131230879;
			
			// aapt resource value: 0x7f0700a0
			public const int fastscroll_thumb_height = 2131230880;
			
			// aapt resource value: 0x7f0700a1
			public const int fastscroll_thumb_width = 2131230881;
			
			// aapt resource value: 0x7f070048
			public const int highlight_alpha_material_colored = 2131230792;
			
			// aapt resource value: 0x7f070049
			public const int highlight_alpha_material_dark = 2131230793;
			
			// aapt resource value: 0x7f07004a
			public const int highlight_alpha_material_light = 2131230794;
			
			// aapt resource value: 0x7f070000
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131230720;
			
			// aapt resource value: 0x7f070001
			public const int item_touch_helper_swipe_escape_max_velocity = 2131230721;
			
			// aapt resource value: 0x7f070002
			public const int item_touch_helper_swipe_escape_velocity = 2131230722;
			
			// aapt resource value: 0x7f070199
			public const int mis_actionbar_size = 2131231129;
			
			// aapt resource value: 0x7f070196
			public const int mis_folder_cover_size = 2131231126;
			
			// aapt resource value: 0x7f070197
			public const int mis_image_size = 2131231127;
			
			// aapt resource value: 0x7f070198
			public const int mis_space_size = 2131231128;
			
			// aapt resource value: 0x7f07004b
			public const int notification_large_icon_height = 2131230795;
			
			// aapt resource value: 0x7f07004c
			public const int notification_large_icon_width = 2131230796;
			
			// aapt resource value: 0x7f07004d
			public const int notification_subtext_size = 2131230797;
			
			// aapt resource value: 0x7f0700a2
			public const int pickerview_textsize = 2131230882;
			
			// aapt resource value: 0x7f0700a3
			public const int pickerview_topbar_btn_textsize = 2131230883;
			
			// aapt resource value: 0x7f0700a4
			public const int pickerview_topbar_height = 2131230884;
			
			// aapt resource value: 0x7f0700a5
			public const int pickerview_topbar_paddingleft = 2131230885;
			
			// aapt resource value: 0x7f0700a6
			public const int pickerview_topbar_paddingright = 2131230886;
			
			// aapt resource value: 0x7f0700a7
			public const int pickerview_topbar_title_textsize = 2131230887;
			
			// aapt resource value: 0x7f070194
			public const int pop_up_win_width_2 = 2131231124;
			
			// aapt resource value: 0x7f070195
			public const int pop_up_win_width_3 = 2131231125;
			
			// aapt resource value: 0x7f07005e
			public const int powered_margin = 2131230814;
			
			// aapt resource value: 0x7f070053
			public const int qupai_action_bar_size_edit = 2131230803;
			
			// aapt resource value: 0x7f07005f
			public const int qupai_action_bar_size_edit_long = 2131230815;
			
			// aapt resource value: 0x7f070060
			public const int qupai_action_bar_size_edit_short = 2131230816;
			
			// aapt resource value: 0x7f070054
			public const int qupai_action_bar_size_recorder = 2131230804;
			
			// aapt resource value: 0x7f070061
			public const int qupai_action_bar_size_recorder_long = 2131230817;
			
			// aapt resource value: 0x7f070062
			public const int qupai_action_bar_size_recorder_short = 2131230818;
			
			// aapt resource value: 0x7f070063
			public const int qupai_draft_chooser_item_border = 2131230819;
			
			// aapt resource value: 0x7f070064
			public const int qupai_draft_chooser_item_new_padding = 2131230820;
			
			// aapt resource value: 0x7f070065
			public const int qupai_draft_chooser_item_padding = 2131230821;
			
			// aapt resource value: 0x7f070066
			public const int qupai_draft_chooser_item_size = 2131230822;
			
			// aapt resource value: 0x7f070067
			public const int qupai_edit_thumbnail_bar_height_long = 2131230823;
			
			// aapt resource value: 0x7f070068
			public const int qupai_edit_thumbnail_bar_height_short = 2131230824;
			
			// aapt resource value: 0x7f070069
			public const int qupai_editbar_padding = 2131230825;
			
			// aapt resource value: 0x7f07006a
			public const int qupai_editbar_padding_1 = 2131230826;
			
			// aapt resource value: 0x7f07006b
			public const int qupai_editbar_start_padding = 2131230827;
			
			// aapt resource value: 0x7f07006c
			public const int qupai_effect_chooser_diy_group_item_size = 2131230828;
			
			// aapt resource value: 0x7f07006d
			public const int qupai_effect_chooser_item_new_inidcator_height = 2131230829;
			
			// aapt resource value: 0x7f07006e
			public const int qupai_effect_diyoverlay_operation_guide_size = 2131230830;
			
			// aapt resource value: 0x7f07006f
			public const int qupai_effect_diyoverlay_operation_size = 2131230831;
			
			// aapt resource value: 0x7f070070
			public const int qupai_effect_list_item_border_size = 2131230832;
			
			// aapt resource value: 0x7f070071
			public const int qupai_effect_list_item_image_size = 2131230833;
			
			// aapt resource value: 0x7f070072
			public const int qupai_effect_list_item_image_with_border_size = 2131230834;
			
			// aapt resource value: 0x7f070073
			public const int qupai_effect_list_item_margin = 2131230835;
			
			// aapt resource value: 0x7f070074
			public const int qupai_effect_list_item_margin_top = 2131230836;
			
			// aapt resource value: 0x7f070075
			public const int qupai_effect_list_item_radius_size = 2131230837;
			
			// aapt resource value: 0x7f070076
			public const int qupai_effect_list_item_title_height = 2131230838;
			
			// aapt resource value: 0x7f070077
			public const int qupai_effect_list_more_item_image_width = 2131230839;
			
			// aapt resource value: 0x7f070078
			public const int qupai_ic_size_small = 2131230840;
			
			// aapt resource value: 0x7f070079
			public const int qupai_import_album_item_height_size = 2131230841;
			
			// aapt resource value: 0x7f07007a
			public const int qupai_import_album_item_width_size = 2131230842;
			
			// aapt resource value: 0x7f07007b
			public const int qupai_import_tutorial_dialog = 2131230843;
			
			// aapt resource value: 0x7f07007c
			public const int qupai_overlay_effect_chooser_item_padding = 2131230844;
			
			// aapt resource value: 0x7f070055
			public const int qupai_overlay_effect_group_list_height = 2131230805;
			
			// aapt resource value: 0x7f07007d
			public const int qupai_overlay_effect_group_list_height_long = 2131230845;
			
			// aapt resource value: 0x7f07007e
			public const int qupai_overlay_effect_group_list_height_short = 2131230846;
			
			// aapt resource value: 0x7f070056
			public const int qupai_radiogroup_size_edit = 2131230806;
			
			// aapt resource value: 0x7f07007f
			public const int qupai_radiogroup_size_edit_long = 2131230847;
			
			// aapt resource value: 0x7f070080
			public const int qupai_radiogroup_size_edit_short = 2131230848;
			
			// aapt resource value: 0x7f070081
			public const int qupai_seekbar_default_margin = 2131230849;
			
			// aapt resource value: 0x7f070082
			public const int qupai_seekbar_playbar_margin = 2131230850;
			
			// aapt resource value: 0x7f070083
			public const int qupai_sys_camera_margin = 2131230851;
			
			// aapt resource value: 0x7f070057
			public const int qupai_timeline_size_edit = 2131230807;
			
			// aapt resource value: 0x7f070084
			public const int qupai_timeline_size_edit_long = 2131230852;
			
			// aapt resource value: 0x7f070085
			public const int qupai_timeline_size_edit_short = 2131230853;
			
			// aapt resource value: 0x7f070058
			public const int qupai_timeline_size_recorder = 2131230808;
			
			// aapt resource value: 0x7f070086
			public const int qupai_timeline_size_recorder_long = 2131230854;
			
			// aapt resource value: 0x7f070087
			public const int qupai_timeline_size_recorder_short = 2131230855;
			
			// aapt resource value: 0x7f070088
			public const int qupai_tip_padding_left = 2131230856;
			
			// aapt resource value: 0x7f070089
			public const int qupai_tip_padding_preview_y = 2131230857;
			
			// aapt resource value: 0x7f07008a
			public const int qupai_tip_padding_timeline_x = 2131230858;
			
			// aapt resource value: 0x7f07008b
			public const int qupai_tip_padding_timeline_y = 2131230859;
			
			// aapt resource value: 0x7f07008c
			public const int qupai_tip_padding_top = 2131230860;
			
			// aapt resource value: 0x7f07008d
			public const int qupai_trim_tips_margin_top = 2131230861;
			
			// aapt resource value: 0x7f07008e
			public const int qupai_trim_tutorial_bottom = 2131230862;
			
			// aapt resource value: 0x7f07008f
			public const int qupai_trim_tutorial_dialog = 2131230863;
			
			// aapt resource value: 0x7f070059
			public const int qupai_typegroup_margin = 2131230809;
			
			// aapt resource value: 0x7f070090
			public const int qupai_typegroup_margin_long = 2131230864;
			
			// aapt resource value: 0x7f070091
			public const int qupai_typegroup_margin_short = 2131230865;
			
			// aapt resource value: 0x7f07005a
			public const int qupai_typegroup_more_edit = 2131230810;
			
			// aapt resource value: 0x7f070092
			public const int qupai_typegroup_more_edit_long = 2131230866;
			
			// aapt resource value: 0x7f070093
			public const int qupai_typegroup_more_edit_short = 2131230867;
			
			// aapt resource value: 0x7f07005b
			public const int qupai_typegroup_size_edit = 2131230811;
			
			// aapt resource value: 0x7f070094
			public const int qupai_typegroup_size_edit_long = 2131230868;
			
			// aapt resource value: 0x7f070095
			public const int qupai_typegroup_size_edit_short = 2131230869;
			
			// aapt resource value: 0x7f070096
			public const int qupai_video_editor_tip_effect_offset = 2131230870;
			
			// aapt resource value: 0x7f07004f
			public const int umeng_socialize_pad_window_height = 2131230799;
			
			// aapt resource value: 0x7f070050
			public const int umeng_socialize_pad_window_width = 2131230800;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
