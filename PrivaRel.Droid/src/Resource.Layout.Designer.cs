#pragma warning disable 1591

namespace PrivaRel.Droid
{
	public partial class Resource
	{
		
		public partial class Id
		{
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
			
			// aapt resource value: 0x7f040000
			public const int ab_qupai_trim_chooser = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_title_item = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_up_container = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_bar_view_list_nav_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_item_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_menu_layout = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_bar = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_action_mode_close_item_material = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_activity_chooser_view_list_item = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_button_bar_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_alert_dialog_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_dialog_title_material = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_expanded_menu_layout = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_icon = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_layout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_list_menu_item_radio = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_content_include = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple_overlay_action_mode = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_toolbar = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_dropdown_item_icons_2line = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_view = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_select_dialog_material = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int activity_editor = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int activity_float_view = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activity_import = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int activity_main = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int activity_qupai_render_progress = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int activity_qupai_video_trim = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int activity_record = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int ali_sdk_login_web_view_widget = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int aliwx_activity_at_msg_list = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int aliwx_activity_send_at_msg_detail = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int aliwx_activity_videoplayer = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int aliwx_alert_dialog = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int aliwx_at_message_receive_item = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int aliwx_at_message_receive_item_title = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int aliwx_at_message_send_item = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int aliwx_audio_flipper_from = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int aliwx_audio_flipper_to = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int aliwx_chatting = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int aliwx_chatting_bottom_selfhelp_menu_layout = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int aliwx_chatting_detail = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int aliwx_chatting_detail_audio_unread = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int aliwx_chatting_detail_custom_msg = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int aliwx_chatting_detail_download_image_progress = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int aliwx_chatting_detail_download_video_init = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int aliwx_chatting_detail_download_video_progress = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int aliwx_chatting_detail_feedback_view = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int aliwx_chatting_detail_first_new_msg_notify = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int aliwx_chatting_detail_from = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int aliwx_chatting_detail_gif = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int aliwx_chatting_detail_grid = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int aliwx_chatting_detail_item = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int aliwx_chatting_detail_item_focus_item = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int aliwx_chatting_detail_item_leftname = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int aliwx_chatting_detail_item_sendstate = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int aliwx_chatting_detail_item_time = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int aliwx_chatting_detail_item_video_size_stub = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int aliwx_chatting_detail_left_from = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int aliwx_chatting_detail_left_name = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int aliwx_chatting_detail_left_right_head = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int aliwx_chatting_detail_list = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int aliwx_chatting_detail_msg_unread_count = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int aliwx_chatting_detail_phrase_list = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int aliwx_chatting_detail_play_video_btn = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int aliwx_chatting_detail_receive_state = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int aliwx_chatting_detail_send_state = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int aliwx_chatting_detail_show_gif_progress = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int aliwx_chatting_detail_smily = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int aliwx_chatting_detail_smily_radio = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int aliwx_chatting_detail_upload_video_progress = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int aliwx_chatting_expand_view_pager_layout = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int aliwx_check_code = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int aliwx_cloud_chat_pwd_dialog = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int aliwx_cloud_pwd_settting_hint = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int aliwx_common_popup_bg = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int aliwx_common_simple_title = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int aliwx_contacts_header_layout = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int aliwx_contacts_layout = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int aliwx_conversation_custom_view_item = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int aliwx_custom_item_without_head = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int aliwx_default_chatting_title = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int aliwx_empty_head_imageview = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int aliwx_enlarge_enhanced_text = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int aliwx_enlarge_enhanced_text_activity = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int aliwx_enter_chatting_room_layout = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int aliwx_fast_send_photo_popup_window = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int aliwx_fast_send_photo_popup_window_cover = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int aliwx_feedback = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int aliwx_feedback_edit_view = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int aliwx_fragment_at_msg_list = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int aliwx_fragment_contacts = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int aliwx_fragment_send_at_message_detail = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int aliwx_gif_smily_item = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int aliwx_gif_smily_show_layout = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int aliwx_image_detail_fragment = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int aliwx_image_view = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int aliwx_imageview = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int aliwx_imageviewer = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int aliwx_list_dialog_item = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int aliwx_list_dialog_layout = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int aliwx_member_item = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int aliwx_message = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int aliwx_message_item = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int aliwx_message_layout = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int aliwx_multi_image_player = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int aliwx_multi_pick_album = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int aliwx_multi_pick_album_item = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int aliwx_multi_pick_gallery = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int aliwx_multi_pick_gallery_item = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int aliwx_pull_down_refresh_toast = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int aliwx_pull_to_refresh_header = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int aliwx_pull_to_refresh_header_1 = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int aliwx_record_dialog = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int aliwx_reply_bar_select = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int aliwx_search_text = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int aliwx_select_dialog = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int aliwx_select_dialog_item = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int aliwx_select_dialog_multichoice = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int aliwx_select_dialog_singlechoice = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int aliwx_self_help_menu_click_progress_layout = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int aliwx_self_help_menu_navigation_layout = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int aliwx_self_menu = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int aliwx_send_at_msg_detail_contact_item = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int aliwx_sliding_tab_receive = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int aliwx_sliding_tab_send = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int aliwx_smiley_detail_layout = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int aliwx_smiley_indicator_item = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int aliwx_smiley_layout = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int aliwx_smily_delete_button = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int aliwx_smily_item = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int aliwx_template_audio_item = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int aliwx_template_cloud_auto_reply_item = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int aliwx_template_custom_item = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int aliwx_template_flex_grid_item = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int aliwx_template_flow_item = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int aliwx_template_horizontal_item = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int aliwx_template_image_text_item = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int aliwx_template_text_item = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int aliwx_template_vertical_item = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int aliwx_template_webview_item = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int aliwx_title_bar_shadow = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int aliwx_title_self_state = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int aliwx_tooltip_chatwindow = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int aliwx_tooltip_chatwindow_2 = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int aliwx_tooltip_chatwindow_rec_funbar = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int aliwx_tooltip_chatwindow_rec_text = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int aliwx_tooltip_head = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int aliwx_tooltip_popwindows = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int aliwx_tribe_member_item = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int aliwx_tribe_member_layout = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int balances_details = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int balances_details_item = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int c_picturerolling = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int c_picturerolling_indicator = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int chatting_selfhelp_menu_bar = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int chatting_selfhelp_sub_menu_item = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int chatting_selfhelp_sub_menu_list = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int com_taobao_nb_sdk_web_view_activity = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int com_taobao_nb_sdk_web_view_title_bar = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int com_taobao_tae_sdk_progress_dialog = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int com_taobao_tae_sdk_web_view_activity = 2130968741;
			
