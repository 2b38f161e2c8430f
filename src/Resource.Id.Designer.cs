#pragma warning disable 1591

namespace BriteRio {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0f0054
			public const int ALT = 2131689556;
			
			// aapt resource value: 0x7f0f0124
			public const int Add_button = 2131689764;
			
			// aapt resource value: 0x7f0f00dd
			public const int BlockRecylerview = 2131689693;
			
			// aapt resource value: 0x7f0f00de
			public const int Block_LinerEmpty = 2131689694;
			
			// aapt resource value: 0x7f0f010b
			public const int ButtomFragmentHolder = 2131689739;
			
			// aapt resource value: 0x7f0f0055
			public const int CTRL = 2131689557;
			
			// aapt resource value: 0x7f0f00aa
			public const int CallRecylerview = 2131689642;
			
			// aapt resource value: 0x7f0f023f
			public const int Call_Pref = 2131690047;
			
			// aapt resource value: 0x7f0f00ab
			public const int Callusercontacts_LinerEmpty = 2131689643;
			
			// aapt resource value: 0x7f0f00ac
			public const int Callusercontacts_icon = 2131689644;
			
			// aapt resource value: 0x7f0f023e
			public const int CountStoryText = 2131690046;
			
			// aapt resource value: 0x7f0f010e
			public const int CropOverlayView = 2131689742;
			
			// aapt resource value: 0x7f0f010f
			public const int CropProgressBar = 2131689743;
			
			// aapt resource value: 0x7f0f01fc
			public const int CurrentPasswordLiner = 2131689980;
			
			// aapt resource value: 0x7f0f01fe
			public const int CurrentPassword_Edit = 2131689982;
			
			// aapt resource value: 0x7f0f01fd
			public const int CurrentPassword_Text = 2131689981;
			
			// aapt resource value: 0x7f0f023d
			public const int DeleteIcon = 2131690045;
			
			// aapt resource value: 0x7f0f0121
			public const int DeleteMessage_Button = 2131689761;
			
			// aapt resource value: 0x7f0f0162
			public const int Duration = 2131689826;
			
			// aapt resource value: 0x7f0f019c
			public const int Edit_button = 2131689884;
			
			// aapt resource value: 0x7f0f01f5
			public const int EmailLiner = 2131689973;
			
			// aapt resource value: 0x7f0f01f6
			public const int Email_icon = 2131689974;
			
			// aapt resource value: 0x7f0f01f7
			public const int Email_text = 2131689975;
			
			// aapt resource value: 0x7f0f0126
			public const int Emoji_GridView = 2131689766;
			
			// aapt resource value: 0x7f0f0103
			public const int EmojiconEditText5 = 2131689731;
			
			// aapt resource value: 0x7f0f0056
			public const int FUNCTION = 2131689558;
			
			// aapt resource value: 0x7f0f01a3
			public const int FirstName_text = 2131689891;
			
			// aapt resource value: 0x7f0f01f8
			public const int Gender_icon = 2131689976;
			
			// aapt resource value: 0x7f0f01b9
			public const int GoogleLiner = 2131689913;
			
			// aapt resource value: 0x7f0f01ba
			public const int Google_icon = 2131689914;
			
			// aapt resource value: 0x7f0f01bb
			public const int Google_text = 2131689915;
			
			// aapt resource value: 0x7f0f00c4
			public const int Headerview = 2131689668;
			
			// aapt resource value: 0x7f0f00ba
			public const int IconAudioCall = 2131689658;
			
			// aapt resource value: 0x7f0f014f
			public const int IconCall = 2131689807;
			
			// aapt resource value: 0x7f0f0155
			public const int IconCheckRead = 2131689813;
			
			// aapt resource value: 0x7f0f00bb
			public const int IconVideoCall = 2131689659;
			
			// aapt resource value: 0x7f0f0167
			public const int Icontypefile = 2131689831;
			
			// aapt resource value: 0x7f0f014e
			public const int ImageAvatar = 2131689806;
			
			// aapt resource value: 0x7f0f0153
			public const int ImageLastseen = 2131689811;
			
			// aapt resource value: 0x7f0f010d
			public const int ImageView_image = 2131689741;
			
			// aapt resource value: 0x7f0f00e2
			public const int Image_Avatar = 2131689698;
			
			// aapt resource value: 0x7f0f00b7
			public const int Img_Avatar = 2131689655;
			
			// aapt resource value: 0x7f0f00b8
			public const int Img_Lastseen = 2131689656;
			
			// aapt resource value: 0x7f0f01c2
			public const int InstagramLiner = 2131689922;
			
			// aapt resource value: 0x7f0f01c3
			public const int Instagram_icon = 2131689923;
			
			// aapt resource value: 0x7f0f01c4
			public const int Instagram_text = 2131689924;
			
			// aapt resource value: 0x7f0f0145
			public const int InviteFriends_Recylerview = 2131689797;
			
			// aapt resource value: 0x7f0f014c
			public const int LastCall_icon = 2131689804;
			
			// aapt resource value: 0x7f0f0151
			public const int LastMessages_icon = 2131689809;
			
			// aapt resource value: 0x7f0f01a4
			public const int LastName_text = 2131689892;
			
			// aapt resource value: 0x7f0f00c8
			public const int LastSeenText = 2131689672;
			
			// aapt resource value: 0x7f0f0173
			public const int LocalWebView = 2131689843;
			
			// aapt resource value: 0x7f0f0057
			public const int META = 2131689559;
			
			// aapt resource value: 0x7f0f01f1
			public const int MyAccounttoolbar = 2131689969;
			
			// aapt resource value: 0x7f0f01ff
			public const int NewPasswordLiner = 2131689983;
			
			// aapt resource value: 0x7f0f0201
			public const int NewPassword_Edit = 2131689985;
			
			// aapt resource value: 0x7f0f0200
			public const int NewPassword_Text = 2131689984;
			
			// aapt resource value: 0x7f0f01e2
			public const int OnlineSearch_LinerEmpty = 2131689954;
			
			// aapt resource value: 0x7f0f0202
			public const int RepeatPasswordLiner = 2131689986;
			
			// aapt resource value: 0x7f0f0204
			public const int RepeatPassword_Edit = 2131689988;
			
			// aapt resource value: 0x7f0f0203
			public const int RepeatPassword_Text = 2131689987;
			
			// aapt resource value: 0x7f0f0058
			public const int SHIFT = 2131689560;
			
			// aapt resource value: 0x7f0f0059
			public const int SYM = 2131689561;
			
			// aapt resource value: 0x7f0f00af
			public const int SearchRandom_Button = 2131689647;
			
			// aapt resource value: 0x7f0f00a8
			public const int Searchtoolbar = 2131689640;
			
			// aapt resource value: 0x7f0f013b
			public const int SendButton = 2131689787;
			
			// aapt resource value: 0x7f0f0125
			public const int SendMesseges_button = 2131689765;
			
			// aapt resource value: 0x7f0f016c
			public const int Time = 2131689836;
			
			// aapt resource value: 0x7f0f00ff
			public const int TopFragmentHolder = 2131689727;
			
			// aapt resource value: 0x7f0f01bc
			public const int TwitterLiner = 2131689916;
			
			// aapt resource value: 0x7f0f01bd
			public const int Twitter_icon = 2131689917;
			
			// aapt resource value: 0x7f0f01be
			public const int Twitter_text = 2131689918;
			
			// aapt resource value: 0x7f0f022e
			public const int Txt_About = 2131690030;
			
