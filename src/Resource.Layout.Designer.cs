#pragma warning disable 1591

namespace BriteRio
{
	public partial class Resource
	{
		
		public partial class Layout
		{
			
			public const int abc_action_bar_title_item = 2130968576;
			
			public const int abc_action_bar_up_container = 2130968577;
			
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			public const int abc_action_menu_item_layout = 2130968579;
			
			public const int abc_action_menu_layout = 2130968580;
			
			public const int abc_action_mode_bar = 2130968581;
			
			public const int abc_action_mode_close_item_material = 2130968582;
			
			public const int abc_activity_chooser_view = 2130968583;
			
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			public const int abc_alert_dialog_material = 2130968586;
			
			public const int abc_alert_dialog_title_material = 2130968587;
			
			public const int abc_dialog_title_material = 2130968588;
			
			public const int abc_expanded_menu_layout = 2130968589;
			
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			public const int abc_list_menu_item_icon = 2130968591;
			
			public const int abc_list_menu_item_layout = 2130968592;
			
			public const int abc_list_menu_item_radio = 2130968593;
			
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			public const int abc_popup_menu_item_layout = 2130968595;
			
			public const int abc_screen_content_include = 2130968596;
			
			public const int abc_screen_simple = 2130968597;
			
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			public const int abc_screen_toolbar = 2130968599;
			
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			public const int abc_search_view = 2130968601;
			
			public const int abc_select_dialog_material = 2130968602;
			
			public const int AddNewCall_layout = 2130968603;
			
			public const int AddNewCall_view = 2130968604;
			
			public const int AddStory_layout = 2130968605;
			
			public const int AgoraAudioCallActivityLayout = 2130968606;
			
			public const int AgoraVideoCallActivityLayout = 2130968607;
			
			public const int BlockedUsers_Layout = 2130968608;
			
			public const int BlockedUsers_view = 2130968609;
			
			public const int Chat_Colors_Fragment = 2130968610;
			
			public const int Chat_Recourd_Sound_Fragment = 2130968611;
			
			public const int Chat_StickersTab_Fragment = 2130968612;
			
			public const int chatbar_layout = 2130968613;
			
			public const int ChatWindow = 2130968614;
			
			public const int circle_layout = 2130968615;
			
			public const int crop_image_activity = 2130968616;
			
			public const int crop_image_view = 2130968617;
			
			public const int default_indicator = 2130968618;
			
			public const int design_bottom_navigation_item = 2130968619;
			
			public const int design_bottom_sheet_dialog = 2130968620;
			
			public const int design_layout_snackbar = 2130968621;
			
			public const int design_layout_snackbar_include = 2130968622;
			
			public const int design_layout_tab_icon = 2130968623;
			
			public const int design_layout_tab_text = 2130968624;
			
			public const int design_menu_item_action_area = 2130968625;
			
			public const int design_navigation_item = 2130968626;
			
			public const int design_navigation_item_header = 2130968627;
			
			public const int design_navigation_item_separator = 2130968628;
			
			public const int design_navigation_item_subheader = 2130968629;
			
			public const int design_navigation_menu = 2130968630;
			
			public const int design_navigation_menu_item = 2130968631;
			
			public const int design_text_input_password_icon = 2130968632;
			
			public const int Dialog_BlockUser_Fragment = 2130968633;
			
			public const int Dialog_DeleteMessege_Fragment = 2130968634;
			
			public const int Dialog_Looding_Fragment = 2130968635;
			
			public const int Dialog_User_Fragment = 2130968636;
			
			public const int emojicon_grid = 2130968637;
			
			public const int emojicon_item = 2130968638;
			
			public const int emojicons = 2130968639;
			
			public const int ForgetPassword_Layout = 2130968640;
			
			public const int fragment_intro = 2130968641;
			
			public const int fragment_intro2 = 2130968642;
			
			public const int fragment_intro_content = 2130968643;
			
			public const int intro_layout = 2130968644;
			
			public const int intro_layout2 = 2130968645;
			
			public const int Invite_Friends_Layout = 2130968646;
			
			public const int Invite_Friends_view = 2130968647;
			
			public const int Last_Calls_Fragment = 2130968648;
			
			public const int Last_Calls_view = 2130968649;
			
			public const int Last_Message_view = 2130968650;
			
			public const int Last_Messages_Fragment = 2130968651;
			