			// aapt resource value: 0x7f0400a6
			public const int com_taobao_tae_sdk_web_view_activity_feedback = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int com_taobao_tae_sdk_web_view_activity_feedback_titlebar = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_newimagewithdelete = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int com_taobao_tae_sdk_web_view_menu = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int com_taobao_tae_sdk_web_view_menu_item = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int com_taobao_tae_sdk_web_view_title_bar = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int com_taobao_tea_sdk_web_view_actvity_selectpicturepopwindows = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int commision_detail = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int commision_detail_item = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int confirm_input_dialog = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int custom_service_feedback = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int custom_service_feedback_kefu_item = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int custom_service_feedback_user_item = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int custom_service_main = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int custom_service_main_problem_item = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int custom_service_main_type_header = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int custom_service_main_type_item = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int daren_apply_for = 2130968760;
			
			// aapt resource value: 0x7f0400b9
			public const int daren_apply_for_recycleview_addbtn_item = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int daren_apply_for_recycleview_baobeiaddbtn_item = 2130968762;
			
			// aapt resource value: 0x7f0400bb
			public const int daren_apply_for_recycleview_baobeiimg_item = 2130968763;
			
			// aapt resource value: 0x7f0400bc
			public const int daren_apply_for_recycleview_image_item = 2130968764;
			
			// aapt resource value: 0x7f0400bd
			public const int daren_apply_for_state = 2130968765;
			
			// aapt resource value: 0x7f0400be
			public const int daren_approve_apply_info = 2130968766;
			
			// aapt resource value: 0x7f0400bf
			public const int daren_approve_apply_photo = 2130968767;
			
			// aapt resource value: 0x7f0400c0
			public const int daren_approve_apply_real_bank = 2130968768;
			
			// aapt resource value: 0x7f0400c1
			public const int daren_approve_apply_real_card = 2130968769;
			
			// aapt resource value: 0x7f0400c2
			public const int daren_approve_apply_real_finish = 2130968770;
			
			// aapt resource value: 0x7f0400c3
			public const int daren_approve_apply_real_verify = 2130968771;
			
			// aapt resource value: 0x7f0400c4
			public const int daren_contact_way = 2130968772;
			
			// aapt resource value: 0x7f0400c5
			public const int daren_da_v_step1 = 2130968773;
			
			// aapt resource value: 0x7f0400c6
			public const int daren_da_v_step2 = 2130968774;
			
			// aapt resource value: 0x7f0400c7
			public const int daren_main = 2130968775;
			
			// aapt resource value: 0x7f0400c8
			public const int daren_main_pager = 2130968776;
			
			// aapt resource value: 0x7f0400c9
			public const int daren_main_pager_dialog_btn_group = 2130968777;
			
			// aapt resource value: 0x7f0400ca
			public const int daren_main_pager_dialog_complate_group = 2130968778;
			
			// aapt resource value: 0x7f0400cb
			public const int daren_main_pager_dialog_item = 2130968779;
			
			// aapt resource value: 0x7f0400cc
			public const int daren_main_pager_dialog_or_group = 2130968780;
			
			// aapt resource value: 0x7f0400cd
			public const int daren_main_pager_dialog_star_group = 2130968781;
			
			// aapt resource value: 0x7f0400ce
			public const int daren_main_pager_item = 2130968782;
			
			// aapt resource value: 0x7f0400cf
			public const int daren_main_pager_item2 = 2130968783;
			
			// aapt resource value: 0x7f0400d0
			public const int daren_main_pager_rzyq_dialog = 2130968784;
			
			// aapt resource value: 0x7f0400d1
			public const int daren_main_pager_rzyq_dialog2 = 2130968785;
			
			// aapt resource value: 0x7f0400d2
			public const int daren_main_pager_rzyq_dialog3 = 2130968786;
			
