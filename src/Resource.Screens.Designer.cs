#pragma warning disable 1591

// The resource names the code uses that the other pieces lack, each with a fresh value in its kind's range.
namespace BriteRio
{
	public partial class Resource
	{
		public partial class Drawable
		{
			// aapt resource value: 0x7f020760
			public const int on_dot = 2130839392;

			// aapt resource value: 0x7f020761
			public const int off_dot = 2130839393;

			// aapt resource value: 0x7f020762
			public const int online = 2130839394;

			// aapt resource value: 0x7f020763
			public const int offline = 2130839395;

		}
		public partial class Id
		{
			// aapt resource value: 0x7f0f0300
			public const int Callusercontacts_recyler = 2131690240;

			// aapt resource value: 0x7f0f0301
			public const int Callusercontacts_Empty = 2131690241;

			// aapt resource value: 0x7f0f0302
			public const int btn_SearchRandomCall = 2131690242;

			// aapt resource value: 0x7f0f0303
			public const int Icon_CallUserContacts = 2131690243;

			// aapt resource value: 0x7f0f0304
			public const int ContactsRecyler = 2131690244;

			// aapt resource value: 0x7f0f0305
			public const int usercontacts_Empty = 2131690245;

			// aapt resource value: 0x7f0f0306
			public const int Btn_SearchRandom = 2131690246;

			// aapt resource value: 0x7f0f0307
			public const int Icon_UserContacts = 2131690247;

			// aapt resource value: 0x7f0f0308
			public const int stickerRecylerview = 2131690248;

			// aapt resource value: 0x7f0f0309
			public const int search = 2131690249;

			// aapt resource value: 0x7f0f030a
			public const int invite_friend = 2131690250;

			// aapt resource value: 0x7f0f030b
			public const int refresh = 2131690251;

			// aapt resource value: 0x7f0f030c
			public const int blockList = 2131690252;

			// aapt resource value: 0x7f0f030d
			public const int checkicon = 2131690253;

			// aapt resource value: 0x7f0f030e
			public const int iconhedesign = 2131690254;

			// aapt resource value: 0x7f0f030f
			public const int usernamehendsign = 2131690255;

			// aapt resource value: 0x7f0f0310
			public const int lastmessagehedesign = 2131690256;

			// aapt resource value: 0x7f0f0311
			public const int hourhedesign = 2131690257;

			// aapt resource value: 0x7f0f0312
			public const int imhedesign = 2131690258;

			// aapt resource value: 0x7f0f0313
			public const int onlineStatus = 2131690259;

			// aapt resource value: 0x7f0f0314
			public const int Mainiteam = 2131690260;

			// aapt resource value: 0x7f0f0315
			public const int namenearpage = 2131690261;

			// aapt resource value: 0x7f0f0316
			public const int textunderlikenumberpage = 2131690262;

			// aapt resource value: 0x7f0f0317
			public const int user_platform = 2131690263;

			// aapt resource value: 0x7f0f0318
			public const int Iconimage = 2131690264;

			// aapt resource value: 0x7f0f0319
			public const int status_icon_lastseen = 2131690265;

			// aapt resource value: 0x7f0f031a
			public const int AutoLinkTextView = 2131690266;

			// aapt resource value: 0x7f0f031b
			public const int ImageViewAsync = 2131690267;

			// aapt resource value: 0x7f0f031c
			public const int UserContactNameTextView = 2131690268;

			// aapt resource value: 0x7f0f031d
			public const int user_number_textView = 2131690269;

			// aapt resource value: 0x7f0f031e
			public const int FileNameTextView = 2131690270;

			// aapt resource value: 0x7f0f031f
			public const int SizeFileTextView = 2131690271;

			// aapt resource value: 0x7f0f0320
			public const int Icon_typefile = 2131690272;

		}
		public partial class Layout
		{
			// aapt resource value: 0x7f0400b0
			public const int Add_New_Call_Layout = 2130968752;

			// aapt resource value: 0x7f0400b1
			public const int Chat_StuckerFragment1 = 2130968753;

			// aapt resource value: 0x7f0400b2
			public const int Sample_Last_Messages_View = 2130968754;

			// aapt resource value: 0x7f0400b3
			public const int LastestUsersStories = 2130968755;

			// aapt resource value: 0x7f0400b4
			public const int Messenger_Tab_User_View = 2130968756;

		}
		public partial class Menu
		{
			// aapt resource value: 0x7f120010
			public const int menu_contacts = 2131886096;

		}
		public partial class String
		{
			// aapt resource value: 0x7f0a0150
			public const int Lbl_Male = 2131362128;

			// aapt resource value: 0x7f0a0151
			public const int Lbl_Female = 2131362129;

		}
	}
}