			// aapt resource value: 0x7f0f0234
			public const int Txt_AboutUser = 2131690036;
			
			// aapt resource value: 0x7f0f00ad
			public const int Txt_LabelEmpty = 2131689645;
			
			// aapt resource value: 0x7f0f00ae
			public const int Txt_LabelStart = 2131689646;
			
			// aapt resource value: 0x7f0f0152
			public const int Txt_LastMessages = 2131689810;
			
			// aapt resource value: 0x7f0f00e1
			public const int Txt_LastSeen = 2131689697;
			
			// aapt resource value: 0x7f0f014d
			public const int Txt_Lasttimecalls = 2131689805;
			
			// aapt resource value: 0x7f0f011f
			public const int Txt_SecendreName = 2131689759;
			
			// aapt resource value: 0x7f0f00c3
			public const int Txt_StoryAbout = 2131689667;
			
			// aapt resource value: 0x7f0f00b2
			public const int Txt_Username = 2131689650;
			
			// aapt resource value: 0x7f0f00b3
			public const int Txt_Userplatform = 2131689651;
			
			// aapt resource value: 0x7f0f015d
			public const int Txt_description = 2131689821;
			
			// aapt resource value: 0x7f0f019d
			public const int Txt_flowersView = 2131689885;
			
			// aapt resource value: 0x7f0f019e
			public const int Txt_flowers_count = 2131689886;
			
			// aapt resource value: 0x7f0f01a0
			public const int Txt_flowing_countView = 2131689888;
			
			// aapt resource value: 0x7f0f019a
			public const int Txt_fullname = 2131689882;
			
			// aapt resource value: 0x7f0f0123
			public const int Txt_looding = 2131689763;
			
			// aapt resource value: 0x7f0f014b
			public const int Txt_name = 2131689803;
			
			// aapt resource value: 0x7f0f0154
			public const int Txt_timestamp = 2131689812;
			
			// aapt resource value: 0x7f0f022f
			public const int Txt_user_platform = 2131690031;
			
			// aapt resource value: 0x7f0f019b
			public const int Txt_username = 2131689883;
			
			// aapt resource value: 0x7f0f0120
			public const int UnBlockUser_Button = 2131689760;
			
			// aapt resource value: 0x7f0f01f2
			public const int UsernameLiner = 2131689970;
			
			// aapt resource value: 0x7f0f01f3
			public const int Username_icon = 2131689971;
			
			// aapt resource value: 0x7f0f01f4
			public const int Username_text = 2131689972;
			
			// aapt resource value: 0x7f0f01bf
			public const int VKLiner = 2131689919;
			
			// aapt resource value: 0x7f0f01c0
			public const int VK_icon = 2131689920;
			
			// aapt resource value: 0x7f0f01c1
			public const int VK_text = 2131689921;
			
			// aapt resource value: 0x7f0f00be
			public const int VideoView = 2131689662;
			
			// aapt resource value: 0x7f0f00bf
			public const int Videoicon_button = 2131689663;
			
			// aapt resource value: 0x7f0f01c5
			public const int YoutubeLiner = 2131689925;
			
			// aapt resource value: 0x7f0f01c6
			public const int Youtube_icon = 2131689926;
			
			// aapt resource value: 0x7f0f01c7
			public const int Youtube_text = 2131689927;
			
			// aapt resource value: 0x7f0f01cb
			public const int action0 = 2131689931;
			
			// aapt resource value: 0x7f0f0099
			public const int action_bar = 2131689625;
			
			// aapt resource value: 0x7f0f0001
			public const int action_bar_activity_content = 2131689473;
			
			// aapt resource value: 0x7f0f0098
			public const int action_bar_container = 2131689624;
			
			// aapt resource value: 0x7f0f0094
			public const int action_bar_root = 2131689620;
			
			// aapt resource value: 0x7f0f0002
			public const int action_bar_spinner = 2131689474;
			
			// aapt resource value: 0x7f0f0078
			public const int action_bar_subtitle = 2131689592;
			
			// aapt resource value: 0x7f0f0077
			public const int action_bar_title = 2131689591;
			
			// aapt resource value: 0x7f0f0242
			public const int action_bar_title_1 = 2131690050;
			
			// aapt resource value: 0x7f0f0243
			public const int action_bar_title_2 = 2131690051;
			
			// aapt resource value: 0x7f0f01c8
			public const int action_container = 2131689928;
			
			// aapt resource value: 0x7f0f009a
			public const int action_context_bar = 2131689626;
			
			// aapt resource value: 0x7f0f01cf
			public const int action_divider = 2131689935;
			
			// aapt resource value: 0x7f0f01c9
			public const int action_image = 2131689929;
			
			// aapt resource value: 0x7f0f0003
			public const int action_menu_divider = 2131689475;
			
			// aapt resource value: 0x7f0f0004
			public const int action_menu_presenter = 2131689476;
			
			// aapt resource value: 0x7f0f0096
			public const int action_mode_bar = 2131689622;
			
			// aapt resource value: 0x7f0f0095
			public const int action_mode_bar_stub = 2131689621;
			
			// aapt resource value: 0x7f0f0079
			public const int action_mode_close_button = 2131689593;
			
			// aapt resource value: 0x7f0f01ca
			public const int action_text = 2131689930;
			
			// aapt resource value: 0x7f0f01d7
			public const int actions = 2131689943;
			
			// aapt resource value: 0x7f0f016b
			public const int active = 2131689835;
			
			// aapt resource value: 0x7f0f0214
			public const int activity_call_chat_view = 2131690004;
			
			// aapt resource value: 0x7f0f007a
			public const int activity_chooser_view_content = 2131689594;
			
			// aapt resource value: 0x7f0f00c9
			public const int activity_video_chat_view = 2131689673;
			
			// aapt resource value: 0x7f0f01e1
			public const int adView = 2131689953;
			
			// aapt resource value: 0x7f0f004f
			public const int @add = 2131689551;
			
			// aapt resource value: 0x7f0f0027
			public const int adjust_height = 2131689511;
			
			// aapt resource value: 0x7f0f0028
			public const int adjust_width = 2131689512;
			
			// aapt resource value: 0x7f0f008d
			public const int alertTitle = 2131689613;
			
			// aapt resource value: 0x7f0f0032
			public const int alignBounds = 2131689522;
			
			// aapt resource value: 0x7f0f0033
			public const int alignMargins = 2131689523;
			
			// aapt resource value: 0x7f0f0066
			public const int all = 2131689574;
			
			// aapt resource value: 0x7f0f005a
			public const int always = 2131689562;
			
			// aapt resource value: 0x7f0f0122
			public const int animation_view = 2131689762;
			
			// aapt resource value: 0x7f0f020a
			public const int appbar = 2131689994;
			
			// aapt resource value: 0x7f0f00f5
			public const int appbarSticker = 2131689717;
			
			// aapt resource value: 0x7f0f006a
			public const int @async = 2131689578;
			
			// aapt resource value: 0x7f0f0104
			public const int attchmentseection = 2131689732;
			
			// aapt resource value: 0x7f0f00cc
			public const int audiodurationTextView = 2131689676;
			
			// aapt resource value: 0x7f0f00ca
			public const int audiouserImageViewAsync = 2131689674;
			
			// aapt resource value: 0x7f0f00cb
			public const int audiouserNameTextView = 2131689675;
			
			// aapt resource value: 0x7f0f002d
			public const int auto = 2131689517;
			
			// aapt resource value: 0x7f0f0141
			public const int back = 2131689793;
			
			// aapt resource value: 0x7f0f0144
			public const int background = 2131689796;
			