			// aapt resource value: 0x7f0400d3
			public const int daren_my_level = 2130968787;
			
			// aapt resource value: 0x7f0400d4
			public const int daren_my_level_content = 2130968788;
			
			// aapt resource value: 0x7f0400d5
			public const int daren_my_level_content_item = 2130968789;
			
			// aapt resource value: 0x7f0400d6
			public const int daren_my_level_content_null = 2130968790;
			
			// aapt resource value: 0x7f0400d7
			public const int daren_my_level_header = 2130968791;
			
			// aapt resource value: 0x7f0400d8
			public const int daren_my_level_item = 2130968792;
			
			// aapt resource value: 0x7f0400d9
			public const int deflayoutloadmore = 2130968793;
			
			// aapt resource value: 0x7f0400da
			public const int dlg_qupai_recorder_render_progress = 2130968794;
			
			// aapt resource value: 0x7f0400db
			public const int ensure_account = 2130968795;
			
			// aapt resource value: 0x7f0400dc
			public const int ensure_details = 2130968796;
			
			// aapt resource value: 0x7f0400dd
			public const int ensure_details_item = 2130968797;
			
			// aapt resource value: 0x7f0400de
			public const int faxian_homeview = 2130968798;
			
			// aapt resource value: 0x7f0400df
			public const int faxian_main = 2130968799;
			
			// aapt resource value: 0x7f0400e0
			public const int faxian_main_content_footer = 2130968800;
			
			// aapt resource value: 0x7f0400e1
			public const int faxian_main_content_footer_banner_item = 2130968801;
			
			// aapt resource value: 0x7f0400e2
			public const int faxian_main_content_footer_item = 2130968802;
			
			// aapt resource value: 0x7f0400e3
			public const int faxian_main_content_image = 2130968803;
			
			// aapt resource value: 0x7f0400e4
			public const int faxian_main_content_image_header = 2130968804;
			
			// aapt resource value: 0x7f0400e5
			public const int faxian_main_content_reply_all = 2130968805;
			
			// aapt resource value: 0x7f0400e6
			public const int faxian_main_content_reply_item = 2130968806;
			
			// aapt resource value: 0x7f0400e7
			public const int faxian_main_content_reply_more = 2130968807;
			
			// aapt resource value: 0x7f0400e8
			public const int faxian_main_content_street = 2130968808;
			
			// aapt resource value: 0x7f0400e9
			public const int faxian_main_content_street_item = 2130968809;
			
			// aapt resource value: 0x7f0400ea
			public const int faxian_main_content_street_item_hot = 2130968810;
			
			// aapt resource value: 0x7f0400eb
			public const int faxian_main_content_street_item_hot_item = 2130968811;
			
			// aapt resource value: 0x7f0400ec
			public const int faxian_main_content_video = 2130968812;
			
			// aapt resource value: 0x7f0400ed
			public const int faxian_main_content_video_header = 2130968813;
			
			// aapt resource value: 0x7f0400ee
			public const int faxian_main_focus = 2130968814;
			
			// aapt resource value: 0x7f0400ef
			public const int faxian_main_focus_empty = 2130968815;
			
			// aapt resource value: 0x7f0400f0
			public const int faxian_main_focus_empty_header = 2130968816;
			
			// aapt resource value: 0x7f0400f1
			public const int faxian_main_focus_empty_item = 2130968817;
			
			// aapt resource value: 0x7f0400f2
			public const int faxian_main_focus_full = 2130968818;
			
			// aapt resource value: 0x7f0400f3
			public const int faxian_main_focus_item = 2130968819;
			
			// aapt resource value: 0x7f0400f4
			public const int faxian_main_jiepai_item = 2130968820;
			
			// aapt resource value: 0x7f0400f5
			public const int faxian_main_ljrz_dialog = 2130968821;
			
			// aapt resource value: 0x7f0400f6
			public const int faxian_main_recycleview_footer = 2130968822;
			
			// aapt resource value: 0x7f0400f7
			public const int faxian_main_recycleview_header = 2130968823;
			
			// aapt resource value: 0x7f0400f8
			public const int faxian_main_recycleview_item = 2130968824;
			
			// aapt resource value: 0x7f0400f9
			public const int faxian_main_tabtop = 2130968825;
			
			// aapt resource value: 0x7f0400fa
			public const int float_ball = 2130968826;
			
			// aapt resource value: 0x7f0400fb
			public const int footer_no_more = 2130968827;
			
			// aapt resource value: 0x7f0400fc
			public const int huodong_content = 2130968828;
			
			// aapt resource value: 0x7f0400fd
			public const int huodong_content_qd_dialog = 2130968829;
			
			// aapt resource value: 0x7f0400fe
			public const int huodong_content_rz_dialog = 2130968830;
			
			// aapt resource value: 0x7f0400ff
			public const int huodong_main = 2130968831;
			
			// aapt resource value: 0x7f040100
			public const int huodong_main_recycleview_item = 2130968832;
			
			// aapt resource value: 0x7f040101
			public const int huodong_main_tab1 = 2130968833;
			
			// aapt resource value: 0x7f040102
			public const int huodong_main_tab2 = 2130968834;
			
