#pragma warning disable 1591

namespace BriteRio {
	
	
	/// <summary>
	///  Fake class to allow for correct function of Android resource lookup
	///  at compile time. Since this class is generated from a possibly
	///  merged set of Android Manifest files, we can't store it in source
    ///  (because it could potentially change). Instead we generate it at
    /// compile time into the obj/&lt;configuration&gt;/generated/lp folder.
    /// 
    ///  It should never be necessary to change the contents of this class,
    ///  but you may need to clean and rebuild in case improper caching has
    ///  occurred.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public Resource() {
		}
		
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
			public const int design_bottom_sheet_slide_in = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int design_bottom_sheet_slide_out = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int design_snackbar_in = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int design_snackbar_out = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int fab_scale_down = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int fab_scale_up = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int fab_slide_in_from_left = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int fab_slide_in_from_right = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int fab_slide_out_to_left = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int fab_slide_out_to_right = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int slide_right = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int slide_up = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int tooltip_enter = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int tooltip_exit = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int ucrop_loader_circle_path = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int ucrop_loader_circle_scale = 2131034137;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Animator {
			
			// aapt resource value: 0x7f060000
			public const int design_appbar_state_list_animator = 2131099648;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		public partial class Array {
			
			// aapt resource value: 0x7f0c0000
			public const int Lang_array = 2131820544;
			
			// aapt resource value: 0x7f0c0001
			public const int Langunicode_array = 2131820545;
			
			// aapt resource value: 0x7f0c0003
			public const int settings_birthday_array = 2131820547;
			
			// aapt resource value: 0x7f0c0002
			public const int settings_follow_array = 2131820546;
			
			// aapt resource value: 0x7f0c0004
			public const int settings_message_array = 2131820548;
			
			// aapt resource value: 0x7f0c0006
			public const int value_settings_birthday_array = 2131820550;
			
			// aapt resource value: 0x7f0c0005
			public const int value_settings_follow_array = 2131820549;
			
			// aapt resource value: 0x7f0c0007
			public const int value_settings_message_array = 2131820551;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
	}
}
#pragma warning restore 1591