			// aapt resource value: 0x7f0f00c5
			public const int backicon = 2131689669;
			
			// aapt resource value: 0x7f0f006e
			public const int balanced = 2131689582;
			
			// aapt resource value: 0x7f0f0076
			public const int baseline = 2131689590;
			
			// aapt resource value: 0x7f0f0052
			public const int beginning = 2131689554;
			
			// aapt resource value: 0x7f0f00df
			public const int blockedusers_icon = 2131689695;
			
			// aapt resource value: 0x7f0f006b
			public const int blocking = 2131689579;
			
			// aapt resource value: 0x7f0f0034
			public const int bottom = 2131689524;
			
			// aapt resource value: 0x7f0f013e
			public const int bottom_separator = 2131689790;
			
			// aapt resource value: 0x7f0f00f8
			public const int bottomlayout = 2131689720;
			
			// aapt resource value: 0x7f0f0160
			public const int bubble_layout = 2131689824;
			
			// aapt resource value: 0x7f0f0080
			public const int buttonPanel = 2131689600;
			
			// aapt resource value: 0x7f0f00b1
			public const int call_container = 2131689649;
			
			// aapt resource value: 0x7f0f014a
			public const int calls_icon = 2131689802;
			
			// aapt resource value: 0x7f0f01cc
			public const int cancel_action = 2131689932;
			
			// aapt resource value: 0x7f0f0021
			public const int center = 2131689505;
			
			// aapt resource value: 0x7f0f0022
			public const int centerCrop = 2131689506;
			
			// aapt resource value: 0x7f0f0023
			public const int centerInside = 2131689507;
			
			// aapt resource value: 0x7f0f0035
			public const int center_horizontal = 2131689525;
			
			// aapt resource value: 0x7f0f0036
			public const int center_vertical = 2131689526;
			
			// aapt resource value: 0x7f0f0100
			public const int chatBoxonButtom = 2131689728;
			
			// aapt resource value: 0x7f0f0212
			public const int chatTopToolbar = 2131690002;
			
			// aapt resource value: 0x7f0f0090
			public const int checkbox = 2131689616;
			
			// aapt resource value: 0x7f0f01d3
			public const int chronometer = 2131689939;
			
			// aapt resource value: 0x7f0f0037
			public const int clip_horizontal = 2131689527;
			
			// aapt resource value: 0x7f0f0038
			public const int clip_vertical = 2131689528;
			
			// aapt resource value: 0x7f0f00f4
			public const int closeRecourdButton = 2131689716;
			
			// aapt resource value: 0x7f0f01ee
			public const int close_button = 2131689966;
			
			// aapt resource value: 0x7f0f00f1
			public const int closebutton = 2131689713;
			
			// aapt resource value: 0x7f0f005b
			public const int collapseActionView = 2131689563;
			
			// aapt resource value: 0x7f0f0108
			public const int colorButton = 2131689736;
			
			// aapt resource value: 0x7f0f00e3
			public const int colorbutton1 = 2131689699;
			
			// aapt resource value: 0x7f0f00ec
			public const int colorbutton10 = 2131689708;
			
			// aapt resource value: 0x7f0f00ed
			public const int colorbutton11 = 2131689709;
			
			// aapt resource value: 0x7f0f00ee
			public const int colorbutton12 = 2131689710;
			
			// aapt resource value: 0x7f0f00ef
			public const int colorbutton13 = 2131689711;
			
			// aapt resource value: 0x7f0f00f0
			public const int colorbutton14 = 2131689712;
			
			// aapt resource value: 0x7f0f00e4
			public const int colorbutton2 = 2131689700;
			
			// aapt resource value: 0x7f0f00e5
			public const int colorbutton3 = 2131689701;
			
			// aapt resource value: 0x7f0f00e6
			public const int colorbutton4 = 2131689702;
			
			// aapt resource value: 0x7f0f00e7
			public const int colorbutton5 = 2131689703;
			
			// aapt resource value: 0x7f0f00e8
			public const int colorbutton6 = 2131689704;
			
			// aapt resource value: 0x7f0f00e9
			public const int colorbutton7 = 2131689705;
			
			// aapt resource value: 0x7f0f00ea
			public const int colorbutton8 = 2131689706;
			
			// aapt resource value: 0x7f0f00eb
			public const int colorbutton9 = 2131689707;
			
			// aapt resource value: 0x7f0f0109
			public const int contactButton = 2131689737;
			
			// aapt resource value: 0x7f0f0165
			public const int contactName = 2131689829;
			
			// aapt resource value: 0x7f0f0112
			public const int container = 2131689746;
			
			// aapt resource value: 0x7f0f0083
			public const int contentPanel = 2131689603;
			
			// aapt resource value: 0x7f0f01f0
			public const int content_frame = 2131689968;
			
			// aapt resource value: 0x7f0f0241
			public const int conversation_contact_photo = 2131690049;
			
			// aapt resource value: 0x7f0f0240
			public const int conversation_image = 2131690048;
			
			// aapt resource value: 0x7f0f0113
			public const int coordinator = 2131689747;
			
			// aapt resource value: 0x7f0f0199
			public const int coverImageView = 2131689881;
			
			// aapt resource value: 0x7f0f010c
			public const int cropImageView = 2131689740;
			
			// aapt resource value: 0x7f0f0251
			public const int crop_image_menu_crop = 2131690065;
			
			// aapt resource value: 0x7f0f024e
			public const int crop_image_menu_flip = 2131690062;
			
			// aapt resource value: 0x7f0f024f
			public const int crop_image_menu_flip_horizontally = 2131690063;
			
			// aapt resource value: 0x7f0f0250
			public const int crop_image_menu_flip_vertically = 2131690064;
			
			// aapt resource value: 0x7f0f024c
			public const int crop_image_menu_rotate_left = 2131690060;
			
			// aapt resource value: 0x7f0f024d
			public const int crop_image_menu_rotate_right = 2131690061;
			
			// aapt resource value: 0x7f0f008a
			public const int custom = 2131689610;
			
			// aapt resource value: 0x7f0f0089
			public const int customPanel = 2131689609;
			
			// aapt resource value: 0x7f0f002e
			public const int dark = 2131689518;
			
			// aapt resource value: 0x7f0f0097
			public const int decor_content_parent = 2131689623;
			
			// aapt resource value: 0x7f0f007d
			public const int default_activity_button = 2131689597;
			
			// aapt resource value: 0x7f0f013c
			public const int description = 2131689788;
			
			// aapt resource value: 0x7f0f0115
			public const int design_bottom_sheet = 2131689749;
			
			// aapt resource value: 0x7f0f011c
			public const int design_menu_item_action_area = 2131689756;
			
			// aapt resource value: 0x7f0f011b
			public const int design_menu_item_action_area_stub = 2131689755;
			
			// aapt resource value: 0x7f0f011a
			public const int design_menu_item_text = 2131689754;
			
			// aapt resource value: 0x7f0f0119
			public const int design_navigation_view = 2131689753;
			
			// aapt resource value: 0x7f0f0198
			public const int diagonalLayout = 2131689880;
			
			// aapt resource value: 0x7f0f0044
			public const int disableHome = 2131689540;
			
			// aapt resource value: 0x7f0f0143
			public const int done = 2131689795;
			
			// aapt resource value: 0x7f0f0075
			public const int down = 2131689589;
			
			// aapt resource value: 0x7f0f009b
			public const int edit_query = 2131689627;
			
			// aapt resource value: 0x7f0f0138
			public const int emailfield = 2131689784;
			