			// aapt resource value: 0x7f040103
			public const int huodong_qiangdan_fail = 2130968835;
			
			// aapt resource value: 0x7f040104
			public const int huodong_qiangdan_success = 2130968836;
			
			// aapt resource value: 0x7f040105
			public const int import_image_edit = 2130968837;
			
			// aapt resource value: 0x7f040106
			public const int import_shareto = 2130968838;
			
			// aapt resource value: 0x7f040107
			public const int import_shareto_dialog = 2130968839;
			
			// aapt resource value: 0x7f040108
			public const int import_uploadproof = 2130968840;
			
			// aapt resource value: 0x7f040109
			public const int import_video_edit = 2130968841;
			
			// aapt resource value: 0x7f04010a
			public const int include_pickerview_topbar = 2130968842;
			
			// aapt resource value: 0x7f04010b
			public const int income_details = 2130968843;
			
			// aapt resource value: 0x7f04010c
			public const int income_details_item = 2130968844;
			
			// aapt resource value: 0x7f0401e6
			public const int item_header_qupai_editor_asset_more = 2130969062;
			
			// aapt resource value: 0x7f04010d
			public const int item_header_qupai_editor_asset_more_long = 2130968845;
			
			// aapt resource value: 0x7f04010e
			public const int item_header_qupai_editor_asset_more_short = 2130968846;
			
			// aapt resource value: 0x7f0401e7
			public const int item_header_qupai_editor_asset_null = 2130969063;
			
			// aapt resource value: 0x7f04010f
			public const int item_header_qupai_editor_asset_null_long = 2130968847;
			
			// aapt resource value: 0x7f040110
			public const int item_header_qupai_editor_asset_null_short = 2130968848;
			
			// aapt resource value: 0x7f0401e8
			public const int item_qupai_editor_asset = 2130969064;
			
			// aapt resource value: 0x7f040111
			public const int item_qupai_editor_asset_addons = 2130968849;
			
			// aapt resource value: 0x7f040112
			public const int item_qupai_editor_asset_long = 2130968850;
			
			// aapt resource value: 0x7f040113
			public const int item_qupai_editor_asset_short = 2130968851;
			
			// aapt resource value: 0x7f040114
			public const int item_qupai_trim_video_thumbnail = 2130968852;
			
			// aapt resource value: 0x7f040115
			public const int item_thumbnailer = 2130968853;
			
			// aapt resource value: 0x7f040116
			public const int layout_basepickerview = 2130968854;
			
			// aapt resource value: 0x7f040117
			public const int layout_qupai_effect_container_normal = 2130968855;
			
			// aapt resource value: 0x7f040118
			public const int live_info_confirm = 2130968856;
			
			// aapt resource value: 0x7f040119
			public const int live_info_confirm_item = 2130968857;
			
			// aapt resource value: 0x7f04011a
			public const int live_info_dateselectitem = 2130968858;
			
			// aapt resource value: 0x7f04011b
			public const int live_info_edit = 2130968859;
			
			// aapt resource value: 0x7f04011c
			public const int live_info_main = 2130968860;
			
			// aapt resource value: 0x7f04011d
			public const int live_info_result = 2130968861;
			
			// aapt resource value: 0x7f04011e
			public const int live_info_show = 2130968862;
			
			// aapt resource value: 0x7f04011f
			public const int live_time_setting = 2130968863;
			
			// aapt resource value: 0x7f040120
			public const int live_time_setting_date_item = 2130968864;
			
			// aapt resource value: 0x7f040121
			public const int live_time_setting_date_item_recyclerview_item = 2130968865;
			
			// aapt resource value: 0x7f040122
			public const int live_time_setting_time_item = 2130968866;
			
			// aapt resource value: 0x7f040123
			public const int loading = 2130968867;
			
			// aapt resource value: 0x7f040124
			public const int loadingimage = 2130968868;
			
			// aapt resource value: 0x7f040125
			public const int loadingprogress = 2130968869;
			
			// aapt resource value: 0x7f040126
			public const int main = 2130968870;
			
			// aapt resource value: 0x7f040127
			public const int media_controller = 2130968871;
			
			// aapt resource value: 0x7f040128
			public const int meipaishare = 2130968872;
			
			// aapt resource value: 0x7f040129
			public const int menu_accountdetail = 2130968873;
			
			// aapt resource value: 0x7f04012a
			public const int mine = 2130968874;
			
			// aapt resource value: 0x7f04012b
			public const int mine_fans = 2130968875;
			
			// aapt resource value: 0x7f04012c
			public const int mine_fans_item = 2130968876;
			
			// aapt resource value: 0x7f04012d
			public const int mine_focus = 2130968877;
			
			// aapt resource value: 0x7f04012e
			public const int mine_focus_item = 2130968878;
			
			// aapt resource value: 0x7f04012f
			public const int mine_hongbao = 2130968879;
			
			// aapt resource value: 0x7f040130
			public const int mine_hongbao_haspass_item = 2130968880;
			
			// aapt resource value: 0x7f040131
			public const int mine_hongbao_hasuse_item = 2130968881;
			
			// aapt resource value: 0x7f040132
			public const int mine_hongbao_unuse_item = 2130968882;
			
