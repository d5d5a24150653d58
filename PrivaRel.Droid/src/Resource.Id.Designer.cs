#pragma warning disable 1591

namespace PrivaRel.Droid
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int ClassNumber = 2131296387;
			
			public const int ClassPhone = 2131296388;
			
			public const int ClassText = 2131296389;
			
			public const int ImageButton_cameraSwitch = 2131296482;
			
			public const int ImageButton_countdownSwitch = 2131296481;
			
			public const int ImageView_backspace = 2131296479;
			
			public const int ImageView_beautyBtn = 2131296480;
			
			public const int ImageView_clipCanceller = 2131296499;
			
			public const int Lin = 2131297069;
			
			public const int LinearLayout_countdownTips = 2131296493;
			
			public const int LinearLayout_skinProcess = 2131296485;
			
			public const int MvvmCrossTagId = 2131296338;
			
			public const int MvxBindingTagUnique = 2131296339;
			
			public const int Null = 2131296390;
			
			public const int NumberFlagDecimal = 2131296391;
			
			public const int PLVideoTextureView = 2131297052;
			
			public const int PLVideoView_MediaController = 2131297054;
			
			public const int PullToRefreshExpandableListViewID = 2131296326;
			
			public const int PullToRefreshListViewID = 2131296327;
			
			public const int SurfaceView_previewSurface = 2131296484;
			
			public const int TextView_beautyTips = 2131296491;
			
			public const int TextView_countdownTips = 2131296492;
			
			public const int TextView_zoomIndicator = 2131296490;
			
			public const int View_focus_area = 2131296489;
			
			public const int aboutapplayout = 2131297224;
			
			public const int accountTv = 2131297323;
			
			public const int action0 = 2131297174;
			
			public const int actionBar = 2131297116;
			
			public const int action_bar = 2131296429;
			
			public const int action_bar_activity_content = 2131296257;
			
			public const int action_bar_container = 2131296428;
			
			public const int action_bar_root = 2131296424;
			
			public const int action_bar_spinner = 2131296258;
			
			public const int action_bar_subtitle = 2131296398;
			
			public const int action_bar_title = 2131296397;
			
			public const int action_context_bar = 2131296430;
			
			public const int action_divider = 2131297178;
			
			public const int action_menu_divider = 2131296259;
			
			public const int action_menu_presenter = 2131296260;
			
			public const int action_mode_bar = 2131296426;
			
			public const int action_mode_bar_stub = 2131296425;
			
			public const int action_mode_close_button = 2131296399;
			
			public const int action_settings = 2131297334;
			
			public const int activity_chooser_view_content = 2131296400;
			
			public const int adclose = 2131297120;
			
			public const int address = 2131297230;
			
			public const int addressBtn = 2131297229;
			
			public const int addressTextView = 2131296989;
			
			public const int adlayout = 2131297119;
			
			public const int album_iv = 2131296818;
			
			public const int album_list = 2131296816;
			
			public const int album_name = 2131296819;
			
			public const int album_num = 2131296820;
			
			public const int album_pic = 2131296817;
			
			public const int alertTitle = 2131296412;
			
			public const int aliwx_at_content = 2131296714;
			
			public const int aliwx_at_image = 2131296715;
			
			public const int aliwx_at_msg_unread = 2131296716;
			
			public const int aliwx_cancel_search = 2131296846;
			
			public const int aliwx_download_fail = 2131296518;
			
			public const int aliwx_dummy_list_top = 2131296738;
			
			public const int aliwx_empty_image = 2131296733;
			
			public const int aliwx_empty_text = 2131296734;
			
			public const int aliwx_fb_edit_tv = 2131296724;
			
			public const int aliwx_fragment_contacts = 2131296731;
			
			public const int aliwx_friends_letter = 2131296736;
			
			public const int aliwx_friends_overlay = 2131296737;
			
			public const int aliwx_gallery = 2131296934;
			
			public const int aliwx_head = 2131296706;
			
			public const int aliwx_list_dialog_cancel_btn = 2131296784;
			
			public const int aliwx_list_dialog_item = 2131296780;
			
			public const int aliwx_list_dialog_item_check = 2131296781;
			
			public const int aliwx_list_dialog_list = 2131296783;
			
			public const int aliwx_list_dialog_title = 2131296782;
			
			public const int aliwx_list_top = 2131296704;
			
			public const int aliwx_listview = 2131296735;
			
			public const int aliwx_noresult_arrow = 2131296850;
			
			public const int aliwx_noresult_layout = 2131296848;
			
			public const int aliwx_noresult_tip = 2131296849;
			
			public const int aliwx_receive_at_msg_content = 2131296536;
			
			public const int aliwx_receive_at_msg_content_layout = 2131296533;
			
			public const int aliwx_receive_at_msg_head = 2131296531;
			
			public const int aliwx_receive_at_msg_head_layout = 2131296530;
			
			public const int aliwx_receive_at_msg_item_divider = 2131296537;
			
			public const int aliwx_receive_at_msg_item_layout = 2131296529;
			
			public const int aliwx_receive_at_msg_name = 2131296535;
			
			public const int aliwx_receive_at_msg_time = 2131296534;
			
			public const int aliwx_receive_at_msg_unread_notify = 2131296532;
			
			public const int aliwx_scrollView = 2131296933;
			
			public const int aliwx_search_btn = 2131296845;
			
			public const int aliwx_search_contacts_layout = 2131296739;
			
			public const int aliwx_search_contacts_listview = 2131296740;
			
			public const int aliwx_search_head_layout = 2131296844;
			
			public const int aliwx_search_iv = 2131296703;
			
			public const int aliwx_search_key = 2131296847;
			
			public const int aliwx_search_layout = 2131296702;
			
			public const int aliwx_select_box = 2131296705;
			
			public const int aliwx_select_multi_image_textview = 2131296803;
			
			public const int aliwx_select_name = 2131296707;
			
			public const int aliwx_send_at_message_arrow = 2131296539;
			
			public const int aliwx_send_at_message_content = 2131296542;
			
			public const int aliwx_send_at_message_content_layout = 2131296540;
			
			public const int aliwx_send_at_message_detail_container = 2131296508;
			
			public const int aliwx_send_at_message_item_title = 2131296538;
			
			public const int aliwx_send_at_message_read_unread = 2131296543;
			
			public const int aliwx_send_at_message_time = 2131296544;
			
			public const int aliwx_send_at_message_unread_notify = 2131296541;
			
			public const int aliwx_switcherLayout = 2131296928;
			
			public const int aliwx_title = 2131296785;
			
			public const int aliwx_title_button = 2131296712;
			
			public const int aliwx_title_button_tv = 2131296800;
			
			public const int aliwx_title_ls_button = 2131296815;
			
			public const int aliwx_title_unread = 2131296713;
			
			public const int alldetail = 2131297125;
			
			public const int alpha_view = 2131296984;
			
			public const int always = 2131296359;
			
			public const int appeallayout = 2131297191;
			
			public const int arrow = 2131297035;
			
			public const int asrLayout = 2131296571;
			
			public const int asr_layout_stub = 2131296570;
			
			public const int asset_item_more = 2131297087;
			
			public const int at_all_text = 2131296932;
			
			public const int at_detail_load_again = 2131296753;
			
			public const int at_member_count = 2131296930;
			
			public const int at_msg_list_fragment_container = 2131296507;
			
			public const int at_msg_listview = 2131296727;
			
			public const int at_msg_load_label = 2131296730;
			
			public const int at_msg_notify = 2131296792;
			
			public const int at_ok_text = 2131296931;
			
			public const int at_sure_layout = 2131296929;
			
			public const int audio_center_time = 2131296866;
			
			public const int audio_left_time = 2131296545;
			
			public const int audio_mix_weight_control = 2131296450;
			
			public const int audio_right_time = 2131296550;
			
			public const int audio_unread = 2131296632;
			
			public const int backBtn = 2131297161;
			
			public const int back_ball = 2131296916;
			
			public const int background = 2131297328;
			
			public const int bankno = 2131297003;
			
			public const int bar_select_icon = 2131296842;
			
			public const int bar_select_text = 2131296843;
			
			public const int baseLine = 2131297138;
			
			public const int beautyBtn = 2131296308;
			
			public const int beginning = 2131296356;
			
			public const int bevel = 2131296381;
			
			public const int bgImg = 2131297127;
			
			public const int bg_view = 2131296827;
			
			public const int binded_phone_info = 2131296695;
			
			public const int body = 2131297221;
			
			public const int bottom = 2131296374;
			
			public const int bottom_button = 2131296762;
			
			public const int bottom_line = 2131296821;
			
			public const int bottom_original_image_layout = 2131296773;
			
			public const int bottomlayout = 2131297046;
			
			public const int btnCancel = 2131297084;
			
			public const int btnDeclare = 2131297016;
			
			public const int btnSubmit = 2131297086;
			
			public const int btn_auth = 2131296464;
			
			public const int btn_back = 2131296444;
			
			public const int btn_checkappversion = 2131297227;
			
			public const int btn_gallery = 2131296309;
			
			public const int btn_go_editor = 2131296469;
			
			public const int btn_import = 2131296463;
			
			public const int btn_layout = 2131296897;
			
			public const int btn_next = 2131296446;
			
			public const int btn_playback = 2131296472;
			
			public const int btn_record = 2131296465;
			
			public const int btn_reload = 2131297316;
			
			public const int btn_save = 2131296310;
			
			public const int btn_scale = 2131296473;
			
			public const int btn_self_timer = 2131296311;
			
			public const int btn_send = 2131296987;
			
			public const int btn_switch_camera = 2131296312;
			
			public const int btn_trim = 2131296466;
			
			public const int btnresetorder = 2131297188;
			
			public const int bubble_layout = 2131296888;
			
			public const int button1 = 2131296525;
			
			public const int button2 = 2131296527;
			
			public const int button3 = 2131296526;
			
			public const int button4 = 2131296898;
			
			public const int buttonPanel = 2131296407;
			
			public const int buttonZxingCancel = 2131297330;
			
			public const int buttonZxingFlash = 2131297331;
			
			public const int cacheTextView = 2131297223;
			
			public const int camera_curtain_down = 2131296313;
			
			public const int camera_curtain_up = 2131296314;
			
			public const int camera_frame = 2131296315;
			
			public const int camera_surface2 = 2131296316;
			
			public const int cancelBtn = 2131297134;
			
			public const int cancel_action = 2131297175;
			
			public const int cancel_button = 2131296689;
			
			public const int category_btn = 2131297167;
			
			public const int center = 2131296375;
			
			public const int center_audio = 2131296870;
			
			public const int center_audio_fail = 2131296868;
			
			public const int center_audio_layout = 2131296865;
			
			public const int center_audio_notplaying = 2131296869;
			
			public const int center_audio_progress = 2131296867;
			
			public const int center_custom_msg = 2131296631;
			
			public const int center_custom_msg_unread_count = 2131296630;
			
			public const int center_horizontal = 2131296376;
			
			public const int center_vertical = 2131296377;
			
			public const int change_button = 2131296688;
			
			public const int chat_back = 2131296504;
			
			public const int chat_inputtext = 2131296582;
			
			public const int chat_list = 2131296591;
			
			public const int chat_main_layout = 2131296561;
			
			public const int chat_record = 2131296583;
			
			public const int chat_send = 2131296588;
			
			public const int chat_title = 2131296505;
			
			public const int chat_with_seller = 2131296328;
			
			public const int chatting_bottom_selfhelp_menu = 2131296559;
			
			public const int chatting_detail_reply_gridview = 2131296613;
			
			public const int check_code_and = 2131296684;
			
			public const int check_code_click = 2131296682;
			
			public const int check_code_complete = 2131296686;
			
			public const int check_code_fail = 2131296681;
			
			public const int check_code_tag1 = 2131296683;
			
			public const int check_code_tag2 = 2131296685;
			
			public const int check_code_tip = 2131296680;
			
			public const int check_image = 2131296687;
			
			public const int checkbox = 2131296421;
			
			public const int checkmark = 2131297143;
			
			public const int checkmark2 = 2131297144;
			
			public const int child_item_root = 2131296884;
			
			public const int chooseReason = 2131297203;
			
			public const int chronometer = 2131297180;
			
			public const int circle = 2131296604;
			
			public const int clamp = 2131296366;
			
			public const int clearCache = 2131297222;
			
			public const int clear_log = 2131296459;
			
			public const int clip_list = 2131296317;
			
			public const int clockwise = 2131296370;
			
			public const int closeBtn = 2131296318;
			
			public const int closeImage = 2131297216;
			
			public const int close_Btn = 2131297235;
			
			public const int close_tooltip = 2131296913;
			
			public const int collapseActionView = 2131296360;
			
			public const int com_taobao_nb_sdk_web_view_title_bar = 2131296945;
			
			public const int com_taobao_nb_sdk_web_view_title_bar_back_button = 2131296946;
			
			public const int com_taobao_nb_sdk_web_view_title_bar_close_button = 2131296948;
			
			public const int com_taobao_nb_sdk_web_view_title_bar_title = 2131296947;
			
			public const int com_taobao_nb_sdk_webview_click = 2131296337;
			
			public const int com_taobao_tae_sdk_progress_dialog_body = 2131296949;
			
			public const int com_taobao_tae_sdk_progress_dialog_message = 2131296950;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_bottom_layout = 2131296952;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_forward_button = 2131296955;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_handwriter = 2131296953;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_handwriter_layout = 2131296951;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_refresh_button = 2131296954;
			
			public const int com_taobao_tae_sdk_web_view_activity_feedback_titlebar_back_button = 2131296956;
			
			public const int com_taobao_tae_sdk_web_view_activity_selectpicturepopwindow_album_button = 2131296974;
			
			public const int com_taobao_tae_sdk_web_view_activity_selectpicturepopwindow_cancel_button = 2131296976;
			
			public const int com_taobao_tae_sdk_web_view_activity_selectpicturepopwindow_linearlayout = 2131296973;
			
			public const int com_taobao_tae_sdk_web_view_activity_selectpicturepopwindow_photograph_button = 2131296975;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_choosepicture_button = 2131296961;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_email_edit = 2131296959;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_feedback_edit = 2131296958;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_images_layout = 2131296960;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_main = 2131296957;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_newimagewithdelete_delete_imageview = 2131296965;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_newimagewithdelete_newimage_imageview = 2131296964;
			
			public const int com_taobao_tae_sdk_web_view_activity_sendfeedback_send_button = 2131296962;
			
			public const int com_taobao_tae_sdk_web_view_menu_item_title = 2131296967;
			
			public const int com_taobao_tae_sdk_web_view_menu_layout = 2131296966;
			
			public const int com_taobao_tae_sdk_web_view_title_bar = 2131296968;
			
			public const int com_taobao_tae_sdk_web_view_title_bar_back_button = 2131296969;
			
			public const int com_taobao_tae_sdk_web_view_title_bar_close_button = 2131296971;
			
			public const int com_taobao_tae_sdk_web_view_title_bar_more_button = 2131296972;
			
			public const int com_taobao_tae_sdk_web_view_title_bar_title = 2131296970;
			
			public const int commit = 2131297156;
			
			public const int common_popup_bg_layout = 2131296696;
			
			public const int complationPanelImg1 = 2131297060;
			
			public const int complationPanelImg2 = 2131297062;
			
			public const int confirmlayout = 2131297310;
			
			public const int container = 2131296720;
			
			public const int content = 2131296793;
			
			public const int contentEditView = 2131297215;
			
			public const int contentFrame = 2131297333;
			
			public const int contentPanel = 2131296413;
			
			public const int contentTextView = 2131297013;
			
			public const int content_container = 2131297100;
			
			public const int content_layout = 2131296610;
			
			public const int conversation_content = 2131296710;
			
			public const int conversation_name = 2131296709;
			
			public const int counterclockwise = 2131296371;
			
			public const int coupon_tips = 2131296902;
			
			public const int cover = 2131297168;
			
			public const int coverImage = 2131297067;
			
			public const int custom = 2131296419;
			
			public const int customPanel = 2131296418;
			
			public const int custom_content_layout = 2131296711;
			
			public const int custom_view = 2131296590;
			
			public const int daren_my_level_current = 2131297023;
			
			public const int daren_my_level_daren_layout = 2131297024;
			
			public const int daren_my_level_extend_divider_left = 2131297018;
			
			public const int daren_my_level_extend_divider_right = 2131297019;
			
			public const int daren_my_level_gallery = 2131297020;
			
			public const int daren_my_level_item_avatar = 2131297022;
			
			public const int daren_my_level_item_avatar_layout = 2131297021;
			
			public const int daren_my_level_item_divider_left = 2131297027;
			
			public const int daren_my_level_item_divider_right = 2131297029;
			
			public const int daren_my_level_item_level_icon = 2131297028;
			
			public const int daren_my_level_item_level_value = 2131297030;
			
			public const int daren_mylevel_item_layout = 2131297026;
			
			public const int date_time = 2131296921;
			
			public const int day = 2131297212;
			
			public const int decor_content_parent = 2131296427;
			
			public const int default_activity_button = 2131296403;
			
			public const int default_title = 2131296503;
			
			public const int deleteButton = 2131296863;
			
			public const int delete_image_btn = 2131296812;
			
			public const int delete_multi_image_layout = 2131296809;
			
			public const int delete_multi_image_textview = 2131296810;
			
			public const int delete_title_back = 2131296811;
			
			public const int descPanel = 2131297042;
			
			public const int description = 2131296458;
			
			public const int description_text = 2131296886;
			
			public const int detail_content_layout = 2131296742;
			
			public const int dialogClose = 2131297315;
			
			public const int dialogContent = 2131297314;
			
			public const int dialog_message = 2131297313;
			
			public const int digital = 2131296386;
			
			public const int disableHome = 2131296343;
			
			public const int divider = 2131296726;
			
			public const int divider_line = 2131296927;
			
			public const int divider_line_shadow = 2131296940;
			
			public const int download_audio_fail = 2131296547;
			
			public const int download_audio_progress = 2131296546;
			
			public const int download_image_progress = 2131296623;
			
			public const int download_init_progress = 2131296515;
			
			public const int download_original = 2131296763;
			
			public const int download_right_audio_fail = 2131296552;
			
			public const int download_right_audio_progress = 2131296551;
			
			public const int download_video_init_stub = 2131296514;
			
			public const int download_video_progress = 2131296517;
			
			public const int download_video_progress_stub = 2131296516;
			
			public const int downloadimg = 2131297129;
			
			public const int dqlayout = 2131296995;
			
			public const int draft_closeBtn = 2131296394;
			
			public const int draft_nextBtn = 2131296396;
			
			public const int draft_title = 2131296395;
			
			public const int editAddress = 2131296988;
			
			public const int editJob = 2131297004;
			
			public const int edit_query = 2131296431;
			
			public const int edt_sendinfo = 2131296986;
			
			public const int edtsendinfo = 2131297326;
			
			public const int effect_chooser_container = 2131296455;
			
			public const int effect_chooser_item_download = 2131297091;
			
			public const int effect_chooser_item_image = 2131297094;
			
			public const int effect_chooser_item_image_square = 2131297095;
			
			public const int effect_chooser_item_img = 2131297089;
			
			public const int effect_chooser_item_lock = 2131297093;
			
			public const int effect_chooser_item_new = 2131297092;
			
			public const int effect_chooser_item_progress = 2131297090;
			
			public const int effect_chooser_item_text = 2131297088;
			
			public const int effect_list_audio_mix = 2131296457;
			
			public const int effect_list_filter = 2131296456;
			
			public const int empty = 2131296372;
			
			public const int emptyView = 2131296983;
			
			public const int emptyViewPager = 2131297247;
			
			public const int empty_view = 2131296728;
			
			public const int end = 2131296357;
			
			public const int end_padder = 2131297185;
			
			public const int enlarged_text = 2131296719;
			
			public const int enlarged_text_scroll = 2131296718;
			
			public const int enter_chatting_room_layout = 2131296589;
			
			public const int enter_room = 2131296721;
			
			public const int et_pwd = 2131297294;
			
			public const int expand_activities_button = 2131296401;
			
			public const int expand_view_container = 2131296585;
			
			public const int expanded_menu = 2131296420;
			
			public const int face_button = 2131296584;
			
			public const int fastReplyList = 2131296565;
			
			public const int fastReplyListStub = 2131296564;
			
			public const int feedback_hint_tv = 2131296606;
			
			public const int feedback_phone_tv = 2131296608;
			
			public const int feedback_right_icon = 2131296607;
			
			public const int fileupload = 2131296912;
			
			public const int fill = 2131296373;
			
			public const int finish = 2131296822;
			
			public const int firstItem = 2131297228;
			
			public const int first_new_msg_notify = 2131296614;
			
			public const int fixHeightList = 2131297017;
			
			public const int floatPanel = 2131297136;
			
			public const int floatPanelBtn = 2131297141;
			
			public const int floatball = 2131297070;
			
			public const int flow_btn_layout = 2131296877;
			
			public const int flow_button1 = 2131296879;
			
			public const int flow_button2 = 2131296880;
			
			public const int flow_button3 = 2131296881;
			
			public const int flow_button4 = 2131296882;
			
			public const int flow_leftSpacer = 2131296878;
			
			public const int flow_msg = 2131296891;
			
			public const int flow_rightSpacer = 2131296883;
			
			public const int flow_share_description = 2131296875;
			
			public const int flow_share_first_layout = 2131296873;
			
			public const int flow_share_img = 2131296874;
			
			public const int flow_share_title = 2131296872;
			
			public const int flow_vertical_text = 2131296876;
			
			public const int focus = 2131297131;
			
			public const int focus_goods_detail_buy = 2131296667;
			
			public const int focus_goods_detail_item_pic = 2131296657;
			
			public const int focus_goods_detail_item_title = 2131296659;
			
			public const int focus_goods_detail_now_price = 2131296661;
			
			public const int focus_goods_detail_off = 2131296668;
			
			public const int focus_goods_freight = 2131296665;
			
			public const int focus_goods_freight_label = 2131296664;
			
			public const int focus_goods_item_layout = 2131296655;
			
			public const int focus_goods_item_pic_layout = 2131296656;
			
			public const int focus_goods_layout = 2131296658;
			
			public const int focus_goods_now_price_label = 2131296660;
			
			public const int focus_goods_origin_price = 2131296663;
			
			public const int focus_goods_origin_price_label = 2131296662;
			
			public const int focus_goods_send_url = 2131296666;
			
			public const int footer = 2131296364;
			
			public const int fragment_tabmain_viewPager = 2131297037;
			
			public const int fullScreenBtn = 2131297124;
			
			public const int gallery = 2131297083;
			
			public const int getall = 2131297320;
			
			public const int gif = 2131296754;
			
			public const int gif_image_detail_view = 2131296758;
			
			public const int gif_radio = 2131296676;
			
			public const int gif_smiley_show_view = 2131296755;
			
			public const int gif_smily_scroller = 2131296673;
			
			public const int goldtree_viewdatakey = 2131296329;
			
			public const int goldtree_viewholderkey = 2131296330;
			
			public const int goto_chat_list_bottom_tv = 2131296593;
			
			public const int goto_new_msgs_top_tv = 2131296592;
			
			public const int grid = 2131297166;
			
			public const int gridGallery = 2131296824;
			
			public const int guide_indicator = 2131297318;
			
			public const int guide_switch = 2131296445;
			
			public const int guide_viewPager = 2131297317;
			
			public const int head = 2131296717;
			
			public const int header = 2131296365;
			
			public const int headerIcon = 2131297015;
			
			public const int header_left_btn = 2131297049;
			
			public const int header_left_tv = 2131296979;
			
			public const int header_recyclerview = 2131297198;
			
			public const int header_right_btn = 2131297050;
			
			public const int header_right_tv = 2131296982;
			
			public const int header_text = 2131296980;
			
			public const int header_text_ico = 2131296981;
			
			public const int hersMore1 = 2131297061;
			
			public const int hersMore2 = 2131297063;
			
			public const int hint = 2131296828;
			
			public const int hold_to_speak_image = 2131296838;
			
			public const int home = 2131296261;
			
			public const int homeAsUp = 2131296344;
			
			public const int hongbaoEmpty = 2131297128;
			
			public const int horListview = 2131296917;
			
			public const int horizontal_msg = 2131296890;
			
			public const int horizontal_outer_indicator = 2131296862;
			
			public const int hot_tv = 2131297150;
			
			public const int hour = 2131297213;
			
			public const int icon = 2131296405;
			
			public const int ifRoom = 2131296361;
			
			public const int image = 2131296402;
			
			public const int imageGrid = 2131297151;
			
			public const int imageLayout = 2131296772;
			
			public const int imageView = 2131296729;
			
			public const int imageView_capture = 2131296498;
			
			public const int imageView_nextBtn = 2131296500;
			
			public const int image_check = 2131296806;
			
			public const int image_detail_default_view = 2131296759;
			
			public const int image_detail_download_fail_textview = 2131296761;
			
			public const int image_detail_download_fail_view = 2131296760;
			
			public const int image_detail_layout = 2131296756;
			
			public const int image_detail_progress = 2131296764;
			
			public const int image_detail_view = 2131296757;
			
			public const int image_grid = 2131297157;
			
			public const int image_item = 2131296826;
			
			public const int image_preview = 2131297041;
			
			public const int imgNoMedia = 2131296825;
			
			public const int img_avatar = 2131297147;
			
			public const int img_cover = 2131296512;
			
			public const int img_up_recyclerview = 2131297140;
			
			public const int imgbaobei = 2131297108;
			
			public const int imgdarenqsz = 2131296998;
			
			public const int imgdarensyz = 2131297002;
			
			public const int imgdarenzpz = 2131297000;
			
			public const int imgfens = 2131297106;
			
			public const int imglivecount = 2131297104;
			
			public const int imgproduct = 2131297305;
			
			public const int incomedetail = 2131297126;
			
			public const int indicator = 2131297169;
			
			public const int info = 2131297184;
			
			public const int infoPanel = 2131297137;
			
			public const int inner_pager_indicator = 2131296860;
			
			public const int inner_pager_layout = 2131296858;
			
			public const int inner_view_pager = 2131296859;
			
			public const int item_touch_helper_previous_elevation = 2131296256;
			
			public const int iv_back = 2131296510;
			
			public const int iv_playbutton = 2131296513;
			
			public const int iv_point = 2131297109;
			
			public const int iv_size = 2131296670;
			
			public const int jobItem = 2131296996;
			
			public const int just_preview_bar = 2131297160;
			
			public const int layoutOfNewImageWithDelete = 2131296963;
			
			public const int layout_capture = 2131296497;
			
			public const int layout_main = 2131296977;
			
			public const int left = 2131296378;
			
			public const int leftSpacer = 2131296524;
			
			public const int left_audio = 2131296549;
			
			public const int left_audio_layout = 2131296622;
			
			public const int left_audio_notplaying = 2131296548;
			
			public const int left_button = 2131296693;
			
			public const int left_content_layout = 2131296331;
			
			public const int left_custom_msg = 2131296627;
			
			public const int left_from = 2131296609;
			
			public const int left_gif = 2131296618;
			
			public const int left_gif_stub = 2131296619;
			
			public const int left_head = 2131296611;
			
			public const int left_iv_play_button = 2131296626;
			
			public const int left_iv_play_button_stub = 2131296625;
			
			public const int left_iv_size_layout = 2131296621;
			
			public const int left_iv_size_layout_stub = 2131296620;
			
			public const int left_name = 2131296616;
			
			public const int left_text = 2131296617;
			
			public const int left_video_download_progress_stub = 2131296624;
			
			public const int line = 2131296669;
			
			public const int line1 = 2131297179;
			
			public const int line3 = 2131297182;
			
			public const int linkcount = 2131297154;
			
			public const int listMode = 2131296340;
			
			public const int list_item = 2131296404;
			
			public const int listview = 2131296920;
			
			public const int load_failed_layout = 2131296752;
			
			public const int loadingImage = 2131297114;
			
			public const int loadingProgressBar = 2131297112;
			
			public const int loadingProgressWheel = 2131297115;
			
			public const int loadingView = 2131297053;
			
			public const int loading_image = 2131296697;
			
			public const int loading_layout = 2131296751;
			
			public const int loading_text = 2131296698;
			
			public const int loadmoreLayout = 2131297031;
			
			public const int localtionTv = 2131297162;
			
			public const int log_name = 2131296460;
			
			public const int log_upload = 2131296915;
			
			public const int login_web_view = 2131297245;
			
			public const int logoImg = 2131297225;
			
			public const int lphd_tv = 2131297072;
			
			public const int ls_silenced_hint_stub = 2131296596;
			
			public const int mFrameLayout = 2131296936;
			
			public const int mPictureRolling = 2131297068;
			
			public const int mViewPager = 2131296937;
			
			public const int main_chatListView = 2131296985;
			
			public const int main_recyclerview = 2131296935;
			
			public const int main_viewPager = 2131297007;
			
			public const int mark_all_read = 2131296725;
			
			public const int mask = 2131297172;
			
			public const int matchChild = 2131296392;
			
			public const int matchWidth = 2131296393;
			
			public const int match_parent = 2131296369;
			
			public const int media_actions = 2131297177;
			
			public const int mediacontroller_progress = 2131297123;
			
			public const int menu_icon = 2131296853;
			
			public const int menu_line = 2131296578;
			
			public const int menu_text = 2131296852;
			
			public const int message = 2131296523;
			
			public const int message_item = 2131296787;
			
			public const int message_list = 2131296786;
			
			public const int middle = 2131296358;
			
			public const int min = 2131297214;
			
			public const int min_capture_duration_spacer = 2131296319;
			
			public const int mine_recylceview = 2131297142;
			
			public const int mirror = 2131296367;
			
			public const int miter = 2131296382;
			
			public const int privarel_title_bar = 2131296978;
			
			public const int mobile1 = 2131297078;
			
			public const int month = 2131297211;
			
			public const int more_log = 2131296914;
			
			public const int moretab_indicator = 2131297008;
			
			public const int movieLayout = 2131296774;
			
			public const int movieView = 2131296775;
			
			public const int mscrollView = 2131297186;
			
			public const int msgAreaLayout = 2131296918;
			
			public const int msg_unread_count = 2131296654;
			
			public const int multi_image_ls_layout = 2131296813;
			
			public const int multi_image_ls_textview = 2131296814;
			
			public const int multi_image_shadow_view_layout = 2131296801;
			
			public const int multi_image_textview = 2131296799;
			
			public const int multi_image_textview_layout = 2131296798;
			
			public const int multi_image_viewpager = 2131296797;
			
			public const int multiply = 2131296351;
			
			public const int mvxPicRolling = 2131297039;
			
			public const int my_select_dialog_listview = 2131296851;
			
			public const int myyue = 2131297033;
			
			public const int name = 2131296791;
			
			public const int net_alert_icon = 2131296909;
			
			public const int net_alert_toast = 2131296910;
			
			public const int net_warn = 2131296908;
			
			public const int never = 2131296362;
			
			public const int nextBtn = 2131296320;
			
			public const int nickName = 2131297066;
			
			public const int none = 2131296345;
			
			public const int normal = 2131296341;
			
			public const int notbackground = 2131297329;
			
			public const int notifyTextView = 2131297165;
			
			public const int notify_title = 2131297327;
			
			public const int operationLayout = 2131296911;
			
			public const int options1 = 2131297206;
			
			public const int options2 = 2131297207;
			
			public const int options3 = 2131297208;
			
			public const int optionspicker = 2131297205;
			
			public const int orderStateLayout = 2131297187;
			
			public const int order_content = 2131297192;
			
			public const int order_logistics_item_where = 2131297200;
			
			public const int original_image_check_layout = 2131296777;
			
			public const int outer_view_pager = 2131296861;
			
			public const int outmost_container = 2131297099;
			
			public const int parent = 2131296919;
			
			public const int parentPanel = 2131296409;
			
			public const int passwordInputlayout = 2131297217;
			
			public const int password_image = 2131296691;
			
			public const int password_text = 2131296690;
			
			public const int path = 2131297170;
			
			public const int pause = 2131297121;
			
			public const int payServer = 2131297324;
			
			public const int pcenterPanel = 2131296521;
			
			public const int photo_ic_self_timer_countdown = 2131296495;
			
			public const int photo_process = 2131296488;
			
			public const int photo_skinLevel = 2131296486;
			
			public const int photo_skinSeekBar = 2131296487;
			
			public const int photo_tip_self_timer_countdown_cancel = 2131296494;
			
			public const int phraseList = 2131296569;
			
			public const int phraseListStub = 2131296568;
			
			public const int pic_dir = 2131296823;
			
			public const int placeholder = 2131296603;
			
			public const int playComplatePanel = 2131297059;
			
			public const int playback = 2131297064;
			
			public const int plugin_msg_loading = 2131296899;
			
			public const int pointLinearLayout = 2131296938;
			
			public const int popup_photo_pic = 2131296723;
			
			public const int popup_photo_text = 2131296722;
			
			public const int popup_photo_window = 2131296600;
			
			public const int popup_photo_window_stub = 2131296599;
			
			public const int popup_window_whole_cover = 2131296598;
			
			public const int popup_window_whole_cover_stub = 2131296597;
			
			public const int preview = 2131296804;
			
			public const int preview_frame = 2131296483;
			
			public const int progress = 2131296558;
			
			public const int progressBar1 = 2131296926;
			
			public const int progressPv = 2131297048;
			
			public const int progress_bar_parent = 2131297267;
			
			public const int progress_circular = 2131296262;
			
			public const int progress_horizontal = 2131296263;
			
			public const int progress_number = 2131297220;
			
			public const int progress_percent = 2131297032;
			
			public const int ptr_framelayout = 2131297036;
			
			public const int publishBtn = 2131297071;
			
			public const int pubplat_item_position = 2131296332;
			
			public const int pubplat_list_position = 2131296333;
			
			public const int pull_to_refresh_arrow = 2131296834;
			
			public const int pull_to_refresh_image = 2131296830;
			
			public const int pull_to_refresh_sub_text = 2131296833;
			
			public const int pull_to_refresh_text = 2131296832;
			
			public const int pull_to_refresh_text_layout = 2131296831;
			
			public const int question = 2131296679;
			
			public const int qupai_event_cancel_special_font = 2131296266;
			
			public const int qupai_event_carrieroperator = 2131296267;
			
			public const int qupai_event_download_special_font = 2131296268;
			
			public const int qupai_event_edit_back = 2131296269;
			
			public const int qupai_event_edit_next = 2131296270;
			
			public const int qupai_event_edit_save = 2131296271;
			
			public const int qupai_event_encode_finish = 2131296272;
			
			public const int qupai_event_gif_change = 2131296273;
			
			public const int qupai_event_gif_completedownload_close = 2131296274;
			
			public const int qupai_event_gif_completedownload_no = 2131296275;
			
			public const int qupai_event_gif_completedownload_now = 2131296276;
			
			public const int qupai_event_gif_move = 2131296277;
			
			public const int qupai_event_gif_rotate = 2131296278;
			
			public const int qupai_event_gif_time_length = 2131296279;
			
			public const int qupai_event_gif_time_map = 2131296280;
			
			public const int qupai_event_import_album = 2131296281;
			
			public const int qupai_event_import_cut_ok = 2131296282;
			
			public const int qupai_event_import_draft = 2131296283;
			
			public const int qupai_event_import_local = 2131296284;
			
			public const int qupai_event_import_select_ok = 2131296285;
			
			public const int qupai_event_import_video = 2131296286;
			
			public const int qupai_event_media_player_prepared = 2131296287;
			
			public const int qupai_event_network = 2131296288;
			
			public const int qupai_event_overlay_editor_activate = 2131296289;
			
			public const int qupai_event_record_abandon = 2131296290;
			
			public const int qupai_event_record_autonext = 2131296291;
			
			public const int qupai_event_record_delete_confirm = 2131296292;
			
			public const int qupai_event_record_finish = 2131296293;
			
			public const int qupai_event_record_manualnext = 2131296294;
			
			public const int qupai_event_record_max = 2131296321;
			
			public const int qupai_event_record_min_tutorial = 2131296322;
			
			public const int qupai_event_record_quit = 2131296295;
			
			public const int qupai_event_record_retake = 2131296296;
			
			public const int qupai_event_record_save = 2131296297;
			
			public const int qupai_event_record_start = 2131296298;
			
			public const int qupai_event_start = 2131296299;
			
			public const int qupai_event_unlock_immediately = 2131296300;
			
			public const int qupai_event_unlock_immediately_font = 2131296301;
			
			public const int qupai_event_unlock_immediately_font_keyboard = 2131296302;
			
			public const int qupai_event_unlock_paster = 2131296303;
			
			public const int qupai_event_unlock_temporarily = 2131296304;
			
			public const int qupai_event_unlock_temporarily_font = 2131296305;
			
			public const int qupai_event_unlock_temporarily_font_keyboard = 2131296306;
			
			public const int qupai_event_use_filter = 2131296307;
			
			public const int radio = 2131296423;
			
			public const int radioGroup = 2131296573;
			
			public const int radioGroupStub = 2131296572;
			
			public const int read_unread_detail_layout = 2131296745;
			
			public const int reasonTextView = 2131297204;
			
			public const int receive_not_remind_icon_iv = 2131296794;
			
			public const int receive_not_remind_unread_iv = 2131296789;
			
			public const int receive_state = 2131296633;
			
			public const int record_dialog = 2131296835;
			
			public const int record_dialog_stub = 2131296594;
			
			public const int record_release = 2131296836;
			
			public const int record_timeline = 2131296323;
			
			public const int rectText = 2131296922;
			
			public const int recycle_style = 2131297297;
			
			public const int refresh_toast_icon = 2131296829;
			
			public const int renderProgress = 2131296468;
			
			public const int renderText = 2131296467;
			
			public const int render_frame = 2131296324;
			
			public const int repeat = 2131296368;
			
			public const int replyPanel = 2131297065;
			
			public const int reply_bar_expand = 2131296586;
			
			public const int reply_bar_expand_newfunc = 2131296587;
			
			public const int reply_bar_expand_viewpager = 2131296677;
			
			public const int reply_bar_expand_viewpager_indicator = 2131296678;
			
			public const int reply_bar_layout = 2131296574;
			
			public const int reply_bar_menu_notify = 2131296577;
			
			public const int reply_bar_record = 2131296580;
			
			public const int reply_bar_record_layout = 2131296581;
			
			public const int reply_bar_show_menu = 2131296579;
			
			public const int reply_bar_show_menu_layout = 2131296576;
			
			public const int reply_bar_views_container = 2131296575;
			
			public const int reply_gridview_expand = 2131296563;
			
			public const int reply_gridview_stub = 2131296562;
			
			public const int resion_btn_cencel = 2131297301;
			
			public const int resion_btn_ok = 2131297302;
			
			public const int resion_maskBtn = 2131297300;
			
			public const int resion_other = 2131297299;
			
			public const int resion_title = 2131297298;
			
			public const int resulTip = 2131297010;
			
			public const int right = 2131296379;
			
			public const int rightArrow = 2131297005;
			
			public const int rightSpacer = 2131296528;
			
			public const int right_audio = 2131296554;
			
			public const int right_audio_layout = 2131296650;
			
			public const int right_audio_notplaying = 2131296553;
			
			public const int right_button = 2131296907;
			
			public const int right_content_layout = 2131296635;
			
			public const int right_custom_msg = 2131296651;
			
			public const int right_from = 2131296612;
			
			public const int right_gif = 2131296636;
			
			public const int right_gif_stub = 2131296637;
			
			public const int right_head = 2131296634;
			
			public const int right_image_progress = 2131296640;
			
			public const int right_iv_play_button = 2131296648;
			
			public const int right_iv_play_button_stub = 2131296647;
			
			public const int right_iv_playbutton = 2131296671;
			
			public const int right_iv_size_layout = 2131296639;
			
			public const int right_iv_size_layout_stub = 2131296638;
			
			public const int right_text = 2131296649;
			
			public const int right_video_download_progress = 2131296646;
			
			public const int right_video_download_progress_stub = 2131296645;
			
			public const int right_video_upload_init_progress_stub = 2131296643;
			
			public const int right_video_upload_progress = 2131296642;
			
			public const int right_video_upload_progress_stub = 2131296641;
			
			public const int rl_top = 2131296509;
			
			public const int rlt_userinfo = 2131297146;
			
			public const int rootScrollView = 2131297110;
			
			public const int rootView = 2131297038;
			
			public const int root_recyclerView = 2131297040;
			
			public const int round = 2131296383;
			
			public const int saveBtn = 2131297163;
			
			public const int sb_audio_mix_weight = 2131297219;
			
			public const int scale_line = 2131297332;
			
			public const int scanQrCode = 2131297202;
			
			public const int screen = 2131296352;
			
			public const int scrollIndicatorDown = 2131296417;
			
			public const int scrollIndicatorUp = 2131296414;
			
			public const int scrollView = 2131296415;
			
			public const int scrollViewContainer = 2131296741;
			
			public const int scrollerControl = 2131296674;
			
			public const int search_badge = 2131296433;
			
			public const int search_bar = 2131296432;
			
			public const int search_button = 2131296434;
			
			public const int search_close_btn = 2131296439;
			
			public const int search_edit_frame = 2131296435;
			
			public const int search_go_btn = 2131296441;
			
			public const int search_mag_icon = 2131296436;
			
			public const int search_plate = 2131296437;
			
			public const int search_src_text = 2131296438;
			
			public const int search_voice_btn = 2131296442;
			
			public const int seek_bar = 2131296478;
			
			public const int seek_panel = 2131297055;
			
			public const int seek_panel_current_time = 2131297058;
			
			public const int seek_panel_icon = 2131297056;
			
			public const int seek_panel_seek_time = 2131297057;
			
			public const int selectImage = 2131297159;
			
			public const int selectLayout = 2131296807;
			
			public const int select_dialog_listview = 2131296443;
			
			public const int select_finish = 2131296808;
			
			public const int select_multi_image_layout = 2131296802;
			
			public const int select_preview_bar = 2131297158;
			
			public const int select_preview_bottom_bar = 2131297164;
			
			public const int select_title_back = 2131296805;
			
			public const int selectedExpressBtn = 2131297201;
			
			public const int selected_count = 2131296771;
			
			public const int selected_view = 2131296334;
			
			public const int selfhelp_bar_keyboard = 2131296942;
			
			public const int selfhelp_bar_keyboard_layout = 2131296941;
			
			public const int selfhelp_menu = 2131296943;
			
			public const int selfhelp_menu_navigation_view = 2131296602;
			
			public const int selfhelp_menu_navigation_view_stub = 2131296601;
			
			public const int selfhelp_sub_menu_item = 2131296944;
			
			public const int send = 2131296770;
			
			public const int send_at_msg_at_again_tv = 2131296747;
			
			public const int send_at_msg_contact_nick = 2131296855;
			
			public const int send_at_msg_contact_portrait = 2131296854;
			
			public const int send_at_msg_content_tv = 2131296743;
			
			public const int send_at_msg_read_contact_gv = 2131296750;
			
			public const int send_at_msg_read_title_tv = 2131296749;
			
			public const int send_at_msg_time_tv = 2131296744;
			
			public const int send_at_msg_unread_contact_gv = 2131296748;
			
			public const int send_at_msg_unread_title_tv = 2131296746;
			
			public const int send_original = 2131296779;
			
			public const int send_original_check = 2131296778;
			
			public const int send_state = 2131296652;
			
			public const int send_state_progress = 2131296653;
			
			public const int share_img = 2131296894;
			
			public const int share_img_description = 2131296895;
			
			public const int share_left_img = 2131296885;
			
			public const int share_right_img = 2131296887;
			
			public const int share_text = 2131296896;
			
			public const int share_title = 2131296892;
			
			public const int shootImageView = 2131297118;
			
			public const int shoot_baobeiimage_edit_recyclerview = 2131297076;
			
			public const int shoot_cover_item_current = 2131297237;
			
			public const int shoot_cover_item_img = 2131297236;
			
			public const int shoot_cover_item_shade = 2131297238;
			
			public const int shoot_image_edit_recyclerview = 2131297075;
			
			public const int shortcut = 2131296422;
			
			public const int shoseSizeItem = 2131297232;
			
			public const int showCustom = 2131296346;
			
			public const int showHome = 2131296347;
			
			public const int showSfDialogBtn = 2131297321;
			
			public const int showTitle = 2131296348;
			
			public const int show_pwd_textview = 2131297295;
			
			public const int show_time = 2131296615;
			
			public const int show_time_line = 2131296864;
			
			public const int showfkDialogBtn = 2131297322;
			
			public const int size = 2131297171;
			
			public const int sliding_tab = 2131296506;
			
			public const int smile_layout = 2131296567;
			
			public const int smile_layout_stub = 2131296566;
			
			public const int smily_radio = 2131296675;
			
			public const int smily_scroller = 2131296672;
			
			public const int spacer = 2131296408;
			
			public const int split_action_bar = 2131296264;
			
			public const int spv = 2131296605;
			
			public const int src_atop = 2131296353;
			
			public const int src_in = 2131296354;
			
			public const int src_over = 2131296355;
			
			public const int srlayout = 2131296993;
			
			public const int srtxt = 2131296994;
			
			public const int starLayout = 2131297012;
			
			public const int starTitle = 2131297011;
			
			public const int stateBtn = 2131297009;
			
			public const int status_bar_latest_event_content = 2131297176;
			
			public const int style_recyclerview = 2131297139;
			
			public const int submitBtn = 2131297014;
			
			public const int submit_area = 2131296440;
			
			public const int sureBtn = 2131297135;
			
			public const int surface_view = 2131296449;
			
			public const int sweep_arrow = 2131296795;
			
			public const int switcherLayout = 2131296335;
			
			public const int sysmsg = 2131296628;
			
			public const int sysmsg_text = 2131296629;
			
			public const int tabCircleView = 2131297304;
			
			public const int tabMode = 2131296342;
			
			public const int tabTextView = 2131297303;
			
			public const int tab_effect_audio_mix = 2131296453;
			
			public const int tab_effect_audio_mix_text = 2131296454;
			
			public const int tab_effect_filter = 2131296452;
			
			public const int tab_group_effect_chooser = 2131296451;
			
			public const int tab_icon = 2131296856;
			
			public const int tab_recyclerview = 2131297248;
			
			public const int tab_title = 2131296857;
			
			public const int tabmain_indicator = 2131297117;
			
			public const int tabmain_viewPager = 2131297074;
			
			public const int tae_sdk_login_qr_button_password = 2131297244;
			
			public const int tae_sdk_login_qr_button_scan = 2131297243;
			
			public const int tae_sdk_login_qr_side_bar = 2131297242;
			
			public const int tae_sdk_login_qr_text_taobao = 2131297240;
			
			public const int tae_sdk_login_qr_title_bar = 2131297239;
			
			public const int tae_sdk_qr_login_button_close = 2131297241;
			
			public const int takePicBtn = 2131297233;
			
			public const int takeVideoBtn = 2131297234;
			
			public const int taobao_help = 2131297082;
			
			public const int taobao_hint = 2131297081;
			
			public const int taobao_title = 2131297080;
			
			public const int template_item_action = 2131296336;
			
			public const int text = 2131297183;
			
			public const int text2 = 2131297181;
			
			public const int textSpacerNoButtons = 2131296416;
			
			public const int textViewStatus = 2131297113;
			
			public const int textureView = 2131296511;
			
			public const int thru = 2131296384;
			
			public const int time = 2131296790;
			
			public const int time_current = 2131297122;
			
			public const int timeline_time_layout = 2131296496;
			
			public const int timeline_underlay = 2131296325;
			
			public const int timepicker = 2131297209;
			
			public const int tips = 2131296901;
			
			public const int title = 2131296406;
			
			public const int title1 = 2131297034;
			
			public const int title2 = 2131297319;
			
			public const int titleDivider = 2131296522;
			
			public const int titleIcon = 2131297195;
			
			public const int titleTextView = 2131297133;
			
			public const int titleTv = 2131297152;
			
			public const int title_back = 2131296699;
			
			public const int title_bar = 2131296692;
			
			public const int title_bar_layout = 2131296903;
			
			public const int title_bar_shadow_view = 2131296595;
			
			public const int title_button = 2131296700;
			
			public const int title_layout = 2131296502;
			
			public const int title_self_state = 2131296732;
			
			public const int title_self_title = 2131296694;
			
			public const int title_template = 2131296411;
			
			public const int title_text = 2131296701;
			
			public const int toast_image = 2131296837;
			
			public const int toast_text = 2131296840;
			
			public const int toast_time = 2131296839;
			
			public const int too_short_toast_text = 2131296841;
			
			public const int toolbar = 2131297155;
			
			public const int tooltip_headview = 2131296923;
			
			public const int tooltip_more_detail = 2131296925;
			
			public const int tooltip_more_dismiss = 2131296924;
			
			public const int top = 2131296380;
			
			public const int topPanel = 2131296410;
			
			public const int toplayout = 2131297132;
			
			public const int tvRead = 2131297153;
			
			public const int tvTitle = 2131297085;
			
			public const int tv_indicator = 2131296939;
			
			public const int txtAddress = 2131297044;
			
			public const int txtDesc = 2131297043;
			
			public const int txtTime = 2131297045;
			
			public const int txt_appversion = 2131297226;
			
			public const int txt_identity = 2131297148;
			
			public const int txt_mokago = 2131297149;
			
			public const int txt_time = 2131297098;
			
			public const int txt_track_music = 2131297218;
			
			public const int txt_video_in_path = 2131296462;
			
			public const int txtalertok = 2131297309;
			
			public const int txtconfrimcancel = 2131297311;
			
			public const int txtconfrimok = 2131297312;
			
			public const int txtewm = 2131297246;
			
			public const int txtheadertitle = 2131297325;
			
			public const int txtinfo = 2131297308;
			
			public const int txtinput = 2131296990;
			
			public const int txtlike = 2131297047;
			
			public const int txtor = 2131297296;
			
			public const int txtprice = 2131297197;
			
			public const int txtproductdesc = 2131297306;
			
			public const int txtproductprice = 2131297307;
			
			public const int txttitle = 2131297196;
			
			public const int txturl = 2131297102;
			
			public const int txtusercount = 2131297101;
			
			public const int typeTextView = 2131297190;
			
			public const int umeng_socialize_alert_body = 2131297250;
			
			public const int umeng_socialize_alert_button = 2131297252;
			
			public const int umeng_socialize_alert_footer = 2131297251;
			
			public const int umeng_socialize_first_area = 2131297256;
			
			public const int umeng_socialize_first_area_title = 2131297255;
			
			public const int umeng_socialize_follow = 2131297264;
			
			public const int umeng_socialize_follow_check = 2131297265;
			
			public const int umeng_socialize_follow_layout = 2131297271;
			
			public const int umeng_socialize_full_alert_dialog_divider = 2131297262;
			
			public const int umeng_socialize_full_alert_dialog_item_icon = 2131297259;
			
			public const int umeng_socialize_full_alert_dialog_item_status = 2131297261;
			
			public const int umeng_socialize_full_alert_dialog_item_text = 2131297260;
			
			public const int umeng_socialize_location_ic = 2131297273;
			
			public const int umeng_socialize_location_progressbar = 2131297274;
			
			public const int umeng_socialize_second_area = 2131297258;
			
			public const int umeng_socialize_second_area_title = 2131297257;
			
			public const int umeng_socialize_share_at = 2131297275;
			
			public const int umeng_socialize_share_bottom_area = 2131297270;
			
			public const int umeng_socialize_share_edittext = 2131297280;
			
			public const int umeng_socialize_share_image = 2131297276;
			
			public const int umeng_socialize_share_location = 2131297272;
			
			public const int umeng_socialize_share_previewImg = 2131297277;
			
			public const int umeng_socialize_share_previewImg_progressbar = 2131297279;
			
			public const int umeng_socialize_share_previewImg_remove = 2131297278;
			
			public const int umeng_socialize_share_root = 2131297268;
			
			public const int umeng_socialize_share_titlebar = 2131297269;
			
			public const int umeng_socialize_share_word_num = 2131297281;
			
			public const int umeng_socialize_shareboard_image = 2131297282;
			
			public const int umeng_socialize_shareboard_pltform_name = 2131297283;
			
			public const int umeng_socialize_spinner_img = 2131297284;
			
			public const int umeng_socialize_spinner_txt = 2131297285;
			
			public const int umeng_socialize_tipinfo = 2131297249;
			
			public const int umeng_socialize_title = 2131297253;
			
			public const int umeng_socialize_title_bar_leftBt = 2131297286;
			
			public const int umeng_socialize_title_bar_middleTv = 2131297287;
			
			public const int umeng_socialize_title_bar_middle_tab = 2131297288;
			
			public const int umeng_socialize_title_bar_rightBt = 2131297291;
			
			public const int umeng_socialize_title_bar_rightBt_progress = 2131297292;
			
			public const int umeng_socialize_title_middle_left = 2131297289;
			
			public const int umeng_socialize_title_middle_right = 2131297290;
			
			public const int umeng_socialize_titlebar = 2131297263;
			
			public const int umeng_xp_ScrollView = 2131297254;
			
			public const int underline = 2131296385;
			
			public const int underwearItem = 2131297231;
			
			public const int unknow_type_tip = 2131296871;
			
			public const int unread = 2131296788;
			
			public const int up = 2131296265;
			
			public const int update_message_layout = 2131296904;
			
			public const int update_message_progressbar = 2131296905;
			
			public const int update_message_text = 2131296906;
			
			public const int upload_log = 2131296461;
			
			public const int upload_video_init_progress = 2131296644;
			
			public const int useLogo = 2131296349;
			
			public const int userInfoLayout = 2131297145;
			
			public const int user_nickname = 2131297293;
			
			public const int username = 2131297130;
			
			public const int v_line = 2131297199;
			
			public const int vertical_msg = 2131296889;
			
			public const int vertical_share_first_layout = 2131296893;
			
			public const int video = 2131296448;
			
			public const int video_duration = 2131297173;
			
			public const int video_framelayout = 2131297051;
			
			public const int video_surfaceLayout = 2131296470;
			
			public const int video_tailor_frame = 2131297096;
			
			public const int video_tailor_image_list = 2131296477;
			
			public const int video_tailor_img_item = 2131297097;
			
			public const int video_tailor_time_real = 2131296475;
			
			public const int video_tailor_time_start = 2131296474;
			
			public const int video_tailor_time_total = 2131296476;
			
			public const int video_textureview = 2131296471;
			
			public const int view = 2131297111;
			
			public const int view_root = 2131296447;
			
			public const int wdczzBtn = 2131297025;
			
			public const int webView = 2131297266;
			
			public const int web_view = 2131296501;
			
			public const int webview = 2131296900;
			
			public const int weibo_title = 2131297077;
			
			public const int weixin_title = 2131297079;
			
			public const int whole_back = 2131296560;
			
			public const int whole_cover = 2131296520;
			
			public const int whole_cover_stub = 2131296519;
			
			public const int withText = 2131296363;
			
			public const int wlState = 2131297189;
			
			public const int wrap_content = 2131296350;
			
			public const int writeReportBtn = 2131297193;
			
			public const int wx_bg_image = 2131296766;
			
			public const int wx_chat_bg_image = 2131296556;
			
			public const int wx_chat_container = 2131296557;
			
			public const int wx_chat_framelayout = 2131296555;
			
			public const int wx_checkcode_container = 2131296769;
			
			public const int wx_contacts_container = 2131296708;
			
			public const int wx_conversation_container = 2131296796;
			
			public const int wx_image_pick_container = 2131296767;
			
			public const int wx_image_view = 2131296765;
			
			public const int wx_image_view_container = 2131296768;
			
			public const int xblayout = 2131296991;
			
			public const int xbtxt = 2131296992;
			
			public const int xgbgBtn = 2131297194;
			
			public const int ximgbaobei = 2131297107;
			
			public const int ximgdarenqsz = 2131296997;
			
			public const int ximgdarensyz = 2131297001;
			
			public const int ximgdarenzpz = 2131296999;
			
			public const int ximgfens = 2131297105;
			
			public const int ximglivecount = 2131297103;
			
			public const int year = 2131297210;
			
			public const int yjhd_tv = 2131297073;
			
			public const int zoom = 2131296776;
			
			public const int zysfam = 2131297006;
		}
	}
}
#pragma warning restore 1591
