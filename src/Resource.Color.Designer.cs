namespace BriteRio
{
	public partial class Resource
	{
		public class Color
		{
			
			public const int Button_colorSecoundry = 2131492973;
			
			public const int Dialog_Accent_color = 2131492986;
			
			public const int Dialog_Btn_color = 2131492989;
			
			public const int Dialog_background_color = 2131492988;
			
			public const int Dialog_text_color = 2131492987;
			
			public const int PrimaryDark_color = 2131492974;
			
			public const int abc_background_cache_hint_selector_material_dark = 2131493000;
			
			public const int abc_background_cache_hint_selector_material_light = 2131493001;
			
			public const int abc_btn_colored_borderless_text_material = 2131493002;
			
			public const int abc_btn_colored_text_material = 2131493003;
			
			public const int abc_color_highlight_material = 2131493004;
			
			public const int abc_hint_foreground_material_dark = 2131493005;
			
			public const int abc_hint_foreground_material_light = 2131493006;
			
			public const int abc_input_method_navigation_guard = 2131492876;
			
			public const int abc_primary_text_disable_only_material_dark = 2131493007;
			
			public const int abc_primary_text_disable_only_material_light = 2131493008;
			
			public const int abc_primary_text_material_dark = 2131493009;
			
			public const int abc_primary_text_material_light = 2131493010;
			
			public const int abc_search_url_text = 2131493011;
			
			public const int abc_search_url_text_normal = 2131492877;
			
			public const int abc_search_url_text_pressed = 2131492878;
			
			public const int abc_search_url_text_selected = 2131492879;
			
			public const int abc_secondary_text_material_dark = 2131493012;
			
			public const int abc_secondary_text_material_light = 2131493013;
			
			public const int abc_tint_btn_checkable = 2131493014;
			
			public const int abc_tint_default = 2131493015;
			
			public const int abc_tint_edittext = 2131493016;
			
			public const int abc_tint_seek_thumb = 2131493017;
			
			public const int abc_tint_spinner = 2131493018;
			
			public const int abc_tint_switch_track = 2131493019;
			
			public const int accent_color_dark = 2131492982;
			
			public const int accent_material_dark = 2131492880;
			
			public const int accent_material_light = 2131492881;
			
			public const int anderblack_color = 2131492980;
			
			public const int background_color = 2131492961;
			
			public const int background_floating_material_dark = 2131492882;
			
			public const int background_floating_material_light = 2131492883;
			
			public const int background_material_dark = 2131492884;
			
			public const int background_material_light = 2131492885;
			
			public const int black = 2131492968;
			
			public const int blue = 2131492969;
			
			public const int bright_foreground_disabled_material_dark = 2131492886;
			
			public const int bright_foreground_disabled_material_light = 2131492887;
			
			public const int bright_foreground_inverse_material_dark = 2131492888;
			
			public const int bright_foreground_inverse_material_light = 2131492889;
			
			public const int bright_foreground_material_dark = 2131492890;
			
			public const int bright_foreground_material_light = 2131492891;
			
			public const int button_material_dark = 2131492892;
			
			public const int button_material_light = 2131492893;
			
			public const int cardview_dark_background = 2131492872;
			
			public const int cardview_light_background = 2131492873;
			
			public const int cardview_shadow_end_color = 2131492874;
			
			public const int cardview_shadow_start_color = 2131492875;
			
			public const int colorAccent = 2131492963;
			
			public const int colorPrimary = 2131492964;
			
			public const int colorPrimaryDark = 2131492965;
			
			public const int common_google_signin_btn_text_dark = 2131493020;
			
			public const int common_google_signin_btn_text_dark_default = 2131492864;
			
			public const int common_google_signin_btn_text_dark_disabled = 2131492865;
			
			public const int common_google_signin_btn_text_dark_focused = 2131492866;
			
			public const int common_google_signin_btn_text_dark_pressed = 2131492867;
			
			public const int common_google_signin_btn_text_light = 2131493021;
			
			public const int common_google_signin_btn_text_light_default = 2131492868;
			
			public const int common_google_signin_btn_text_light_disabled = 2131492869;
			
			public const int common_google_signin_btn_text_light_focused = 2131492870;
			
			public const int common_google_signin_btn_text_light_pressed = 2131492871;
			
			public const int common_google_signin_btn_tint = 2131493022;
			
			public const int default_color = 2131492966;
			
			public const int default_high_light_color = 2131492967;
			
			public const int design_bottom_navigation_shadow_color = 2131492937;
			
			public const int design_error = 2131493023;
			
			public const int design_fab_shadow_end_color = 2131492938;
			
			public const int design_fab_shadow_mid_color = 2131492939;
			
			public const int design_fab_shadow_start_color = 2131492940;
			
			public const int design_fab_stroke_end_inner_color = 2131492941;
			
			public const int design_fab_stroke_end_outer_color = 2131492942;
			
			public const int design_fab_stroke_top_inner_color = 2131492943;
			
			public const int design_fab_stroke_top_outer_color = 2131492944;
			
			public const int design_snackbar_background_color = 2131492945;
			
			public const int design_tint_password_toggle = 2131493024;
			
			public const int dim_foreground_disabled_material_dark = 2131492894;
			
			public const int dim_foreground_disabled_material_light = 2131492895;
			
			public const int dim_foreground_material_dark = 2131492896;
			
			public const int dim_foreground_material_light = 2131492897;
			
			public const int error_color_material = 2131492898;
			
			public const int foreground_material_dark = 2131492899;
			
			public const int foreground_material_light = 2131492900;
			
			public const int grey_color = 2131492978;
			
			public const int greysecondary_color = 2131492979;
			
			public const int highlighted_text_material_dark = 2131492901;
			
			public const int highlighted_text_material_light = 2131492902;
			
			public const int left_ModeEmail_color = 2131492991;
			
			public const int left_ModeHashtag_color = 2131492992;
			
			public const int left_ModeMention_color = 2131492994;
			
			public const int left_ModePhone_color = 2131492990;
			
			public const int left_ModeUrl_color = 2131492993;
			
			public const int light_gray = 2131492970;
			
			public const int lightcolor = 2131492985;
			
			public const int main_color = 2131492972;
			
			public const int material_blue_grey_800 = 2131492903;
			
			public const int material_blue_grey_900 = 2131492904;
			
			public const int material_blue_grey_950 = 2131492905;
			
			public const int material_deep_teal_200 = 2131492906;
			
			public const int material_deep_teal_500 = 2131492907;
			
			public const int material_grey_100 = 2131492908;
			
			public const int material_grey_300 = 2131492909;
			
			public const int material_grey_50 = 2131492910;
			
			public const int material_grey_600 = 2131492911;
			
			public const int material_grey_800 = 2131492912;
			
			public const int material_grey_850 = 2131492913;
			
			public const int material_grey_900 = 2131492914;
			
			public const int notification_action_color_filter = 2131492946;
			
			public const int notification_icon_bg_color = 2131492947;
			
			public const int notification_material_background_media_default_color = 2131492936;
			
			public const int point_color = 2131492962;
			
			public const int preference_fallback_accent_color = 2131492935;
			
			public const int primary_dark_material_dark = 2131492915;
			
			public const int primary_dark_material_light = 2131492916;
			
			public const int primary_material_dark = 2131492917;
			
			public const int primary_material_light = 2131492918;
			
			public const int primary_text_default_material_dark = 2131492919;
			
			public const int primary_text_default_material_light = 2131492920;
			
			public const int primary_text_disabled_material_dark = 2131492921;
			
			public const int primary_text_disabled_material_light = 2131492922;
			
			public const int red = 2131492971;
			
			public const int right_ModeEmail_color = 2131492996;
			
			public const int right_ModeHashtag_color = 2131492997;
			
			public const int right_ModeMention_color = 2131492999;
			
			public const int right_ModePhone_color = 2131492995;
			
			public const int right_ModeUrl_color = 2131492998;
			
			public const int ripple_material_dark = 2131492923;
			
			public const int ripple_material_light = 2131492924;
			
			public const int secondary_text_default_material_dark = 2131492925;
			
			public const int secondary_text_default_material_light = 2131492926;
			
			public const int secondary_text_disabled_material_dark = 2131492927;
			
			public const int secondary_text_disabled_material_light = 2131492928;
			
			public const int secound_color = 2131492975;
			
			public const int switch_thumb_disabled_material_dark = 2131492929;
			
			public const int switch_thumb_disabled_material_light = 2131492930;
			
			public const int switch_thumb_material_dark = 2131493025;
			
			public const int switch_thumb_material_light = 2131493026;
			
			public const int switch_thumb_normal_material_dark = 2131492931;
			
			public const int switch_thumb_normal_material_light = 2131492932;
			
			public const int text_color = 2131492981;
			
			public const int text_color_in_between = 2131492984;
			
			public const int text_color_light = 2131492983;
			
			public const int tooltip_background_dark = 2131492933;
			
			public const int tooltip_background_light = 2131492934;
			
			public const int ucrop_color_crop_background = 2131492948;
			
			public const int ucrop_color_default_crop_frame = 2131492949;
			
			public const int ucrop_color_default_crop_grid = 2131492950;
			
			public const int ucrop_color_default_dimmed = 2131492951;
			
			public const int ucrop_color_default_logo = 2131492952;
			
			public const int ucrop_color_progress_wheel_line = 2131492953;
			
			public const int ucrop_color_statusbar = 2131492954;
			
			public const int ucrop_color_toolbar = 2131492955;
			
			public const int ucrop_color_toolbar_widget = 2131492956;
			
			public const int ucrop_color_widget = 2131492957;
			
			public const int ucrop_color_widget_active = 2131492958;
			
			public const int ucrop_color_widget_background = 2131492959;
			
			public const int ucrop_color_widget_text = 2131492960;
			
			public const int ucrop_scale_text_view_selector = 2131493027;
			
			public const int white = 2131492976;
			
			public const int white_color = 2131492977;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension
		{
			
			public const int abc_action_bar_content_inset_material = 2131623968;
			
			public const int abc_action_bar_content_inset_with_nav = 2131623969;
			
			public const int abc_action_bar_default_height_material = 2131623957;
			
			public const int abc_action_bar_default_padding_end_material = 2131623970;
			
			public const int abc_action_bar_default_padding_start_material = 2131623971;
			
			public const int abc_action_bar_elevation_material = 2131623973;
			
			public const int abc_action_bar_icon_vertical_padding_material = 2131623974;
			
			public const int abc_action_bar_overflow_padding_end_material = 2131623975;
			
			public const int abc_action_bar_overflow_padding_start_material = 2131623976;
			
			public const int abc_action_bar_progress_bar_size = 2131623958;
			
			public const int abc_action_bar_stacked_max_height = 2131623977;
			
			public const int abc_action_bar_stacked_tab_max_width = 2131623978;
			
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131623979;
			
			public const int abc_action_bar_subtitle_top_margin_material = 2131623980;
			
			public const int abc_action_button_min_height_material = 2131623981;
			
			public const int abc_action_button_min_width_material = 2131623982;
			
			public const int abc_action_button_min_width_overflow_material = 2131623983;
			
			public const int abc_alert_dialog_button_bar_height = 2131623956;
			
			public const int abc_button_inset_horizontal_material = 2131623984;
			
			public const int abc_button_inset_vertical_material = 2131623985;
			
			public const int abc_button_padding_horizontal_material = 2131623986;
			
			public const int abc_button_padding_vertical_material = 2131623987;
			
			public const int abc_cascading_menus_min_smallest_width = 2131623988;
			
			public const int abc_config_prefDialogWidth = 2131623961;
			
			public const int abc_control_corner_material = 2131623989;
			
			public const int abc_control_inset_material = 2131623990;
			
			public const int abc_control_padding_material = 2131623991;
			
			public const int abc_dialog_fixed_height_major = 2131623962;
			
			public const int abc_dialog_fixed_height_minor = 2131623963;
			
			public const int abc_dialog_fixed_width_major = 2131623964;
			
			public const int abc_dialog_fixed_width_minor = 2131623965;
			
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131623992;
			
			public const int abc_dialog_list_padding_top_no_title = 2131623993;
			
			public const int abc_dialog_min_width_major = 2131623966;
			
			public const int abc_dialog_min_width_minor = 2131623967;
			
			public const int abc_dialog_padding_material = 2131623994;
			
			public const int abc_dialog_padding_top_material = 2131623995;
			
			public const int abc_dialog_title_divider_material = 2131623996;
			
			public const int abc_disabled_alpha_material_dark = 2131623997;
			
			public const int abc_disabled_alpha_material_light = 2131623998;
			
			public const int abc_dropdownitem_icon_width = 2131623999;
			
			public const int abc_dropdownitem_text_padding_left = 2131624000;
			
			public const int abc_dropdownitem_text_padding_right = 2131624001;
			
			public const int abc_edit_text_inset_bottom_material = 2131624002;
			
			public const int abc_edit_text_inset_horizontal_material = 2131624003;
			
			public const int abc_edit_text_inset_top_material = 2131624004;
			
			public const int abc_floating_window_z = 2131624005;
			
			public const int abc_list_item_padding_horizontal_material = 2131624006;
			
			public const int abc_panel_menu_list_width = 2131624007;
			
			public const int abc_progress_bar_height_material = 2131624008;
			
			public const int abc_search_view_preferred_height = 2131624009;
			
			public const int abc_search_view_preferred_width = 2131624010;
			
			public const int abc_seekbar_track_background_height_material = 2131624011;
			
			public const int abc_seekbar_track_progress_height_material = 2131624012;
			
			public const int abc_select_dialog_padding_start_material = 2131624013;
			
			public const int abc_switch_padding = 2131623972;
			
			public const int abc_text_size_body_1_material = 2131624014;
			
			public const int abc_text_size_body_2_material = 2131624015;
			
			public const int abc_text_size_button_material = 2131624016;
			
			public const int abc_text_size_caption_material = 2131624017;
			
			public const int abc_text_size_display_1_material = 2131624018;
			
			public const int abc_text_size_display_2_material = 2131624019;
			
			public const int abc_text_size_display_3_material = 2131624020;
			
			public const int abc_text_size_display_4_material = 2131624021;
			
			public const int abc_text_size_headline_material = 2131624022;
			
			public const int abc_text_size_large_material = 2131624023;
			
			public const int abc_text_size_medium_material = 2131624024;
			
			public const int abc_text_size_menu_header_material = 2131624025;
			
			public const int abc_text_size_menu_material = 2131624026;
			
			public const int abc_text_size_small_material = 2131624027;
			
			public const int abc_text_size_subhead_material = 2131624028;
			
			public const int abc_text_size_subtitle_material_toolbar = 2131623959;
			
			public const int abc_text_size_title_material = 2131624029;
			
			public const int abc_text_size_title_material_toolbar = 2131623960;
			
			public const int appIntro2BottomBarHeight = 2131624131;
			
			public const int appIntroBottomBarHeight = 2131624130;
			
			public const int appIntroDefaultPaddingBottom = 2131624135;
			
			public const int appIntroDefaultPaddingBottomIntro1 = 2131624136;
			
			public const int appIntroDefaultPaddingBottomIntro2 = 2131624137;
			
			public const int appIntroDefaultPaddingLeft = 2131624133;
			
			public const int appIntroDefaultPaddingRight = 2131624134;
			
			public const int appIntroDefaultPaddingTop = 2131624132;
			
			public const int appIntroHeadingTextSize = 2131624138;
			
			public const int arc_height = 2131624126;
			
			public const int arc_width = 2131624127;
			
			public const int bottom_line_margin = 2131624128;
			
			public const int cardview_compat_inset_shadow = 2131623953;
			
			public const int cardview_default_elevation = 2131623954;
			
			public const int cardview_default_radius = 2131623955;
			
			public const int compat_button_inset_horizontal_material = 2131624089;
			
			public const int compat_button_inset_vertical_material = 2131624090;
			
			public const int compat_button_padding_horizontal_material = 2131624091;
			
			public const int compat_button_padding_vertical_material = 2131624092;
			
			public const int compat_control_corner_material = 2131624093;
			
			public const int default_gap = 2131623952;
			
			public const int design_appbar_elevation = 2131624055;
			
			public const int design_bottom_navigation_active_item_max_width = 2131624056;
			
			public const int design_bottom_navigation_active_text_size = 2131624057;
			
			public const int design_bottom_navigation_elevation = 2131624058;
			
			public const int design_bottom_navigation_height = 2131624059;
			
			public const int design_bottom_navigation_item_max_width = 2131624060;
			
			public const int design_bottom_navigation_item_min_width = 2131624061;
			
			public const int design_bottom_navigation_margin = 2131624062;
			
			public const int design_bottom_navigation_shadow_height = 2131624063;
			
			public const int design_bottom_navigation_text_size = 2131624064;
			
			public const int design_bottom_sheet_modal_elevation = 2131624065;
			
			public const int design_bottom_sheet_peek_height_min = 2131624066;
			
			public const int design_fab_border_width = 2131624067;
			
			public const int design_fab_elevation = 2131624068;
			
			public const int design_fab_image_size = 2131624069;
			
			public const int design_fab_size_mini = 2131624070;
			
			public const int design_fab_size_normal = 2131624071;
			
			public const int design_fab_translation_z_pressed = 2131624072;
			
			public const int design_navigation_elevation = 2131624073;
			
			public const int design_navigation_icon_padding = 2131624074;
			
			public const int design_navigation_icon_size = 2131624075;
			
			public const int design_navigation_max_width = 2131624047;
			
			public const int design_navigation_padding_bottom = 2131624076;
			
			public const int design_navigation_separator_vertical_padding = 2131624077;
			
			public const int design_snackbar_action_inline_max_width = 2131624048;
			
			public const int design_snackbar_background_corner_radius = 2131624049;
			
			public const int design_snackbar_elevation = 2131624078;
			
			public const int design_snackbar_extra_spacing_horizontal = 2131624050;
			
			public const int design_snackbar_max_width = 2131624051;
			
			public const int design_snackbar_min_width = 2131624052;
			
			public const int design_snackbar_padding_horizontal = 2131624079;
			
			public const int design_snackbar_padding_vertical = 2131624080;
			
			public const int design_snackbar_padding_vertical_2lines = 2131624053;
			
			public const int design_snackbar_text_size = 2131624081;
			
			public const int design_tab_max_width = 2131624082;
			
			public const int design_tab_scrollable_min_width = 2131624054;
			
			public const int design_tab_text_size = 2131624083;
			
			public const int design_tab_text_size_2line = 2131624084;
			
			public const int disabled_alpha_material_dark = 2131624030;
			
			public const int disabled_alpha_material_light = 2131624031;
			
			public const int divider_height = 2131624139;
			
			public const int divider_margin_horizontal = 2131624140;
			
			public const int fab_margin = 2131624142;
			
			public const int fab_size_mini = 2131624123;
			
			public const int fab_size_normal = 2131624124;
			
			public const int fastscroll_default_thickness = 2131623936;
			
			public const int fastscroll_margin = 2131623937;
			
			public const int fastscroll_minimum_range = 2131623938;
			
			public const int highlight_alpha_material_colored = 2131624032;
			
			public const int highlight_alpha_material_dark = 2131624033;
			
			public const int highlight_alpha_material_light = 2131624034;
			
			public const int hint_alpha_material_dark = 2131624035;
			
			public const int hint_alpha_material_light = 2131624036;
			
			public const int hint_pressed_alpha_material_dark = 2131624037;
			
			public const int hint_pressed_alpha_material_light = 2131624038;
			
			public const int icon_star = 2131624148;
			
			public const int icon_text = 2131624149;
			
			public const int icon_width_height = 2131624145;
			
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131623939;
			
			public const int item_touch_helper_swipe_escape_max_velocity = 2131623940;
			
			public const int item_touch_helper_swipe_escape_velocity = 2131623941;
			
			public const int labels_text_size = 2131624125;
			
			public const int line_width = 2131624129;
			
			public const int messages_padding_left = 2131624144;
			
			public const int mr_controller_volume_group_list_item_height = 2131623946;
			
			public const int mr_controller_volume_group_list_item_icon_size = 2131623947;
			
			public const int mr_controller_volume_group_list_max_height = 2131623948;
			
			public const int mr_controller_volume_group_list_padding_top = 2131623951;
			
			public const int mr_dialog_fixed_width_major = 2131623949;
			
			public const int mr_dialog_fixed_width_minor = 2131623950;
			
			public const int msg_text_primary = 2131624146;
			
			public const int msg_text_secondary = 2131624147;
			
			public const int notification_action_icon_size = 2131624094;
			
			public const int notification_action_text_size = 2131624095;
			
			public const int notification_big_circle_margin = 2131624096;
			
			public const int notification_content_margin_start = 2131624086;
			
			public const int notification_large_icon_height = 2131624097;
			
			public const int notification_large_icon_width = 2131624098;
			
			public const int notification_main_column_padding_top = 2131624087;
			
			public const int notification_media_narrow_margin = 2131624088;
			
			public const int notification_right_icon_size = 2131624099;
			
			public const int notification_right_side_padding_top = 2131624085;
			
			public const int notification_small_icon_background_padding = 2131624100;
			
			public const int notification_small_icon_size_as_large = 2131624101;
			
			public const int notification_subtext_size = 2131624102;
			
			public const int notification_top_pad = 2131624103;
			
			public const int notification_top_pad_large_text = 2131624104;
			
			public const int padding_list_row = 2131624143;
			
			public const int preference_icon_minWidth = 2131623942;
			
			public const int preference_seekbar_padding_end = 2131623943;
			
			public const int preference_seekbar_padding_start = 2131623944;
			
			public const int preference_seekbar_value_width = 2131623945;
			
			public const int space = 2131624151;
			
			public const int timestamp = 2131624150;
			
			public const int title_padding_vertical = 2131624141;
			
			public const int tooltip_corner_radius = 2131624039;
			
			public const int tooltip_horizontal_padding = 2131624040;
			
			public const int tooltip_margin = 2131624041;
			
			public const int tooltip_precise_anchor_extra_offset = 2131624042;
			
			public const int tooltip_precise_anchor_threshold = 2131624043;
			
			public const int tooltip_vertical_padding = 2131624044;
			
			public const int tooltip_y_offset_non_touch = 2131624045;
			
			public const int tooltip_y_offset_touch = 2131624046;
			
			public const int ucrop_default_crop_frame_stoke_width = 2131624105;
			
			public const int ucrop_default_crop_grid_stoke_width = 2131624106;
			
			public const int ucrop_default_crop_rect_corner_touch_area_line_length = 2131624107;
			
			public const int ucrop_default_crop_rect_corner_touch_threshold = 2131624108;
			
			public const int ucrop_default_crop_rect_min_size = 2131624109;
			
			public const int ucrop_height_crop_aspect_ratio_text = 2131624110;
			
			public const int ucrop_height_divider_shadow = 2131624111;
			
			public const int ucrop_height_horizontal_wheel_progress_line = 2131624112;
			
			public const int ucrop_height_wrapper_controls = 2131624113;
			
			public const int ucrop_height_wrapper_states = 2131624114;
			
			public const int ucrop_margin_horizontal_wheel_progress_line = 2131624115;
			
			public const int ucrop_margit_top_widget_text = 2131624116;
			
			public const int ucrop_padding_crop_frame = 2131624117;
			
			public const int ucrop_progress_size = 2131624118;
			
			public const int ucrop_size_dot_scale_text_view = 2131624119;
			
			public const int ucrop_size_wrapper_rotate_button = 2131624120;
			
			public const int ucrop_text_size_widget_text = 2131624121;
			
			public const int ucrop_width_horizontal_wheel_progress_line = 2131624122;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