			// aapt resource value: 0x7f0f0127
			public const int emojicon_icon = 2131689767;
			
			// aapt resource value: 0x7f0f0102
			public const int emojiicon = 2131689730;
			
			// aapt resource value: 0x7f0f0131
			public const int emojis_backspace = 2131689777;
			
			// aapt resource value: 0x7f0f0132
			public const int emojis_pager = 2131689778;
			
			// aapt resource value: 0x7f0f0128
			public const int emojis_tab = 2131689768;
			
			// aapt resource value: 0x7f0f0129
			public const int emojis_tab_0_recents = 2131689769;
			
			// aapt resource value: 0x7f0f012a
			public const int emojis_tab_1_people = 2131689770;
			
			// aapt resource value: 0x7f0f012b
			public const int emojis_tab_2_nature = 2131689771;
			
			// aapt resource value: 0x7f0f012c
			public const int emojis_tab_3_food = 2131689772;
			
			// aapt resource value: 0x7f0f012d
			public const int emojis_tab_4_sport = 2131689773;
			
			// aapt resource value: 0x7f0f012e
			public const int emojis_tab_5_cars = 2131689774;
			
			// aapt resource value: 0x7f0f012f
			public const int emojis_tab_6_elec = 2131689775;
			
			// aapt resource value: 0x7f0f0130
			public const int emojis_tab_7_sym = 2131689776;
			
			// aapt resource value: 0x7f0f0039
			public const int end = 2131689529;
			
			// aapt resource value: 0x7f0f00ce
			public const int end_audio_call_button = 2131689678;
			
			// aapt resource value: 0x7f0f00db
			public const int end_call_button = 2131689691;
			
			// aapt resource value: 0x7f0f01d9
			public const int end_padder = 2131689945;
			
			// aapt resource value: 0x7f0f005f
			public const int enterAlways = 2131689567;
			
			// aapt resource value: 0x7f0f0060
			public const int enterAlwaysCollapsed = 2131689568;
			
			// aapt resource value: 0x7f0f0061
			public const int exitUntilCollapsed = 2131689569;
			
			// aapt resource value: 0x7f0f007b
			public const int expand_activities_button = 2131689595;
			
			// aapt resource value: 0x7f0f008f
			public const int expanded_menu = 2131689615;
			
			// aapt resource value: 0x7f0f001d
			public const int fab_label = 2131689501;
			
			// aapt resource value: 0x7f0f01b6
			public const int facebookLiner = 2131689910;
			
			// aapt resource value: 0x7f0f0236
			public const int facebook_button = 2131690038;
			
			// aapt resource value: 0x7f0f01b7
			public const int facebook_icon = 2131689911;
			
			// aapt resource value: 0x7f0f01b8
			public const int facebook_text = 2131689912;
			
			// aapt resource value: 0x7f0f010a
			public const int fileButton = 2131689738;
			
			// aapt resource value: 0x7f0f0168
			public const int fileName = 2131689832;
			
			// aapt resource value: 0x7f0f016e
			public const int filename = 2131689838;
			
			// aapt resource value: 0x7f0f003a
			public const int fill = 2131689530;
			
			// aapt resource value: 0x7f0f003b
			public const int fill_horizontal = 2131689531;
			
			// aapt resource value: 0x7f0f003c
			public const int fill_vertical = 2131689532;
			
			// aapt resource value: 0x7f0f0101
			public const int firstBoxonButtom = 2131689729;
			
			// aapt resource value: 0x7f0f00fe
			public const int firstLiner = 2131689726;
			
			// aapt resource value: 0x7f0f01ec
			public const int firstTermTextView = 2131689964;
			
			// aapt resource value: 0x7f0f006f
			public const int fit = 2131689583;
			
			// aapt resource value: 0x7f0f0024
			public const int fitCenter = 2131689508;
			
			// aapt resource value: 0x7f0f0068
			public const int @fixed = 2131689576;
			
			// aapt resource value: 0x7f0f020e
			public const int floatingActionButtonView = 2131689998;
			
			// aapt resource value: 0x7f0f019f
			public const int flowinglabelView = 2131689887;
			
			// aapt resource value: 0x7f0f0233
			public const int follow_button = 2131690035;
			
			// aapt resource value: 0x7f0f006c
			public const int forever = 2131689580;
			
			// aapt resource value: 0x7f0f0176
			public const int forgetpassButton = 2131689846;
			
			// aapt resource value: 0x7f0f01a6
			public const int genderLiner = 2131689894;
			
			// aapt resource value: 0x7f0f01a7
			public const int gender_icon = 2131689895;
			
			// aapt resource value: 0x7f0f01a8
			public const int gender_text = 2131689896;
			
			// aapt resource value: 0x7f0f000a
			public const int ghost_view = 2131689482;
			
			// aapt resource value: 0x7f0f0239
			public const int google_button = 2131690041;
			
			// aapt resource value: 0x7f0f0005
			public const int home = 2131689477;
			
			// aapt resource value: 0x7f0f0045
			public const int homeAsUp = 2131689541;
			
			// aapt resource value: 0x7f0f0030
			public const int horizontal = 2131689520;
			
			// aapt resource value: 0x7f0f007f
			public const int icon = 2131689599;
			
			// aapt resource value: 0x7f0f00b6
			public const int icon_back = 2131689654;
			
			// aapt resource value: 0x7f0f00b5
			public const int icon_container = 2131689653;
			
			// aapt resource value: 0x7f0f01e4
			public const int icon_frame = 2131689956;
			
			// aapt resource value: 0x7f0f01d8
			public const int icon_group = 2131689944;
			
			// aapt resource value: 0x7f0f002a
			public const int icon_only = 2131689514;
			
			// aapt resource value: 0x7f0f005c
			public const int ifRoom = 2131689564;
			
			// aapt resource value: 0x7f0f007c
			public const int image = 2131689596;
			
			// aapt resource value: 0x7f0f0105
			public const int imageButton = 2131689733;
			
			// aapt resource value: 0x7f0f022c
			public const int image_view_crop = 2131690028;
			
			// aapt resource value: 0x7f0f021a
			public const int image_view_logo = 2131690010;
			
			// aapt resource value: 0x7f0f0223
			public const int image_view_state_aspect_ratio = 2131690019;
			
			// aapt resource value: 0x7f0f0225
			public const int image_view_state_rotate = 2131690021;
			
			// aapt resource value: 0x7f0f0221
			public const int image_view_state_scale = 2131690017;
			
			// aapt resource value: 0x7f0f00bd
			public const int imagstoryDisplay = 2131689661;
			
			// aapt resource value: 0x7f0f016a
			public const int imgDisplay = 2131689834;
			
			// aapt resource value: 0x7f0f013f
			public const int indicator_container = 2131689791;
			
			// aapt resource value: 0x7f0f01d4
			public const int info = 2131689940;
			
			// aapt resource value: 0x7f0f0237
			public const int instegram_button = 2131690039;
			
			// aapt resource value: 0x7f0f006d
			public const int italic = 2131689581;
			
			// aapt resource value: 0x7f0f0210
			public const int item_image = 2131690000;
			
			// aapt resource value: 0x7f0f0000
			public const int item_touch_helper_previous_elevation = 2131689472;
			
			// aapt resource value: 0x7f0f0211
			public const int item_video = 2131690001;
			
			// aapt resource value: 0x7f0f0111
			public const int largeLabel = 2131689745;
			
			// aapt resource value: 0x7f0f015c
			public const int lastStories_icon = 2131689820;
			