			// aapt resource value: 0x7f040133
			public const int mine_jiepai = 2130968883;
			
			// aapt resource value: 0x7f040134
			public const int mine_jiepai_item = 2130968884;
			
			// aapt resource value: 0x7f040135
			public const int mine_main = 2130968885;
			
			// aapt resource value: 0x7f040136
			public const int mine_main_item = 2130968886;
			
			// aapt resource value: 0x7f040137
			public const int mine_main_report_dialog = 2130968887;
			
			// aapt resource value: 0x7f040138
			public const int mine_moka = 2130968888;
			
			// aapt resource value: 0x7f040139
			public const int mine_moka_addbtn_item = 2130968889;
			
			// aapt resource value: 0x7f04013a
			public const int mine_moka_article_selector = 2130968890;
			
			// aapt resource value: 0x7f04013b
			public const int mine_moka_article_selector_item = 2130968891;
			
			// aapt resource value: 0x7f04013c
			public const int mine_moka_img_item = 2130968892;
			
			// aapt resource value: 0x7f04013d
			public const int mine_moka_info_item = 2130968893;
			
			// aapt resource value: 0x7f04013e
			public const int mine_moka_info_item2 = 2130968894;
			
			// aapt resource value: 0x7f04013f
			public const int mine_moka_info_item3 = 2130968895;
			
			// aapt resource value: 0x7f040140
			public const int mine_moka_video_item = 2130968896;
			
			// aapt resource value: 0x7f040141
			public const int mine_recycleview_head_level_img = 2130968897;
			
			// aapt resource value: 0x7f040142
			public const int mine_recycleview_header = 2130968898;
			
			// aapt resource value: 0x7f040143
			public const int mine_recycleview_header_info_item = 2130968899;
			
			// aapt resource value: 0x7f040144
			public const int mine_recycleview_item_empty = 2130968900;
			
			// aapt resource value: 0x7f040145
			public const int mine_recycleview_item_gridview = 2130968901;
			
			// aapt resource value: 0x7f040146
			public const int mine_recycleview_item_gridview_item = 2130968902;
			
			// aapt resource value: 0x7f040147
			public const int mine_recycleview_item_video = 2130968903;
			
			// aapt resource value: 0x7f040148
			public const int mis_activity_default = 2130968904;
			
			// aapt resource value: 0x7f040149
			public const int mis_activity_image_perview = 2130968905;
			
			// aapt resource value: 0x7f04014a
			public const int mis_cmp_customer_actionbar = 2130968906;
			
			// aapt resource value: 0x7f04014b
			public const int mis_fragment_multi_image = 2130968907;
			
			// aapt resource value: 0x7f04014c
			public const int mis_fragment_multi_video = 2130968908;
			
			// aapt resource value: 0x7f04014d
			public const int mis_list_item_camera = 2130968909;
			
			// aapt resource value: 0x7f04014e
			public const int mis_list_item_dc = 2130968910;
			
			// aapt resource value: 0x7f04014f
			public const int mis_list_item_folder = 2130968911;
			
			// aapt resource value: 0x7f040150
			public const int mis_list_item_image = 2130968912;
			
			// aapt resource value: 0x7f040151
			public const int mis_list_item_video = 2130968913;
			
			// aapt resource value: 0x7f040152
			public const int muti_chooser = 2130968914;
			
			// aapt resource value: 0x7f040153
			public const int muti_chooser_item = 2130968915;
			
			// aapt resource value: 0x7f040154
			public const int notification_media_action = 2130968916;
			
			// aapt resource value: 0x7f040155
			public const int notification_media_cancel_action = 2130968917;
			
			// aapt resource value: 0x7f040156
			public const int notification_template_big_media = 2130968918;
			
			// aapt resource value: 0x7f040157
			public const int notification_template_big_media_narrow = 2130968919;
			
			// aapt resource value: 0x7f040158
			public const int notification_template_lines = 2130968920;
			
			// aapt resource value: 0x7f040159
			public const int notification_template_media = 2130968921;
			
			// aapt resource value: 0x7f04015a
			public const int notification_template_part_chronometer = 2130968922;
			
			// aapt resource value: 0x7f04015b
			public const int notification_template_part_time = 2130968923;
			
			// aapt resource value: 0x7f04015c
			public const int order_detail_listinfo_model_item = 2130968924;
			
			// aapt resource value: 0x7f04015d
			public const int order_details = 2130968925;
			
			// aapt resource value: 0x7f04015e
			public const int order_details_bottom_hui_ji_shang_ping = 2130968926;
			
			// aapt resource value: 0x7f04015f
			public const int order_details_bottom_hui_tian_xin_xi = 2130968927;
			
			// aapt resource value: 0x7f040160
			public const int order_details_bottom_qu_zhi_fu = 2130968928;
			
			// aapt resource value: 0x7f040161
			public const int order_details_bottom_que_ren_shou_huo = 2130968929;
			
			// aapt resource value: 0x7f040162
			public const int order_details_bottom_she_zhi_pai_qi = 2130968930;
			
			// aapt resource value: 0x7f040163
			public const int order_details_bottom_xie_bao_gao = 2130968931;
			
			// aapt resource value: 0x7f040164
			public const int order_details_bottom_xiu_gai_bao_gao = 2130968932;
			
