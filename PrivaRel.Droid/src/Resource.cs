#pragma warning disable 1591

namespace PrivaRel.Droid
{
	public partial class Resource
	{
		
		public partial class String
		{
			/// <summary>
			/// ApplicationName and Hello come before every lowercase name because capital letters
			/// have lower character codes ('A' is 0x41, 'a' is 0x61). Inside any part of the
			/// partial class Resource, the bare name String resolves to this nested class instead
			/// of System.String, so an expression like String.Format written there does not bind to
			/// the framework type. The string keyword is not affected.
			/// </summary>
			public const int ApplicationName = 2131361897;
			/// <summary>
			/// Hello is declared after ApplicationName but numbered one lower, 2131361896 against
			/// 2131361897. Declaration order and value order differ, so no constant can be derived
			/// from a neighbour by adding or subtracting an offset.
			/// </summary>
			public const int Hello = 2131361896;
			/// <summary>
			/// The 19 abc_ constants starting here take 2131361792 through 2131361810, rising by
			/// one per line in name order. 2131361792 is the lowest value in the class, and the run
			/// continues far down the list at status_bar_notification_info_overflow (2131361811)
			/// and app_name (2131361812).
			/// </summary>
			public const int abc_action_bar_home_description = 2131361792;
			/// <summary>
			/// Because each member is a compile-time constant, it can appear in a switch case label
			/// or an attribute argument. A switch that used two of these names would fail to
			/// compile if they held the same number, and a value edited here stays stale in other
			/// assemblies until they are recompiled.
			/// </summary>
			public const int abc_action_bar_home_description_format = 2131361793;
			public const int abc_action_bar_home_subtitle_description_format = 2131361794;
			public const int abc_action_bar_up_description = 2131361795;
			public const int abc_action_menu_overflow_description = 2131361796;
			public const int abc_action_mode_done = 2131361797;
			public const int abc_activity_chooser_view_see_all = 2131361798;
			public const int abc_activitychooserview_choose_application = 2131361799;
			public const int abc_capital_off = 2131361800;
			public const int abc_capital_on = 2131361801;
			public const int abc_search_hint = 2131361802;
			public const int abc_searchview_description_clear = 2131361803;
			public const int abc_searchview_description_query = 2131361804;
			public const int abc_searchview_description_search = 2131361805;
			public const int abc_searchview_description_submit = 2131361806;
			public const int abc_searchview_description_voice = 2131361807;
			public const int abc_shareactionprovider_share_with = 2131361808;
			public const int abc_shareactionprovider_share_with_application = 2131361809;
			public const int abc_toolbar_collapse_description = 2131361810;
			/// <summary>
			/// action_settings is numbered 2131361908, which fits between the
			/// library_roundedimageview_ run ending at 2131361907 and add_bg_music at 2131361909,
			/// although those names are declared in quite different places.
			/// </summary>
			public const int action_settings = 2131361908;
			/// <summary>
			/// Neighbours by name can be far apart by value: add is 2131362954, while add_bg_music
			/// on the next line is 2131361909, 1045 lower.
			/// </summary>
			public const int add = 2131362954;
			public const int add_bg_music = 2131361909;
			public const int add_filter = 2131361910;
			/// <summary>
			/// The alisdk_message_ block spans 159 constants, from 2131362254 here to 2131362412 on
			/// its last line. Each line is exactly one above the previous one, so in this block
			/// name order and value order coincide. Most numeric codes carry the four suffixes
			/// _action, _message, _name and _type, in that character order, but some codes lack one
			/// or more of them.
			/// </summary>
			public const int alisdk_message_10000_action = 2131362254;
			public const int alisdk_message_10000_message = 2131362255;
			public const int alisdk_message_10000_name = 2131362256;
			public const int alisdk_message_10000_type = 2131362257;
			public const int alisdk_message_10002_action = 2131362258;
			public const int alisdk_message_10002_message = 2131362259;
			public const int alisdk_message_10002_name = 2131362260;
			public const int alisdk_message_10002_type = 2131362261;
			public const int alisdk_message_10003_action = 2131362262;
			public const int alisdk_message_10003_message = 2131362263;
			public const int alisdk_message_10003_name = 2131362264;
			public const int alisdk_message_10003_type = 2131362265;
			public const int alisdk_message_10004_action = 2131362266;
			public const int alisdk_message_10004_message = 2131362267;
			public const int alisdk_message_10004_name = 2131362268;
			public const int alisdk_message_10004_type = 2131362269;
			public const int alisdk_message_10005_action = 2131362270;
			public const int alisdk_message_10005_message = 2131362271;
			public const int alisdk_message_10005_name = 2131362272;
			public const int alisdk_message_10005_type = 2131362273;
			public const int alisdk_message_10008_action = 2131362274;
			public const int alisdk_message_10008_message = 2131362275;
			public const int alisdk_message_10008_name = 2131362276;
			public const int alisdk_message_10008_type = 2131362277;
			public const int alisdk_message_10009_action = 2131362278;
			public const int alisdk_message_10009_message = 2131362279;
			public const int alisdk_message_10009_name = 2131362280;
			public const int alisdk_message_10009_type = 2131362281;
			public const int alisdk_message_10010_action = 2131362282;
			public const int alisdk_message_10010_message = 2131362283;
			public const int alisdk_message_10010_name = 2131362284;
			public const int alisdk_message_10010_type = 2131362285;
			public const int alisdk_message_10011_action = 2131362286;
			public const int alisdk_message_10011_message = 2131362287;
			public const int alisdk_message_10011_name = 2131362288;
			public const int alisdk_message_10011_type = 2131362289;
			public const int alisdk_message_10012_action = 2131362290;
			public const int alisdk_message_10012_message = 2131362291;
			public const int alisdk_message_10012_name = 2131362292;
			public const int alisdk_message_10012_type = 2131362293;
			public const int alisdk_message_10014_action = 2131362294;
			public const int alisdk_message_10014_message = 2131362295;
			public const int alisdk_message_10014_name = 2131362296;
			public const int alisdk_message_10014_type = 2131362297;
			public const int alisdk_message_10015_action = 2131362298;
			public const int alisdk_message_10015_message = 2131362299;
			public const int alisdk_message_10015_name = 2131362300;
			public const int alisdk_message_10015_type = 2131362301;
			public const int alisdk_message_10016_action = 2131362302;
			public const int alisdk_message_10016_message = 2131362303;
			/// <summary>
			/// Code 10016 has no _name member, so the run steps from 2131362304 for this _type
			/// straight to 2131362305 for 10022_action; only three of the four usual suffixes exist
			/// for this code.
			/// </summary>
			public const int alisdk_message_10016_type = 2131362304;
			public const int alisdk_message_10022_action = 2131362305;
			public const int alisdk_message_10022_message = 2131362306;
			public const int alisdk_message_10022_name = 2131362307;
			public const int alisdk_message_10022_type = 2131362308;
			/// <summary>
			/// Code 100 is placed after 10022 because names compare one character at a time: after
			/// the shared 100, '2' (0x32) ranks below '_' (0x5F). For the same reason code 12 later
			/// follows 101, so the numeric part of a name predicts neither its position nor its
			/// value.
			/// </summary>
			public const int alisdk_message_100_action = 2131362309;
			public const int alisdk_message_100_message = 2131362310;
			public const int alisdk_message_100_name = 2131362311;
			public const int alisdk_message_100_type = 2131362312;
			public const int alisdk_message_101_action = 2131362313;
			public const int alisdk_message_101_message = 2131362314;
			public const int alisdk_message_101_name = 2131362315;
			public const int alisdk_message_101_type = 2131362316;
			public const int alisdk_message_12_action = 2131362317;
			public const int alisdk_message_12_message = 2131362318;
			public const int alisdk_message_12_name = 2131362319;
			public const int alisdk_message_12_type = 2131362320;
			public const int alisdk_message_13_action = 2131362321;
			public const int alisdk_message_13_message = 2131362322;
			public const int alisdk_message_13_name = 2131362323;
			public const int alisdk_message_13_type = 2131362324;
			public const int alisdk_message_14_action = 2131362325;
			public const int alisdk_message_14_message = 2131362326;
			public const int alisdk_message_14_name = 2131362327;
			public const int alisdk_message_14_type = 2131362328;
			public const int alisdk_message_15_action = 2131362329;
			public const int alisdk_message_15_message = 2131362330;
			public const int alisdk_message_15_name = 2131362331;
			public const int alisdk_message_15_type = 2131362332;
			public const int alisdk_message_16_action = 2131362333;
			public const int alisdk_message_16_message = 2131362334;
			public const int alisdk_message_16_name = 2131362335;
			public const int alisdk_message_16_type = 2131362336;
			public const int alisdk_message_17_action = 2131362337;
			public const int alisdk_message_17_message = 2131362338;
			public const int alisdk_message_17_name = 2131362339;
			public const int alisdk_message_17_type = 2131362340;
			public const int alisdk_message_18_action = 2131362341;
			public const int alisdk_message_18_message = 2131362342;
			public const int alisdk_message_18_name = 2131362343;
			public const int alisdk_message_18_type = 2131362344;
			/// <summary>
			/// Code 1 lands after 18 rather than first, because after the shared 1 the '_' of 1_
			/// (0x5F) ranks above the '8' of 18 (0x38). Its values, 2131362345 to 2131362348, still
			/// continue the one-step run.
			/// </summary>
			public const int alisdk_message_1_action = 2131362345;
			public const int alisdk_message_1_message = 2131362346;
			public const int alisdk_message_1_name = 2131362347;
			public const int alisdk_message_1_type = 2131362348;
			public const int alisdk_message_2_action = 2131362349;
			public const int alisdk_message_2_message = 2131362350;
			public const int alisdk_message_2_name = 2131362351;
			public const int alisdk_message_2_type = 2131362352;
			public const int alisdk_message_651_action = 2131362353;
			public const int alisdk_message_651_message = 2131362354;
			public const int alisdk_message_651_name = 2131362355;
			public const int alisdk_message_651_type = 2131362356;
			/// <summary>
			/// Codes 701 to 705 have only _action, _message and _type, three members each. These 15
			/// lines therefore cover 2131362357 through 2131362371, not the 20 values that four
			/// suffixes would take.
			/// </summary>
			public const int alisdk_message_701_action = 2131362357;
			public const int alisdk_message_701_message = 2131362358;
			public const int alisdk_message_701_type = 2131362359;
			public const int alisdk_message_702_action = 2131362360;
			public const int alisdk_message_702_message = 2131362361;
			public const int alisdk_message_702_type = 2131362362;
			public const int alisdk_message_703_action = 2131362363;
			public const int alisdk_message_703_message = 2131362364;
			public const int alisdk_message_703_type = 2131362365;
			public const int alisdk_message_704_action = 2131362366;
			public const int alisdk_message_704_message = 2131362367;
			public const int alisdk_message_704_type = 2131362368;
			public const int alisdk_message_705_action = 2131362369;
			public const int alisdk_message_705_message = 2131362370;
			public const int alisdk_message_705_type = 2131362371;
			public const int alisdk_message_801_action = 2131362372;
			public const int alisdk_message_801_message = 2131362373;
			public const int alisdk_message_801_name = 2131362374;
			public const int alisdk_message_801_type = 2131362375;
			public const int alisdk_message_802_action = 2131362376;
			public const int alisdk_message_802_message = 2131362377;
			public const int alisdk_message_802_name = 2131362378;
			public const int alisdk_message_802_type = 2131362379;
			public const int alisdk_message_803_action = 2131362380;
			public const int alisdk_message_803_message = 2131362381;
			public const int alisdk_message_803_name = 2131362382;
			public const int alisdk_message_803_type = 2131362383;
			public const int alisdk_message_804_action = 2131362384;
			public const int alisdk_message_804_message = 2131362385;
			public const int alisdk_message_804_name = 2131362386;
			public const int alisdk_message_804_type = 2131362387;
			public const int alisdk_message_805_action = 2131362388;
			public const int alisdk_message_805_message = 2131362389;
			public const int alisdk_message_805_name = 2131362390;
			public const int alisdk_message_805_type = 2131362391;
			public const int alisdk_message_806_action = 2131362392;
			public const int alisdk_message_806_message = 2131362393;
			public const int alisdk_message_806_name = 2131362394;
			public const int alisdk_message_806_type = 2131362395;
			public const int alisdk_message_807_action = 2131362396;
			public const int alisdk_message_807_message = 2131362397;
			public const int alisdk_message_807_name = 2131362398;
			public const int alisdk_message_807_type = 2131362399;
			public const int alisdk_message_808_action = 2131362400;
			public const int alisdk_message_808_message = 2131362401;
			public const int alisdk_message_808_name = 2131362402;
			public const int alisdk_message_808_type = 2131362403;
			/// <summary>
			/// Code 809 has a _message member only. Its value 2131362404 sits between 808_type at
			/// 2131362403 and 951_action at 2131362405, so the block stays free of gaps.
			/// </summary>
			public const int alisdk_message_809_message = 2131362404;
			/// <summary>
			/// Codes 951 and 952 close the block at 2131362412. The next name, aliwx_add_friend,
			/// drops back to 2131362069, the start of a separate run.
			/// </summary>
			public const int alisdk_message_951_action = 2131362405;
			public const int alisdk_message_951_message = 2131362406;
			public const int alisdk_message_951_name = 2131362407;
			public const int alisdk_message_951_type = 2131362408;
			public const int alisdk_message_952_action = 2131362409;
			public const int alisdk_message_952_message = 2131362410;
			public const int alisdk_message_952_name = 2131362411;
			public const int alisdk_message_952_type = 2131362412;
			/// <summary>
			/// The 180 aliwx_ constants take 2131362069 to 2131362248, one step per line in name
			/// order. They are declared after the alisdk_message_ block but all sit below it
			/// numerically. The values 2131362249 to 2131362253 between the two runs belong to
			/// clear_log, float_ball_description, log_name, log_name_hint and upload_log.
			/// </summary>
			public const int aliwx_add_friend = 2131362069;
			public const int aliwx_add_friend_processing = 2131362070;
			public const int aliwx_aliwangwang = 2131362071;
			public const int aliwx_app_name = 2131362072;
			public const int aliwx_at_message_all_read = 2131362073;
			public const int aliwx_at_message_all_unread = 2131362074;
			public const int aliwx_at_message_at_again = 2131362075;
			public const int aliwx_at_message_detail_title = 2131362076;
			public const int aliwx_at_message_mark_all_read = 2131362077;
			public const int aliwx_at_message_read = 2131362078;
			public const int aliwx_at_message_read_time = 2131362079;
			public const int aliwx_at_message_read_unread = 2131362080;
			public const int aliwx_at_message_receive = 2131362081;
			public const int aliwx_at_message_receive_title_read = 2131362082;
			public const int aliwx_at_message_receive_title_unread = 2131362083;
			public const int aliwx_at_message_send = 2131362084;
			public const int aliwx_at_message_title = 2131362085;
			public const int aliwx_at_message_unread = 2131362086;
			public const int aliwx_at_msg_notify = 2131362087;
			public const int aliwx_at_msg_unread_count = 2131362088;
			public const int aliwx_back = 2131362089;
			public const int aliwx_blacklist_send_msg_toast = 2131362090;
			public const int aliwx_buy = 2131362091;
			public const int aliwx_camera_fail = 2131362092;
			public const int aliwx_cancel = 2131362093;
			public const int aliwx_cannot_launch_album = 2131362094;
			public const int aliwx_cannot_launch_video = 2131362095;
			public const int aliwx_chatting_msg_cleared = 2131362096;
			public const int aliwx_check_code_and = 2131362097;
			public const int aliwx_check_code_cancel = 2131362098;
			public const int aliwx_check_code_change = 2131362099;
			public const int aliwx_check_code_click = 2131362100;
			public const int aliwx_check_code_complete = 2131362101;
			public const int aliwx_check_code_fail = 2131362102;
			public const int aliwx_checkcode_fail = 2131362103;
			public const int aliwx_checkcode_success = 2131362104;
			public const int aliwx_clear_chatting_msg = 2131362105;
			public const int aliwx_cloud_chat_pwd_hint = 2131362106;
			public const int aliwx_cloud_msg_mention = 2131362107;
			public const int aliwx_cloud_password_hint = 2131362108;
			public const int aliwx_confirm = 2131362109;
			public const int aliwx_conversation_cancel_top = 2131362110;
			public const int aliwx_conversation_del = 2131362111;
			public const int aliwx_conversation_list_empty = 2131362112;
			public const int aliwx_conversation_title = 2131362113;
			public const int aliwx_conversation_top = 2131362114;
			public const int aliwx_conversation_top_fail_tip = 2131362115;
			public const int aliwx_copy = 2131362116;
			public const int aliwx_default_time = 2131362117;
			public const int aliwx_del_message = 2131362118;
			public const int aliwx_do_not_prompt_any_more = 2131362119;
			public const int aliwx_download_image_failed = 2131362120;
			public const int aliwx_download_original = 2131362121;
			public const int aliwx_download_original_fail = 2131362122;
			public const int aliwx_download_original_success = 2131362123;
			public const int aliwx_download_original_with_size = 2131362124;
			public const int aliwx_draft_notify = 2131362125;
			public const int aliwx_file_read_err = 2131362126;
			public const int aliwx_finish = 2131362127;
			public const int aliwx_first_new_msg_notify = 2131362128;
			public const int aliwx_forget_cloud_password = 2131362129;
			public const int aliwx_forward = 2131362130;
			public const int aliwx_freight = 2131362131;
			public const int aliwx_friend_search = 2131362132;
			public const int aliwx_goods_offline = 2131362133;
			public const int aliwx_goto_chat_list_bottom = 2131362134;
			public const int aliwx_goto_chat_list_bottom_with_unread_msg = 2131362135;
			public const int aliwx_goto_chat_list_bottom_with_unread_msg_m = 2131362136;
			public const int aliwx_image_ls_indicator = 2131362137;
			public const int aliwx_image_save_fail = 2131362138;
			public const int aliwx_image_saved = 2131362139;
			public const int aliwx_insert_sdcard = 2131362140;
			public const int aliwx_last_update_time = 2131362141;
			public const int aliwx_loading = 2131362142;
			public const int aliwx_mark_all_at_msg_read_failed = 2131362143;
			public const int aliwx_mark_all_at_msg_read_success = 2131362144;
			public const int aliwx_message_already_destroy = 2131362145;
			public const int aliwx_message_receiving = 2131362146;
			public const int aliwx_message_will_destroy = 2131362147;
			public const int aliwx_more = 2131362148;
			public const int aliwx_more_function = 2131362149;
			public const int aliwx_move_cancel_toast = 2131362150;
			public const int aliwx_msg_empty = 2131362151;
			public const int aliwx_msg_not_support = 2131362152;
			public const int aliwx_multi_delete_image_title = 2131362153;
			public const int aliwx_multi_image_brower = 2131362154;
			public const int aliwx_net_null = 2131362155;
			public const int aliwx_net_null_setting = 2131362156;
			public const int aliwx_no_enough_sdcard_size = 2131362157;
			public const int aliwx_no_microphone_permission_alert_message = 2131362158;
			public const int aliwx_no_microphone_permission_alert_title = 2131362159;
			public const int aliwx_no_more_at_msg_context = 2131362160;
			public const int aliwx_no_support_photo = 2131362161;
			public const int aliwx_no_ww_friend = 2131362162;
			public const int aliwx_now_price = 2131362163;
			public const int aliwx_null_image = 2131362164;
			public const int aliwx_origin_price = 2131362165;
			/// <summary>
			/// The capital T does not change this member's position. The name already differs from
			/// aliwx_origin_price at 'p' versus 'o', and from aliwx_password_invalid at 'c' versus
			/// 's'. Its value, 2131362166, is one above the first and one below the second.
			/// </summary>
			public const int aliwx_packageTime = 2131362166;
			public const int aliwx_password_invalid = 2131362167;
			public const int aliwx_picture_mark = 2131362168;
			public const int aliwx_preview = 2131362169;
			public const int aliwx_profile_account = 2131362170;
			public const int aliwx_public_account_update_tip = 2131362171;
			/// <summary>
			/// These aliwx_pull_to_refresh_ members, 2131362172 to 2131362183, are separate from
			/// the unprefixed pull_to_refresh_ members at 2131361813 to 2131361816. The same
			/// suffix, such as pull_label, maps to a different number depending on the prefix.
			/// </summary>
			public const int aliwx_pull_to_refresh_contact_pull_label = 2131362172;
			public const int aliwx_pull_to_refresh_contact_release_label = 2131362173;
			public const int aliwx_pull_to_refresh_friend_pull_label = 2131362174;
			public const int aliwx_pull_to_refresh_from_bottom_pull_label = 2131362175;
			public const int aliwx_pull_to_refresh_from_bottom_refreshing_label = 2131362176;
			public const int aliwx_pull_to_refresh_from_bottom_release_label = 2131362177;
			public const int aliwx_pull_to_refresh_pull_label = 2131362178;
			public const int aliwx_pull_to_refresh_refreshing_label = 2131362179;
			public const int aliwx_pull_to_refresh_release_label = 2131362180;
			public const int aliwx_pull_to_refresh_tribe_members_pull_label = 2131362181;
			public const int aliwx_pull_to_refresh_tribe_members_refreshing_label = 2131362182;
			public const int aliwx_pull_to_refresh_tribe_members_release_label = 2131362183;
			public const int aliwx_pull_up_to_load_more_at_msg_loading = 2131362184;
			public const int aliwx_pull_up_to_load_more_at_msg_pull = 2131362185;
			public const int aliwx_pull_up_to_load_more_at_msg_release = 2131362186;
			public const int aliwx_re_send = 2131362187;
			public const int aliwx_re_send_msg = 2131362188;
			public const int aliwx_re_sync_msg = 2131362189;
			public const int aliwx_receiver_again = 2131362190;
			public const int aliwx_record_time = 2131362191;
			public const int aliwx_record_too_short = 2131362192;
			public const int aliwx_record_video_fail = 2131362193;
			public const int aliwx_refresh_fail = 2131362194;
			public const int aliwx_refresh_success = 2131362195;
			public const int aliwx_release_stop_record = 2131362196;
			public const int aliwx_releast_send = 2131362197;
			public const int aliwx_reload_again = 2131362198;
			public const int aliwx_remark_name = 2131362199;
			public const int aliwx_reply_bar_album = 2131362200;
			public const int aliwx_reply_bar_camera = 2131362201;
			public const int aliwx_reply_bar_video = 2131362202;
			public const int aliwx_res_version = 2131362203;
			public const int aliwx_rmb_character = 2131362204;
			public const int aliwx_save = 2131362205;
			public const int aliwx_save_image = 2131362206;
			public const int aliwx_search = 2131362207;
			public const int aliwx_search_friend_hint = 2131362208;
			public const int aliwx_search_friend_not_found = 2131362209;
			public const int aliwx_search_friend_not_found_message = 2131362210;
			public const int aliwx_search_friend_processing = 2131362211;
			public const int aliwx_search_text_hint = 2131362212;
			public const int aliwx_send = 2131362213;
			public const int aliwx_send_at_all_message_read = 2131362214;
			public const int aliwx_send_at_all_message_unread = 2131362215;
			public const int aliwx_send_at_message_read = 2131362216;
			public const int aliwx_send_at_message_see_detail = 2131362217;
			public const int aliwx_send_at_message_unread = 2131362218;
			public const int aliwx_send_at_msg_detail_at_again = 2131362219;
			public const int aliwx_send_at_msg_detail_content = 2131362220;
			public const int aliwx_send_at_msg_detail_read = 2131362221;
			public const int aliwx_send_at_msg_detail_unread = 2131362222;
			public const int aliwx_send_msg = 2131362223;
			public const int aliwx_send_original = 2131362224;
			public const int aliwx_send_url = 2131362225;
			public const int aliwx_sender_inputing = 2131362226;
			public const int aliwx_sender_selecting_picture = 2131362227;
			public const int aliwx_sender_speaking = 2131362228;
			public const int aliwx_server_unconnected = 2131362229;
			public const int aliwx_setting_hint = 2131362230;
			public const int aliwx_smily_tao = 2131362231;
			public const int aliwx_smily_ww = 2131362232;
			public const int aliwx_speak_toast = 2131362233;
			public const int aliwx_start = 2131362234;
			public const int aliwx_start_camera_error = 2131362235;
			public const int aliwx_sync_failed = 2131362236;
			public const int aliwx_sync_success = 2131362237;
			public const int aliwx_title_back = 2131362238;
			public const int aliwx_tribe_at_notification_tip = 2131362239;
			public const int aliwx_tribe_normal_notification_tip = 2131362240;
			public const int aliwx_ttid = 2131362241;
			public const int aliwx_ttid_check_url = 2131362242;
			public const int aliwx_ungroup = 2131362243;
			public const int aliwx_unread_noti = 2131362244;
			public const int aliwx_update_client_info_url = 2131362245;
			public const int aliwx_updating_messsage = 2131362246;
			public const int aliwx_ww_unread_noti2 = 2131362247;
			public const int aliwx_ww_unread_noti3 = 2131362248;
			/// <summary>
			/// The nine app_button_ members fill 2131362461 to 2131362469 without a gap, but in
			/// value order next, submit, publish, done, save, confirm, modify, copy, share, which
			/// is not their name order. So app_button_confirm, first here by name, is 2131362466.
			/// </summary>
			public const int app_button_confirm = 2131362466;
			public const int app_button_copy = 2131362468;
			public const int app_button_done = 2131362464;
			public const int app_button_modify = 2131362467;
			public const int app_button_next = 2131362461;
			public const int app_button_publish = 2131362463;
			public const int app_button_save = 2131362465;
			public const int app_button_share = 2131362469;
			public const int app_button_submit = 2131362462;
			/// <summary>
			/// app_header_left and app_header_right_share are adjacent at 2131362871 and
			/// 2131362872, and main_bottombar_faxian continues the range at 2131362873.
			/// </summary>
			public const int app_header_left = 2131362871;
			public const int app_header_right_share = 2131362872;
			/// <summary>
			/// app_name, at 2131361812, is numerically next to
			/// status_bar_notification_info_overflow (2131361811) and pull_to_refresh_pull_label
			/// (2131361813), both declared much further down.
			/// </summary>
			public const int app_name = 2131361812;
			/// <summary>
			/// app_rmb_mark and app_rmb_mark_add (2131362470 and 2131362471) come right after
			/// app_button_share. The numbers then go on to change_payment_pwd at 2131362472,
			/// forget_payment_pwd at 2131362473 and custom_service_main_type_header_cjwt at
			/// 2131362474, names that are spread far apart in this list.
			/// </summary>
			public const int app_rmb_mark = 2131362470;
			public const int app_rmb_mark_add = 2131362471;
			public const int auth_tips = 2131361911;
			public const int camera_icon = 2131362969;
			public const int change_payment_pwd = 2131362472;
			public const int checked_icon = 2131362903;
			public const int clear_log = 2131362249;
			public const int click_for_paster_sort = 2131361912;
			/// <summary>
			/// The 23 com_taobao_ members run from 2131362413 to 2131362435 in name order, starting
			/// one above the last alisdk_message_ value. init_success (2131362436) and the four
			/// tae_sdk_ members (2131362437 to 2131362440) carry the run on.
			/// </summary>
			public const int com_taobao_nb_sdk_loading_progress_message = 2131362413;
			public const int com_taobao_tae_sdk_alert_message = 2131362414;
			public const int com_taobao_tae_sdk_authorize_title = 2131362415;
			public const int com_taobao_tae_sdk_back_message = 2131362416;
			public const int com_taobao_tae_sdk_close_message = 2131362417;
			public const int com_taobao_tae_sdk_loading_progress_message = 2131362418;
			public const int com_taobao_tae_sdk_login_progress_message = 2131362419;
			public const int com_taobao_tae_sdk_logout_fail_message = 2131362420;
			public const int com_taobao_tae_sdk_more_message = 2131362421;
			public const int com_taobao_tae_sdk_network_not_available_message = 2131362422;
			public const int com_taobao_tae_sdk_qr_login_title_bar_text = 2131362423;
			public const int com_taobao_tae_sdk_system_exception = 2131362424;
			public const int com_taobao_tae_sdk_web_view_activity_basewebviewactivity_strings_menulist_copy = 2131362425;
			public const int com_taobao_tae_sdk_web_view_activity_feedback_strings_titlebar_title = 2131362426;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_email_edit = 2131362427;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_edit = 2131362428;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_feedbackcomplete = 2131362429;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_invalidcontact = 2131362430;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_invalidcontent = 2131362431;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_maximages = 2131362432;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_nocontact = 2131362433;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_nocontent = 2131362434;
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_strings_feedback_nowifi = 2131362435;
			/// <summary>
			/// The commision_ members are not valued in name order. detail, detailall and
			/// detailrecieve take 2131362845 to 2131362847, then come top (2131362848), down
			/// (2131362849) and empty (2131362850), and income_detail follows at 2131362851.
			/// </summary>
			public const int commision_detail = 2131362845;
			public const int commision_detailall = 2131362846;
			public const int commision_detailrecieve = 2131362847;
			public const int commision_down = 2131362849;
			public const int commision_empty = 2131362850;
			public const int commision_top = 2131362848;
			/// <summary>
			/// commission_ sorts after commision_ because the two prefixes first differ at their
			/// seventh character, 's' against 'i'. Its three members hold 2131362814 to 2131362816,
			/// well below the commision_ group.
			/// </summary>
			public const int commission_max = 2131362814;
			public const int commission_mid = 2131362815;
			public const int commission_min = 2131362816;
			public const int custom_service_main_type_header_cjwt = 2131362474;
			/// <summary>
			/// The daren_apply_for_ members are valued out of name order. xm and xm_hint take
			/// 2131362724 and 2131362725, then come dq 2131362726, js_hint 2131362727, shz
			/// 2131362728, zs 2131362729 and last_count 2131362730. The success and fail entries
			/// jump to 2131362743 through 2131362746, after the daren_da_v_ members fill 2131362731
			/// to 2131362742.
			/// </summary>
			public const int daren_apply_for_dq = 2131362726;
			public const int daren_apply_for_fail_cxsq = 2131362746;
			public const int daren_apply_for_js_hint = 2131362727;
			public const int daren_apply_for_last_count = 2131362730;
			/// <summary>
			/// Several members with icon in the name sit in a high band. This one is 2131362925,
			/// 195 above daren_apply_for_last_count at 2131362730. The tae_sdk_ icon names at
			/// 2131362437 to 2131362440 show that icon in a name does not by itself decide the
			/// range.
			/// </summary>
			public const int daren_apply_for_last_count_icon = 2131362925;
			public const int daren_apply_for_shz = 2131362728;
			public const int daren_apply_for_success_fbnr = 2131362745;
			public const int daren_apply_for_success_pass_tip = 2131362743;
			public const int daren_apply_for_success_tip = 2131362744;
			public const int daren_apply_for_xm = 2131362724;
			public const int daren_apply_for_xm_hint = 2131362725;
			public const int daren_apply_for_zs = 2131362729;
			/// <summary>
			/// The 34 daren_approve_apply_ members fill 2131362754 through 2131362787 with no gap
			/// and no repeat, but in an order unrelated to their names: ndnc holds the lowest value
			/// and back the highest.
			/// </summary>
			public const int daren_approve_apply_back = 2131362787;
			public const int daren_approve_apply_banknote = 2131362780;
			public const int daren_approve_apply_cardnote = 2131362773;
			public const int daren_approve_apply_cxfs = 2131362783;
			public const int daren_approve_apply_dq = 2131362757;
			public const int daren_approve_apply_fg = 2131362758;
			public const int daren_approve_apply_fsyzm = 2131362784;
			public const int daren_approve_apply_grjj = 2131362760;
			public const int daren_approve_apply_ndnc = 2131362754;
			public const int daren_approve_apply_ndqqh = 2131362761;
			public const int daren_approve_apply_ndwxh = 2131362762;
			public const int daren_approve_apply_qsryhkh = 2131362770;
			public const int daren_approve_apply_qsz = 2131362763;
			public const int daren_approve_apply_sfzh = 2131362776;
			public const int daren_approve_apply_sfzh_hint = 2131362777;
			public const int daren_approve_apply_smrz_note = 2131362771;
			public const int daren_approve_apply_smrzcg = 2131362786;
			public const int daren_approve_apply_sr = 2131362756;
			public const int daren_approve_apply_sryhk = 2131362766;
			public const int daren_approve_apply_sw = 2131362759;
			public const int daren_approve_apply_syz = 2131362765;
			public const int daren_approve_apply_verifynote = 2131362781;
			public const int daren_approve_apply_wc = 2131362785;
			public const int daren_approve_apply_xb = 2131362755;
			public const int daren_approve_apply_xyb = 2131362772;
			public const int daren_approve_apply_yhkh = 2131362769;
			public const int daren_approve_apply_yhzzxx = 2131362767;
			public const int daren_approve_apply_ylhm = 2131362778;
			public const int daren_approve_apply_ylhm_hint = 2131362779;
			public const int daren_approve_apply_yzm = 2131362768;
			/// <summary>
			/// A base member and its _hint are not always adjacent in value. yzm is 2131362768 and
			/// yzm_hint is 2131362782, 14 apart, while sfzh and sfzh_hint are 2131362776 and
			/// 2131362777.
			/// </summary>
			public const int daren_approve_apply_yzm_hint = 2131362782;
			public const int daren_approve_apply_zpz = 2131362764;
			public const int daren_approve_apply_zsxm = 2131362774;
			public const int daren_approve_apply_zsxm_hint = 2131362775;
			/// <summary>
			/// qq_hint is 2131362748, while wx_hint, declared after it, is 2131362747. wx_xyb ends
			/// this trio at 2131362749, and daren_my_level_wdczz continues at 2131362750.
			/// </summary>
			public const int daren_contact_way_qq_hint = 2131362748;
			public const int daren_contact_way_wx_hint = 2131362747;
			public const int daren_contact_way_wx_xyb = 2131362749;
			/// <summary>
			/// The twelve daren_da_v_ members that lack icon take 2131362731 to 2131362742, with
			/// xzzysf lowest and eidtview_hint highest. Each _desc is one above its base, for
			/// example zlzm at 2131362732 and zlzm_desc at 2131362733. daren_da_v_icon stands apart
			/// at 2131362926.
			/// </summary>
			public const int daren_da_v_eidtview_hint = 2131362742;
			public const int daren_da_v_grsm = 2131362741;
			public const int daren_da_v_icon = 2131362926;
			public const int daren_da_v_qtzm = 2131362736;
			public const int daren_da_v_qtzm_desc = 2131362737;
			public const int daren_da_v_tbdrhtjt = 2131362738;
			public const int daren_da_v_tbdrhtjt_desc = 2131362739;
			public const int daren_da_v_xyb = 2131362740;
			public const int daren_da_v_xzzysf = 2131362731;
			public const int daren_da_v_zlzm = 2131362732;
			public const int daren_da_v_zlzm_desc = 2131362733;
			public const int daren_da_v_zysfzm = 2131362734;
			public const int daren_da_v_zysfzm_desc = 2131362735;
			/// <summary>
			/// Of the 17 daren_main_ members, 16 fill 2131362937 to 2131362952, starting with
			/// product and ending with header_item_stepbox_checkbox.
			/// daren_main_pager_item_declare_icon stands apart at 2131362966.
			/// </summary>
			public const int daren_main_dc = 2131362948;
			public const int daren_main_dj = 2131362941;
			public const int daren_main_header_item_fail = 2131362951;
			public const int daren_main_header_item_stepbox_checkbox = 2131362952;
			public const int daren_main_header_item_success = 2131362950;
			public const int daren_main_mian = 2131362949;
			public const int daren_main_mrcz = 2131362942;
			public const int daren_main_order = 2131362938;
			public const int daren_main_pager_item_declare_icon = 2131362966;
			public const int daren_main_product = 2131362937;
			public const int daren_main_shangjia = 2131362939;
			public const int daren_main_taobaov = 2131362946;
			public const int daren_main_up = 2131362945;
			public const int daren_main_v = 2131362940;
			public const int daren_main_v_ch = 2131362944;
			public const int daren_main_whjjr = 2131362947;
			public const int daren_main_xgbj = 2131362943;
			/// <summary>
			/// The daren_my_level_ values split in two. wdczz, rzdj, yrzsf and gdrz take 2131362750
			/// to 2131362753, while content_null_tip1, content_null_tip2 and content_btn take
			/// 2131362852 to 2131362854.
			/// </summary>
			public const int daren_my_level_content_btn = 2131362854;
			public const int daren_my_level_content_null_tip1 = 2131362852;
			public const int daren_my_level_content_null_tip2 = 2131362853;
			public const int daren_my_level_gdrz = 2131362753;
			public const int daren_my_level_rzdj = 2131362751;
			public const int daren_my_level_wdczz = 2131362750;
			public const int daren_my_level_yrzsf = 2131362752;
			/// <summary>
			/// define_roundedimageview, at 2131361898, is followed in value by the nine
			/// library_roundedimageview_ members, 2131361899 to 2131361907. library_name, declared
			/// beside them, is 2131362460 and not part of that run.
			/// </summary>
			public const int define_roundedimageview = 2131361898;
			public const int dlg_message_qupai_confirm_start_dubbing = 2131361913;
			public const int dlg_message_qupai_confirm_use_music = 2131361914;
			public const int dlg_message_qupai_confirm_use_mv = 2131361915;
			public const int edit_text_clear_text = 2131362900;
			public const int editor_launcher_video_input_hint = 2131361916;
			public const int ensure_account = 2131362842;
			public const int ensure_account_detail = 2131362844;
			public const int ensure_account_sum = 2131362843;
			/// <summary>
			/// Of the 17 faxian_main_ members, 16 occupy 2131362475 to 2131362490, beginning with
			/// recycleview_item_readcount and ending with content_street_item_hot_item_pic_count.
			/// content_reply_zan_icon is 2131362968.
			/// </summary>
			public const int faxian_main_content_header_support = 2131362477;
			public const int faxian_main_content_hot = 2131362487;
			public const int faxian_main_content_no_more = 2131362484;
			public const int faxian_main_content_pl = 2131362480;
			public const int faxian_main_content_replay_hint = 2131362488;
			public const int faxian_main_content_reply = 2131362481;
			public const int faxian_main_content_reply_more = 2131362482;
			public const int faxian_main_content_reply_null = 2131362483;
			public const int faxian_main_content_reply_zan_icon = 2131362968;
			public const int faxian_main_content_street_item_hot_item_pic_count = 2131362490;
			public const int faxian_main_content_video_complation_more = 2131362485;
			public const int faxian_main_content_video_complation_replay = 2131362486;
			public const int faxian_main_content_video_wifi_btn = 2131362479;
			public const int faxian_main_content_video_wifi_tip = 2131362478;
			public const int faxian_main_focus_header_msg = 2131362489;
			public const int faxian_main_recycleview_item_likecount = 2131362476;
			public const int faxian_main_recycleview_item_readcount = 2131362475;
			/// <summary>
			/// fensi_list_empty_tip, at 2131362806, starts a stretch that runs across unrelated
			/// names: focus_list_empty_tip 2131362807, video_list_empty_tip 2131362808, nowify
			/// 2131362809, reload 2131362810, tonggao_yongjin 2131362811, zing_overlay_tip
			/// 2131362812 and mine_fscount 2131362813. video_edit_tip comes just before it, at
			/// 2131362805.
			/// </summary>
			public const int fensi_list_empty_tip = 2131362806;
			public const int float_ball_description = 2131362250;
			public const int focus_list_empty_tip = 2131362807;
			/// <summary>
			/// footer_no_more (2131362855), test (2131362856) and main_content_header_devider
			/// (2131362857) lead into the recyclerview_ template selector range, which starts at
			/// 2131362858.
			/// </summary>
			public const int footer_no_more = 2131362855;
			public const int for_charge = 2131362901;
			public const int for_free = 2131362902;
			public const int forget_payment_pwd = 2131362473;
			public const int go_editor = 2131361917;
			public const int hello_world = 2131361918;
			/// <summary>
			/// The two huodong_content_ members are far apart: header_left is 2131362955 and jjyy
			/// is 2131362695, 260 lower.
			/// </summary>
			public const int huodong_content_header_left = 2131362955;
			public const int huodong_content_jjyy = 2131362695;
			/// <summary>
			/// format is 2131362668, yet it sorts before mfl (2131362666) and send (2131362667). In
			/// this trio, name order and value order differ.
			/// </summary>
			public const int huodong_main_recycleview_item_format = 2131362668;
			public const int huodong_main_recycleview_item_mfl = 2131362666;
			public const int huodong_main_recycleview_item_send = 2131362667;
			/// <summary>
			/// huodong_qiangdan_fail is 2131362916, one above huodong_qiangdan_success (2131362915)
			/// even though fail is declared first, and lingxing completes the trio at 2131362917.
			/// The fail_ and success_ sub-members sit much lower, between 2131362696 and
			/// 2131362713.
			/// </summary>
			public const int huodong_qiangdan_fail = 2131362916;
			public const int huodong_qiangdan_fail_can_get = 2131362711;
			public const int huodong_qiangdan_fail_content = 2131362712;
			public const int huodong_qiangdan_fail_fbnr = 2131362713;
			public const int huodong_qiangdan_fail_hyh = 2131362709;
			public const int huodong_qiangdan_fail_xjq = 2131362710;
			public const int huodong_qiangdan_lingxing = 2131362917;
			public const int huodong_qiangdan_success = 2131362915;
			/// <summary>
			/// success_countdown (2131362703) is numbered after the three lc_ steps (2131362699 to
			/// 2131362701) and qzf (2131362702). The five yj_success_lc_ steps then continue at
			/// 2131362704 to 2131362708.
			/// </summary>
			public const int huodong_qiangdan_success_countdown = 2131362703;
			public const int huodong_qiangdan_success_gxn = 2131362696;
			public const int huodong_qiangdan_success_hdghddrdflzg = 2131362697;
			public const int huodong_qiangdan_success_lc_1 = 2131362699;
			public const int huodong_qiangdan_success_lc_2 = 2131362700;
			public const int huodong_qiangdan_success_lc_3 = 2131362701;
			public const int huodong_qiangdan_success_lprwlc = 2131362698;
			public const int huodong_qiangdan_success_qzf = 2131362702;
			public const int huodong_qiangdan_yj_success_lc_1 = 2131362704;
			public const int huodong_qiangdan_yj_success_lc_2 = 2131362705;
			public const int huodong_qiangdan_yj_success_lc_3 = 2131362706;
			public const int huodong_qiangdan_yj_success_lc_4 = 2131362707;
			public const int huodong_qiangdan_yj_success_lc_5 = 2131362708;
			public const int icon_point = 2131362967;
			/// <summary>
			/// The 13 import_ members fill 2131362529 to 2131362541. shareto_shareto is lowest,
			/// followed by requirement, weibo, weixin, taobao, must, may and commission_getable,
			/// then the four uploadproof_ entries, with edit_uploadimg_hint last.
			/// </summary>
			public const int import_edit_uploadimg_hint = 2131362541;
			public const int import_shareto_commission_getable = 2131362536;
			public const int import_shareto_may = 2131362535;
			public const int import_shareto_must = 2131362534;
			public const int import_shareto_requirement = 2131362530;
			public const int import_shareto_shareto = 2131362529;
			public const int import_shareto_taobao = 2131362533;
			public const int import_shareto_weibo = 2131362531;
			public const int import_shareto_weixin = 2131362532;
			public const int import_uploadproof_hint = 2131362540;
			public const int import_uploadproof_sinaproof = 2131362537;
			public const int import_uploadproof_taobaoproof = 2131362539;
			public const int import_uploadproof_weixinproof = 2131362538;
			public const int income_detail = 2131362851;
			public const int init_success = 2131362436;
			public const int library_name = 2131362460;
			public const int library_roundedimageview_author = 2131361899;
			public const int library_roundedimageview_authorWebsite = 2131361900;
			public const int library_roundedimageview_isOpenSource = 2131361901;
			public const int library_roundedimageview_libraryDescription = 2131361902;
			public const int library_roundedimageview_libraryName = 2131361903;
			public const int library_roundedimageview_libraryVersion = 2131361904;
			public const int library_roundedimageview_libraryWebsite = 2131361905;
			public const int library_roundedimageview_licenseId = 2131361906;
			public const int library_roundedimageview_repositoryLink = 2131361907;
			/// <summary>
			/// Comparing one character at a time puts mb_10000 before mb_2000 and mb_5000, since
			/// '1' ranks below '2' and '5'. By value the order is mb_10000 2131362817, wb_10000
			/// 2131362818, mb_5000 2131362819, mb_2000 2131362820, then motice 2131362821.
			/// </summary>
			public const int live_confirm_info_mb_10000 = 2131362817;
			public const int live_confirm_info_mb_2000 = 2131362820;
			public const int live_confirm_info_mb_5000 = 2131362819;
			public const int live_confirm_info_motice = 2131362821;
			public const int live_confirm_info_wb_10000 = 2131362818;
			/// <summary>
			/// The 19 live_info_ members fill 2131362822 to 2131362840, with title lowest and
			/// result_detail highest. live_time_setting_submit (2131362841) and the three
			/// ensure_account members (2131362842 to 2131362844) follow, then commision_detail at
			/// 2131362845.
			/// </summary>
			public const int live_info_replayurl = 2131362824;
			public const int live_info_replayurl_hint = 2131362826;
			public const int live_info_result_detail = 2131362840;
			public const int live_info_result_notice = 2131362835;
			public const int live_info_result_notice1 = 2131362836;
			public const int live_info_result_notice2 = 2131362837;
			public const int live_info_result_notice3 = 2131362838;
			public const int live_info_result_notice4 = 2131362839;
			public const int live_info_result_resultinfo = 2131362834;
			public const int live_info_screennotice = 2131362830;
			public const int live_info_screennotice1 = 2131362831;
			public const int live_info_screennotice2 = 2131362832;
			public const int live_info_screennotice3 = 2131362833;
			public const int live_info_screenshotbaobei = 2131362829;
			public const int live_info_screenshotfens = 2131362828;
			public const int live_info_screenshotuser = 2131362827;
			public const int live_info_title = 2131362822;
			public const int live_info_usercount = 2131362823;
			public const int live_info_usercount_hint = 2131362825;
			public const int live_time_setting_submit = 2131362841;
			public const int live_time_setting_time_item_del_icon = 2131362964;
			public const int log_name = 2131362251;
			public const int log_name_hint = 2131362252;
			public const int long_click_for_drag = 2131361919;
			/// <summary>
			/// The five main_bottombar_ members take 2131362873 to 2131362877 in the order faxian,
			/// huodong, shoot, xiaoxi, mine. So mine, declared third here, holds the highest value.
			/// </summary>
			public const int main_bottombar_faxian = 2131362873;
			public const int main_bottombar_huodong = 2131362874;
			public const int main_bottombar_mine = 2131362877;
			public const int main_bottombar_shoot = 2131362875;
			public const int main_bottombar_xiaoxi = 2131362876;
			public const int main_content_header_devider = 2131362857;
			public const int main_content_readcount = 2131362884;
			public const int main_content_zan = 2131362885;
			public const int main_recyclerview_item_readcount = 2131362878;
			public const int mine_fscount = 2131362813;
			public const int mine_home_header_left = 2131362896;
			public const int mine_home_header_right = 2131362897;
			/// <summary>
			/// mine_hongbao_hasuse_item (2131362908) is one below mine_hongbao_hapass_item
			/// (2131362909), though it is declared after it. mine_hongbao_item_yxqz is 2131362651,
			/// just after the setting_pushview_ members.
			/// </summary>
			public const int mine_hongbao_hapass_item = 2131362909;
			public const int mine_hongbao_hasuse_item = 2131362908;
			public const int mine_hongbao_item_yxqz = 2131362651;
			/// <summary>
			/// The 29 mine_main_ members fall into two bands. Nineteen fill 2131362491 to
			/// 2131362509, from drrz to wdjp, and the other ten fill 2131362886 to 2131362895, from
			/// header_left to lianxikefu.
			/// </summary>
			public const int mine_main_djh = 2131362500;
			public const int mine_main_drrz = 2131362491;
			public const int mine_main_drzn = 2131362507;
			public const int mine_main_dsh = 2131362498;
			public const int mine_main_dtj = 2131362499;
			public const int mine_main_dzf = 2131362497;
			public const int mine_main_fans = 2131362493;
			public const int mine_main_gz = 2131362492;
			public const int mine_main_hb = 2131362495;
			public const int mine_main_header_left = 2131362886;
			public const int mine_main_header_right = 2131362887;
			public const int mine_main_lianxikefu = 2131362895;
			public const int mine_main_lxkf = 2131362505;
			public const int mine_main_moka = 2131362894;
			public const int mine_main_myhome = 2131362893;
			public const int mine_main_order_waitpay = 2131362888;
			public const int mine_main_rzdr = 2131362506;
			public const int mine_main_ssz = 2131362501;
			public const int mine_main_sz = 2131362508;
			public const int mine_main_waitback = 2131362891;
			public const int mine_main_waitget = 2131362889;
			public const int mine_main_waitsubmit = 2131362890;
			public const int mine_main_wdjp = 2131362509;
			public const int mine_main_wdmk = 2131362503;
			public const int mine_main_wdrwdd = 2131362496;
			public const int mine_main_wdzy = 2131362504;
			public const int mine_main_yaoqin = 2131362892;
			public const int mine_main_ye = 2131362494;
			public const int mine_main_yqyj = 2131362502;
			/// <summary>
			/// mine_moka_ height, weight, sw, edit and contract take 2131362510 to 2131362514,
			/// right after mine_main_wdjp. The stretch continues through the mine_recycleview_
			/// counts and headers (2131362515 to 2131362519) and the shoot_ members, up to
			/// shoot_cover_item at 2131362528. The two moka icon members are 2131362962 and
			/// 2131362963.
			/// </summary>
			public const int mine_moka_contract = 2131362514;
			public const int mine_moka_edit = 2131362513;
			public const int mine_moka_edit_icon = 2131362963;
			public const int mine_moka_height = 2131362510;
			public const int mine_moka_location_icon = 2131362962;
			public const int mine_moka_sw = 2131362512;
			public const int mine_moka_weight = 2131362511;
			public const int mine_recycleview_header_drrz = 2131362517;
			public const int mine_recycleview_header_fans = 2131362518;
			public const int mine_recycleview_header_focus = 2131362519;
			public const int mine_recycleview_item_normal_fas_count = 2131362516;
			public const int mine_recycleview_item_normal_more = 2131362953;
			public const int mine_recycleview_item_normal_read_count = 2131362515;
			/// <summary>
			/// mis_action_button_string sorts first among the mis_ members but is numbered last, at
			/// 2131362459. The other 18 run from 2131362441 to 2131362458 in name order, and
			/// library_name follows at 2131362460.
			/// </summary>
			public const int mis_action_button_string = 2131362459;
			public const int mis_action_done = 2131362441;
			public const int mis_error_image_not_exist = 2131362442;
			public const int mis_error_no_permission = 2131362443;
			public const int mis_folder_all = 2131362444;
			public const int mis_image_tool_bar = 2131362445;
			public const int mis_msg_amount_limit = 2131362446;
			public const int mis_msg_no_camera = 2131362447;
			public const int mis_permission_dialog_cancel = 2131362448;
			public const int mis_permission_dialog_ok = 2131362449;
			public const int mis_permission_dialog_title = 2131362450;
			public const int mis_permission_rationale = 2131362451;
			public const int mis_permission_rationale_write_storage = 2131362452;
			public const int mis_photo_unit = 2131362453;
			public const int mis_preview = 2131362454;
			public const int mis_save_pic = 2131362455;
			public const int mis_tip_take_photo = 2131362456;
			public const int mis_tip_take_video = 2131362457;
			public const int mis_video_tool_bar = 2131362458;
			public const int need_download_special_font = 2131361920;
			public const int nowify = 2131362809;
			/// <summary>
			/// These order_detail_ and order_details_ members, with order_support_appeal_,
			/// order_logistics_header_ and huodong_content_jjyy, form one unbroken stretch from
			/// wdly at 2131362669 to jjyy at 2131362695, in an order unrelated to the names. The
			/// four order_details_icon_ members are separate, at 2131362921 to 2131362924.
			/// </summary>
			public const int order_detail_logistics_backinfo_model_ckwlhjxx = 2131362671;
			public const int order_detail_tjss = 2131362670;
			public const int order_detail_wdly = 2131362669;
			public const int order_details_bottom_hui_ji_shang_ping = 2131362682;
			public const int order_details_bottom_hui_ji_shang_ping_tip = 2131362683;
			public const int order_details_bottom_hui_tian_xin_xi = 2131362687;
			public const int order_details_bottom_qu_zhi_fu = 2131362680;
			public const int order_details_bottom_qu_zhi_fu_tip = 2131362681;
			public const int order_details_bottom_que_ren_shou_huo = 2131362679;
			/// <summary>
			/// que_ren_shou_huo_tip is 2131362688, nine above que_ren_shou_huo at 2131362679. The
			/// other bottom tips sit one above their base, for example qu_zhi_fu at 2131362680 and
			/// qu_zhi_fu_tip at 2131362681.
			/// </summary>
			public const int order_details_bottom_que_ren_shou_huo_tip = 2131362688;
			public const int order_details_bottom_she_zhi_pai_qi = 2131362685;
			public const int order_details_bottom_she_zhi_pai_qi_tip = 2131362686;
			public const int order_details_bottom_xie_bao_gao = 2131362673;
			public const int order_details_bottom_xie_bao_gao_tip = 2131362674;
			public const int order_details_bottom_xiu_gai_bao_gao = 2131362672;
			public const int order_details_icon_address = 2131362923;
			public const int order_details_icon_ly = 2131362922;
			public const int order_details_icon_wl = 2131362921;
			public const int order_details_icon_zb = 2131362924;
			public const int order_details_live_plan = 2131362684;
			public const int order_details_xie_bao_gao_request_fzyq = 2131362676;
			public const int order_details_xie_bao_gao_request_sjyq = 2131362675;
			public const int order_details_xie_bao_gao_request_tip = 2131362677;
			public const int order_details_xie_bao_gao_request_wzdl = 2131362678;
			/// <summary>
			/// order_evaluate_home (2131362910) is followed in value by order_logistics_item,
			/// user_login_phone, user_login_lock, user_login_auth and the three huodong_qiangdan_
			/// outcome members, up to 2131362917. order_evaluate_pjsj belongs to the lower band, at
			/// 2131362652.
			/// </summary>
			public const int order_evaluate_home = 2131362910;
			public const int order_evaluate_pjsj = 2131362652;
			public const int order_list_empty_tip = 2131362653;
			public const int order_logistics_header_copy = 2131362693;
			public const int order_logistics_header_wlgz = 2131362694;
			public const int order_logistics_header_ydh = 2131362692;
			public const int order_logistics_item = 2131362911;
			public const int order_pinjia_business_dz = 2131362663;
			public const int order_pinjia_business_tc = 2131362664;
			public const int order_pinjia_business_tjpj = 2131362665;
			/// <summary>
			/// This name has addres_ where its neighbours have address_, so it sorts before all of
			/// them: its '_' (0x5F) meets their 's' (0x73). Its value, 2131362655, lies inside
			/// their range of 2131362654 to 2131362662, between qjhspdyxdz and lxdh.
			/// </summary>
			public const int order_post_back_addres_shr = 2131362655;
			public const int order_post_back_address_lxdh = 2131362656;
			public const int order_post_back_address_qjhspdyxdz = 2131362654;
			public const int order_post_back_address_shdz = 2131362657;
			public const int order_post_back_address_tj = 2131362662;
			public const int order_post_back_address_xzkdgs = 2131362659;
			public const int order_post_back_address_ydh = 2131362660;
			public const int order_post_back_address_ydh_hint = 2131362661;
			public const int order_post_back_address_yzbm = 2131362658;
			public const int order_support_appeal_hint = 2131362690;
			public const int order_support_appeal_sspz = 2131362691;
			public const int order_support_appeal_ssyf = 2131362689;
			public const int original_volume = 2131361921;
			/// <summary>
			/// The pay_ members run from 2131362714 to 2131362723 in the order xzshdz, zfje, zffs,
			/// xjzh, zfb, gmjly, ly, then the three result_ members. The two pay icons are
			/// 2131362958 and 2131362959, and daren_apply_for_xm picks up the numbering at
			/// 2131362724.
			/// </summary>
			public const int pay_alipay_icon = 2131362959;
			public const int pay_gmjly = 2131362719;
			public const int pay_ly = 2131362720;
			public const int pay_result_ckzt = 2131362723;
			public const int pay_result_txfh = 2131362722;
			public const int pay_result_zfcg = 2131362721;
			public const int pay_xjzh = 2131362717;
			public const int pay_xjzh_icon = 2131362958;
			public const int pay_xzshdz = 2131362714;
			public const int pay_zfb = 2131362718;
			public const int pay_zffs = 2131362716;
			public const int pay_zfje = 2131362715;
			/// <summary>
			/// The eight pickerview_ members take 2131362061 to 2131362068 in name order, and
			/// aliwx_add_friend continues the numbering at 2131362069.
			/// </summary>
			public const int pickerview_cancel = 2131362061;
			public const int pickerview_day = 2131362062;
			public const int pickerview_hours = 2131362063;
			public const int pickerview_minutes = 2131362064;
			public const int pickerview_month = 2131362065;
			public const int pickerview_seconds = 2131362066;
			public const int pickerview_submit = 2131362067;
			public const int pickerview_year = 2131362068;
			public const int powered_text = 2131361922;
			public const int pull_to_refresh_pull_label = 2131361813;
			public const int pull_to_refresh_refreshing_label = 2131361814;
			public const int pull_to_refresh_release_label = 2131361815;
			public const int pull_to_refresh_tap_label = 2131361816;
			/// <summary>
			/// pwd_look is 2131362956, and pwd_hid, declared just above it, is 2131362957. The pair
			/// follows huodong_content_header_left at 2131362955 and precedes pay_xjzh_icon at
			/// 2131362958.
			/// </summary>
			public const int pwd_hid = 2131362957;
			public const int pwd_look = 2131362956;
			/// <summary>
			/// The 128 qupai_ members run from 2131361923 to 2131362050, one per line in name
			/// order. The dlg_message_qupai_ members (2131361913 to 2131361915) and the tip_qupai_
			/// members (2131362054 to 2131362056) sort elsewhere by name and are numbered outside
			/// this run.
			/// </summary>
			public const int qupai_audio_mix_track_dubbing = 2131361923;
			public const int qupai_audio_mix_track_main = 2131361924;
			public const int qupai_audio_mix_track_music = 2131361925;
			public const int qupai_back = 2131361926;
			public const int qupai_beautyskin = 2131361927;
			public const int qupai_beautyskin_close = 2131361928;
			public const int qupai_beautyskin_open = 2131361929;
			public const int qupai_btn_text_download_music = 2131361930;
			public const int qupai_btn_text_download_mv = 2131361931;
			public const int qupai_camera_zoom_indicator = 2131361932;
			public const int qupai_change_diyoverlay_group = 2131361933;
			public const int qupai_decompress_waiting = 2131361934;
			public const int qupai_diy_font_color = 2131361935;
			public const int qupai_diy_font_keyboard = 2131361936;
			public const int qupai_diy_font_typeface = 2131361937;
			public const int qupai_diy_guide_tip_batch = 2131361938;
			public const int qupai_diy_guide_tip_preview = 2131361939;
			public const int qupai_diy_guide_tip_timeline = 2131361940;
			public const int qupai_diy_guide_tip_video = 2131361941;
			public const int qupai_diy_locked_remark = 2131361942;
			public const int qupai_diy_locked_share = 2131361943;
			public const int qupai_diy_locked_sms = 2131361944;
			public const int qupai_diy_locked_sucai = 2131361945;
			public const int qupai_diy_locked_three = 2131361946;
			public const int qupai_diy_text_edit_completed = 2131361947;
			public const int qupai_dlg_button_cancel = 2131361948;
			public const int qupai_dlg_button_confirm = 2131361949;
			public const int qupai_dlg_button_no = 2131361950;
			public const int qupai_dlg_button_ok = 2131361951;
			public const int qupai_dlg_button_yes = 2131361952;
			public const int qupai_dlg_editor_quit_message = 2131361953;
			public const int qupai_dlg_record_abandon_message = 2131361954;
			public const int qupai_dlg_record_abandon_quit = 2131361955;
			public const int qupai_dlg_record_abandon_reset = 2131361956;
			public const int qupai_dlg_record_quit_save = 2131361957;
			public const int qupai_download_cancel = 2131361958;
			public const int qupai_download_diyoverlay_group = 2131361959;
			public const int qupai_download_failed_goon = 2131361960;
			public const int qupai_download_goon = 2131361961;
			public const int qupai_download_immediately = 2131361962;
			public const int qupai_download_paster_all = 2131361963;
			public const int qupai_download_paster_goahead = 2131361964;
			public const int qupai_downloading = 2131361965;
			public const int qupai_downloading_waiting = 2131361966;
			public const int qupai_dubbing_title = 2131361967;
			public const int qupai_effect_animation_overlay = 2131361968;
			public const int qupai_effect_audio_mix = 2131361969;
			public const int qupai_effect_caption = 2131361970;
			public const int qupai_effect_filter = 2131361971;
			public const int qupai_effect_mv = 2131361972;
			public const int qupai_effect_text_color = 2131361973;
			public const int qupai_effect_text_stroke = 2131361974;
			public const int qupai_file_can_not_delete = 2131361975;
			public const int qupai_function_message = 2131361976;
			public const int qupai_gallery_activity_title = 2131361977;
			public const int qupai_gallery_tab_title_draft = 2131361978;
			public const int qupai_gallery_tab_title_import_photo = 2131361979;
			public const int qupai_gallery_tab_title_import_video = 2131361980;
			public const int qupai_import_empty_message = 2131361981;
			public const int qupai_import_toast = 2131361982;
			public const int qupai_import_video_guide = 2131361983;
			public const int qupai_imv = 2131361984;
			public const int qupai_imv_locked_free = 2131361985;
			public const int qupai_imv_locked_remark = 2131361986;
			public const int qupai_imv_locked_unlock = 2131361987;
			public const int qupai_imv_locked_wx = 2131361988;
			public const int qupai_install_font = 2131361989;
			public const int qupai_live = 2131361990;
			public const int qupai_loading_font_waiting = 2131361991;
			public const int qupai_message_camera_acquisition_failure = 2131361992;
			public const int qupai_message_no_memory_failure = 2131361993;
			public const int qupai_no_photo_file = 2131361994;
			public const int qupai_no_sdcard_exit = 2131361995;
			public const int qupai_no_sdcard_exit_photo = 2131361996;
			public const int qupai_no_video_file = 2131361997;
			public const int qupai_nodraft = 2131361998;
			public const int qupai_novideo = 2131361999;
			public const int qupai_overlay_guide_tip_manage = 2131362000;
			public const int qupai_paster_download_first_success = 2131362001;
			public const int qupai_paster_download_success = 2131362002;
			public const int qupai_photo = 2131362003;
			public const int qupai_photo_decode_failed = 2131362004;
			public const int qupai_project_saved_toast = 2131362005;
			public const int qupai_recommend_cancel = 2131362006;
			public const int qupai_recommend_immediately = 2131362007;
			public const int qupai_recorder_face_appear_tip = 2131362008;
			public const int qupai_recorder_gallery_tip_ok = 2131362009;
			public const int qupai_recorder_know = 2131362010;
			public const int qupai_recorder_timeline_time_format = 2131362011;
			public const int qupai_simple_workspace_dir = 2131362012;
			public const int qupai_skinlevelprocess = 2131362013;
			public const int qupai_sound_mixer_effect_none = 2131362014;
			public const int qupai_sure_delete_current_photo = 2131362015;
			public const int qupai_sure_delete_current_video = 2131362016;
			public const int qupai_sure_delete_draft = 2131362017;
			public const int qupai_text_count_outof = 2131362018;
			public const int qupai_toast_asset_download_failure = 2131362019;
			public const int qupai_transcode_in_progress = 2131362020;
			public const int qupai_trim_guide_drag = 2131362021;
			public const int qupai_trim_guide_drag_thumbnail = 2131362022;
			public const int qupai_trim_open_video_failed = 2131362023;
			public const int qupai_trim_video_failed = 2131362024;
			public const int qupai_unlock_diyoverlay_group = 2131362025;
			public const int qupai_ve_none = 2131362026;
			public const int qupai_video = 2131362027;
			public const int qupai_video_album_list = 2131362028;
			public const int qupai_video_edit_activity_title = 2131362029;
			public const int qupai_video_recorder_tip_beauty_skin = 2131362030;
			public const int qupai_video_recorder_tip_before_start_1 = 2131362031;
			public const int qupai_video_recorder_tip_before_start_2 = 2131362032;
			public const int qupai_video_recorder_tip_confirm_delete = 2131362033;
			public const int qupai_video_recorder_tip_first_delete = 2131362034;
			public const int qupai_video_recorder_tip_first_stop_1 = 2131362035;
			public const int qupai_video_recorder_tip_first_stop_2 = 2131362036;
			public const int qupai_video_recorder_tip_first_stop_3 = 2131362037;
			public const int qupai_video_recorder_tip_import = 2131362038;
			public const int qupai_video_recorder_tip_progress_1 = 2131362039;
			public const int qupai_video_recorder_tip_progress_2 = 2131362040;
			public const int qupai_video_recorder_tip_recording_1 = 2131362041;
			public const int qupai_video_recorder_tip_recording_2 = 2131362042;
			public const int qupai_video_recorder_tip_recording_3 = 2131362043;
			public const int qupai_video_recorder_tip_save_completion = 2131362044;
			public const int qupai_video_recorder_tip_stop_1 = 2131362045;
			public const int qupai_video_recorder_tip_stop_2 = 2131362046;
			public const int qupai_video_recorder_tip_stop_3 = 2131362047;
			public const int qupai_video_recorder_tip_stop_4 = 2131362048;
			public const int qupai_video_trim = 2131362049;
			public const int qupai_video_trim_tips = 2131362050;
			/// <summary>
			/// The two recommend_to_weixin_ members (2131362051 and 2131362052) open a stretch up
			/// to 2131362060. It runs through save, the three tip_qupai_ members,
			/// toast_qupai_project_auto_save, settting_new_version and the two update_ members.
			/// </summary>
			public const int recommend_to_weixin_for_unlock_font = 2131362051;
			public const int recommend_to_weixin_for_unlock_paster = 2131362052;
			/// <summary>
			/// The 13 recyclerview_ template selector members fill 2131362858 to 2131362870 in an
			/// order unrelated to their names, from mine_home_multiitem (lowest) to focusdateselect
			/// (highest). imageMokaUpload sorts before imageUpload because 'M' (0x4D) ranks below
			/// 'U' (0x55).
			/// </summary>
			public const int recyclerview_baobeiUpload_templateselector = 2131362864;
			public const int recyclerview_focusdateselect_templateselector = 2131362870;
			public const int recyclerview_imageMokaUpload_templateselector = 2131362867;
			public const int recyclerview_imageUpload_templateselector = 2131362863;
			public const int recyclerview_leave_word_multiitem_templateselector = 2131362861;
			public const int recyclerview_livedateselect_templateselector = 2131362868;
			public const int recyclerview_mine_couponview_templateselector = 2131362862;
			public const int recyclerview_mine_home_multiitem_templateselector = 2131362858;
			public const int recyclerview_my_level_templateselector = 2131362865;
			public const int recyclerview_order_list_templateselector = 2131362866;
			public const int recyclerview_remendateselect_templateselector = 2131362869;
			public const int recyclerview_system_notify_multiitem_templateselector = 2131362859;
			public const int recyclerview_xiaoxi_main_multiitem_templateselector = 2131362860;
			/// <summary>
			/// The three regex_ members hold 2131362970 to 2131362972, the highest values in the
			/// class. 2131362972 is still 16120675 below int.MaxValue (2147483647), so every value
			/// fits the declared int type.
			/// </summary>
			public const int regex_number = 2131362970;
			public const int regex_price = 2131362971;
			public const int regex_reply = 2131362972;
			public const int reload = 2131362810;
			public const int right_arrow = 2131362899;
			/// <summary>
			/// save (2131362053) shares its last word with other members that carry different
			/// numbers: aliwx_save is 2131362205 and app_button_save is 2131362465.
			/// </summary>
			public const int save = 2131362053;
			public const int scan_icon = 2131362960;
			/// <summary>
			/// The setting_account_bundle_ icon members take 2131362918 to 2131362920 in the order
			/// xlwb, wx, qq. The plain members use the same order at 2131362629 to 2131362631, so
			/// in both sets value order reverses the name order qq, wx, xlwb.
			/// </summary>
			public const int setting_account_bundle_icon_qq = 2131362920;
			public const int setting_account_bundle_icon_wx = 2131362919;
			public const int setting_account_bundle_icon_xlwb = 2131362918;
			public const int setting_account_bundle_qq = 2131362631;
			public const int setting_account_bundle_wx = 2131362630;
			public const int setting_account_bundle_xlwb = 2131362629;
			public const int setting_eidt_address_shr = 2131362640;
			public const int setting_eidt_address_shr_hint = 2131362641;
			public const int setting_eidt_address_sjh = 2131362642;
			public const int setting_eidt_address_sjh_hint = 2131362643;
			public const int setting_eidt_address_szdq = 2131362644;
			public const int setting_eidt_address_xxdz = 2131362645;
			public const int setting_eidt_address_xxdz_hint = 2131362646;
			public const int setting_exit = 2131362638;
			/// <summary>
			/// setting_feedback_hint (2131362628) is one above setting_personal_info_tjhzxm and one
			/// below setting_account_bundle_xlwb.
			/// </summary>
			public const int setting_feedback_hint = 2131362628;
			/// <summary>
			/// setting_grzl (2131362632) begins a run through zhbd, shdz, qchc, yjfk, gymvsz, exit
			/// and xxtx, up to 2131362639. The run then covers the seven setting_eidt_address_
			/// members, two of the setting_my_address_ members and the two setting_pushview_
			/// members, ending at 2131362650.
			/// </summary>
			public const int setting_grzl = 2131362632;
			public const int setting_gymvsz = 2131362637;
			public const int setting_my_address_item_delete = 2131362906;
			public const int setting_my_address_item_szmrdz = 2131362647;
			public const int setting_my_address_xzshdz = 2131362648;
			/// <summary>
			/// The 20 setting_personal_info_ members fill 2131362608 to 2131362627, with tx lowest
			/// and tjhzxm highest, and follow with_draw_tip at 2131362607.
			/// </summary>
			public const int setting_personal_info_dsp = 2131362623;
			public const int setting_personal_info_dz = 2131362610;
			public const int setting_personal_info_fg = 2131362612;
			public const int setting_personal_info_fxtg = 2131362624;
			public const int setting_personal_info_hzxm = 2131362621;
			public const int setting_personal_info_jbzl = 2131362615;
			public const int setting_personal_info_js = 2131362614;
			public const int setting_personal_info_nc = 2131362609;
			public const int setting_personal_info_nycc = 2131362619;
			public const int setting_personal_info_qtxm = 2131362626;
			public const int setting_personal_info_ry = 2131362613;
			public const int setting_personal_info_sg = 2131362616;
			public const int setting_personal_info_sw = 2131362618;
			public const int setting_personal_info_tbzb = 2131362625;
			public const int setting_personal_info_tjhzxm = 2131362627;
			public const int setting_personal_info_tpmjx = 2131362622;
			public const int setting_personal_info_tx = 2131362608;
			public const int setting_personal_info_tz = 2131362617;
			public const int setting_personal_info_xm = 2131362620;
			public const int setting_personal_info_zy = 2131362611;
			public const int setting_pushview_gzrdxdt = 2131362650;
			public const int setting_pushview_xtgtx = 2131362649;
			public const int setting_qchc = 2131362635;
			public const int setting_shdz = 2131362634;
			public const int setting_xxtx = 2131362639;
			public const int setting_yjfk = 2131362636;
			public const int setting_zhbd = 2131362633;
			public const int settting_new_version = 2131362058;
			/// <summary>
			/// The share_ members run from 2131362930 to 2131362936 in the order weibo,
			/// pengyouquan, weixin, qq, qqzone, copy, meipai. They come right after the three
			/// shoot_main_take_ members at 2131362927 to 2131362929, and share_icon is separate at
			/// 2131362961.
			/// </summary>
			public const int share_copy = 2131362935;
			public const int share_icon = 2131362961;
			public const int share_meipai = 2131362936;
			public const int share_pengyouquan = 2131362931;
			public const int share_qq = 2131362933;
			public const int share_qqzone = 2131362934;
			public const int share_weibo = 2131362930;
			public const int share_weixin = 2131362932;
			public const int shoot_cover_item = 2131362528;
			public const int shoot_edit_comment_hint = 2131362522;
			public const int shoot_edit_publish = 2131362524;
			public const int shoot_edit_shareto = 2131362523;
			public const int shoot_edit_uploadbaobei_hint = 2131362527;
			public const int shoot_edit_uploadimg = 2131362525;
			public const int shoot_edit_uploadimg_hint = 2131362526;
			public const int shoot_main_pz = 2131362520;
			public const int shoot_main_sp = 2131362521;
			public const int shoot_main_take_close = 2131362929;
			public const int shoot_main_take_pic = 2131362927;
			public const int shoot_main_take_video = 2131362928;
			public const int status_bar_notification_info_overflow = 2131361811;
			public const int stop_video = 2131362879;
			/// <summary>
			/// system_notify (2131362898) and system_notify_textimage_item_ydqw (2131362542) are
			/// 356 apart. The latter is one below user_forgotpwd_sjh.
			/// </summary>
			public const int system_notify = 2131362898;
			public const int system_notify_textimage_item_ydqw = 2131362542;
			public const int tae_sdk_login_qr_icon_close = 2131362437;
			public const int tae_sdk_login_qr_icon_taobao = 2131362438;
			public const int tae_sdk_qr_login_icon_password = 2131362439;
			public const int tae_sdk_qr_login_icon_scan = 2131362440;
			/// <summary>
			/// The 17 taobaodr_approve_ members fill 2131362788 to 2131362804, with drnc lowest and
			/// tstgjl highest. They sit directly after daren_approve_apply_back at 2131362787 and
			/// before video_edit_tip at 2131362805.
			/// </summary>
			public const int taobaodr_approve_cxsq = 2131362801;
			public const int taobaodr_approve_djhq = 2131362794;
			public const int taobaodr_approve_drnc = 2131362788;
			public const int taobaodr_approve_mdqqh = 2131362795;
			public const int taobaodr_approve_ndwbfss = 2131362793;
			public const int taobaodr_approve_ndwbnc = 2131362792;
			public const int taobaodr_approve_ndwxh = 2131362796;
			public const int taobaodr_approve_shbtg = 2131362799;
			public const int taobaodr_approve_tbdv = 2131362791;
			public const int taobaodr_approve_tbewm = 2131362790;
			public const int taobaodr_approve_tbwwm = 2131362789;
			public const int taobaodr_approve_tjcg = 2131362797;
			public const int taobaodr_approve_tjcgnote = 2131362798;
			public const int taobaodr_approve_tstgjl = 2131362804;
			public const int taobaodr_approve_tstgxjq = 2131362802;
			public const int taobaodr_approve_xjqnote = 2131362803;
			public const int taobaodr_approve_yy = 2131362800;
			public const int test = 2131362856;
			public const int tip_qupai_self_timer_countdown = 2131362054;
			public const int tip_qupai_self_timer_countdown_cancel_1 = 2131362055;
			public const int tip_qupai_self_timer_countdown_cancel_2 = 2131362056;
			public const int toast_qupai_project_auto_save = 2131362057;
			public const int tonggao_yongjin = 2131362811;
			public const int triangle_icon = 2131362965;
			/// <summary>
			/// The 79 umeng_ members fill 2131361817 to 2131361895, one per line in name order,
			/// starting just above pull_to_refresh_tap_label at 2131361816. Hello and
			/// ApplicationName take the next two values.
			/// </summary>
			public const int umeng_example_home_btn_plus = 2131361817;
			public const int umeng_socialize_back = 2131361818;
			public const int umeng_socialize_cancel_btn_str = 2131361819;
			public const int umeng_socialize_comment = 2131361820;
			public const int umeng_socialize_comment_detail = 2131361821;
			public const int umeng_socialize_content_hint = 2131361822;
			public const int umeng_socialize_friends = 2131361823;
			public const int umeng_socialize_img_des = 2131361824;
			public const int umeng_socialize_login = 2131361825;
			public const int umeng_socialize_login_qq = 2131361826;
			public const int umeng_socialize_mail = 2131361827;
			public const int umeng_socialize_msg_hor = 2131361828;
			public const int umeng_socialize_msg_min = 2131361829;
			public const int umeng_socialize_msg_sec = 2131361830;
			public const int umeng_socialize_near_At = 2131361831;
			public const int umeng_socialize_network_break_alert = 2131361832;
			public const int umeng_socialize_send = 2131361833;
			public const int umeng_socialize_send_btn_str = 2131361834;
			public const int umeng_socialize_share = 2131361835;
			public const int umeng_socialize_share_content = 2131361836;
			public const int umeng_socialize_sina = 2131361837;
			public const int umeng_socialize_sms = 2131361838;
			public const int umeng_socialize_text_add_custom_platform = 2131361839;
			public const int umeng_socialize_text_alipay_key = 2131361840;
			public const int umeng_socialize_text_authorize = 2131361841;
			public const int umeng_socialize_text_choose_account = 2131361842;
			public const int umeng_socialize_text_comment_hint = 2131361843;
			public const int umeng_socialize_text_douban_key = 2131361844;
			public const int umeng_socialize_text_evernote_key = 2131361845;
			public const int umeng_socialize_text_facebook_key = 2131361846;
			public const int umeng_socialize_text_flickr_key = 2131361847;
			public const int umeng_socialize_text_foursquare_key = 2131361848;
			public const int umeng_socialize_text_friend_list = 2131361849;
			public const int umeng_socialize_text_googleplus_key = 2131361850;
			public const int umeng_socialize_text_instagram_key = 2131361851;
			public const int umeng_socialize_text_kakao_key = 2131361852;
			public const int umeng_socialize_text_laiwangdynamic_key = 2131361853;
			public const int umeng_socialize_text_line_key = 2131361854;
			public const int umeng_socialize_text_linkedin_key = 2131361855;
			public const int umeng_socialize_text_loading_message = 2131361856;
			public const int umeng_socialize_text_login_fail = 2131361857;
			public const int umeng_socialize_text_pinterest_key = 2131361858;
			public const int umeng_socialize_text_pocket_key = 2131361859;
			public const int umeng_socialize_text_qq_key = 2131361860;
			public const int umeng_socialize_text_qq_zone_key = 2131361861;
			public const int umeng_socialize_text_renren_key = 2131361862;
			public const int umeng_socialize_text_sina_key = 2131361863;
			public const int umeng_socialize_text_tencent_key = 2131361864;
			public const int umeng_socialize_text_tencent_no_connection = 2131361865;
			public const int umeng_socialize_text_tencent_no_install = 2131361866;
			public const int umeng_socialize_text_tencent_oauth_login_fail = 2131361867;
			public const int umeng_socialize_text_tencent_version_no_match = 2131361868;
			public const int umeng_socialize_text_tumblr_key = 2131361869;
			public const int umeng_socialize_text_twitter_key = 2131361870;
			public const int umeng_socialize_text_ucenter = 2131361871;
			public const int umeng_socialize_text_unauthorize = 2131361872;
			public const int umeng_socialize_text_visitor = 2131361873;
			public const int umeng_socialize_text_waitting = 2131361874;
			public const int umeng_socialize_text_waitting_message = 2131361875;
			public const int umeng_socialize_text_waitting_qq = 2131361876;
			public const int umeng_socialize_text_waitting_qzone = 2131361877;
			public const int umeng_socialize_text_waitting_redirect = 2131361878;
			public const int umeng_socialize_text_waitting_share = 2131361879;
			public const int umeng_socialize_text_waitting_weixin = 2131361880;
			public const int umeng_socialize_text_waitting_weixin_circle = 2131361881;
			public const int umeng_socialize_text_waitting_yixin = 2131361882;
			public const int umeng_socialize_text_waitting_yixin_circle = 2131361883;
			public const int umeng_socialize_text_weixin_circle_key = 2131361884;
			public const int umeng_socialize_text_weixin_fav_key = 2131361885;
			public const int umeng_socialize_text_weixin_key = 2131361886;
			public const int umeng_socialize_text_wenxin_fav = 2131361887;
			public const int umeng_socialize_text_whatsapp_key = 2131361888;
			public const int umeng_socialize_text_ydnote_key = 2131361889;
			public const int umeng_socialize_text_yixin_key = 2131361890;
			public const int umeng_socialize_text_yixincircle_key = 2131361891;
			public const int umeng_socialize_tip_blacklist = 2131361892;
			public const int umeng_socialize_tip_loginfailed = 2131361893;
			public const int umeng_socialize_ucenter_login_title_guide = 2131361894;
			public const int umeng_socialize_ucenter_login_title_platform = 2131361895;
			/// <summary>
			/// unchecked_icon (2131362904) is one above checked_icon (2131362903), although the two
			/// are declared far apart. The next values belong to withdraw_result_success
			/// (2131362905) and setting_my_address_item_delete (2131362906).
			/// </summary>
			public const int unchecked_icon = 2131362904;
			public const int update_later = 2131362059;
			public const int update_now = 2131362060;
			public const int upload_log = 2131362253;
			/// <summary>
			/// The user_ members are split by value. The forgotpwd_ members, the login_ members
			/// sjh, mm, xyhzc and wjmm, and the register_, profile_ and focus_ members take
			/// 2131362543 to 2131362562. The four honour members are 2131362880 to 2131362883, and
			/// login_phone, login_lock and login_auth are 2131362912 to 2131362914.
			/// </summary>
			public const int user_focus_all = 2131362562;
			public const int user_focus_lable = 2131362561;
			public const int user_forgotpwd_agree = 2131362547;
			public const int user_forgotpwd_qd = 2131362546;
			public const int user_forgotpwd_sjh = 2131362543;
			public const int user_forgotpwd_szmm = 2131362545;
			public const int user_forgotpwd_yhxy = 2131362548;
			public const int user_forgotpwd_yzm = 2131362544;
			public const int user_honour_1 = 2131362880;
			public const int user_honour_2 = 2131362881;
			public const int user_honour_3 = 2131362882;
			public const int user_honour_4 = 2131362883;
			public const int user_login_auth = 2131362914;
			public const int user_login_lock = 2131362913;
			public const int user_login_mm = 2131362550;
			public const int user_login_phone = 2131362912;
			public const int user_login_sjh = 2131362549;
			public const int user_login_wjmm = 2131362552;
			public const int user_login_xyhzc = 2131362551;
			public const int user_profile_lable = 2131362560;
			public const int user_profile_xzdnc = 2131362559;
			public const int user_register_agree = 2131362557;
			public const int user_register_qrzc = 2131362556;
			public const int user_register_sjh = 2131362553;
			public const int user_register_szmm = 2131362555;
			public const int user_register_yhxy = 2131362558;
			public const int user_register_yzm = 2131362554;
			/// <summary>
			/// The seven v_social_share_panel_ members fill 2131362563 to 2131362569, with xyfxd
			/// lowest and fzlj highest. The three xiaoxi_main_normal_item_ members continue at
			/// 2131362570 to 2131362572.
			/// </summary>
			public const int v_social_share_panel_fzlj = 2131362569;
			public const int v_social_share_panel_pyq = 2131362565;
			public const int v_social_share_panel_qq = 2131362566;
			public const int v_social_share_panel_qzone = 2131362567;
			public const int v_social_share_panel_sina = 2131362568;
			public const int v_social_share_panel_wx = 2131362564;
			public const int v_social_share_panel_xyfxd = 2131362563;
			public const int video_edit_tip = 2131362805;
			public const int video_list_empty_tip = 2131362808;
			/// <summary>
			/// wallet_main_Security is declared first among the wallet_main_ members because 'S'
			/// (0x53) ranks below every lowercase letter. Yet its value, 2131362590, is third of
			/// the eight, after wdye (2131362588) and yetx (2131362589).
			/// </summary>
			public const int wallet_main_Security = 2131362590;
			public const int wallet_main_dbj = 2131362594;
			public const int wallet_main_djje = 2131362592;
			public const int wallet_main_ktx = 2131362591;
			public const int wallet_main_txzhgl = 2131362595;
			public const int wallet_main_wdye = 2131362588;
			public const int wallet_main_wdyj = 2131362593;
			public const int wallet_main_yetx = 2131362589;
			/// <summary>
			/// The with_draw_ members sort before the withdraw_ members because '_' (0x5F) ranks
			/// below 'd' (0x64), but by value withdraw_ comes first. The order is withdraw_ (all
			/// but withdraw_result_success) at 2131362573 to 2131362587, wallet_main_ at 2131362588
			/// to 2131362595, then with_draw_ at 2131362596 to 2131362607.
			/// with_draw_free_count_dialog_close stands apart at 2131362907.
			/// </summary>
			public const int with_draw_account_qtrwyj = 2131362597;
			public const int with_draw_account_tgyj = 2131362596;
			public const int with_draw_dqzhye = 2131362598;
			public const int with_draw_dzzh = 2131362601;
			public const int with_draw_free_count_dialog_close = 2131362907;
			public const int with_draw_free_count_dialog_title = 2131362606;
			public const int with_draw_qrtx = 2131362605;
			public const int with_draw_sxf = 2131362604;
			public const int with_draw_sxfy = 2131362599;
			public const int with_draw_tip = 2131362607;
			public const int with_draw_txfs = 2131362602;
			public const int with_draw_txzh = 2131362600;
			public const int with_draw_vipfk = 2131362603;
			public const int withdraw_account_setting_bc = 2131362585;
			public const int withdraw_account_setting_dzzfb = 2131362581;
			public const int withdraw_account_setting_qwrzhysmrz = 2131362584;
			public const int withdraw_account_setting_zfbxm = 2131362583;
			public const int withdraw_account_setting_zfbzh = 2131362582;
			/// <summary>
			/// The withdraw_balancelog_details_ values go lsh, lx, zhye, jysj, jsfwf, zmms, from
			/// 2131362573 to 2131362578, directly after xiaoxi_main_normal_item_sc at 2131362572.
			/// </summary>
			public const int withdraw_balancelog_details_jsfwf = 2131362577;
			public const int withdraw_balancelog_details_jysj = 2131362576;
			public const int withdraw_balancelog_details_lsh = 2131362573;
			public const int withdraw_balancelog_details_lx = 2131362574;
			public const int withdraw_balancelog_details_zhye = 2131362575;
			public const int withdraw_balancelog_details_zmms = 2131362578;
			public const int withdraw_result_fhwdqb = 2131362579;
			public const int withdraw_result_success = 2131362905;
			public const int withdraw_security_wjzfmm = 2131362587;
			public const int withdraw_security_xgzfmm = 2131362586;
			public const int withdraw_srtxje = 2131362580;
			public const int xiaoxi_main_normal_item_jj = 2131362571;
			public const int xiaoxi_main_normal_item_js = 2131362570;
			public const int xiaoxi_main_normal_item_sc = 2131362572;
			/// <summary>
			/// zing_overlay_tip is the last declaration by name but not the highest value. At
			/// 2131362812 it sits between tonggao_yongjin (2131362811) and mine_fscount
			/// (2131362813).
			/// </summary>
			public const int zing_overlay_tip = 2131362812;
		}
	}
}
#pragma warning restore 1591