			// aapt resource value: 0x7f0f015a
			public const int lastStoriessRecyler = 2131689818;
			
			// aapt resource value: 0x7f0f015b
			public const int lastStoriess_LinerEmpty = 2131689819;
			
			// aapt resource value: 0x7f0f0149
			public const int lastcall_LinerEmpty = 2131689801;
			
			// aapt resource value: 0x7f0f0148
			public const int lastcallsrecyler = 2131689800;
			
			// aapt resource value: 0x7f0f0158
			public const int lastmessages_LinerEmpty = 2131689816;
			
			// aapt resource value: 0x7f0f0156
			public const int lastmessages_swipeRefreshLayout = 2131689814;
			
			// aapt resource value: 0x7f0f0157
			public const int lastmessagesrecyler = 2131689815;
			
			// aapt resource value: 0x7f0f0159
			public const int lastmesseges_icon = 2131689817;
			
			// aapt resource value: 0x7f0f021d
			public const int layout_aspect_ratio = 2131690013;
			
			// aapt resource value: 0x7f0f021e
			public const int layout_rotate_wheel = 2131690014;
			
			// aapt resource value: 0x7f0f021f
			public const int layout_scale_wheel = 2131690015;
			
			// aapt resource value: 0x7f0f003d
			public const int left = 2131689533;
			
			// aapt resource value: 0x7f0f002f
			public const int light = 2131689519;
			
			// aapt resource value: 0x7f0f00b4
			public const int line = 2131689652;
			
			// aapt resource value: 0x7f0f0017
			public const int line1 = 2131689495;
			
			// aapt resource value: 0x7f0f0018
			public const int line3 = 2131689496;
			
			// aapt resource value: 0x7f0f00b9
			public const int linearLayout1 = 2131689657;
			
			// aapt resource value: 0x7f0f01e6
			public const int list = 2131689958;
			
			// aapt resource value: 0x7f0f0041
			public const int listMode = 2131689537;
			
			// aapt resource value: 0x7f0f007e
			public const int list_item = 2131689598;
			
			// aapt resource value: 0x7f0f0171
			public const int loadingImage = 2131689841;
			
			// aapt resource value: 0x7f0f016f
			public const int loadingProgressBar = 2131689839;
			
			// aapt resource value: 0x7f0f00c0
			public const int loadingProgressBarview = 2131689664;
			
			// aapt resource value: 0x7f0f0172
			public const int loadingProgressWheel = 2131689842;
			
			// aapt resource value: 0x7f0f0161
			public const int loadingProgressview = 2131689825;
			
			// aapt resource value: 0x7f0f00d1
			public const int local_video_container = 2131689681;
			
			// aapt resource value: 0x7f0f00d4
			public const int local_video_muted = 2131689684;
			
			// aapt resource value: 0x7f0f00d3
			public const int local_video_overlay = 2131689683;
			
			// aapt resource value: 0x7f0f00d2
			public const int local_video_view_container = 2131689682;
			
			// aapt resource value: 0x7f0f01a9
			public const int locationLiner = 2131689897;
			
			// aapt resource value: 0x7f0f01aa
			public const int location_icon = 2131689898;
			
			// aapt resource value: 0x7f0f01ab
			public const int location_text = 2131689899;
			
			// aapt resource value: 0x7f0f0177
			public const int loginButton = 2131689847;
			
			// aapt resource value: 0x7f0f001c
			public const int lottie_layer_name = 2131689500;
			
			// aapt resource value: 0x7f0f00b0
			public const int main = 2131689648;
			
			// aapt resource value: 0x7f0f0135
			public const int mainLinearLayout = 2131689781;
			
			// aapt resource value: 0x7f0f01df
			public const int mainSearchtoolbar = 2131689951;
			
			// aapt resource value: 0x7f0f0195
			public const int main_content = 2131689877;
			
			// aapt resource value: 0x7f0f0133
			public const int mainpage = 2131689779;
			
			// aapt resource value: 0x7f0f0134
			public const int mainscrollView = 2131689780;
			
			// aapt resource value: 0x7f0f0074
			public const int marquee = 2131689588;
			
			// aapt resource value: 0x7f0f0245
			public const int masked = 2131690053;
			
			// aapt resource value: 0x7f0f01ce
			public const int media_actions = 2131689934;
			
			// aapt resource value: 0x7f0f024a
			public const int menu_block = 2131690058;
			
			// aapt resource value: 0x7f0f024b
			public const int menu_clear_chat = 2131690059;
			
			// aapt resource value: 0x7f0f0257
			public const int menu_crop = 2131690071;
			
			// aapt resource value: 0x7f0f0258
			public const int menu_loader = 2131690072;
			
			// aapt resource value: 0x7f0f0247
			public const int menu_phonecall = 2131690055;
			
			// aapt resource value: 0x7f0f0248
			public const int menu_videocall = 2131690056;
			
			// aapt resource value: 0x7f0f0249
			public const int menu_view_profile = 2131690057;
			
			// aapt resource value: 0x7f0f0246
			public const int menue_AddData = 2131690054;
			
			// aapt resource value: 0x7f0f0255
			public const int menue_SaveData = 2131690069;
			
			// aapt resource value: 0x7f0f0254
			public const int menue_Settings = 2131690068;
			
			// aapt resource value: 0x7f0f0253
			public const int menue_blockList = 2131690067;
			
			// aapt resource value: 0x7f0f0259
			public const int menue_invite_friend = 2131690073;
			
			// aapt resource value: 0x7f0f025a
			public const int menue_refresh = 2131690074;
			
			// aapt resource value: 0x7f0f0213
			public const int message = 2131690003;
			
			// aapt resource value: 0x7f0f00f9
			public const int messageEditText = 2131689721;
			
			// aapt resource value: 0x7f0f0150
			public const int message_container = 2131689808;
			
			// aapt resource value: 0x7f0f0053
			public const int middle = 2131689555;
			
			// aapt resource value: 0x7f0f0067
			public const int mini = 2131689575;
			
			// aapt resource value: 0x7f0f01ac
			public const int mobileLiner = 2131689900;
			
			// aapt resource value: 0x7f0f01ad
			public const int mobile_icon = 2131689901;
			
			// aapt resource value: 0x7f0f01ae
			public const int mobile_text = 2131689902;
			
			// aapt resource value: 0x7f0f0187
			public const int mr_art = 2131689863;
			
			// aapt resource value: 0x7f0f017c
			public const int mr_chooser_list = 2131689852;
			
			// aapt resource value: 0x7f0f017f
			public const int mr_chooser_route_desc = 2131689855;
			
			// aapt resource value: 0x7f0f017d
			public const int mr_chooser_route_icon = 2131689853;
			
			// aapt resource value: 0x7f0f017e
			public const int mr_chooser_route_name = 2131689854;
			
			// aapt resource value: 0x7f0f017b
			public const int mr_chooser_title = 2131689851;
			
			// aapt resource value: 0x7f0f0184
			public const int mr_close = 2131689860;
			
			// aapt resource value: 0x7f0f018a
			public const int mr_control_divider = 2131689866;
			
			// aapt resource value: 0x7f0f0190
			public const int mr_control_playback_ctrl = 2131689872;
			
			// aapt resource value: 0x7f0f0193
			public const int mr_control_subtitle = 2131689875;
			
			// aapt resource value: 0x7f0f0192
			public const int mr_control_title = 2131689874;
			
			// aapt resource value: 0x7f0f0191
			public const int mr_control_title_container = 2131689873;
			
			// aapt resource value: 0x7f0f0185
			public const int mr_custom_control = 2131689861;
			