			// aapt resource value: 0x7f040165
			public const int order_details_xie_bao_gao_request = 2130968933;
			
			// aapt resource value: 0x7f040166
			public const int order_evaluate = 2130968934;
			
			// aapt resource value: 0x7f040167
			public const int order_item_mode = 2130968935;
			
			// aapt resource value: 0x7f040168
			public const int order_item_mode_impl = 2130968936;
			
			// aapt resource value: 0x7f040169
			public const int order_item_mode_impl_no_bottom = 2130968937;
			
			// aapt resource value: 0x7f04016a
			public const int order_list = 2130968938;
			
			// aapt resource value: 0x7f04016b
			public const int order_list_header_item = 2130968939;
			
			// aapt resource value: 0x7f04016c
			public const int order_logistics = 2130968940;
			
			// aapt resource value: 0x7f04016d
			public const int order_logistics_header = 2130968941;
			
			// aapt resource value: 0x7f04016e
			public const int order_logistics_item = 2130968942;
			
			// aapt resource value: 0x7f04016f
			public const int order_pinjia_business = 2130968943;
			
			// aapt resource value: 0x7f040170
			public const int order_post_back_address = 2130968944;
			
			// aapt resource value: 0x7f040171
			public const int order_support_appeal = 2130968945;
			
			// aapt resource value: 0x7f040172
			public const int order_support_appeal_info = 2130968946;
			
			// aapt resource value: 0x7f040173
			public const int order_support_appeal_info_image_item = 2130968947;
			
			// aapt resource value: 0x7f040174
			public const int pay = 2130968948;
			
			// aapt resource value: 0x7f040175
			public const int pay_result = 2130968949;
			
			// aapt resource value: 0x7f040176
			public const int pay_select_address = 2130968950;
			
			// aapt resource value: 0x7f040177
			public const int pay_select_address_item = 2130968951;
			
			// aapt resource value: 0x7f040178
			public const int payment_security_management = 2130968952;
			
			// aapt resource value: 0x7f040179
			public const int pickerview_options = 2130968953;
			
			// aapt resource value: 0x7f04017a
			public const int pickerview_time = 2130968954;
			
			// aapt resource value: 0x7f04017b
			public const int prompt_dialog = 2130968955;
			
			// aapt resource value: 0x7f04017c
			public const int pwd_input_dialog = 2130968956;
			
			// aapt resource value: 0x7f04017d
			public const int qupai_audio_mixer_slider = 2130968957;
			
			// aapt resource value: 0x7f04017e
			public const int qupai_common_alert_dialog_progress = 2130968958;
			
			// aapt resource value: 0x7f04017f
			public const int qupai_common_overlay_manager_fragment = 2130968959;
			
			// aapt resource value: 0x7f040180
			public const int qupai_common_progress_dialog = 2130968960;
			
			// aapt resource value: 0x7f040181
			public const int qupai_common_simple_list_item_1 = 2130968961;
			
			// aapt resource value: 0x7f040182
			public const int qupai_common_typing_filter = 2130968962;
			
			// aapt resource value: 0x7f040183
			public const int select_dialog_item_material = 2130968963;
			
			// aapt resource value: 0x7f040184
			public const int select_dialog_multichoice_material = 2130968964;
			
			// aapt resource value: 0x7f040185
			public const int select_dialog_singlechoice_material = 2130968965;
			
			// aapt resource value: 0x7f040186
			public const int setting = 2130968966;
			
			// aapt resource value: 0x7f040187
			public const int setting_about = 2130968967;
			
			// aapt resource value: 0x7f040188
			public const int setting_account_bundle = 2130968968;
			
			// aapt resource value: 0x7f040189
			public const int setting_check_update_app = 2130968969;
			
			// aapt resource value: 0x7f04018a
			public const int setting_eidt_address = 2130968970;
			
			// aapt resource value: 0x7f04018b
			public const int setting_feedback = 2130968971;
			
			// aapt resource value: 0x7f04018c
			public const int setting_my_address = 2130968972;
			
			// aapt resource value: 0x7f04018d
			public const int setting_my_address_item = 2130968973;
			
			// aapt resource value: 0x7f04018e
			public const int setting_personal_info = 2130968974;
			
			// aapt resource value: 0x7f04018f
			public const int setting_personal_info_item = 2130968975;
			
			// aapt resource value: 0x7f040190
			public const int setting_pushview = 2130968976;
			
			// aapt resource value: 0x7f040191
			public const int shoot_image_edit = 2130968977;
			
			// aapt resource value: 0x7f040192
			public const int shoot_main = 2130968978;
			
			// aapt resource value: 0x7f040193
			public const int shoot_video_cover_item = 2130968979;
			
			// aapt resource value: 0x7f040194
			public const int shoot_video_edit = 2130968980;
			
			// aapt resource value: 0x7f040195
			public const int SplashScreen = 2130968981;
			
			// aapt resource value: 0x7f040196
			public const int support_simple_spinner_dropdown_item = 2130968982;
			
			// aapt resource value: 0x7f040197
			public const int system_notify = 2130968983;
			
			// aapt resource value: 0x7f040198
			public const int system_notify_text_item = 2130968984;
			