			public const int Last_Stories_Fragment = 2130968652;
			
			public const int Last_Stories_view = 2130968653;
			
			public const int Left_MS_Audio = 2130968654;
			
			public const int Left_MS_Contact = 2130968655;
			
			public const int Left_MS_file = 2130968656;
			
			public const int Left_MS_image = 2130968657;
			
			public const int Left_MS_notsupported = 2130968658;
			
			public const int Left_MS_sticker = 2130968659;
			
			public const int Left_MS_Video = 2130968660;
			
			public const int Left_MS_view = 2130968661;
			
			public const int loading = 2130968662;
			
			public const int loadingimage = 2130968663;
			
			public const int loadingprogress = 2130968664;
			
			public const int LocalWebView_layout = 2130968665;
			
			public const int Main = 2130968666;
			
			public const int mr_chooser_dialog = 2130968667;
			
			public const int mr_chooser_list_item = 2130968668;
			
			public const int mr_controller_material_dialog_b = 2130968669;
			
			public const int mr_controller_volume_item = 2130968670;
			
			public const int mr_playback_control = 2130968671;
			
			public const int mr_volume_control = 2130968672;
			
			public const int MyProfile_Layout = 2130968673;
			
			public const int notification_action = 2130968674;
			
			public const int notification_action_tombstone = 2130968675;
			
			public const int notification_media_action = 2130968676;
			
			public const int notification_media_cancel_action = 2130968677;
			
			public const int notification_template_big_media = 2130968678;
			
			public const int notification_template_big_media_custom = 2130968679;
			
			public const int notification_template_big_media_narrow = 2130968680;
			
			public const int notification_template_big_media_narrow_custom = 2130968681;
			
			public const int notification_template_custom_big = 2130968682;
			
			public const int notification_template_icon_group = 2130968683;
			
			public const int notification_template_lines_media = 2130968684;
			
			public const int notification_template_media = 2130968685;
			
			public const int notification_template_media_custom = 2130968686;
			
			public const int notification_template_part_chronometer = 2130968687;
			
			public const int notification_template_part_time = 2130968688;
			
			public const int onesignal_bgimage_notif_layout = 2130968689;
			
			public const int OnlineSearch_Layout = 2130968690;
			
			public const int OnlineSearch_view = 2130968691;
			
			public const int preference = 2130968692;
			
			public const int preference_category = 2130968693;
			
			public const int preference_category_material = 2130968694;
			
			public const int preference_dialog_edittext = 2130968695;
			
			public const int preference_dropdown = 2130968696;
			
			public const int preference_dropdown_material = 2130968697;
			
			public const int preference_information = 2130968698;
			
			public const int preference_information_material = 2130968699;
			
			public const int preference_list_fragment = 2130968700;
			
			public const int preference_material = 2130968701;
			
			public const int preference_recyclerview = 2130968702;
			
			public const int preference_widget_checkbox = 2130968703;
			
			public const int preference_widget_seekbar = 2130968704;
			
			public const int preference_widget_seekbar_material = 2130968705;
			
			public const int preference_widget_switch = 2130968706;
			
			public const int preference_widget_switch_compat = 2130968707;
			
			public const int progress_indicator = 2130968708;
			
			public const int Register_Layout = 2130968709;
			
			public const int Right_MS_Audio = 2130968710;
			
			public const int Right_MS_Contact = 2130968711;
			
			public const int Right_MS_file = 2130968712;
			
			public const int Right_MS_image = 2130968713;
			
			public const int Right_MS_notsupported = 2130968714;
			
			public const int Right_MS_sticker = 2130968715;
			
			public const int Right_MS_Video = 2130968716;
			
			public const int Right_MS_view = 2130968717;
			
			public const int select_dialog_item_material = 2130968718;
			
			public const int select_dialog_multichoice_material = 2130968719;
			
			public const int select_dialog_singlechoice_material = 2130968720;
			
			public const int Settings_Help_Layout = 2130968721;
			
			public const int Settings_Layout = 2130968722;
			
			public const int Settings_MyAccount_Layout = 2130968723;
			
			public const int Settings_Password_Layout = 2130968724;
			
			public const int Settings_Report_Layout = 2130968725;
			
			public const int SettingsPrefsLayout = 2130968726;
			
			public const int Sticker_view = 2130968727;
			
			public const int StickerFragment1 = 2130968728;
			