			// aapt resource value: 0x7f0f0186
			public const int mr_default_control = 2131689862;
			
			// aapt resource value: 0x7f0f0181
			public const int mr_dialog_area = 2131689857;
			
			// aapt resource value: 0x7f0f0180
			public const int mr_expandable_area = 2131689856;
			
			// aapt resource value: 0x7f0f0194
			public const int mr_group_expand_collapse = 2131689876;
			
			// aapt resource value: 0x7f0f0188
			public const int mr_media_main_control = 2131689864;
			
			// aapt resource value: 0x7f0f0183
			public const int mr_name = 2131689859;
			
			// aapt resource value: 0x7f0f0189
			public const int mr_playback_control = 2131689865;
			
			// aapt resource value: 0x7f0f0182
			public const int mr_title_bar = 2131689858;
			
			// aapt resource value: 0x7f0f018b
			public const int mr_volume_control = 2131689867;
			
			// aapt resource value: 0x7f0f018c
			public const int mr_volume_group_list = 2131689868;
			
			// aapt resource value: 0x7f0f018e
			public const int mr_volume_item_icon = 2131689870;
			
			// aapt resource value: 0x7f0f018f
			public const int mr_volume_slider = 2131689871;
			
			// aapt resource value: 0x7f0f004a
			public const int multiply = 2131689546;
			
			// aapt resource value: 0x7f0f020f
			public const int multistroybutton = 2131689999;
			
			// aapt resource value: 0x7f0f00dc
			public const int mute_audio_button = 2131689692;
			
			// aapt resource value: 0x7f0f00cf
			public const int mute_audio_call_button = 2131689679;
			
			// aapt resource value: 0x7f0f00da
			public const int mute_video_button = 2131689690;
			
			// aapt resource value: 0x7f0f01a5
			public const int myprofiletoolbar = 2131689893;
			
			// aapt resource value: 0x7f0f0146
			public const int name_Text = 2131689798;
			
			// aapt resource value: 0x7f0f01a2
			public const int name_icon = 2131689890;
			
			// aapt resource value: 0x7f0f0118
			public const int navigation_header_container = 2131689752;
			
			// aapt resource value: 0x7f0f005d
			public const int never = 2131689565;
			
			// aapt resource value: 0x7f0f0142
			public const int next = 2131689794;
			
			// aapt resource value: 0x7f0f0029
			public const int none = 2131689513;
			
			// aapt resource value: 0x7f0f0042
			public const int normal = 2131689538;
			
			// aapt resource value: 0x7f0f00d9
			public const int noteTextView = 2131689689;
			
			// aapt resource value: 0x7f0f01d6
			public const int notification_background = 2131689942;
			
			// aapt resource value: 0x7f0f01d1
			public const int notification_main_column = 2131689937;
			
			// aapt resource value: 0x7f0f01d0
			public const int notification_main_column_container = 2131689936;
			
			// aapt resource value: 0x7f0f0166
			public const int numberText = 2131689830;
			
			// aapt resource value: 0x7f0f0147
			public const int numberphone_Text = 2131689799;
			
			// aapt resource value: 0x7f0f001e
			public const int off = 2131689502;
			
			// aapt resource value: 0x7f0f001f
			public const int on = 2131689503;
			
			// aapt resource value: 0x7f0f0020
			public const int onTouch = 2131689504;
			
			// aapt resource value: 0x7f0f0196
			public const int one_relative = 2131689878;
			
			// aapt resource value: 0x7f0f01e3
			public const int onlinesearch_icon = 2131689955;
			
			// aapt resource value: 0x7f0f01db
			public const int os_bgimage_notif_bgimage = 2131689947;
			
			// aapt resource value: 0x7f0f01da
			public const int os_bgimage_notif_bgimage_align_layout = 2131689946;
			
			// aapt resource value: 0x7f0f01dc
			public const int os_bgimage_notif_bgimage_right_aligned = 2131689948;
			
			// aapt resource value: 0x7f0f01de
			public const int os_bgimage_notif_body = 2131689950;
			
			// aapt resource value: 0x7f0f01dd
			public const int os_bgimage_notif_title = 2131689949;
			
			// aapt resource value: 0x7f0f0025
			public const int oval = 2131689509;
			
			// aapt resource value: 0x7f0f0064
			public const int parallax = 2131689572;
			
			// aapt resource value: 0x7f0f0082
			public const int parentPanel = 2131689602;
			
			// aapt resource value: 0x7f0f000b
			public const int parent_matrix = 2131689483;
			
			// aapt resource value: 0x7f0f0175
			public const int passwordfield = 2131689845;
			
			// aapt resource value: 0x7f0f01ea
			public const int passwordrepeatfield = 2131689962;
			
			// aapt resource value: 0x7f0f0065
			public const int pin = 2131689573;
			
			// aapt resource value: 0x7f0f00f2
			public const int playButton = 2131689714;
			
			// aapt resource value: 0x7f0f011e
			public const int profileAvatar_image = 2131689758;
			
			// aapt resource value: 0x7f0f0164
			public const int profile_image = 2131689828;
			
			// aapt resource value: 0x7f0f015e
			public const int profile_indicator = 2131689822;
			
			// aapt resource value: 0x7f0f013a
			public const int progressBar = 2131689786;
			
			// aapt resource value: 0x7f0f0006
			public const int progress_circular = 2131689478;
			
			// aapt resource value: 0x7f0f0007
			public const int progress_horizontal = 2131689479;
			
			// aapt resource value: 0x7f0f0092
			public const int radio = 2131689618;
			
			// aapt resource value: 0x7f0f01fb
			public const int radioFemale = 2131689979;
			
			// aapt resource value: 0x7f0f01f9
			public const int radioGender = 2131689977;
			
			// aapt resource value: 0x7f0f01fa
			public const int radioMale = 2131689978;
			
			// aapt resource value: 0x7f0f0026
			public const int rectangle = 2131689510;
			
			// aapt resource value: 0x7f0f00fd
			public const int recyler = 2131689725;
			
			// aapt resource value: 0x7f0f01ed
			public const int registerButton = 2131689965;
			
			// aapt resource value: 0x7f0f0139
			public const int relativeLayout1 = 2131689785;
			
			// aapt resource value: 0x7f0f00d0
			public const int remote_video_view_container = 2131689680;
			
			// aapt resource value: 0x7f0f0070
			public const int restart = 2131689584;
			
			// aapt resource value: 0x7f0f0071
			public const int reverse = 2131689585;
			
			// aapt resource value: 0x7f0f003e
			public const int right = 2131689534;
			
			// aapt resource value: 0x7f0f01d5
			public const int right_icon = 2131689941;
			
			// aapt resource value: 0x7f0f01d2
			public const int right_side = 2131689938;
			
			// aapt resource value: 0x7f0f00fb
			public const int rootChatWindowView = 2131689723;
			
			// aapt resource value: 0x7f0f0227
			public const int rotate_scroll_wheel = 2131690023;
			
			// aapt resource value: 0x7f0f000c
			public const int save_image_matrix = 2131689484;
			
			// aapt resource value: 0x7f0f000d
			public const int save_non_transition_alpha = 2131689485;
			
			// aapt resource value: 0x7f0f000e
			public const int save_scale_type = 2131689486;
			
			// aapt resource value: 0x7f0f022b
			public const int scale_scroll_wheel = 2131690027;
			
			// aapt resource value: 0x7f0f004b
			public const int screen = 2131689547;
			
			// aapt resource value: 0x7f0f0062
			public const int scroll = 2131689570;
			