			// aapt resource value: 0x7f040199
			public const int system_notify_textimage_item = 2130968985;
			
			// aapt resource value: 0x7f04019a
			public const int tab_guide = 2130968986;
			
			// aapt resource value: 0x7f04019b
			public const int tae_sdk_login_qr_activity_layout = 2130968987;
			
			// aapt resource value: 0x7f04019c
			public const int taobaozb_approve_contact = 2130968988;
			
			// aapt resource value: 0x7f04019d
			public const int taobaozb_approve_info = 2130968989;
			
			// aapt resource value: 0x7f04019e
			public const int taobaozb_approve_result = 2130968990;
			
			// aapt resource value: 0x7f04019f
			public const int tonggao_main = 2130968991;
			
			// aapt resource value: 0x7f0401a0
			public const int tonggao_main_body = 2130968992;
			
			// aapt resource value: 0x7f0401a1
			public const int tonggao_main_recycleview_header = 2130968993;
			
			// aapt resource value: 0x7f0401a2
			public const int tonggao_main_recycleview_item = 2130968994;
			
			// aapt resource value: 0x7f0401a3
			public const int tonggao_main_tab_item = 2130968995;
			
			// aapt resource value: 0x7f0401a4
			public const int tonggao_main_tabtop = 2130968996;
			
			// aapt resource value: 0x7f0401a5
			public const int umeng_socialize_base_alert_dialog = 2130968997;
			
			// aapt resource value: 0x7f0401a6
			public const int umeng_socialize_base_alert_dialog_button = 2130968998;
			
			// aapt resource value: 0x7f0401a7
			public const int umeng_socialize_failed_load_page = 2130968999;
			
			// aapt resource value: 0x7f0401a8
			public const int umeng_socialize_full_alert_dialog = 2130969000;
			
			// aapt resource value: 0x7f0401a9
			public const int umeng_socialize_full_alert_dialog_item = 2130969001;
			
			// aapt resource value: 0x7f0401aa
			public const int umeng_socialize_full_curtain = 2130969002;
			
			// aapt resource value: 0x7f0401ab
			public const int umeng_socialize_oauth_dialog = 2130969003;
			
			// aapt resource value: 0x7f0401ac
			public const int umeng_socialize_post_share = 2130969004;
			
			// aapt resource value: 0x7f0401ad
			public const int umeng_socialize_shareboard_item = 2130969005;
			
			// aapt resource value: 0x7f0401ae
			public const int umeng_socialize_simple_spinner_item = 2130969006;
			
			// aapt resource value: 0x7f0401af
			public const int umeng_socialize_titile_bar = 2130969007;
			
			// aapt resource value: 0x7f0401b0
			public const int user_focus = 2130969008;
			
			// aapt resource value: 0x7f0401b1
			public const int user_focus_header = 2130969009;
			
			// aapt resource value: 0x7f0401b2
			public const int user_focus_item = 2130969010;
			
			// aapt resource value: 0x7f0401b3
			public const int user_forgotpwd = 2130969011;
			
			// aapt resource value: 0x7f0401b4
			public const int user_login = 2130969012;
			
			// aapt resource value: 0x7f0401b5
			public const int user_profile = 2130969013;
			
			// aapt resource value: 0x7f0401b6
			public const int user_profile_header = 2130969014;
			
			// aapt resource value: 0x7f0401b7
			public const int user_profile_item = 2130969015;
			
			// aapt resource value: 0x7f0401b8
			public const int user_register = 2130969016;
			
			// aapt resource value: 0x7f0401b9
			public const int v_app_header = 2130969017;
			
			// aapt resource value: 0x7f0401ba
			public const int v_app_header_with_divider = 2130969018;
			
			// aapt resource value: 0x7f0401bb
			public const int v_area_single_edittext = 2130969019;
			
			// aapt resource value: 0x7f0401bc
			public const int v_horizontal_divider = 2130969020;
			
			// aapt resource value: 0x7f0401bd
			public const int v_image_preview = 2130969021;
			
			// aapt resource value: 0x7f0401be
			public const int v_main_view_footer = 2130969022;
			
			// aapt resource value: 0x7f0401bf
			public const int v_reportview_dialog = 2130969023;
			
			// aapt resource value: 0x7f0401c0
			public const int v_reportview_dialog_item = 2130969024;
			
			// aapt resource value: 0x7f0401c1
			public const int v_single_edittext = 2130969025;
			
			// aapt resource value: 0x7f0401c2
			public const int v_social_share_panel = 2130969026;
			
			// aapt resource value: 0x7f0401c3
			public const int v_social_share_panel_item = 2130969027;
			
			// aapt resource value: 0x7f0401c4
			public const int v_tab_main = 2130969028;
			
			// aapt resource value: 0x7f0401c5
			public const int v_tab_main_sample = 2130969029;
			
			// aapt resource value: 0x7f0401c6
			public const int v_taokouling_dialog = 2130969030;
			
			// aapt resource value: 0x7f0401c7
			public const int v_textview_gray_border_12sp_item = 2130969031;
			
			// aapt resource value: 0x7f0401c8
			public const int v_three_edittext = 2130969032;
			