			public const int support_simple_spinner_dropdown_item = 2130968729;
			
			public const int SurfaceView_layout = 2130968730;
			
			public const int Tabbed_Main_Page = 2130968731;
			
			public const int toolbar = 2130968732;
			
			public const int tooltip = 2130968733;
			
			public const int TwilioAudioCallActivityLayout = 2130968734;
			
			public const int TwilioVideoCallActivityLayout = 2130968735;
			
			public const int ucrop_activity_photobox = 2130968736;
			
			public const int ucrop_aspect_ratio = 2130968737;
			
			public const int ucrop_controls = 2130968738;
			
			public const int ucrop_layout_rotate_wheel = 2130968739;
			
			public const int ucrop_layout_scale_wheel = 2130968740;
			
			public const int ucrop_view = 2130968741;
			
			public const int UserContact_view = 2130968742;
			
			public const int UserContacts_Layout = 2130968743;
			
			public const int UserProfile_Layout = 2130968744;
			
			public const int View_Story_Layout = 2130968745;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class Menu
		{
			
			public const int Add_Menu = 2131886080;
			
			public const int Chat_Window_Menu = 2131886081;
			
			public const int crop_image_menu = 2131886082;
			
			public const int Main_Menu = 2131886083;
			
			public const int Profile_Menu = 2131886084;
			
			public const int Search_menue = 2131886085;
			
			public const int top_menus = 2131886086;
			
			public const int ucrop_menu_activity = 2131886087;
			
			public const int User_Search_Menu = 2131886088;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class Mipmap
		{
			
			public const int blue_circle = 2130903040;
			
			public const int ic_launcher = 2130903041;
			
			public const int input_send = 2130903042;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public class Raw
		{
			
			public const int consumer_onesignal_keep = 2131296256;
			
			public const int mystic_call = 2131296257;
			
			public const int Popup_GetMesseges = 2131296258;
			
			public const int Popup_SendMesseges = 2131296259;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public partial class String
		{
			
			public const int Btn_CreateStory = 2131362026;
			
			public const int Btn_DeleteMessage = 2131362027;
			
			public const int Btn_Image = 2131362029;
			
			public const int Btn_Log_in = 2131362024;
			
			public const int Btn_SearchRandom = 2131362022;
			
			public const int Btn_Send = 2131362028;
			
			public const int Btn_Sign_Up = 2131362023;
			
			public const int Btn_UnBlock = 2131362025;
			
			public const int Btn_Video = 2131362030;
			
			public const int Is_arabic = 2131361911;
			
			public const int Lbl_About = 2131361960;
			
			public const int Lbl_Account_and_Profile = 2131362085;
			
			public const int Lbl_Add = 2131362073;
			
			public const int Lbl_Add_New = 2131361966;
			
			public const int Lbl_Add_caption = 2131361976;
			
			public const int Lbl_Addnewstory = 2131361985;
			
			public const int Lbl_Answer = 2131362008;
			
			public const int Lbl_Answered_call = 2131362010;
			
			public const int Lbl_Are_you_DeleteAccount = 2131362113;
			
			public const int Lbl_Are_you_logout = 2131362055;
			
			public const int Lbl_Authentication_failed = 2131362048;
			
			public const int Lbl_Block = 2131362075;
			
			public const int Lbl_BlockedUsers = 2131361957;
			
			public const int Lbl_Blocked_User_List = 2131362081;
			
			public const int Lbl_Blocked_successfully = 2131361958;
			
			public const int Lbl_Call = 2131361999;
			
			public const int Lbl_Calling = 2131361986;
			
			public const int Lbl_Calling_video = 2131361996;
			
			public const int Lbl_Cancel = 2131362056;
			
			public const int Lbl_Change_Password = 2131361977;
			
			public const int Lbl_Change_your_password = 2131362088;
			
			public const int Lbl_Clear_call_log = 2131362009;
			
			public const int Lbl_Clear_chat = 2131362074;
			
			public const int Lbl_Closed_App = 2131362057;
			
			public const int Lbl_Connected = 2131362013;
			
			public const int Lbl_Conversation_tones = 2131362095;
			
			public const int Lbl_Copied = 2131362067;
			
			public const int Lbl_Crop = 2131362018;
			
			public const int Lbl_Current_Password = 2131361978;
			
			public const int Lbl_Declined_call = 2131362012;
			
			public const int Lbl_DefaultAbout = 2131361940;
			
			public const int Lbl_DeleteAccount = 2131362112;
			
			public const int Lbl_Description_page1 = 2131362035;
			
			public const int Lbl_Description_page2 = 2131362037;
			
			public const int Lbl_Description_page3 = 2131362039;
			
			public const int Lbl_Description_page4 = 2131362041;
			
			public const int Lbl_Dismiss = 2131362007;
			
			public const int Lbl_Display_your_app_Language = 2131362098;
			
			public const int Lbl_Done = 2131361963;
			
			public const int Lbl_Doyouwanttodeletechatwith = 2131361998;
			
			public const int Lbl_Edit = 2131362077;
			
			public const int Lbl_Edit_Profile_and_avatar = 2131362086;
			
			public const int Lbl_Email = 2131361920;
			
			public const int Lbl_Empty = 2131361939;
			
			public const int Lbl_Empty_BlockedUser = 2131361956;
			
			public const int Lbl_Empty_Lastmessages = 2131361912;
			
			public const int Lbl_Empty_OnlineSearch = 2131361914;
			
			public const int Lbl_Empty_calls = 2131361981;
			
			public const int Lbl_Empty_lastStoriess = 2131361925;
			
			public const int Lbl_Empty_usercontacts = 2131361927;
			
			public const int Lbl_Error = 2131362047;
			
			public const int Lbl_Error_Api = 2131362070;
			
			public const int Lbl_Error_SettingsNull = 2131362071;
			
			public const int Lbl_Error_Terms = 2131362111;
			
			public const int Lbl_Error_Verify = 2131362069;
			
			public const int Lbl_Error_check_internet_connection = 2131362072;
			
			public const int Lbl_Everyone = 2131362103;
			
			public const int Lbl_Facebook = 2131361967;
			
			public const int Lbl_Faild_to_connect = 2131361988;
			
			public const int Lbl_FirstName = 2131361974;
			
			public const int Lbl_Followers = 2131361929;
			
			public const int Lbl_Following = 2131361930;
			
			public const int Lbl_Forget_your_Password = 2131361924;
			
			public const int Lbl_Forgot_your_password = 2131361983;
			
			public const int Lbl_Forgot_your_password_DontWorry = 2131361984;
			
			public const int Lbl_Friends = 2131362017;
			
			public const int Lbl_Gender = 2131361932;
			
			public const int Lbl_General = 2131362107;
			
			public const int Lbl_Google = 2131361968;
			
			public const int Lbl_Help = 2131362100;
			
			public const int Lbl_Instagram = 2131361972;
			
			public const int Lbl_InviteSMSText_1 = 2131362050;
			
			public const int Lbl_InviteSMSText_2 = 2131362051;
			
			public const int Lbl_Invite_Friends = 2131362079;
			
			public const int Lbl_IsEmailValid = 2131362061;
			
			public const int Lbl_Language = 2131362097;
			
			public const int Lbl_LastName = 2131361975;
			
			public const int Lbl_Last_seen = 2131361938;
			
			public const int Lbl_Linkedin = 2131361970;
			
			public const int Lbl_Loading = 2131361962;
			
			public const int Lbl_Location = 2131361933;
			
			public const int Lbl_Logout = 2131362102;
			
			public const int Lbl_Lost_Connection = 2131361993;
			
			public const int Lbl_Lost_his_connection = 2131361991;
			
			public const int Lbl_Message_Notifications = 2131362093;
			
			public const int Lbl_Missed_call = 2131362011;
			
			public const int Lbl_Mobile = 2131361934;
			
			public const int Lbl_Muted_his_video = 2131361994;
			
			public const int Lbl_MyContacts = 2131361980;
			
			public const int Lbl_My_Account = 2131362087;
			
			public const int Lbl_Need_Camera = 2131362058;
			
			public const int Lbl_New_Password = 2131361979;
			
			public const int Lbl_No_body = 2131362105;
			
			public const int Lbl_No_respond_from_the_user = 2131361989;
			
			public const int Lbl_Notification_Popup = 2131362106;
			
			public const int Lbl_Notification_of_Messages = 2131362006;
			
			public const int Lbl_Ok = 2131362045;
			
			public const int Lbl_Online = 2131361955;
			
			public const int Lbl_Oops = 2131362046;
			
			public const int Lbl_Password = 2131361922;
			
			public const int Lbl_People_i_Follow = 2131362104;
			
			public const int Lbl_Permission_is_denailed = 2131362068;
			
			public const int Lbl_Phone = 2131362004;
			
			public const int Lbl_Please_check_your_details = 2131362052;
			
			public const int Lbl_Please_enter_your_data = 2131362114;
			
			public const int Lbl_Please_wait = 2131361992;
			
			public const int Lbl_Please_write_your_email = 2131362019;
			
			public const int Lbl_Privacy = 2131362089;
			
			public const int Lbl_Recording = 2131362016;
			
			public const int Lbl_Refresh = 2131362080;
			
			public const int Lbl_Repeat_password = 2131361923;
			
			public const int Lbl_Report_Problem = 2131362101;
			
			public const int Lbl_Room_Disconnected = 2131362059;
			
			public const int Lbl_Save = 2131362078;
			
			public const int Lbl_Security = 2131362044;
			
			public const int Lbl_Select_Type_Call = 2131362000;
			
			public const int Lbl_Select_contact = 2131361997;
			
			public const int Lbl_SendAudioFile = 2131361944;
			
			public const int Lbl_SendContactnumber = 2131361947;
			
			public const int Lbl_SendFile = 2131361946;
			
			public const int Lbl_SendGifFile = 2131361945;
			
			public const int Lbl_SendImageFile = 2131361941;
			
			public const int Lbl_SendMessage = 2131361948;
			
			public const int Lbl_SendStickerFile = 2131361943;
			
			public const int Lbl_SendVideoFile = 2131361942;
			
			public const int Lbl_Sent_successfully = 2131362062;
			
			public const int Lbl_Sent_successfully_FriendRequest = 2131362064;
			
			public const int Lbl_Sent_successfully_FriendRequestCancelled = 2131362066;
			
			public const int Lbl_Sent_successfully_Unfollowed = 2131362065;
			
			public const int Lbl_Sent_successfully_followed = 2131362063;
			
			public const int Lbl_Settings = 2131362082;
			
			public const int Lbl_Social_Links = 2131361937;
			
			public const int Lbl_Something_went_wrong = 2131362049;
			
			public const int Lbl_Start_Lastmessages = 2131361913;
			
			public const int Lbl_Start_OnlineSearch = 2131361915;
			
			public const int Lbl_Start_calls = 2131361982;
			
			public const int Lbl_Start_lastStoriess = 2131361926;
			
			public const int Lbl_Start_usercontacts = 2131361928;
			
			public const int Lbl_Subtitile_Login = 2131361919;
			
			public const int Lbl_Subtitile_Register = 2131361917;
			
			public const int Lbl_Summary_Play_sounds = 2131362096;
			
			public const int Lbl_Summary_notifications = 2131362094;
			
			public const int Lbl_Support = 2131362099;
			
			public const int Lbl_Tab_Calls = 2131362033;
			
			public const int Lbl_Tab_Chats = 2131362031;
			
			public const int Lbl_Tab_Stories = 2131362032;
			
			public const int Lbl_TextChatNotSupported = 2131361964;
			
			public const int Lbl_The_request_to_add_to = 2131362042;
			
			public const int Lbl_The_user_declinde_your_call = 2131361990;
			
			public const int Lbl_Titile = 2131361961;
			
			public const int Lbl_Titile_Login = 2131361918;
			
			public const int Lbl_Titile_Register = 2131361916;
			
			public const int Lbl_Title_page1 = 2131362034;
			
			public const int Lbl_Title_page2 = 2131362036;
			
			public const int Lbl_Title_page3 = 2131362038;
			
			public const int Lbl_Title_page4 = 2131362040;
			
			public const int Lbl_Twitter = 2131361969;
			
			public const int Lbl_Typping = 2131361965;
			
			public const int Lbl_Unblock_successfully = 2131361959;
			
			public const int Lbl_Uploads_Story = 2131362060;
			
			public const int Lbl_User_Info = 2131361931;
			
			public const int Lbl_User_Lost_Connection = 2131362014;
			
			public const int Lbl_Username = 2131361921;
			
			public const int Lbl_VK = 2131361971;
			
			public const int Lbl_Video_call = 2131362002;
			
			public const int Lbl_View_Profile = 2131362076;
			
			public const int Lbl_Voice_call = 2131362001;
			
			public const int Lbl_Waiting_for_answer = 2131361995;
			
			public const int Lbl_Waiting_to_connect = 2131361987;
			
			public const int Lbl_Warning = 2131362054;
			
			public const int Lbl_Web = 2131362003;
			
			public const int Lbl_Website = 2131361935;
			
			public const int Lbl_Who_can_follow_me = 2131362090;
			
			public const int Lbl_Who_can_message_me = 2131362091;
			
			public const int Lbl_Who_can_see_my_birthday = 2131362092;
			
			public const int Lbl_Workplace = 2131361936;
			
			public const int Lbl_Write_your_message = 2131362005;
			
			public const int Lbl_Your_password_dont_match = 2131362053;
			
			public const int Lbl_Youtube = 2131361973;
			
			public const int Lbl_days = 2131361950;
			
			public const int Lbl_has_been_sent_successfully = 2131362043;
			
			public const int Lbl_hours = 2131361949;
			
			public const int Lbl_is_calling_you = 2131362015;
			
			public const int Lbl_minutes = 2131361952;
			
			public const int Lbl_month = 2131361951;
			
			public const int Lbl_seconds = 2131361953;
			
			public const int Lbl_year = 2131361954;
			
			public const int Privacy_Policy = 2131362110;
			
			public const int Radio_Female = 2131362021;
			
			public const int Radio_Male = 2131362020;
			
			public const int Terms_of_service = 2131362109;
			
			public const int abc_action_bar_home_description = 2131361848;
			
			public const int abc_action_bar_home_description_format = 2131361849;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131361850;
			
			public const int abc_action_bar_up_description = 2131361851;
			
			public const int abc_action_menu_overflow_description = 2131361852;
			
			public const int abc_action_mode_done = 2131361853;
			
			public const int abc_activity_chooser_view_see_all = 2131361854;
			
			public const int abc_activitychooserview_choose_application = 2131361855;
			
			public const int abc_capital_off = 2131361856;
			
			public const int abc_capital_on = 2131361857;
			
			public const int abc_font_family_body_1_material = 2131361869;
			
			public const int abc_font_family_body_2_material = 2131361870;
			
			public const int abc_font_family_button_material = 2131361871;
			
			public const int abc_font_family_caption_material = 2131361872;
			
			public const int abc_font_family_display_1_material = 2131361873;
			
			public const int abc_font_family_display_2_material = 2131361874;
			
			public const int abc_font_family_display_3_material = 2131361875;
			
			public const int abc_font_family_display_4_material = 2131361876;
			
			public const int abc_font_family_headline_material = 2131361877;
			
			public const int abc_font_family_menu_material = 2131361878;
			
			public const int abc_font_family_subhead_material = 2131361879;
			
			public const int abc_font_family_title_material = 2131361880;
			
			public const int abc_search_hint = 2131361858;
			
			public const int abc_searchview_description_clear = 2131361859;
			
			public const int abc_searchview_description_query = 2131361860;
			
			public const int abc_searchview_description_search = 2131361861;
			
			public const int abc_searchview_description_submit = 2131361862;
			
			public const int abc_searchview_description_voice = 2131361863;
			
			public const int abc_shareactionprovider_share_with = 2131361864;
			
			public const int abc_shareactionprovider_share_with_application = 2131361865;
			
			public const int abc_toolbar_collapse_description = 2131361866;
			
			public const int app_intro_done_button = 2131361909;
			
			public const int app_intro_skip_button = 2131361908;
			
			public const int app_name = 2131361889;
			
			public const int appbar_scrolling_view_behavior = 2131361881;
			
			public const int appbar_springfabmenu_behavior = 2131361891;
			
			public const int banner_ad_unit_id = 2131362083;
			
			public const int bottom_sheet_behavior = 2131361882;
			
			public const int capturer_preview_content_description = 2131361890;
			
			public const int character_counter_pattern = 2131361883;
			
			public const int common_google_play_services_enable_button = 2131361803;
			
			public const int common_google_play_services_enable_text = 2131361804;
			
			public const int common_google_play_services_enable_title = 2131361805;
			
			public const int common_google_play_services_install_button = 2131361806;
			
			public const int common_google_play_services_install_text = 2131361807;
			
			public const int common_google_play_services_install_title = 2131361808;
			
			public const int common_google_play_services_notification_ticker = 2131361809;
			
			public const int common_google_play_services_unknown_issue = 2131361802;
			
			public const int common_google_play_services_unsupported_text = 2131361810;
			
			public const int common_google_play_services_update_button = 2131361811;
			
			public const int common_google_play_services_update_text = 2131361812;
			
			public const int common_google_play_services_update_title = 2131361813;
			
			public const int common_google_play_services_updating_text = 2131361814;
			
			public const int common_google_play_services_wear_update_text = 2131361815;
			
			public const int common_open_on_phone = 2131361816;
			
			public const int common_signin_button_text = 2131361817;
			
			public const int common_signin_button_text_long = 2131361818;
			
			public const int crop_image_activity_no_permissions = 2131361792;
			
			public const int crop_image_activity_title = 2131361800;
			
			public const int crop_image_menu_crop = 2131361793;
			
			public const int crop_image_menu_flip = 2131361794;
			
			public const int crop_image_menu_flip_horizontally = 2131361795;
			
			public const int crop_image_menu_flip_vertically = 2131361796;
			
			public const int crop_image_menu_rotate_left = 2131361797;
			
			public const int crop_image_menu_rotate_right = 2131361798;
			
			public const int define_appintro = 2131361897;
			
			public const int gcm_fallback_notification_channel_label = 2131361801;
			
			public const int interstitial_ad_unit_id = 2131362084;
			
			public const int library_appintro_author = 2131361898;
			
			public const int library_appintro_authorWebsite = 2131361899;
			
			public const int library_appintro_classPath = 2131361906;
			
			public const int library_appintro_isOpenSource = 2131361904;
			
			public const int library_appintro_libraryDescription = 2131361901;
			
			public const int library_appintro_libraryName = 2131361900;
			
			public const int library_appintro_libraryVersion = 2131361903;
			
			public const int library_appintro_libraryWebsite = 2131361902;
			
			public const int library_appintro_licenseId = 2131361907;
			
			public const int library_appintro_repositoryLink = 2131361905;
			
			public const int library_name = 2131361910;
			
			public const int mr_button_content_description = 2131361827;
			
			public const int mr_cast_button_connected = 2131361828;
			
			public const int mr_cast_button_connecting = 2131361829;
			
			public const int mr_cast_button_disconnected = 2131361830;
			
			public const int mr_chooser_searching = 2131361831;
			
			public const int mr_chooser_title = 2131361832;
			
			public const int mr_controller_album_art = 2131361833;
			
			public const int mr_controller_casting_screen = 2131361834;
			
			public const int mr_controller_close_description = 2131361835;
			
			public const int mr_controller_collapse_group = 2131361836;
			
			public const int mr_controller_disconnect = 2131361837;
			
			public const int mr_controller_expand_group = 2131361838;
			
			public const int mr_controller_no_info_available = 2131361839;
			
			public const int mr_controller_no_media_selected = 2131361840;
			
			public const int mr_controller_pause = 2131361841;
			
			public const int mr_controller_play = 2131361842;
			
			public const int mr_controller_stop = 2131361843;
			
			public const int mr_controller_stop_casting = 2131361844;
			
			public const int mr_controller_volume_slider = 2131361845;
			
			public const int mr_system_route_name = 2131361846;
			
			public const int mr_user_route_category_name = 2131361847;
			
			public const int password_toggle_content_description = 2131361884;
			
			public const int path_password_eye = 2131361885;
			
			public const int path_password_eye_mask_strike_through = 2131361886;
			
			public const int path_password_eye_mask_visible = 2131361887;
			
			public const int path_password_strike_through = 2131361888;
			
			public const int pick_image_intent_chooser_title = 2131361799;
			
			public const int s1 = 2131361819;
			
			public const int s2 = 2131361820;
			
			public const int s3 = 2131361821;
			
			public const int s4 = 2131361822;
			
			public const int s5 = 2131361823;
			
			public const int s6 = 2131361824;
			
			public const int search_menu_title = 2131361867;
			
			public const int status_bar_notification_info_overflow = 2131361868;
			
			public const int termCheck = 2131362108;
			
			public const int ucrop_error_input_data_is_absent = 2131361895;
			
			public const int ucrop_label_edit_photo = 2131361892;
			
			public const int ucrop_label_original = 2131361893;
			
			public const int ucrop_menu_crop = 2131361894;
			
			public const int ucrop_mutate_exception_hint = 2131361896;
			
			public const int v7_preference_off = 2131361825;
			
			public const int v7_preference_on = 2131361826;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