			// aapt resource value: 0x7f0f0088
			public const int scrollIndicatorDown = 2131689608;
			
			// aapt resource value: 0x7f0f0084
			public const int scrollIndicatorUp = 2131689604;
			
			// aapt resource value: 0x7f0f0085
			public const int scrollView = 2131689605;
			
			// aapt resource value: 0x7f0f0069
			public const int scrollable = 2131689577;
			
			// aapt resource value: 0x7f0f0252
			public const int searchMainbutton = 2131690066;
			
			// aapt resource value: 0x7f0f01e0
			public const int searchRecylerview = 2131689952;
			
			// aapt resource value: 0x7f0f0256
			public const int searchUserBar = 2131690070;
			
			// aapt resource value: 0x7f0f009d
			public const int search_badge = 2131689629;
			
			// aapt resource value: 0x7f0f009c
			public const int search_bar = 2131689628;
			
			// aapt resource value: 0x7f0f009e
			public const int search_button = 2131689630;
			
			// aapt resource value: 0x7f0f00a3
			public const int search_close_btn = 2131689635;
			
			// aapt resource value: 0x7f0f009f
			public const int search_edit_frame = 2131689631;
			
			// aapt resource value: 0x7f0f00a5
			public const int search_go_btn = 2131689637;
			
			// aapt resource value: 0x7f0f00a0
			public const int search_mag_icon = 2131689632;
			
			// aapt resource value: 0x7f0f00a1
			public const int search_plate = 2131689633;
			
			// aapt resource value: 0x7f0f00a2
			public const int search_src_text = 2131689634;
			
			// aapt resource value: 0x7f0f00a6
			public const int search_voice_btn = 2131689638;
			
			// aapt resource value: 0x7f0f017a
			public const int secPrivacyTextView = 2131689850;
			
			// aapt resource value: 0x7f0f0179
			public const int secTermTextView = 2131689849;
			
			// aapt resource value: 0x7f0f0197
			public const int secoundrelative = 2131689879;
			
			// aapt resource value: 0x7f0f01a1
			public const int section1 = 2131689889;
			
			// aapt resource value: 0x7f0f01e7
			public const int seekbar = 2131689959;
			
			// aapt resource value: 0x7f0f01e8
			public const int seekbar_value = 2131689960;
			
			// aapt resource value: 0x7f0f00a7
			public const int select_dialog_listview = 2131689639;
			
			// aapt resource value: 0x7f0f00fa
			public const int sendButton = 2131689722;
			
			// aapt resource value: 0x7f0f01ef
			public const int settingstoolbar = 2131689967;
			
			// aapt resource value: 0x7f0f016d
			public const int shadowLiner = 2131689837;
			
			// aapt resource value: 0x7f0f0091
			public const int shortcut = 2131689617;
			
			// aapt resource value: 0x7f0f0046
			public const int showCustom = 2131689542;
			
			// aapt resource value: 0x7f0f0047
			public const int showHome = 2131689543;
			
			// aapt resource value: 0x7f0f0048
			public const int showTitle = 2131689544;
			
			// aapt resource value: 0x7f0f0178
			public const int signUpButton = 2131689848;
			
			// aapt resource value: 0x7f0f0169
			public const int sizefileText = 2131689833;
			
			// aapt resource value: 0x7f0f0140
			public const int skip = 2131689792;
			
			// aapt resource value: 0x7f0f0110
			public const int smallLabel = 2131689744;
			
			// aapt resource value: 0x7f0f0117
			public const int snackbar_action = 2131689751;
			
			// aapt resource value: 0x7f0f0116
			public const int snackbar_text = 2131689750;
			
			// aapt resource value: 0x7f0f0063
			public const int snap = 2131689571;
			
			// aapt resource value: 0x7f0f0235
			public const int socialLiner = 2131690037;
			
			// aapt resource value: 0x7f0f0081
			public const int spacer = 2131689601;
			
			// aapt resource value: 0x7f0f00cd
			public const int speaker_audio_button = 2131689677;
			
			// aapt resource value: 0x7f0f01e5
			public const int spinner = 2131689957;
			
			// aapt resource value: 0x7f0f0008
			public const int split_action_bar = 2131689480;
			
			// aapt resource value: 0x7f0f004c
			public const int src_atop = 2131689548;
			
			// aapt resource value: 0x7f0f004d
			public const int src_in = 2131689549;
			
			// aapt resource value: 0x7f0f004e
			public const int src_over = 2131689550;
			
			// aapt resource value: 0x7f0f002b
			public const int standard = 2131689515;
			
			// aapt resource value: 0x7f0f003f
			public const int start = 2131689535;
			
			// aapt resource value: 0x7f0f0222
			public const int state_aspect_ratio = 2131690018;
			
			// aapt resource value: 0x7f0f0224
			public const int state_rotate = 2131690020;
			
			// aapt resource value: 0x7f0f0220
			public const int state_scale = 2131690016;
			
			// aapt resource value: 0x7f0f01cd
			public const int status_bar_latest_event_content = 2131689933;
			
			// aapt resource value: 0x7f0f0106
			public const int stickerButton = 2131689734;
			
			// aapt resource value: 0x7f0f0205
			public const int stickerImage = 2131689989;
			
			// aapt resource value: 0x7f0f0206
			public const int stickerRecyler1 = 2131689990;
			
			// aapt resource value: 0x7f0f00c2
			public const int storiesaboutview = 2131689666;
			
			// aapt resource value: 0x7f0f00c1
			public const int storiesview = 2131689665;
			
			// aapt resource value: 0x7f0f00bc
			public const int storyDisplay = 2131689660;
			
			// aapt resource value: 0x7f0f023c
			public const int storyaboutText = 2131690044;
			
			// aapt resource value: 0x7f0f0072
			public const int strong = 2131689586;
			
			// aapt resource value: 0x7f0f0093
			public const int submenuarrow = 2131689619;
			
			// aapt resource value: 0x7f0f00a4
			public const int submit_area = 2131689636;
			
			// aapt resource value: 0x7f0f0137
			public const int subtitile = 2131689783;
			
			// aapt resource value: 0x7f0f0208
			public const int surfaceview = 2131689992;
			
			// aapt resource value: 0x7f0f00a9
			public const int swipeRefreshLayout = 2131689641;
			
			// aapt resource value: 0x7f0f01e9
			public const int switchWidget = 2131689961;
			
			// aapt resource value: 0x7f0f00d5
			public const int switch_cam_button = 2131689685;
			
			// aapt resource value: 0x7f0f0209
			public const int switchcamera = 2131689993;
			
			// aapt resource value: 0x7f0f0043
			public const int tabMode = 2131689539;
			
			// aapt resource value: 0x7f0f020c
			public const int tabs = 2131689996;
			
			// aapt resource value: 0x7f0f00f6
			public const int tabsSticker = 2131689718;
			
			// aapt resource value: 0x7f0f01eb
			public const int termCheckBox = 2131689963;
			
			// aapt resource value: 0x7f0f0019
			public const int text = 2131689497;
			
			// aapt resource value: 0x7f0f001a
			public const int text2 = 2131689498;
			
			// aapt resource value: 0x7f0f0087
			public const int textSpacerNoButtons = 2131689607;
			
			// aapt resource value: 0x7f0f0086
			public const int textSpacerNoTitle = 2131689606;
			
			// aapt resource value: 0x7f0f01b5
			public const int textView1 = 2131689909;
			
			// aapt resource value: 0x7f0f0170
			public const int textViewStatus = 2131689840;
			