			// aapt resource value: 0x7f0401c9
			public const int v_update_dialog = 2130969033;
			
			// aapt resource value: 0x7f0401ca
			public const int v_vertical_divider = 2130969034;
			
			// aapt resource value: 0x7f0401cb
			public const int v_wait_dialog = 2130969035;
			
			// aapt resource value: 0x7f0401cc
			public const int v_with_close_btn_dialog = 2130969036;
			
			// aapt resource value: 0x7f0401cd
			public const int wallet_main = 2130969037;
			
			// aapt resource value: 0x7f0401ce
			public const int webview = 2130969038;
			
			// aapt resource value: 0x7f0401cf
			public const int welcome_view = 2130969039;
			
			// aapt resource value: 0x7f0401d0
			public const int welcome_view_page3 = 2130969040;
			
			// aapt resource value: 0x7f0401d1
			public const int with_draw_account = 2130969041;
			
			// aapt resource value: 0x7f0401d2
			public const int with_draw_free_count_dialog = 2130969042;
			
			// aapt resource value: 0x7f0401d3
			public const int with_draw_new = 2130969043;
			
			// aapt resource value: 0x7f0401d4
			public const int withdraw_account_setting = 2130969044;
			
			// aapt resource value: 0x7f0401d5
			public const int withdraw_balancelog_details = 2130969045;
			
			// aapt resource value: 0x7f0401d6
			public const int withdraw_commission_log_details = 2130969046;
			
			// aapt resource value: 0x7f0401d7
			public const int withdraw_result = 2130969047;
			
			// aapt resource value: 0x7f0401d8
			public const int withdraw_security = 2130969048;
			
			// aapt resource value: 0x7f0401d9
			public const int xiaoxi_commentist_itemmodel = 2130969049;
			
			// aapt resource value: 0x7f0401da
			public const int xiaoxi_commentlist = 2130969050;
			
			// aapt resource value: 0x7f0401db
			public const int xiaoxi_commentreply = 2130969051;
			
			// aapt resource value: 0x7f0401dc
			public const int xiaoxi_likeslist = 2130969052;
			
			// aapt resource value: 0x7f0401dd
			public const int xiaoxi_likeslist_itemmodel = 2130969053;
			
			// aapt resource value: 0x7f0401de
			public const int xiaoxi_main = 2130969054;
			
			// aapt resource value: 0x7f0401df
			public const int xiaoxi_main_head = 2130969055;
			
			// aapt resource value: 0x7f0401e0
			public const int xiaoxi_main_normal_item = 2130969056;
			
			// aapt resource value: 0x7f0401e1
			public const int xiaoxi_main_normal_item_onebutton = 2130969057;
			
			// aapt resource value: 0x7f0401e2
			public const int xiaoxi_main_system_item = 2130969058;
			
			// aapt resource value: 0x7f0401e3
			public const int zxing_overlay = 2130969059;
			
			// aapt resource value: 0x7f0401e4
			public const int zxingscanneractivitylayout = 2130969060;
			
			// aapt resource value: 0x7f0401e5
			public const int zxingscannerfragmentlayout = 2130969061;
		}
		
		public class Menu
		{
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
			
			// aapt resource value: 0x7f0c0000
			public const int menu_main = 2131755008;
		}
		
		public class Mipmap
		{
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
			
			// aapt resource value: 0x7f020000
			public const int ic_launcher = 2130903040;
		}
		
		public class Raw
		{
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
			
			// aapt resource value: 0x7f060000
			public const int aliwx_itemmatch = 2131165184;
			
			// aapt resource value: 0x7f060001
			public const int aliwx_play_completed = 2131165185;
			
			// aapt resource value: 0x7f060002
			public const int aliwx_sent = 2131165186;
			
			// aapt resource value: 0x7f060003
			public const int qupai_stop_timer_countdown = 2131165187;
		}
		
		public class Integer
		{
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
			
			// aapt resource value: 0x7f070000
			public const int abc_max_action_buttons = 2131558400;
			
			// aapt resource value: 0x7f070001
			public const int abc_config_activityDefaultDur = 2131558401;
			
			// aapt resource value: 0x7f070002
			public const int abc_config_activityShortDur = 2131558402;
			
			// aapt resource value: 0x7f070003
			public const int cancel_button_image_alpha = 2131558403;
			
			// aapt resource value: 0x7f070004
			public const int status_bar_notification_info_maxnum = 2131558404;
			
			// aapt resource value: 0x7f070005
			public const int animation_default_duration = 2131558405;
			
			// aapt resource value: 0x7f070006
			public const int aliwx_max_chat_inputtext_lines = 2131558406;
			
			// aapt resource value: 0x7f070007
			public const int aliwx_max_chatting_word_length = 2131558407;
			
			// aapt resource value: 0x7f070008
			public const int aliwx_max_gif_in_wifi_size = 2131558408;
			
			// aapt resource value: 0x7f070009
			public const int aliwx_max_gif_not_wifi_size = 2131558409;
			
			// aapt resource value: 0x7f07000a
			public const int aliwx_once_read_msg_size = 2131558410;
			
			// aapt resource value: 0x7f07000b
			public const int aliwx_visible = 2131558411;
		}
	}
}
#pragma warning restore 1591