			// aapt resource value: 0x7f0f011d
			public const int text_input_password_toggle = 2131689757;
			
			// aapt resource value: 0x7f0f0226
			public const int text_view_rotate = 2131690022;
			
			// aapt resource value: 0x7f0f022a
			public const int text_view_scale = 2131690026;
			
			// aapt resource value: 0x7f0f0014
			public const int textinput_counter = 2131689492;
			
			// aapt resource value: 0x7f0f0015
			public const int textinput_error = 2131689493;
			
			// aapt resource value: 0x7f0f0207
			public const int textureView = 2131689991;
			
			// aapt resource value: 0x7f0f0163
			public const int time = 2131689827;
			
			// aapt resource value: 0x7f0f0136
			public const int titile = 2131689782;
			
			// aapt resource value: 0x7f0f001b
			public const int title = 2131689499;
			
			// aapt resource value: 0x7f0f008e
			public const int titleDividerNoCustom = 2131689614;
			
			// aapt resource value: 0x7f0f008c
			public const int title_template = 2131689612;
			
			// aapt resource value: 0x7f0f020b
			public const int toolBar = 2131689995;
			
			// aapt resource value: 0x7f0f00fc
			public const int toolbar = 2131689724;
			
			// aapt resource value: 0x7f0f0217
			public const int toolbar_title = 2131690007;
			
			// aapt resource value: 0x7f0f0040
			public const int top = 2131689536;
			
			// aapt resource value: 0x7f0f008b
			public const int topPanel = 2131689611;
			
			// aapt resource value: 0x7f0f0114
			public const int touch_outside = 2131689748;
			
			// aapt resource value: 0x7f0f000f
			public const int transition_current_scene = 2131689487;
			
			// aapt resource value: 0x7f0f0010
			public const int transition_layout_save = 2131689488;
			
			// aapt resource value: 0x7f0f0011
			public const int transition_position = 2131689489;
			
			// aapt resource value: 0x7f0f0012
			public const int transition_scene_layoutid_cache = 2131689490;
			
			// aapt resource value: 0x7f0f0013
			public const int transition_transform = 2131689491;
			
			// aapt resource value: 0x7f0f0238
			public const int twitter_button = 2131690040;
			
			// aapt resource value: 0x7f0f021b
			public const int ucrop = 2131690011;
			
			// aapt resource value: 0x7f0f0218
			public const int ucrop_frame = 2131690008;
			
			// aapt resource value: 0x7f0f0216
			public const int ucrop_photobox = 2131690006;
			
			// aapt resource value: 0x7f0f0050
			public const int uniform = 2131689552;
			
			// aapt resource value: 0x7f0f0009
			public const int up = 2131689481;
			
			// aapt resource value: 0x7f0f0049
			public const int useLogo = 2131689545;
			
			// aapt resource value: 0x7f0f00c6
			public const int userImage = 2131689670;
			
			// aapt resource value: 0x7f0f00d7
			public const int userImageViewAsync = 2131689687;
			
			// aapt resource value: 0x7f0f00d6
			public const int userInfoview_container = 2131689686;
			
			// aapt resource value: 0x7f0f00d8
			public const int userNameTextView = 2131689688;
			
			// aapt resource value: 0x7f0f015f
			public const int userProfileImage = 2131689823;
			
			// aapt resource value: 0x7f0f00e0
			public const int user_container = 2131689696;
			
			// aapt resource value: 0x7f0f0230
			public const int usercontactsRecyler = 2131690032;
			
			// aapt resource value: 0x7f0f0231
			public const int usercontacts_LinerEmpty = 2131690033;
			
			// aapt resource value: 0x7f0f0232
			public const int usercontacts_icon = 2131690034;
			
			// aapt resource value: 0x7f0f00c7
			public const int usernameText = 2131689671;
			
			// aapt resource value: 0x7f0f0174
			public const int usernamefield = 2131689844;
			
			// aapt resource value: 0x7f0f0215
			public const int userthumbnailVideo = 2131690005;
			
			// aapt resource value: 0x7f0f0031
			public const int vertical = 2131689521;
			
			// aapt resource value: 0x7f0f0107
			public const int videoButton = 2131689735;
			
			// aapt resource value: 0x7f0f0016
			public const int view_offset_helper = 2131689494;
			
			// aapt resource value: 0x7f0f022d
			public const int view_overlay = 2131690029;
			
			// aapt resource value: 0x7f0f013d
			public const int view_pager = 2131689789;
			
			// aapt resource value: 0x7f0f020d
			public const int viewpager = 2131689997;
			
			// aapt resource value: 0x7f0f00f7
			public const int viewpagerSticker = 2131689719;
			
			// aapt resource value: 0x7f0f0244
			public const int visible = 2131690052;
			
			// aapt resource value: 0x7f0f023a
			public const int vk_button = 2131690042;
			
			// aapt resource value: 0x7f0f00f3
			public const int voiceseekbar = 2131689715;
			
			// aapt resource value: 0x7f0f018d
			public const int volume_item_container = 2131689869;
			
			// aapt resource value: 0x7f0f0073
			public const int weak = 2131689587;
			
			// aapt resource value: 0x7f0f01af
			public const int websiteLiner = 2131689903;
			
			// aapt resource value: 0x7f0f01b0
			public const int website_icon = 2131689904;
			
			// aapt resource value: 0x7f0f01b1
			public const int website_text = 2131689905;
			
			// aapt resource value: 0x7f0f002c
			public const int wide = 2131689516;
			
			// aapt resource value: 0x7f0f005e
			public const int withText = 2131689566;
			
			// aapt resource value: 0x7f0f01b2
			public const int workLiner = 2131689906;
			
			// aapt resource value: 0x7f0f01b3
			public const int work_icon = 2131689907;
			
			// aapt resource value: 0x7f0f01b4
			public const int work_text = 2131689908;
			
			// aapt resource value: 0x7f0f0051
			public const int wrap_content = 2131689553;
			
			// aapt resource value: 0x7f0f0219
			public const int wrapper_controls = 2131690009;
			
			// aapt resource value: 0x7f0f0228
			public const int wrapper_reset_rotate = 2131690024;
			
			// aapt resource value: 0x7f0f0229
			public const int wrapper_rotate_by_angle = 2131690025;
			
			// aapt resource value: 0x7f0f021c
			public const int wrapper_states = 2131690012;
			
			// aapt resource value: 0x7f0f023b
			public const int youtube_button = 2131690043;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 0x7f0b0004
			public const int abc_config_activityDefaultDur = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_config_activityShortDur = 2131427333;
			
			// aapt resource value: 0x7f0b0009
			public const int app_bar_elevation_anim_duration = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int bottom_sheet_slide_duration = 2131427338;
			
			// aapt resource value: 0x7f0b0006
			public const int cancel_button_image_alpha = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int config_tooltipAnimTime = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int design_snackbar_text_max_lines = 2131427336;
			
			// aapt resource value: 0x7f0b0000
			public const int google_play_services_version = 2131427328;
			
			// aapt resource value: 0x7f0b000b
			public const int hide_password_duration = 2131427339;
			
			// aapt resource value: 0x7f0b0001
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427331;
			
			// aapt resource value: 0x7f0b000c
			public const int show_password_duration = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int status_bar_notification_info_maxnum = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int ucrop_progress_loading_anim_time = 2131427342;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			// aapt resource value: 0x7f070000
			public const int mr_fast_out_slow_in = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int mr_linear_out_slow_in = 2131165185;
			
			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
	}
}
#pragma warning restore 1591
