#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
			public const int abc_ab_share_pack_mtrl_alpha = 2131230760;
			public const int abc_action_bar_item_background_material = 2131230761;
			public const int abc_btn_borderless_material = 2131230762;
			public const int abc_btn_check_material = 2131230763;
			public const int abc_btn_check_material_anim = 2131230764;
			public const int abc_btn_check_to_on_mtrl_000 = 2131230765;
			public const int abc_btn_check_to_on_mtrl_015 = 2131230766;
			public const int abc_btn_colored_material = 2131230767;
			public const int abc_btn_default_mtrl_shape = 2131230768;
			public const int abc_btn_radio_material = 2131230769;
			public const int abc_btn_radio_material_anim = 2131230770;
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230771;
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230772;
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230773;
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230774;
			public const int abc_cab_background_internal_bg = 2131230775;
			public const int abc_cab_background_top_material = 2131230776;
			public const int abc_cab_background_top_mtrl_alpha = 2131230777;
			public const int abc_control_background_material = 2131230778;
			public const int abc_dialog_material_background = 2131230779;
			public const int abc_edit_text_material = 2131230780;
			public const int abc_ic_ab_back_material = 2131230781;
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230782;
			public const int abc_ic_clear_material = 2131230783;
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230784;
			public const int abc_ic_go_search_api_material = 2131230785;
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230786;
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230787;
			public const int abc_ic_menu_overflow_material = 2131230788;
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230789;
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230790;
			public const int abc_ic_menu_share_mtrl_alpha = 2131230791;
			public const int abc_ic_search_api_material = 2131230792;
			public const int abc_ic_voice_search_api_material = 2131230793;
			public const int abc_item_background_holo_dark = 2131230794;
			public const int abc_item_background_holo_light = 2131230795;
			public const int abc_list_divider_material = 2131230796;
			public const int abc_list_divider_mtrl_alpha = 2131230797;
			public const int abc_list_focused_holo = 2131230798;
			public const int abc_list_longpressed_holo = 2131230799;
			public const int abc_list_pressed_holo_dark = 2131230800;
			public const int abc_list_pressed_holo_light = 2131230801;
			public const int abc_list_selector_background_transition_holo_dark = 2131230802;
			public const int abc_list_selector_background_transition_holo_light = 2131230803;
			public const int abc_list_selector_disabled_holo_dark = 2131230804;
			public const int abc_list_selector_disabled_holo_light = 2131230805;
			public const int abc_list_selector_holo_dark = 2131230806;
			public const int abc_list_selector_holo_light = 2131230807;
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230808;
			public const int abc_popup_background_mtrl_mult = 2131230809;
			public const int abc_ratingbar_indicator_material = 2131230810;
			public const int abc_ratingbar_material = 2131230811;
			public const int abc_ratingbar_small_material = 2131230812;
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230813;
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230814;
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230815;
			public const int abc_scrubber_primary_mtrl_alpha = 2131230816;
			public const int abc_scrubber_track_mtrl_alpha = 2131230817;
			public const int abc_seekbar_thumb_material = 2131230818;
			public const int abc_seekbar_tick_mark_material = 2131230819;
			public const int abc_seekbar_track_material = 2131230820;
			public const int abc_spinner_mtrl_am_alpha = 2131230821;
			public const int abc_spinner_textfield_background_material = 2131230822;
			public const int abc_star_black_48dp = 2131230823;
			public const int abc_star_half_black_48dp = 2131230824;
			public const int abc_switch_thumb_material = 2131230825;
			public const int abc_switch_track_mtrl_alpha = 2131230826;
			public const int abc_tab_indicator_material = 2131230827;
			public const int abc_tab_indicator_mtrl_alpha = 2131230828;
			public const int abc_text_cursor_material = 2131230829;
			public const int abc_text_select_handle_left_mtrl = 2131230830;
			public const int abc_text_select_handle_middle_mtrl = 2131230831;
			public const int abc_text_select_handle_right_mtrl = 2131230832;
			public const int abc_textfield_activated_mtrl_alpha = 2131230833;
			public const int abc_textfield_default_mtrl_alpha = 2131230834;
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230835;
			public const int abc_textfield_search_default_mtrl_alpha = 2131230836;
			public const int abc_textfield_search_material = 2131230837;
			public const int abc_vector_test = 2131230838;
			public const int admob_close_button_black_circle_white_cross = 2131230839;
			public const int admob_close_button_white_circle_black_cross = 2131230840;
			public const int arrow_e = 2131230841;
			public const int arrow_ene = 2131230842;
			public const int arrow_ese = 2131230843;
			public const int arrow_n = 2131230844;
			public const int arrow_ne = 2131230845;
			public const int arrow_nne = 2131230846;
			public const int arrow_nnw = 2131230847;
			public const int arrow_nw = 2131230848;
			public const int arrow_s = 2131230849;
			public const int arrow_se = 2131230850;
			public const int arrow_sse = 2131230851;
			public const int arrow_ssw = 2131230852;
			public const int arrow_sw = 2131230853;
			public const int arrow_w = 2131230854;
			public const int arrow_wnw = 2131230855;
			public const int arrow_wsw = 2131230856;
			public const int avd_hide_password = 2131230857;
			public const int avd_show_password = 2131230858;
			public const int avd_spotlight_arc = 2131230859;
			public const int base_map = 2131230860;
			public const int base_map_satellite = 2131230861;
			public const int blackborder = 2131230862;
			public const int borderrightside = 2131230863;
			public const int bottom_border = 2131230864;
			public const int bottomnavigationselector = 2131230865;
			public const int btn_checkbox_checked_mtrl = 2131230866;
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230867;
			public const int btn_checkbox_unchecked_mtrl = 2131230868;
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230869;
			public const int btn_radio_off_mtrl = 2131230870;
			public const int btn_radio_off_to_on_mtrl_animation = 2131230871;
			public const int btn_radio_on_mtrl = 2131230872;
			public const int btn_radio_on_to_off_mtrl_animation = 2131230873;
			public const int btn_rounded_corner = 2131230874;
			public const int buybutton = 2131230875;
			public const int buygradient = 2131230876;
			public const int buynow = 2131230877;
			public const int cardviewSelector = 2131230878;
			public const int chartballoonshape = 2131230879;
			public const int checkicon = 2131230880;
			public const int circle = 2131230881;
			public const int circlegreen = 2131230883;
			public const int circlered = 2131230884;
			public const int circleshape = 2131230885;
			public const int circle_background = 2131230882;
			public const int clear_day_style5 = 2131230886;
			public const int clear_day_style5_small = 2131230887;
			public const int clear_night_style5 = 2131230888;
			public const int clear_night_style5_small = 2131230889;
			public const int clearsky = 2131230890;
			public const int clearsky_night = 2131230891;
			public const int clearsky_night_small = 2131230893;
			public const int clearsky_night_small_style2 = 2131230894;
			public const int clearsky_night_small_style4 = 2131230895;
			public const int clearsky_night_style2 = 2131230896;
			public const int clearsky_night_style3 = 2131230897;
			public const int clearsky_night_style4 = 2131230898;
			public const int clearsky_night__small_style3 = 2131230892;
			public const int clearsky_small = 2131230899;
			public const int clearsky_small_style2 = 2131230900;
			public const int clearsky_small_style3 = 2131230901;
			public const int clearsky_small_style4 = 2131230902;
			public const int clearsky_style2 = 2131230903;
			public const int clearsky_style3 = 2131230904;
			public const int clearsky_style4 = 2131230905;
			public const int clock_0 = 2131230906;
			public const int clock_1 = 2131230907;
			public const int clock_2 = 2131230908;
			public const int clock_3 = 2131230909;
			public const int clock_4 = 2131230910;
			public const int clock_5 = 2131230911;
			public const int clock_6 = 2131230912;
			public const int clock_7 = 2131230913;
			public const int clock_8 = 2131230914;
			public const int clock_9 = 2131230915;
			public const int clock_a = 2131230916;
			public const int clock_m = 2131230917;
			public const int clock_p = 2131230918;
			public const int clock_sep = 2131230919;
			public const int clouds_few = 2131230921;
			public const int clouds_few_night = 2131230922;
			public const int clouds_few_night_small = 2131230923;
			public const int clouds_few_night_small_style2 = 2131230924;
			public const int clouds_few_night_small_style3 = 2131230925;
			public const int clouds_few_night_small_style4 = 2131230926;
			public const int clouds_few_night_style2 = 2131230927;
			public const int clouds_few_night_style3 = 2131230928;
			public const int clouds_few_night_style4 = 2131230929;
			public const int clouds_few_small = 2131230930;
			public const int clouds_few_small_style2 = 2131230931;
			public const int clouds_few_small_style3 = 2131230932;
			public const int clouds_few_small_style4 = 2131230933;
			public const int clouds_few_style2 = 2131230934;
			public const int clouds_few_style3 = 2131230935;
			public const int clouds_few_style4 = 2131230936;
			public const int clouds_scatterd = 2131230937;
			public const int clouds_scatterd_night = 2131230938;
			public const int clouds_scatterd_night_small = 2131230939;
			public const int clouds_scatterd_small = 2131230940;
			public const int clouds_scattered_night_small_style2 = 2131230941;
			public const int clouds_scattered_night_style2 = 2131230942;
			public const int clouds_scattered_small_style2 = 2131230943;
			public const int clouds_scattered_small_style4 = 2131230944;
			public const int clouds_scattered_style2 = 2131230945;
			public const int clouds_scattered_style4 = 2131230946;
			public const int cloudy = 2131230947;
			public const int cloudy_broken_night_small_style2 = 2131230948;
			public const int cloudy_broken_night_small_style4 = 2131230949;
			public const int cloudy_broken_night_style2 = 2131230950;
			public const int cloudy_broken_night_style4 = 2131230951;
			public const int cloudy_broken_small_style2 = 2131230952;
			public const int cloudy_broken_small_style4 = 2131230953;
			public const int cloudy_broken_style2 = 2131230954;
			public const int cloudy_broken_style4 = 2131230955;
			public const int cloudy_night_small_style3 = 2131230956;
			public const int cloudy_night_style3 = 2131230957;
			public const int cloudy_scattered_night_small_style2 = 2131230958;
			public const int cloudy_scattered_night_small_style3 = 2131230959;
			public const int cloudy_scattered_night_small_style4 = 2131230960;
			public const int cloudy_scattered_night_style2 = 2131230961;
			public const int cloudy_scattered_night_style3 = 2131230962;
			public const int cloudy_scattered_night_style4 = 2131230963;
			public const int cloudy_scattered_small_style2 = 2131230964;
			public const int cloudy_scattered_small_style3 = 2131230965;
			public const int cloudy_scattered_style3 = 2131230966;
			public const int cloudy_small = 2131230967;
			public const int cloudy_small_style2 = 2131230968;
			public const int cloudy_small_style3 = 2131230969;
			public const int cloudy_small_style4 = 2131230970;
			public const int cloudy_style2 = 2131230971;
			public const int cloudy_style3 = 2131230972;
			public const int cloudy_style4 = 2131230973;
			public const int cloudy_style5 = 2131230974;
			public const int cloudy_style5_small = 2131230975;
			public const int cloud_outline = 2131230920;
			public const int cog_outline = 2131230976;
			public const int common_full_open_on_phone = 2131230977;
			public const int common_google_signin_btn_icon_dark = 2131230978;
			public const int common_google_signin_btn_icon_dark_focused = 2131230979;
			public const int common_google_signin_btn_icon_dark_normal = 2131230980;
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230981;
			public const int common_google_signin_btn_icon_disabled = 2131230982;
			public const int common_google_signin_btn_icon_light = 2131230983;
			public const int common_google_signin_btn_icon_light_focused = 2131230984;
			public const int common_google_signin_btn_icon_light_normal = 2131230985;
			public const int common_google_signin_btn_icon_light_normal_background = 2131230986;
			public const int common_google_signin_btn_text_dark = 2131230987;
			public const int common_google_signin_btn_text_dark_focused = 2131230988;
			public const int common_google_signin_btn_text_dark_normal = 2131230989;
			public const int common_google_signin_btn_text_dark_normal_background = 2131230990;
			public const int common_google_signin_btn_text_disabled = 2131230991;
			public const int common_google_signin_btn_text_light = 2131230992;
			public const int common_google_signin_btn_text_light_focused = 2131230993;
			public const int common_google_signin_btn_text_light_normal = 2131230994;
			public const int common_google_signin_btn_text_light_normal_background = 2131230995;
			public const int default_pager_dot = 2131230996;
			public const int design_fab_background = 2131230997;
			public const int design_ic_visibility = 2131230998;
			public const int design_ic_visibility_off = 2131230999;
			public const int design_password_eye = 2131231000;
			public const int design_snackbar_background = 2131231001;
			public const int dialog_btn_rounded = 2131231002;
			public const int dialog_circle = 2131231003;
			public const int dialog_round = 2131231004;
			public const int dividerforecast = 2131231005;
			public const int dividerforecastgroup = 2131231006;
			public const int dots_vertical = 2131231007;
			public const int drag_vertical = 2131231008;
			public const int drizzle_style5 = 2131231009;
			public const int drizzle_style5_small = 2131231010;
			public const int dust_day_style5 = 2131231011;
			public const int dust_day_style5_small = 2131231012;
			public const int dust_night_style5 = 2131231013;
			public const int dust_night_style5_small = 2131231014;
			public const int email_outline = 2131231015;
			public const int extreme_day_rain_style5 = 2131231016;
			public const int extreme_day_rain_style5_small = 2131231017;
			public const int extreme_day_snow_style5 = 2131231018;
			public const int extreme_day_snow_style5_small = 2131231019;
			public const int extreme_drizzle_style5 = 2131231020;
			public const int extreme_drizzle_style5_small = 2131231021;
			public const int extreme_night_rain_style5 = 2131231022;
			public const int extreme_night_rain_style5_small = 2131231023;
			public const int extreme_night_snow_style5 = 2131231024;
			public const int extreme_night_snow_style5_small = 2131231025;
			public const int extreme_rain_style5 = 2131231026;
			public const int extreme_rain_style5_small = 2131231027;
			public const int extreme_sleet_style5 = 2131231028;
			public const int extreme_sleet_style5_small = 2131231029;
			public const int extreme_snow_style5 = 2131231030;
			public const int extreme_snow_style5_small = 2131231031;
			public const int favorite = 2131231032;
			public const int fog_style5 = 2131231033;
			public const int fog_style5_small = 2131231034;
			public const int forecast = 2131231035;
			public const int forecast_tab_color = 2131231036;
			public const int freezingfog = 2131231037;
			public const int freezingfog_small = 2131231038;
			public const int globe = 2131231039;
			public const int googleg_disabled_color_18 = 2131231040;
			public const int googleg_standard_color_18 = 2131231041;
			public const int gpsmap = 2131231042;
			public const int gradientSeablue = 2131231043;
			public const int grass = 2131231044;
			public const int haze = 2131231045;
			public const int haze_day_style5 = 2131231046;
			public const int haze_day_style5_small = 2131231047;
			public const int haze_night = 2131231048;
			public const int haze_night_style5 = 2131231049;
			public const int haze_night_style5_small = 2131231050;
			public const int haze_small = 2131231051;
			public const int highlow = 2131231052;
			public const int home = 2131231053;
			public const int hurricanelock = 2131231054;
			public const int iconstyle5_small = 2131231339;
			public const int ic_arrow_back_black_24 = 2131231055;
			public const int ic_arrow_down_24dp = 2131231056;
			public const int ic_call_answer = 2131231057;
			public const int ic_call_answer_low = 2131231058;
			public const int ic_call_answer_video = 2131231059;
			public const int ic_call_answer_video_low = 2131231060;
			public const int ic_call_decline = 2131231061;
			public const int ic_call_decline_low = 2131231062;
			public const int ic_clear_black_24 = 2131231063;
			public const int ic_clock_black_24dp = 2131231064;
			public const int ic_cloud_white_18dp = 2131231065;
			public const int ic_dashboard_black_24dp = 2131231066;
			public const int ic_dialog_error = 2131231067;
			public const int ic_dialog_info = 2131231068;
			public const int ic_dialog_warning = 2131231069;
			public const int ic_dots_vertical_white_18dp = 2131231070;
			public const int ic_dots_vertical_white_24dp = 2131231071;
			public const int ic_email_black_18dp = 2131231072;
			public const int ic_favorite_white_24dp = 2131231073;
			public const int ic_forecast = 2131231074;
			public const int ic_heavyrain_notify = 2131231075;
			public const int ic_home = 2131231076;
			public const int ic_home_black_24dp = 2131231077;
			public const int ic_home_white_24dp = 2131231078;
			public const int ic_information_outline_white_24dp = 2131231079;
			public const int ic_keyboard_arrow_down_black_24dp = 2131231080;
			public const int ic_keyboard_arrow_down_white_24dp = 2131231081;
			public const int ic_keyboard_arrow_right_black_24dp = 2131231082;
			public const int ic_keyboard_arrow_right_white_24dp = 2131231083;
			public const int ic_keyboard_black_24dp = 2131231084;
			public const int ic_lock_white_18dp = 2131231085;
			public const int ic_m3_chip_check = 2131231086;
			public const int ic_m3_chip_checked_circle = 2131231087;
			public const int ic_m3_chip_close = 2131231088;
			public const int ic_mail_outline_black_24dp = 2131231089;
			public const int ic_map_white_24dp = 2131231090;
			public const int ic_mtrl_checked_circle = 2131231091;
			public const int ic_mtrl_chip_checked_black = 2131231092;
			public const int ic_mtrl_chip_checked_circle = 2131231093;
			public const int ic_mtrl_chip_close_circle = 2131231094;
			public const int ic_my_location_white_24dp = 2131231095;
			public const int ic_notice = 2131231096;
			public const int ic_notifications_black_24dp = 2131231097;
			public const int ic_raindrop = 2131231098;
			public const int ic_refresh_custom_24dp = 2131231099;
			public const int ic_satellite_white_18dp = 2131231100;
			public const int ic_search_black_24 = 2131231101;
			public const int ic_search_white_18dp = 2131231102;
			public const int ic_search_white_24dp = 2131231103;
			public const int ic_settings_black_18dp = 2131231104;
			public const int ic_share_black_18dp = 2131231105;
			public const int ic_share_white_24dp = 2131231106;
			public const int ic_shop_black_18dp = 2131231107;
			public const int ic_spotlight_arc = 2131231108;
			public const int ic_star_border_black_18dp = 2131231109;
			public const int ic_star_outline_white_24dp = 2131231110;
			public const int ic_success = 2131231111;
			public const int ic_temp_0 = 2131231112;
			public const int ic_temp_1 = 2131231113;
			public const int ic_temp_10 = 2131231114;
			public const int ic_temp_100 = 2131231115;
			public const int ic_temp_100_1 = 2131231116;
			public const int ic_temp_101 = 2131231117;
			public const int ic_temp_102 = 2131231118;
			public const int ic_temp_103 = 2131231119;
			public const int ic_temp_104 = 2131231120;
			public const int ic_temp_105 = 2131231121;
			public const int ic_temp_106 = 2131231122;
			public const int ic_temp_107 = 2131231123;
			public const int ic_temp_108 = 2131231124;
			public const int ic_temp_109 = 2131231125;
			public const int ic_temp_11 = 2131231126;
			public const int ic_temp_110 = 2131231127;
			public const int ic_temp_111 = 2131231128;
			public const int ic_temp_112 = 2131231129;
			public const int ic_temp_113 = 2131231130;
			public const int ic_temp_114 = 2131231131;
			public const int ic_temp_115 = 2131231132;
			public const int ic_temp_116 = 2131231133;
			public const int ic_temp_117 = 2131231134;
			public const int ic_temp_118 = 2131231135;
			public const int ic_temp_119 = 2131231136;
			public const int ic_temp_12 = 2131231137;
			public const int ic_temp_120 = 2131231138;
			public const int ic_temp_121 = 2131231139;
			public const int ic_temp_122 = 2131231140;
			public const int ic_temp_123 = 2131231141;
			public const int ic_temp_124 = 2131231142;
			public const int ic_temp_125 = 2131231143;
			public const int ic_temp_126 = 2131231144;
			public const int ic_temp_127 = 2131231145;
			public const int ic_temp_128 = 2131231146;
			public const int ic_temp_129 = 2131231147;
			public const int ic_temp_13 = 2131231148;
			public const int ic_temp_130 = 2131231149;
			public const int ic_temp_131 = 2131231150;
			public const int ic_temp_132 = 2131231151;
			public const int ic_temp_14 = 2131231152;
			public const int ic_temp_15 = 2131231153;
			public const int ic_temp_16 = 2131231154;
			public const int ic_temp_17 = 2131231155;
			public const int ic_temp_18 = 2131231156;
			public const int ic_temp_19 = 2131231157;
			public const int ic_temp_2 = 2131231158;
			public const int ic_temp_20 = 2131231159;
			public const int ic_temp_21 = 2131231160;
			public const int ic_temp_22 = 2131231161;
			public const int ic_temp_23 = 2131231162;
			public const int ic_temp_24 = 2131231163;
			public const int ic_temp_25 = 2131231164;
			public const int ic_temp_26 = 2131231165;
			public const int ic_temp_27 = 2131231166;
			public const int ic_temp_28 = 2131231167;
			public const int ic_temp_29 = 2131231168;
			public const int ic_temp_3 = 2131231169;
			public const int ic_temp_30 = 2131231170;
			public const int ic_temp_31 = 2131231171;
			public const int ic_temp_32 = 2131231172;
			public const int ic_temp_33 = 2131231173;
			public const int ic_temp_34 = 2131231174;
			public const int ic_temp_35 = 2131231175;
			public const int ic_temp_36 = 2131231176;
			public const int ic_temp_37 = 2131231177;
			public const int ic_temp_38 = 2131231178;
			public const int ic_temp_39 = 2131231179;
			public const int ic_temp_4 = 2131231180;
			public const int ic_temp_40 = 2131231181;
			public const int ic_temp_41 = 2131231182;
			public const int ic_temp_42 = 2131231183;
			public const int ic_temp_43 = 2131231184;
			public const int ic_temp_44 = 2131231185;
			public const int ic_temp_45 = 2131231186;
			public const int ic_temp_46 = 2131231187;
			public const int ic_temp_47 = 2131231188;
			public const int ic_temp_48 = 2131231189;
			public const int ic_temp_49 = 2131231190;
			public const int ic_temp_5 = 2131231191;
			public const int ic_temp_50 = 2131231192;
			public const int ic_temp_51 = 2131231193;
			public const int ic_temp_52 = 2131231194;
			public const int ic_temp_53 = 2131231195;
			public const int ic_temp_54 = 2131231196;
			public const int ic_temp_55 = 2131231197;
			public const int ic_temp_56 = 2131231198;
			public const int ic_temp_57 = 2131231199;
			public const int ic_temp_58 = 2131231200;
			public const int ic_temp_59 = 2131231201;
			public const int ic_temp_6 = 2131231202;
			public const int ic_temp_60 = 2131231203;
			public const int ic_temp_61 = 2131231204;
			public const int ic_temp_62 = 2131231205;
			public const int ic_temp_63 = 2131231206;
			public const int ic_temp_64 = 2131231207;
			public const int ic_temp_65 = 2131231208;
			public const int ic_temp_66 = 2131231209;
			public const int ic_temp_67 = 2131231210;
			public const int ic_temp_68 = 2131231211;
			public const int ic_temp_69 = 2131231212;
			public const int ic_temp_7 = 2131231213;
			public const int ic_temp_70 = 2131231214;
			public const int ic_temp_71 = 2131231215;
			public const int ic_temp_72 = 2131231216;
			public const int ic_temp_73 = 2131231217;
			public const int ic_temp_74 = 2131231218;
			public const int ic_temp_75 = 2131231219;
			public const int ic_temp_76 = 2131231220;
			public const int ic_temp_77 = 2131231221;
			public const int ic_temp_78 = 2131231222;
			public const int ic_temp_79 = 2131231223;
			public const int ic_temp_8 = 2131231224;
			public const int ic_temp_80 = 2131231225;
			public const int ic_temp_81 = 2131231226;
			public const int ic_temp_82 = 2131231227;
			public const int ic_temp_83 = 2131231228;
			public const int ic_temp_84 = 2131231229;
			public const int ic_temp_85 = 2131231230;
			public const int ic_temp_86 = 2131231231;
			public const int ic_temp_87 = 2131231232;
			public const int ic_temp_88 = 2131231233;
			public const int ic_temp_89 = 2131231234;
			public const int ic_temp_9 = 2131231235;
			public const int ic_temp_90 = 2131231236;
			public const int ic_temp_91 = 2131231237;
			public const int ic_temp_92 = 2131231238;
			public const int ic_temp_93 = 2131231239;
			public const int ic_temp_94 = 2131231240;
			public const int ic_temp_95 = 2131231241;
			public const int ic_temp_96 = 2131231242;
			public const int ic_temp_97 = 2131231243;
			public const int ic_temp_98 = 2131231244;
			public const int ic_temp_99 = 2131231245;
			public const int ic_temp_min1 = 2131231246;
			public const int ic_temp_min10 = 2131231247;
			public const int ic_temp_min11 = 2131231248;
			public const int ic_temp_min12 = 2131231249;
			public const int ic_temp_min13 = 2131231250;
			public const int ic_temp_min14 = 2131231251;
			public const int ic_temp_min15 = 2131231252;
			public const int ic_temp_min16 = 2131231253;
			public const int ic_temp_min17 = 2131231254;
			public const int ic_temp_min18 = 2131231255;
			public const int ic_temp_min19 = 2131231256;
			public const int ic_temp_min2 = 2131231257;
			public const int ic_temp_min20 = 2131231258;
			public const int ic_temp_min21 = 2131231259;
			public const int ic_temp_min22 = 2131231260;
			public const int ic_temp_min23 = 2131231261;
			public const int ic_temp_min24 = 2131231262;
			public const int ic_temp_min25 = 2131231263;
			public const int ic_temp_min26 = 2131231264;
			public const int ic_temp_min27 = 2131231265;
			public const int ic_temp_min28 = 2131231266;
			public const int ic_temp_min29 = 2131231267;
			public const int ic_temp_min3 = 2131231268;
			public const int ic_temp_min30 = 2131231269;
			public const int ic_temp_min31 = 2131231270;
			public const int ic_temp_min32 = 2131231271;
			public const int ic_temp_min33 = 2131231272;
			public const int ic_temp_min34 = 2131231273;
			public const int ic_temp_min35 = 2131231274;
			public const int ic_temp_min36 = 2131231275;
			public const int ic_temp_min37 = 2131231276;
			public const int ic_temp_min38 = 2131231277;
			public const int ic_temp_min39 = 2131231278;
			public const int ic_temp_min4 = 2131231279;
			public const int ic_temp_min40 = 2131231280;
			public const int ic_temp_min41 = 2131231281;
			public const int ic_temp_min42 = 2131231282;
			public const int ic_temp_min43 = 2131231283;
			public const int ic_temp_min44 = 2131231284;
			public const int ic_temp_min45 = 2131231285;
			public const int ic_temp_min46 = 2131231286;
			public const int ic_temp_min47 = 2131231287;
			public const int ic_temp_min48 = 2131231288;
			public const int ic_temp_min49 = 2131231289;
			public const int ic_temp_min5 = 2131231290;
			public const int ic_temp_min50 = 2131231291;
			public const int ic_temp_min51 = 2131231292;
			public const int ic_temp_min52 = 2131231293;
			public const int ic_temp_min53 = 2131231294;
			public const int ic_temp_min54 = 2131231295;
			public const int ic_temp_min55 = 2131231296;
			public const int ic_temp_min56 = 2131231297;
			public const int ic_temp_min57 = 2131231298;
			public const int ic_temp_min58 = 2131231299;
			public const int ic_temp_min59 = 2131231300;
			public const int ic_temp_min6 = 2131231301;
			public const int ic_temp_min60 = 2131231302;
			public const int ic_temp_min61 = 2131231303;
			public const int ic_temp_min62 = 2131231304;
			public const int ic_temp_min63 = 2131231305;
			public const int ic_temp_min64 = 2131231306;
			public const int ic_temp_min65 = 2131231307;
			public const int ic_temp_min66 = 2131231308;
			public const int ic_temp_min67 = 2131231309;
			public const int ic_temp_min68 = 2131231310;
			public const int ic_temp_min69 = 2131231311;
			public const int ic_temp_min7 = 2131231312;
			public const int ic_temp_min70 = 2131231313;
			public const int ic_temp_min71 = 2131231314;
			public const int ic_temp_min72 = 2131231315;
			public const int ic_temp_min73 = 2131231316;
			public const int ic_temp_min74 = 2131231317;
			public const int ic_temp_min75 = 2131231318;
			public const int ic_temp_min76 = 2131231319;
			public const int ic_temp_min77 = 2131231320;
			public const int ic_temp_min78 = 2131231321;
			public const int ic_temp_min79 = 2131231322;
			public const int ic_temp_min8 = 2131231323;
			public const int ic_temp_min80 = 2131231324;
			public const int ic_temp_min81 = 2131231325;
			public const int ic_temp_min82 = 2131231326;
			public const int ic_temp_min83 = 2131231327;
			public const int ic_temp_min84 = 2131231328;
			public const int ic_temp_min85 = 2131231329;
			public const int ic_temp_min86 = 2131231330;
			public const int ic_temp_min87 = 2131231331;
			public const int ic_temp_min88 = 2131231332;
			public const int ic_temp_min89 = 2131231333;
			public const int ic_temp_min9 = 2131231334;
			public const int ic_temp_min90 = 2131231335;
			public const int ic_temperature = 2131231336;
			public const int ic_terrain_white_18dp = 2131231337;
			public const int ic_webcam = 2131231338;
			public const int information_outline = 2131231340;
			public const int internal_circle_background = 2131231341;
			public const int internet = 2131231342;
			public const int leftroundedcorner = 2131231343;
			public const int locationquestion = 2131231345;
			public const int location_icon = 2131231344;
			public const int logo_countryflags = 2131231346;
			public const int m3_appbar_background = 2131231347;
			public const int m3_avd_hide_password = 2131231348;
			public const int m3_avd_show_password = 2131231349;
			public const int m3_bottom_sheet_drag_handle = 2131231350;
			public const int m3_password_eye = 2131231351;
			public const int m3_popupmenu_background_overlay = 2131231352;
			public const int m3_radiobutton_ripple = 2131231353;
			public const int m3_selection_control_ripple = 2131231354;
			public const int m3_tabs_background = 2131231355;
			public const int m3_tabs_line_indicator = 2131231356;
			public const int m3_tabs_rounded_line_indicator = 2131231357;
			public const int m3_tabs_transparent_background = 2131231358;
			public const int magnify = 2131231359;
			public const int map = 2131231360;
			public const int mapbox_compass_icon = 2131231361;
			public const int mapbox_info_bg_selector = 2131231362;
			public const int mapbox_info_icon_default = 2131231363;
			public const int mapbox_info_icon_selected = 2131231364;
			public const int mapbox_logo_helmet = 2131231365;
			public const int mapbox_logo_icon = 2131231366;
			public const int mapbox_marker_icon_default = 2131231367;
			public const int mapbox_markerview_icon_default = 2131231368;
			public const int mapbox_mylocation_bg_shape = 2131231369;
			public const int mapbox_mylocation_icon_bearing = 2131231370;
			public const int mapbox_mylocation_icon_default = 2131231371;
			public const int mapbox_popup_window_transparent = 2131231372;
			public const int mapbox_rounded_corner = 2131231373;
			public const int mapbox_user_bearing_icon = 2131231374;
			public const int mapbox_user_icon = 2131231375;
			public const int mapbox_user_icon_shadow = 2131231376;
			public const int mapbox_user_icon_stale = 2131231377;
			public const int mapbox_user_puck_icon = 2131231378;
			public const int mapbox_user_stroke_icon = 2131231379;
			public const int marker_blue = 2131231380;
			public const int marker_red = 2131231381;
			public const int marker_red_big = 2131231382;
			public const int material_cursor_drawable = 2131231383;
			public const int material_ic_calendar_black_24dp = 2131231384;
			public const int material_ic_clear_black_24dp = 2131231385;
			public const int material_ic_edit_black_24dp = 2131231386;
			public const int material_ic_keyboard_arrow_left_black_24dp = 2131231387;
			public const int material_ic_keyboard_arrow_next_black_24dp = 2131231388;
			public const int material_ic_keyboard_arrow_previous_black_24dp = 2131231389;
			public const int material_ic_keyboard_arrow_right_black_24dp = 2131231390;
			public const int material_ic_menu_arrow_down_black_24dp = 2131231391;
			public const int material_ic_menu_arrow_up_black_24dp = 2131231392;
			public const int mist = 2131231393;
			public const int mist_night_small_style3 = 2131231394;
			public const int mist_night_style3 = 2131231395;
			public const int mist_small = 2131231396;
			public const int mist_small_style2 = 2131231397;
			public const int mist_small_style3 = 2131231398;
			public const int mist_small_style4 = 2131231399;
			public const int mist_style2 = 2131231400;
			public const int mist_style3 = 2131231401;
			public const int mist_style4 = 2131231402;
			public const int mist_style5 = 2131231403;
			public const int mist_style5_small = 2131231404;
			public const int mixedrainsnow_night_small_style3 = 2131231405;
			public const int mixedrainsnow_night_style3 = 2131231406;
			public const int mixedrainsnow_small_style3 = 2131231407;
			public const int mixedrainsnow_style3 = 2131231408;
			public const int mixrainsnow = 2131231409;
			public const int mixrainsnow_night = 2131231410;
			public const int mixrainsnow_night__small = 2131231411;
			public const int mixrainsnow_night_small = 2131231412;
			public const int mixrainsnow_small = 2131231413;
			public const int mixrainsnow_small_style2 = 2131231414;
			public const int mixrainsnow_style2 = 2131231415;
			public const int mtrl_bottomsheet_drag_handle = 2131231416;
			public const int mtrl_checkbox_button = 2131231417;
			public const int mtrl_checkbox_button_checked_unchecked = 2131231418;
			public const int mtrl_checkbox_button_icon = 2131231419;
			public const int mtrl_checkbox_button_icon_checked_indeterminate = 2131231420;
			public const int mtrl_checkbox_button_icon_checked_unchecked = 2131231421;
			public const int mtrl_checkbox_button_icon_indeterminate_checked = 2131231422;
			public const int mtrl_checkbox_button_icon_indeterminate_unchecked = 2131231423;
			public const int mtrl_checkbox_button_icon_unchecked_checked = 2131231424;
			public const int mtrl_checkbox_button_icon_unchecked_indeterminate = 2131231425;
			public const int mtrl_checkbox_button_unchecked_checked = 2131231426;
			public const int mtrl_dialog_background = 2131231427;
			public const int mtrl_dropdown_arrow = 2131231428;
			public const int mtrl_ic_arrow_drop_down = 2131231429;
			public const int mtrl_ic_arrow_drop_up = 2131231430;
			public const int mtrl_ic_cancel = 2131231431;
			public const int mtrl_ic_check_mark = 2131231432;
			public const int mtrl_ic_checkbox_checked = 2131231433;
			public const int mtrl_ic_checkbox_unchecked = 2131231434;
			public const int mtrl_ic_error = 2131231435;
			public const int mtrl_ic_indeterminate = 2131231436;
			public const int mtrl_navigation_bar_item_background = 2131231437;
			public const int mtrl_popupmenu_background = 2131231438;
			public const int mtrl_popupmenu_background_overlay = 2131231439;
			public const int mtrl_switch_thumb = 2131231440;
			public const int mtrl_switch_thumb_checked = 2131231441;
			public const int mtrl_switch_thumb_checked_pressed = 2131231442;
			public const int mtrl_switch_thumb_checked_unchecked = 2131231443;
			public const int mtrl_switch_thumb_pressed = 2131231444;
			public const int mtrl_switch_thumb_pressed_checked = 2131231445;
			public const int mtrl_switch_thumb_pressed_unchecked = 2131231446;
			public const int mtrl_switch_thumb_unchecked = 2131231447;
			public const int mtrl_switch_thumb_unchecked_checked = 2131231448;
			public const int mtrl_switch_thumb_unchecked_pressed = 2131231449;
			public const int mtrl_switch_track = 2131231450;
			public const int mtrl_switch_track_decoration = 2131231451;
			public const int mtrl_tabs_default_indicator = 2131231452;
			public const int navigation_empty_icon = 2131231453;
			public const int newleaf_small_img = 2131231454;
			public const int notification_action_background = 2131231455;
			public const int notification_bg = 2131231456;
			public const int notification_bg_low = 2131231457;
			public const int notification_bg_low_normal = 2131231458;
			public const int notification_bg_low_pressed = 2131231459;
			public const int notification_bg_normal = 2131231460;
			public const int notification_bg_normal_pressed = 2131231461;
			public const int notification_icon_background = 2131231462;
			public const int notification_oversize_large_icon_bg = 2131231463;
			public const int notification_template_icon_bg = 2131231464;
			public const int notification_template_icon_low_bg = 2131231465;
			public const int notification_tile_bg = 2131231466;
			public const int notify_panel_notification_icon_bg = 2131231467;
			public const int partly_cloudy_day_rain_style5 = 2131231468;
			public const int partly_cloudy_day_rain_style5_small = 2131231469;
			public const int partly_cloudy_day_snow_style5 = 2131231470;
			public const int partly_cloudy_day_snow_style5_small = 2131231471;
			public const int partly_cloudy_day_style5 = 2131231472;
			public const int partly_cloudy_day_style5_small = 2131231473;
			public const int partly_cloudy_night_rain_style5 = 2131231474;
			public const int partly_cloudy_night_rain_style5_small = 2131231475;
			public const int partly_cloudy_night_snow_style5 = 2131231476;
			public const int partly_cloudy_night_snow_style5_small = 2131231477;
			public const int partly_cloudy_night_style5 = 2131231478;
			public const int partly_cloudy_night_style5_small = 2131231479;
			public const int pause_circle = 2131231480;
			public const int pause_outline = 2131231481;
			public const int pencil_outline = 2131231482;
			public const int piece = 2131231483;
			public const int piece_dot = 2131231484;
			public const int play_circle = 2131231485;
			public const int play_outline = 2131231486;
			public const int plus = 2131231487;
			public const int pollencircle = 2131231488;
			public const int preference_list_divider_material = 2131231489;
			public const int presurre = 2131231490;
			public const int progressbar = 2131231491;
			public const int purplelove_small_img = 2131231492;
			public const int raindrop = 2131231525;
			public const int raindrops = 2131231526;
			public const int rainpreview = 2131231527;
			public const int rainviewer = 2131231528;
			public const int rain_heavy = 2131231493;
			public const int rain_heavy_night_small_style3 = 2131231494;
			public const int rain_heavy_night_style3 = 2131231495;
			public const int rain_heavy_small = 2131231496;
			public const int rain_heavy_small_style2 = 2131231497;
			public const int rain_heavy_small_style3 = 2131231498;
			public const int rain_heavy_small_style4 = 2131231499;
			public const int rain_heavy_style2 = 2131231500;
			public const int rain_heavy_style3 = 2131231501;
			public const int rain_heavy_style4 = 2131231502;
			public const int rain_light = 2131231503;
			public const int rain_light_night_small_style3 = 2131231504;
			public const int rain_light_night_style3 = 2131231505;
			public const int rain_light_small = 2131231506;
			public const int rain_light_small_style2 = 2131231507;
			public const int rain_light_small_style3 = 2131231508;
			public const int rain_light_small_style4 = 2131231509;
			public const int rain_light_style2 = 2131231510;
			public const int rain_light_style3 = 2131231511;
			public const int rain_light_style4 = 2131231512;
			public const int rain_medium = 2131231513;
			public const int rain_medium_night_small_style3 = 2131231514;
			public const int rain_medium_night_style3 = 2131231515;
			public const int rain_medium_small = 2131231516;
			public const int rain_medium_small_style2 = 2131231517;
			public const int rain_medium_small_style3 = 2131231518;
			public const int rain_medium_small_style4 = 2131231519;
			public const int rain_medium_style2 = 2131231520;
			public const int rain_medium_style3 = 2131231521;
			public const int rain_medium_style4 = 2131231522;
			public const int rain_style5 = 2131231523;
			public const int rain_style5_small = 2131231524;
			public const int royal_small_img = 2131231529;
			public const int sand_dust = 2131231530;
			public const int sand_dust_small = 2131231531;
			public const int scooter_small_img = 2131231532;
			public const int seablue_small_img = 2131231533;
			public const int selected_pager_dot = 2131231534;
			public const int shape_btn_rounded = 2131231535;
			public const int shape_oval_normal = 2131231536;
			public const int shape_rectangle_normal = 2131231537;
			public const int shower_heavy = 2131231540;
			public const int shower_heavy_night_small_style2 = 2131231541;
			public const int shower_heavy_night_small_style3 = 2131231542;
			public const int shower_heavy_night_small_style4 = 2131231543;
			public const int shower_heavy_night_style2 = 2131231544;
			public const int shower_heavy_night_style3 = 2131231545;
			public const int shower_heavy_night_style4 = 2131231546;
			public const int shower_heavy_small = 2131231547;
			public const int shower_heavy_small_style2 = 2131231548;
			public const int shower_heavy_small_style3 = 2131231549;
			public const int shower_heavy_small_style4 = 2131231550;
			public const int shower_heavy_style2 = 2131231551;
			public const int shower_heavy_style3 = 2131231552;
			public const int shower_heavy_style4 = 2131231553;
			public const int shower_light = 2131231554;
			public const int shower_light_night = 2131231555;
			public const int shower_light_night_small = 2131231556;
			public const int shower_light_night_small_style2 = 2131231557;
			public const int shower_light_night_small_style3 = 2131231558;
			public const int shower_light_night_small_style4 = 2131231559;
			public const int shower_light_night_style2 = 2131231560;
			public const int shower_light_night_style3 = 2131231561;
			public const int shower_light_night_style4 = 2131231562;
			public const int shower_light_small = 2131231563;
			public const int shower_light_small_style2 = 2131231564;
			public const int shower_light_small_style3 = 2131231565;
			public const int shower_light_small_style4 = 2131231566;
			public const int shower_light_style2 = 2131231567;
			public const int shower_light_style3 = 2131231568;
			public const int shower_light_style4 = 2131231569;
			public const int shower_medium_night_small_style2 = 2131231570;
			public const int shower_medium_night_small_style4 = 2131231571;
			public const int shower_medium_night_style2 = 2131231572;
			public const int shower_medium_night_style4 = 2131231573;
			public const int shower_medium_small_style2 = 2131231574;
			public const int shower_medium_small_style4 = 2131231575;
			public const int shower_medium_style2 = 2131231576;
			public const int shower_medium_style4 = 2131231577;
			public const int showe_heavy_night = 2131231538;
			public const int showe_heavy_night_small = 2131231539;
			public const int sleet = 2131231578;
			public const int sleet_small = 2131231579;
			public const int sleet_style5 = 2131231580;
			public const int sleet_style5_small = 2131231581;
			public const int smoke_style5 = 2131231582;
			public const int smoke_style5_small = 2131231583;
			public const int snow_flake = 2131231584;
			public const int snow_heavy = 2131231585;
			public const int snow_heavy_night_small_style3 = 2131231586;
			public const int snow_heavy_night_style3 = 2131231587;
			public const int snow_heavy_small = 2131231588;
			public const int snow_heavy_small_style2 = 2131231589;
			public const int snow_heavy_small_style3 = 2131231590;
			public const int snow_heavy_small_style4 = 2131231591;
			public const int snow_heavy_style2 = 2131231592;
			public const int snow_heavy_style3 = 2131231593;
			public const int snow_heavy_style4 = 2131231594;
			public const int snow_light = 2131231595;
			public const int snow_light_night_small_style3 = 2131231596;
			public const int snow_light_night_style3 = 2131231597;
			public const int snow_light_small = 2131231598;
			public const int snow_light_small_style2 = 2131231599;
			public const int snow_light_small_style3 = 2131231600;
			public const int snow_light_style2 = 2131231601;
			public const int snow_light_style3 = 2131231602;
			public const int snow_little_small_style4 = 2131231603;
			public const int snow_little_style4 = 2131231604;
			public const int snow_medium_small_style2 = 2131231605;
			public const int snow_medium_style2 = 2131231606;
			public const int snow_style5 = 2131231607;
			public const int snow_style5_small = 2131231608;
			public const int snowshower_heavy_night_small_style3 = 2131231609;
			public const int snowshower_heavy_night_small_style4 = 2131231610;
			public const int snowshower_heavy_night_style3 = 2131231611;
			public const int snowshower_heavy_night_style4 = 2131231612;
			public const int snowshower_heavy_small_style3 = 2131231613;
			public const int snowshower_heavy_small_style4 = 2131231614;
			public const int snowshower_heavy_style3 = 2131231615;
			public const int snowshower_heavy_style4 = 2131231616;
			public const int snowshower_light_night_small_style3 = 2131231617;
			public const int snowshower_light_night_small_style4 = 2131231618;
			public const int snowshower_light_night_style3 = 2131231619;
			public const int snowshower_light_night_style4 = 2131231620;
			public const int snowshower_light_small_style2 = 2131231621;
			public const int snowshower_light_small_style3 = 2131231622;
			public const int snowshower_light_small_style4 = 2131231623;
			public const int snowshower_light_style2 = 2131231624;
			public const int snowshower_light_style3 = 2131231625;
			public const int snowshower_light_style4 = 2131231626;
			public const int snowshower_medium_night_small_style2 = 2131231627;
			public const int snowshower_medium_night_style2 = 2131231628;
			public const int snowshower_medium_small_style2 = 2131231629;
			public const int snowshower_medium_style2 = 2131231630;
			public const int snowshowers_heavy = 2131231631;
			public const int snowshowers_heavy_night = 2131231632;
			public const int snowshowers_heavy_night_small = 2131231633;
			public const int snowshowers_heavy_night_small_style2 = 2131231634;
			public const int snowshowers_heavy_night_style2 = 2131231635;
			public const int snowshowers_heavy_small = 2131231636;
			public const int snowshowers_heavy_small_style2 = 2131231637;
			public const int snowshowers_heavy_style2 = 2131231638;
			public const int snowshowers_light = 2131231639;
			public const int snowshowers_light_night = 2131231640;
			public const int snowshowers_light_night_small = 2131231641;
			public const int snowshowers_light_night_small_style2 = 2131231642;
			public const int snowshowers_light_night_style2 = 2131231643;
			public const int snowshowers_light_small = 2131231644;
			public const int sort = 2131231645;
			public const int splashgradient = 2131231646;
			public const int splashscreen1 = 2131231647;
			public const int star = 2131231648;
			public const int star_outline = 2131231649;
			public const int step_backward = 2131231650;
			public const int step_forward = 2131231651;
			public const int tab_indicator_ab_yellow = 2131231652;
			public const int tab_pager_selector = 2131231653;
			public const int tab_selected_focused_yellow = 2131231654;
			public const int tab_selected_pressed_yellow = 2131231655;
			public const int tab_selected_yellow = 2131231656;
			public const int tab_unselected_focused_yellow = 2131231657;
			public const int tab_unselected_pressed_yellow = 2131231658;
			public const int tab_unselected_yellow = 2131231659;
			public const int test_level_drawable = 2131231660;
			public const int themecardselector = 2131231661;
			public const int thunder = 2131231662;
			public const int thunder_hail = 2131231663;
			public const int thunder_hail_small = 2131231664;
			public const int thunder_light_night_small_style3 = 2131231665;
			public const int thunder_light_night_style3 = 2131231666;
			public const int thunder_light_small_style3 = 2131231667;
			public const int thunder_light_style3 = 2131231668;
			public const int thunder_night_small_style3 = 2131231669;
			public const int thunder_night_style3 = 2131231670;
			public const int thunder_small = 2131231671;
			public const int thunder_small_style2 = 2131231672;
			public const int thunder_small_style3 = 2131231673;
			public const int thunder_small_style4 = 2131231674;
			public const int thunder_style2 = 2131231675;
			public const int thunder_style3 = 2131231676;
			public const int thunder_style4 = 2131231677;
			public const int thunderstorms_day_extreme_rain_style5 = 2131231678;
			public const int thunderstorms_day_extreme_rain_style5_small = 2131231679;
			public const int thunderstorms_day_rain_style5 = 2131231680;
			public const int thunderstorms_day_rain_style5_small = 2131231681;
			public const int thunderstorms_night_extreme_rain_style5 = 2131231682;
			public const int thunderstorms_night_extreme_rain_style5_small = 2131231683;
			public const int thunderstorms_night_rain_style5 = 2131231684;
			public const int thunderstorms_night_rain_style5_small = 2131231685;
			public const int tooltip_frame_dark = 2131231686;
			public const int tooltip_frame_light = 2131231687;
			public const int top_border = 2131231688;
			public const int trash_can_outline = 2131231689;
			public const int tree_outline = 2131231690;
			public const int twitter = 2131231691;
			public const int warning_orange = 2131231692;
			public const int warning_red = 2131231693;
			public const int warning_white = 2131231694;
			public const int warning_yellow = 2131231695;
			public const int warningflood_orange = 2131231696;
			public const int warningflood_red = 2131231697;
			public const int warningflood_white = 2131231698;
			public const int warningflood_yellow = 2131231699;
			public const int warninghightemp_orange = 2131231700;
			public const int warninghightemp_red = 2131231701;
			public const int warninghightemp_white = 2131231702;
			public const int warninghightemp_yellow = 2131231703;
			public const int warninglowtemp_orange = 2131231704;
			public const int warninglowtemp_red = 2131231705;
			public const int warninglowtemp_white = 2131231706;
			public const int warninglowtemp_yellow = 2131231707;
			public const int warningsnow_orange = 2131231708;
			public const int warningsnow_red = 2131231709;
			public const int warningsnow_white = 2131231710;
			public const int warningsnow_yellow = 2131231711;
			public const int warningsun_orange = 2131231712;
			public const int warningsun_red = 2131231713;
			public const int warningsun_white = 2131231714;
			public const int warningsun_yellow = 2131231715;
			public const int warningthunder_orange = 2131231716;
			public const int warningthunder_red = 2131231717;
			public const int warningthunder_white = 2131231718;
			public const int warningthunder_yellow = 2131231719;
			public const int warningtornado_orange = 2131231720;
			public const int warningtornado_red = 2131231721;
			public const int warningtornado_white = 2131231722;
			public const int warningtornado_yellow = 2131231723;
			public const int warningwind_orange = 2131231724;
			public const int warningwind_red = 2131231725;
			public const int warningwind_white = 2131231726;
			public const int warningwind_yellow = 2131231727;
			public const int weather_sunset_down = 2131231728;
			public const int weather_sunset_up = 2131231729;
			public const int webcam = 2131231730;
			public const int webcampointer_small = 2131231731;
			public const int webcamstravel = 2131231732;
			public const int whitesun = 2131231733;
			public const int widgetroundedcorners = 2131231755;
			public const int widget_bigclock24hourlayout = 2131231734;
			public const int widget_bigclockdayslayout = 2131231735;
			public const int widget_bigclockhourlayout = 2131231736;
			public const int widget_cityicontemplayout = 2131231737;
			public const int widget_currenttime = 2131231738;
			public const int widget_forecastdays = 2131231739;
			public const int widget_forecasthours = 2131231740;
			public const int widget_forecasthoursbyhours = 2131231741;
			public const int widget_iconlayout = 2131231742;
			public const int widget_icontemplayout = 2131231743;
			public const int widget_mediumclockdayslayout = 2131231744;
			public const int widget_mediumclockhourslayout = 2131231745;
			public const int widget_rain = 2131231746;
			public const int widget_tempfeelsiconlayout = 2131231747;
			public const int widget_tempiconcitylayout = 2131231748;
			public const int widget_tempiconfeelslayout = 2131231749;
			public const int widget_tempiconlayout = 2131231750;
			public const int widget_tempiconwindlayout = 2131231751;
			public const int widget_templayout = 2131231752;
			public const int widget_tempwindiconlayout = 2131231753;
			public const int widget_webcam = 2131231754;
			public const int windicon = 2131231756;
			public const int window_close = 2131231757;
			
			// aapt resource value: 0x7f080410
			public const int Location = 2131231760;
			
			// aapt resource value: 0x7f080411
			public const int TrackIcon = 2131231761;
			
			// aapt resource value: 0x7f080412
			public const int WD_E = 2131231762;
			
			// aapt resource value: 0x7f080413
			public const int WD_ENE = 2131231763;
			
			// aapt resource value: 0x7f080414
			public const int WD_ESE = 2131231764;
			
			// aapt resource value: 0x7f080415
			public const int WD_N = 2131231765;
			
			// aapt resource value: 0x7f080416
			public const int WD_NE = 2131231766;
			
			// aapt resource value: 0x7f080417
			public const int WD_NNE = 2131231767;
			
			// aapt resource value: 0x7f080418
			public const int WD_NNW = 2131231768;
			
			// aapt resource value: 0x7f080419
			public const int WD_NW = 2131231769;
			
			// aapt resource value: 0x7f08041a
			public const int WD_S = 2131231770;
			
			// aapt resource value: 0x7f08041b
			public const int WD_SE = 2131231771;
			
			// aapt resource value: 0x7f08041c
			public const int WD_SSE = 2131231772;
			
			// aapt resource value: 0x7f08041d
			public const int WD_SSW = 2131231773;
			
			// aapt resource value: 0x7f08041e
			public const int WD_SW = 2131231774;
			
			// aapt resource value: 0x7f08041f
			public const int WD_W = 2131231775;
			
			// aapt resource value: 0x7f080420
			public const int WD_WNW = 2131231776;
			
			// aapt resource value: 0x7f080421
			public const int WD_WSW = 2131231777;
			
			// aapt resource value: 0x7f080422
			public const int alert_2 = 2131231778;
			
			// aapt resource value: 0x7f080423
			public const int alert_2_moderate = 2131231779;
			
			// aapt resource value: 0x7f080424
			public const int alert_2_severe = 2131231780;
			
			// aapt resource value: 0x7f080425
			public const int am = 2131231781;
			
			// aapt resource value: 0x7f080426
			public const int broken_cloudy_day_style4 = 2131231782;
			
			// aapt resource value: 0x7f080427
			public const int broken_cloudy_night_style4 = 2131231783;
			
			// aapt resource value: 0x7f080428
			public const int buien_codeyellow = 2131231784;
			
			// aapt resource value: 0x7f080429
			public const int buien_codeyellow_moderate = 2131231785;
			
			// aapt resource value: 0x7f08042a
			public const int buien_codeyellow_severe = 2131231786;
			
			// aapt resource value: 0x7f08042b
			public const int buien_codeyellow_white = 2131231787;
			
			// aapt resource value: 0x7f08042c
			public const int card_border_ripple = 2131231788;
			
			// aapt resource value: 0x7f08042d
			public const int cd_wi_day_cloudy_flaticon = 2131231789;
			
			// aapt resource value: 0x7f08042e
			public const int cd_wi_day_cloudy_high_flaticon = 2131231790;
			
			// aapt resource value: 0x7f08042f
			public const int cd_wi_day_cloudy_high_white_24dp = 2131231791;
			
			// aapt resource value: 0x7f080430
			public const int cd_wi_day_cloudy_white_24dp = 2131231792;
			
			// aapt resource value: 0x7f080431
			public const int cd_wi_day_rain_flaticon = 2131231793;
			
			// aapt resource value: 0x7f080432
			public const int cd_wi_day_rain_white_24dp = 2131231794;
			
			// aapt resource value: 0x7f080433
			public const int cd_wi_day_showers_flaticon = 2131231795;
			
			// aapt resource value: 0x7f080434
			public const int cd_wi_day_showers_white_24dp = 2131231796;
			
			// aapt resource value: 0x7f080435
			public const int cd_wi_day_sleet_flaticon = 2131231797;
			
			// aapt resource value: 0x7f080436
			public const int cd_wi_day_sleet_white_24dp = 2131231798;
			
			// aapt resource value: 0x7f080437
			public const int cd_wi_day_snow_wind_flaticon = 2131231799;
			
			// aapt resource value: 0x7f080438
			public const int cd_wi_day_snow_wind_white_24dp = 2131231800;
			
			// aapt resource value: 0x7f080439
			public const int cd_wi_day_storm_showers_flaticon = 2131231801;
			
			// aapt resource value: 0x7f08043a
			public const int cd_wi_day_sunny_flaticon = 2131231802;
			
			// aapt resource value: 0x7f08043b
			public const int cd_wi_day_sunny_overcast_9 = 2131231803;
			
			// aapt resource value: 0x7f08043c
			public const int cd_wi_day_sunny_overcast_flaticon = 2131231804;
			
			// aapt resource value: 0x7f08043d
			public const int cd_wi_day_sunny_overcast_white_24dp = 2131231805;
			
			// aapt resource value: 0x7f08043e
			public const int cd_wi_day_sunny_white_24dp = 2131231806;
			
			// aapt resource value: 0x7f08043f
			public const int cd_wi_fog_flaticon = 2131231807;
			
			// aapt resource value: 0x7f080440
			public const int cd_wi_fog_white_24dp = 2131231808;
			
			// aapt resource value: 0x7f080441
			public const int cd_wi_night_alt_cloudy_flaticon = 2131231809;
			
			// aapt resource value: 0x7f080442
			public const int cd_wi_night_alt_cloudy_high_flaticon = 2131231810;
			
			// aapt resource value: 0x7f080443
			public const int cd_wi_night_alt_cloudy_high_white_24dp = 2131231811;
			
			// aapt resource value: 0x7f080444
			public const int cd_wi_night_alt_cloudy_white_24dp = 2131231812;
			
			// aapt resource value: 0x7f080445
			public const int cd_wi_night_alt_partly_cloudy_flaticon = 2131231813;
			
			// aapt resource value: 0x7f080446
			public const int cd_wi_night_alt_partly_cloudy_white_24dp = 2131231814;
			
			// aapt resource value: 0x7f080447
			public const int cd_wi_night_clear_flaticon = 2131231815;
			
			// aapt resource value: 0x7f080448
			public const int cd_wi_night_clear_white_24dp = 2131231816;
			
			// aapt resource value: 0x7f080449
			public const int cd_wi_night_rain_flaticon = 2131231817;
			
			// aapt resource value: 0x7f08044a
			public const int cd_wi_night_rain_white_24dp = 2131231818;
			
			// aapt resource value: 0x7f08044b
			public const int cd_wi_night_showers_flaticon = 2131231819;
			
			// aapt resource value: 0x7f08044c
			public const int cd_wi_night_showers_white_24dp = 2131231820;
			
			// aapt resource value: 0x7f08044d
			public const int cd_wi_night_sleet_flaticon = 2131231821;
			
			// aapt resource value: 0x7f08044e
			public const int cd_wi_night_sleet_white_24dp = 2131231822;
			
			// aapt resource value: 0x7f08044f
			public const int cd_wi_night_snow_wind_flaticon = 2131231823;
			
			// aapt resource value: 0x7f080450
			public const int cd_wi_night_snow_wind_white_24dp = 2131231824;
			
			// aapt resource value: 0x7f080451
			public const int cd_wi_night_storm_showers_flaticon = 2131231825;
			
			// aapt resource value: 0x7f080452
			public const int cd_wi_night_storm_showers_white_24dp = 2131231826;
			
			// aapt resource value: 0x7f080453
			public const int cd_wi_rain_flaticon = 2131231827;
			
			// aapt resource value: 0x7f080454
			public const int cd_wi_rain_white_24dp = 2131231828;
			
			// aapt resource value: 0x7f080455
			public const int cd_wi_rain_wind_flaticon = 2131231829;
			
			// aapt resource value: 0x7f080456
			public const int cd_wi_rain_wind_white_24dp = 2131231830;
			
			// aapt resource value: 0x7f080457
			public const int cd_wi_raindrops_flaticon = 2131231831;
			
			// aapt resource value: 0x7f080458
			public const int cd_wi_raindrops_white_24dp = 2131231832;
			
			// aapt resource value: 0x7f080459
			public const int cd_wi_sleetshowers_flaticon = 2131231833;
			
			// aapt resource value: 0x7f08045a
			public const int cd_wi_sleetshowers_white_24dp = 2131231834;
			
			// aapt resource value: 0x7f08045b
			public const int cd_wi_snow_cold_white_24dp = 2131231835;
			
			// aapt resource value: 0x7f08045c
			public const int cd_wi_snow_flaticon = 2131231836;
			
			// aapt resource value: 0x7f08045d
			public const int cd_wi_snow_showers_flaticon = 2131231837;
			
			// aapt resource value: 0x7f08045e
			public const int cd_wi_snow_showers_white_24dp = 2131231838;
			
			// aapt resource value: 0x7f08045f
			public const int cd_wi_snow_white_24dp = 2131231839;
			
			// aapt resource value: 0x7f080460
			public const int cd_wi_snow_wind_flaticon = 2131231840;
			
			// aapt resource value: 0x7f080461
			public const int cd_wi_snow_wind_white_24dp = 2131231841;
			
			// aapt resource value: 0x7f080462
			public const int cd_wi_snowflake_cold_flaticon = 2131231842;
			
			// aapt resource value: 0x7f080463
			public const int cd_wi_storm_showers_white_24dp = 2131231843;
			
			// aapt resource value: 0x7f080464
			public const int cd_wi_thunderstorm_flaticon = 2131231844;
			
			// aapt resource value: 0x7f080465
			public const int cd_wi_thunderstorm_white_24dp = 2131231845;
			
			// aapt resource value: 0x7f080466
			public const int circle_bg = 2131231846;
			
			// aapt resource value: 0x7f080467
			public const int clear_0 = 2131231847;
			
			// aapt resource value: 0x7f080468
			public const int clear_day = 2131231848;
			
			// aapt resource value: 0x7f080469
			public const int clear_day_3d = 2131231849;
			
			// aapt resource value: 0x7f08046a
			public const int clear_day_5 = 2131231850;
			
			// aapt resource value: 0x7f08046b
			public const int clear_day_default = 2131231851;
			
			// aapt resource value: 0x7f08046c
			public const int clear_day_style4 = 2131231852;
			
			// aapt resource value: 0x7f08046d
			public const int clear_day_white = 2131231853;
			
			// aapt resource value: 0x7f08046e
			public const int clear_n_3d = 2131231854;
			
			// aapt resource value: 0x7f08046f
			public const int clear_n_4 = 2131231855;
			
			// aapt resource value: 0x7f080470
			public const int clear_n_flat = 2131231856;
			
			// aapt resource value: 0x7f080471
			public const int clear_night = 2131231857;
			
			// aapt resource value: 0x7f080472
			public const int clear_night_3d = 2131231858;
			
			// aapt resource value: 0x7f080473
			public const int clear_night_5 = 2131231859;
			
			// aapt resource value: 0x7f080474
			public const int clear_night_default = 2131231860;
			
			// aapt resource value: 0x7f080475
			public const int clear_night_style4 = 2131231861;
			
			// aapt resource value: 0x7f080476
			public const int clear_night_white = 2131231862;
			
			// aapt resource value: 0x7f080477
			public const int cloudy_5 = 2131231863;
			
			// aapt resource value: 0x7f080478
			public const int cloudy_day_3d = 2131231864;
			
			// aapt resource value: 0x7f080479
			public const int cloudy_day_white = 2131231865;
			
			// aapt resource value: 0x7f08047a
			public const int cloudy_default = 2131231866;
			
			// aapt resource value: 0x7f08047b
			public const int cloudy_night_3d = 2131231867;
			
			// aapt resource value: 0x7f08047c
			public const int cloudy_night_white = 2131231868;
			
			// aapt resource value: 0x7f08047d
			public const int drag_1 = 2131231869;
			
			// aapt resource value: 0x7f08047e
			public const int drizzle = 2131231870;
			
			// aapt resource value: 0x7f08047f
			public const int drizzle_5 = 2131231871;
			
			// aapt resource value: 0x7f080480
			public const int drizzle_day_3d = 2131231872;
			
			// aapt resource value: 0x7f080481
			public const int drizzle_day_white = 2131231873;
			
			// aapt resource value: 0x7f080482
			public const int drizzle_default = 2131231874;
			
			// aapt resource value: 0x7f080483
			public const int drizzle_night_3d = 2131231875;
			
			// aapt resource value: 0x7f080484
			public const int drizzle_night_white = 2131231876;
			
			// aapt resource value: 0x7f080485
			public const int drizzle_style4 = 2131231877;
			
			// aapt resource value: 0x7f080486
			public const int dust_day = 2131231878;
			
			// aapt resource value: 0x7f080487
			public const int dust_day_5 = 2131231879;
			
			// aapt resource value: 0x7f080488
			public const int dust_default = 2131231880;
			
			// aapt resource value: 0x7f080489
			public const int dust_night = 2131231881;
			
			// aapt resource value: 0x7f08048a
			public const int dust_night_5 = 2131231882;
			
			// aapt resource value: 0x7f08048b
			public const int extreme_day_rain = 2131231883;
			
			// aapt resource value: 0x7f08048c
			public const int extreme_day_rain_3d = 2131231884;
			
			// aapt resource value: 0x7f08048d
			public const int extreme_day_rain_5 = 2131231885;
			
			// aapt resource value: 0x7f08048e
			public const int extreme_day_rain_default = 2131231886;
			
			// aapt resource value: 0x7f08048f
			public const int extreme_day_rain_style4 = 2131231887;
			
			// aapt resource value: 0x7f080490
			public const int extreme_day_rain_white = 2131231888;
			
			// aapt resource value: 0x7f080491
			public const int extreme_day_snow = 2131231889;
			
			// aapt resource value: 0x7f080492
			public const int extreme_day_snow_3d = 2131231890;
			
			// aapt resource value: 0x7f080493
			public const int extreme_day_snow_5 = 2131231891;
			
			// aapt resource value: 0x7f080494
			public const int extreme_day_snow_default = 2131231892;
			
			// aapt resource value: 0x7f080495
			public const int extreme_day_snow_style4 = 2131231893;
			
			// aapt resource value: 0x7f080496
			public const int extreme_day_snow_white = 2131231894;
			
			// aapt resource value: 0x7f080497
			public const int extreme_drizzle = 2131231895;
			
			// aapt resource value: 0x7f080498
			public const int extreme_drizzle_5 = 2131231896;
			
			// aapt resource value: 0x7f080499
			public const int extreme_night_rain = 2131231897;
			
			// aapt resource value: 0x7f08049a
			public const int extreme_night_rain_3d = 2131231898;
			
			// aapt resource value: 0x7f08049b
			public const int extreme_night_rain_5 = 2131231899;
			
			// aapt resource value: 0x7f08049c
			public const int extreme_night_rain_default = 2131231900;
			
			// aapt resource value: 0x7f08049d
			public const int extreme_night_rain_style4 = 2131231901;
			
			// aapt resource value: 0x7f08049e
			public const int extreme_night_rain_white = 2131231902;
			
			// aapt resource value: 0x7f08049f
			public const int extreme_night_snow = 2131231903;
			
			// aapt resource value: 0x7f0804a0
			public const int extreme_night_snow_3d = 2131231904;
			
			// aapt resource value: 0x7f0804a1
			public const int extreme_night_snow_5 = 2131231905;
			
			// aapt resource value: 0x7f0804a2
			public const int extreme_night_snow_default = 2131231906;
			
			// aapt resource value: 0x7f0804a3
			public const int extreme_night_snow_style4 = 2131231907;
			
			// aapt resource value: 0x7f0804a4
			public const int extreme_night_snow_white = 2131231908;
			
			// aapt resource value: 0x7f0804a5
			public const int extreme_rain = 2131231909;
			
			// aapt resource value: 0x7f0804a6
			public const int extreme_rain_5 = 2131231910;
			
			// aapt resource value: 0x7f0804a7
			public const int extreme_rain_day_3d = 2131231911;
			
			// aapt resource value: 0x7f0804a8
			public const int extreme_rain_day_white = 2131231912;
			
			// aapt resource value: 0x7f0804a9
			public const int extreme_rain_default = 2131231913;
			
			// aapt resource value: 0x7f0804aa
			public const int extreme_rain_night_3d = 2131231914;
			
			// aapt resource value: 0x7f0804ab
			public const int extreme_rain_night_white = 2131231915;
			
			// aapt resource value: 0x7f0804ac
			public const int extreme_rain_style4 = 2131231916;
			
			// aapt resource value: 0x7f0804ad
			public const int extreme_sleet = 2131231917;
			
			// aapt resource value: 0x7f0804ae
			public const int extreme_sleet_5 = 2131231918;
			
			// aapt resource value: 0x7f0804af
			public const int extreme_snow = 2131231919;
			
			// aapt resource value: 0x7f0804b0
			public const int extreme_snow_5 = 2131231920;
			
			// aapt resource value: 0x7f0804b1
			public const int extreme_snow_day_3d = 2131231921;
			
			// aapt resource value: 0x7f0804b2
			public const int extreme_snow_day_white = 2131231922;
			
			// aapt resource value: 0x7f0804b3
			public const int extreme_snow_default = 2131231923;
			
			// aapt resource value: 0x7f0804b4
			public const int extreme_snow_night_3d = 2131231924;
			
			// aapt resource value: 0x7f0804b5
			public const int extreme_snow_night_white = 2131231925;
			
			// aapt resource value: 0x7f0804b6
			public const int fog = 2131231926;
			
			// aapt resource value: 0x7f0804b7
			public const int fog_5 = 2131231927;
			
			// aapt resource value: 0x7f0804b8
			public const int fog_default = 2131231928;
			
			// aapt resource value: 0x7f0804b9
			public const int gladheid_codeyellow = 2131231929;
			
			// aapt resource value: 0x7f0804ba
			public const int gladheid_codeyellow_moderate = 2131231930;
			
			// aapt resource value: 0x7f0804bb
			public const int gladheid_codeyellow_severe = 2131231931;
			
			// aapt resource value: 0x7f0804bc
			public const int gladheid_codeyellow_white = 2131231932;
			
			// aapt resource value: 0x7f0804bd
			public const int haze_day = 2131231933;
			
			// aapt resource value: 0x7f0804be
			public const int haze_day_5 = 2131231934;
			
			// aapt resource value: 0x7f0804bf
			public const int haze_day_default = 2131231935;
			
			// aapt resource value: 0x7f0804c0
			public const int haze_night_5 = 2131231936;
			
			// aapt resource value: 0x7f0804c1
			public const int haze_night_default = 2131231937;
			
			// aapt resource value: 0x7f0804c2
			public const int hitte_codered = 2131231938;
			
			// aapt resource value: 0x7f0804c3
			public const int hitte_codered_moderate = 2131231939;
			
			// aapt resource value: 0x7f0804c4
			public const int hitte_codered_severe = 2131231940;
			
			// aapt resource value: 0x7f0804c5
			public const int hitte_codered_white = 2131231941;
			
			// aapt resource value: 0x7f0804c6
			public const int ic_0 = 2131231942;
			
			// aapt resource value: 0x7f0804c7
			public const int ic_1 = 2131231943;
			
			// aapt resource value: 0x7f0804c8
			public const int ic_10 = 2131231944;
			
			// aapt resource value: 0x7f0804c9
			public const int ic_100 = 2131231945;
			
			// aapt resource value: 0x7f0804ca
			public const int ic_101 = 2131231946;
			
			// aapt resource value: 0x7f0804cb
			public const int ic_102 = 2131231947;
			
			// aapt resource value: 0x7f0804cc
			public const int ic_103 = 2131231948;
			
			// aapt resource value: 0x7f0804cd
			public const int ic_104 = 2131231949;
			
			// aapt resource value: 0x7f0804ce
			public const int ic_105 = 2131231950;
			
			// aapt resource value: 0x7f0804cf
			public const int ic_106 = 2131231951;
			
			// aapt resource value: 0x7f0804d0
			public const int ic_107 = 2131231952;
			
			// aapt resource value: 0x7f0804d1
			public const int ic_108 = 2131231953;
			
			// aapt resource value: 0x7f0804d2
			public const int ic_109 = 2131231954;
			
			// aapt resource value: 0x7f0804d3
			public const int ic_11 = 2131231955;
			
			// aapt resource value: 0x7f0804d4
			public const int ic_110 = 2131231956;
			
			// aapt resource value: 0x7f0804d5
			public const int ic_111 = 2131231957;
			
			// aapt resource value: 0x7f0804d6
			public const int ic_112 = 2131231958;
			
			// aapt resource value: 0x7f0804d7
			public const int ic_113 = 2131231959;
			
			// aapt resource value: 0x7f0804d8
			public const int ic_114 = 2131231960;
			
			// aapt resource value: 0x7f0804d9
			public const int ic_115 = 2131231961;
			
			// aapt resource value: 0x7f0804da
			public const int ic_116 = 2131231962;
			
			// aapt resource value: 0x7f0804db
			public const int ic_117 = 2131231963;
			
			// aapt resource value: 0x7f0804dc
			public const int ic_118 = 2131231964;
			
			// aapt resource value: 0x7f0804dd
			public const int ic_119 = 2131231965;
			
			// aapt resource value: 0x7f0804de
			public const int ic_12 = 2131231966;
			
			// aapt resource value: 0x7f0804df
			public const int ic_120 = 2131231967;
			
			// aapt resource value: 0x7f0804e0
			public const int ic_121 = 2131231968;
			
			// aapt resource value: 0x7f0804e1
			public const int ic_122 = 2131231969;
			
			// aapt resource value: 0x7f0804e2
			public const int ic_123 = 2131231970;
			
			// aapt resource value: 0x7f0804e3
			public const int ic_124 = 2131231971;
			
			// aapt resource value: 0x7f0804e4
			public const int ic_125 = 2131231972;
			
			// aapt resource value: 0x7f0804e5
			public const int ic_126 = 2131231973;
			
			// aapt resource value: 0x7f0804e6
			public const int ic_127 = 2131231974;
			
			// aapt resource value: 0x7f0804e7
			public const int ic_128 = 2131231975;
			
			// aapt resource value: 0x7f0804e8
			public const int ic_129 = 2131231976;
			
			// aapt resource value: 0x7f0804e9
			public const int ic_13 = 2131231977;
			
			// aapt resource value: 0x7f0804ea
			public const int ic_130 = 2131231978;
			
			// aapt resource value: 0x7f0804eb
			public const int ic_131 = 2131231979;
			
			// aapt resource value: 0x7f0804ec
			public const int ic_132 = 2131231980;
			
			// aapt resource value: 0x7f0804ed
			public const int ic_14 = 2131231981;
			
			// aapt resource value: 0x7f0804ee
			public const int ic_15 = 2131231982;
			
			// aapt resource value: 0x7f0804ef
			public const int ic_16 = 2131231983;
			
			// aapt resource value: 0x7f0804f0
			public const int ic_17 = 2131231984;
			
			// aapt resource value: 0x7f0804f1
			public const int ic_18 = 2131231985;
			
			// aapt resource value: 0x7f0804f2
			public const int ic_19 = 2131231986;
			
			// aapt resource value: 0x7f0804f3
			public const int ic_2 = 2131231987;
			
			// aapt resource value: 0x7f0804f4
			public const int ic_20 = 2131231988;
			
			// aapt resource value: 0x7f0804f5
			public const int ic_21 = 2131231989;
			
			// aapt resource value: 0x7f0804f6
			public const int ic_22 = 2131231990;
			
			// aapt resource value: 0x7f0804f7
			public const int ic_23 = 2131231991;
			
			// aapt resource value: 0x7f0804f8
			public const int ic_24 = 2131231992;
			
			// aapt resource value: 0x7f0804f9
			public const int ic_25 = 2131231993;
			
			// aapt resource value: 0x7f0804fa
			public const int ic_26 = 2131231994;
			
			// aapt resource value: 0x7f0804fb
			public const int ic_27 = 2131231995;
			
			// aapt resource value: 0x7f0804fc
			public const int ic_28 = 2131231996;
			
			// aapt resource value: 0x7f0804fd
			public const int ic_29 = 2131231997;
			
			// aapt resource value: 0x7f0804fe
			public const int ic_3 = 2131231998;
			
			// aapt resource value: 0x7f0804ff
			public const int ic_30 = 2131231999;
			
			// aapt resource value: 0x7f080500
			public const int ic_31 = 2131232000;
			
			// aapt resource value: 0x7f080501
			public const int ic_32 = 2131232001;
			
			// aapt resource value: 0x7f080502
			public const int ic_33 = 2131232002;
			
			// aapt resource value: 0x7f080503
			public const int ic_34 = 2131232003;
			
			// aapt resource value: 0x7f080504
			public const int ic_35 = 2131232004;
			
			// aapt resource value: 0x7f080505
			public const int ic_36 = 2131232005;
			
			// aapt resource value: 0x7f080506
			public const int ic_37 = 2131232006;
			
			// aapt resource value: 0x7f080507
			public const int ic_38 = 2131232007;
			
			// aapt resource value: 0x7f080508
			public const int ic_39 = 2131232008;
			
			// aapt resource value: 0x7f080509
			public const int ic_4 = 2131232009;
			
			// aapt resource value: 0x7f08050a
			public const int ic_40 = 2131232010;
			
			// aapt resource value: 0x7f08050b
			public const int ic_41 = 2131232011;
			
			// aapt resource value: 0x7f08050c
			public const int ic_42 = 2131232012;
			
			// aapt resource value: 0x7f08050d
			public const int ic_43 = 2131232013;
			
			// aapt resource value: 0x7f08050e
			public const int ic_44 = 2131232014;
			
			// aapt resource value: 0x7f08050f
			public const int ic_45 = 2131232015;
			
			// aapt resource value: 0x7f080510
			public const int ic_46 = 2131232016;
			
			// aapt resource value: 0x7f080511
			public const int ic_47 = 2131232017;
			
			// aapt resource value: 0x7f080512
			public const int ic_48 = 2131232018;
			
			// aapt resource value: 0x7f080513
			public const int ic_49 = 2131232019;
			
			// aapt resource value: 0x7f080514
			public const int ic_5 = 2131232020;
			
			// aapt resource value: 0x7f080515
			public const int ic_50 = 2131232021;
			
			// aapt resource value: 0x7f080516
			public const int ic_51 = 2131232022;
			
			// aapt resource value: 0x7f080517
			public const int ic_52 = 2131232023;
			
			// aapt resource value: 0x7f080518
			public const int ic_53 = 2131232024;
			
			// aapt resource value: 0x7f080519
			public const int ic_54 = 2131232025;
			
			// aapt resource value: 0x7f08051a
			public const int ic_55 = 2131232026;
			
			// aapt resource value: 0x7f08051b
			public const int ic_56 = 2131232027;
			
			// aapt resource value: 0x7f08051c
			public const int ic_57 = 2131232028;
			
			// aapt resource value: 0x7f08051d
			public const int ic_58 = 2131232029;
			
			// aapt resource value: 0x7f08051e
			public const int ic_59 = 2131232030;
			
			// aapt resource value: 0x7f08051f
			public const int ic_6 = 2131232031;
			
			// aapt resource value: 0x7f080520
			public const int ic_60 = 2131232032;
			
			// aapt resource value: 0x7f080521
			public const int ic_61 = 2131232033;
			
			// aapt resource value: 0x7f080522
			public const int ic_62 = 2131232034;
			
			// aapt resource value: 0x7f080523
			public const int ic_63 = 2131232035;
			
			// aapt resource value: 0x7f080524
			public const int ic_64 = 2131232036;
			
			// aapt resource value: 0x7f080525
			public const int ic_65 = 2131232037;
			
			// aapt resource value: 0x7f080526
			public const int ic_66 = 2131232038;
			
			// aapt resource value: 0x7f080527
			public const int ic_67 = 2131232039;
			
			// aapt resource value: 0x7f080528
			public const int ic_68 = 2131232040;
			
			// aapt resource value: 0x7f080529
			public const int ic_69 = 2131232041;
			
			// aapt resource value: 0x7f08052a
			public const int ic_7 = 2131232042;
			
			// aapt resource value: 0x7f08052b
			public const int ic_70 = 2131232043;
			
			// aapt resource value: 0x7f08052c
			public const int ic_71 = 2131232044;
			
			// aapt resource value: 0x7f08052d
			public const int ic_72 = 2131232045;
			
			// aapt resource value: 0x7f08052e
			public const int ic_73 = 2131232046;
			
			// aapt resource value: 0x7f08052f
			public const int ic_74 = 2131232047;
			
			// aapt resource value: 0x7f080530
			public const int ic_75 = 2131232048;
			
			// aapt resource value: 0x7f080531
			public const int ic_76 = 2131232049;
			
			// aapt resource value: 0x7f080532
			public const int ic_77 = 2131232050;
			
			// aapt resource value: 0x7f080533
			public const int ic_78 = 2131232051;
			
			// aapt resource value: 0x7f080534
			public const int ic_79 = 2131232052;
			
			// aapt resource value: 0x7f080535
			public const int ic_8 = 2131232053;
			
			// aapt resource value: 0x7f080536
			public const int ic_80 = 2131232054;
			
			// aapt resource value: 0x7f080537
			public const int ic_81 = 2131232055;
			
			// aapt resource value: 0x7f080538
			public const int ic_82 = 2131232056;
			
			// aapt resource value: 0x7f080539
			public const int ic_83 = 2131232057;
			
			// aapt resource value: 0x7f08053a
			public const int ic_84 = 2131232058;
			
			// aapt resource value: 0x7f08053b
			public const int ic_85 = 2131232059;
			
			// aapt resource value: 0x7f08053c
			public const int ic_86 = 2131232060;
			
			// aapt resource value: 0x7f08053d
			public const int ic_87 = 2131232061;
			
			// aapt resource value: 0x7f08053e
			public const int ic_88 = 2131232062;
			
			// aapt resource value: 0x7f08053f
			public const int ic_89 = 2131232063;
			
			// aapt resource value: 0x7f080540
			public const int ic_9 = 2131232064;
			
			// aapt resource value: 0x7f080541
			public const int ic_90 = 2131232065;
			
			// aapt resource value: 0x7f080542
			public const int ic_91 = 2131232066;
			
			// aapt resource value: 0x7f080543
			public const int ic_92 = 2131232067;
			
			// aapt resource value: 0x7f080544
			public const int ic_93 = 2131232068;
			
			// aapt resource value: 0x7f080545
			public const int ic_94 = 2131232069;
			
			// aapt resource value: 0x7f080546
			public const int ic_95 = 2131232070;
			
			// aapt resource value: 0x7f080547
			public const int ic_96 = 2131232071;
			
			// aapt resource value: 0x7f080548
			public const int ic_97 = 2131232072;
			
			// aapt resource value: 0x7f080549
			public const int ic_98 = 2131232073;
			
			// aapt resource value: 0x7f08054a
			public const int ic_99 = 2131232074;
			
			// aapt resource value: 0x7f08054b
			public const int ic__1 = 2131232075;
			
			// aapt resource value: 0x7f08054c
			public const int ic__10 = 2131232076;
			
			// aapt resource value: 0x7f08054d
			public const int ic__11 = 2131232077;
			
			// aapt resource value: 0x7f08054e
			public const int ic__12 = 2131232078;
			
			// aapt resource value: 0x7f08054f
			public const int ic__13 = 2131232079;
			
			// aapt resource value: 0x7f080550
			public const int ic__14 = 2131232080;
			
			// aapt resource value: 0x7f080551
			public const int ic__15 = 2131232081;
			
			// aapt resource value: 0x7f080552
			public const int ic__16 = 2131232082;
			
			// aapt resource value: 0x7f080553
			public const int ic__17 = 2131232083;
			
			// aapt resource value: 0x7f080554
			public const int ic__18 = 2131232084;
			
			// aapt resource value: 0x7f080555
			public const int ic__19 = 2131232085;
			
			// aapt resource value: 0x7f080556
			public const int ic__2 = 2131232086;
			
			// aapt resource value: 0x7f080557
			public const int ic__20 = 2131232087;
			
			// aapt resource value: 0x7f080558
			public const int ic__21 = 2131232088;
			
			// aapt resource value: 0x7f080559
			public const int ic__22 = 2131232089;
			
			// aapt resource value: 0x7f08055a
			public const int ic__23 = 2131232090;
			
			// aapt resource value: 0x7f08055b
			public const int ic__24 = 2131232091;
			
			// aapt resource value: 0x7f08055c
			public const int ic__25 = 2131232092;
			
			// aapt resource value: 0x7f08055d
			public const int ic__26 = 2131232093;
			
			// aapt resource value: 0x7f08055e
			public const int ic__27 = 2131232094;
			
			// aapt resource value: 0x7f08055f
			public const int ic__28 = 2131232095;
			
			// aapt resource value: 0x7f080560
			public const int ic__29 = 2131232096;
			
			// aapt resource value: 0x7f080561
			public const int ic__3 = 2131232097;
			
			// aapt resource value: 0x7f080562
			public const int ic__30 = 2131232098;
			
			// aapt resource value: 0x7f080563
			public const int ic__31 = 2131232099;
			
			// aapt resource value: 0x7f080564
			public const int ic__32 = 2131232100;
			
			// aapt resource value: 0x7f080565
			public const int ic__33 = 2131232101;
			
			// aapt resource value: 0x7f080566
			public const int ic__34 = 2131232102;
			
			// aapt resource value: 0x7f080567
			public const int ic__35 = 2131232103;
			
			// aapt resource value: 0x7f080568
			public const int ic__36 = 2131232104;
			
			// aapt resource value: 0x7f080569
			public const int ic__37 = 2131232105;
			
			// aapt resource value: 0x7f08056a
			public const int ic__38 = 2131232106;
			
			// aapt resource value: 0x7f08056b
			public const int ic__39 = 2131232107;
			
			// aapt resource value: 0x7f08056c
			public const int ic__4 = 2131232108;
			
			// aapt resource value: 0x7f08056d
			public const int ic__40 = 2131232109;
			
			// aapt resource value: 0x7f08056e
			public const int ic__41 = 2131232110;
			
			// aapt resource value: 0x7f08056f
			public const int ic__42 = 2131232111;
			
			// aapt resource value: 0x7f080570
			public const int ic__43 = 2131232112;
			
			// aapt resource value: 0x7f080571
			public const int ic__44 = 2131232113;
			
			// aapt resource value: 0x7f080572
			public const int ic__45 = 2131232114;
			
			// aapt resource value: 0x7f080573
			public const int ic__46 = 2131232115;
			
			// aapt resource value: 0x7f080574
			public const int ic__47 = 2131232116;
			
			// aapt resource value: 0x7f080575
			public const int ic__48 = 2131232117;
			
			// aapt resource value: 0x7f080576
			public const int ic__49 = 2131232118;
			
			// aapt resource value: 0x7f080577
			public const int ic__5 = 2131232119;
			
			// aapt resource value: 0x7f080578
			public const int ic__50 = 2131232120;
			
			// aapt resource value: 0x7f080579
			public const int ic__51 = 2131232121;
			
			// aapt resource value: 0x7f08057a
			public const int ic__52 = 2131232122;
			
			// aapt resource value: 0x7f08057b
			public const int ic__53 = 2131232123;
			
			// aapt resource value: 0x7f08057c
			public const int ic__54 = 2131232124;
			
			// aapt resource value: 0x7f08057d
			public const int ic__55 = 2131232125;
			
			// aapt resource value: 0x7f08057e
			public const int ic__56 = 2131232126;
			
			// aapt resource value: 0x7f08057f
			public const int ic__57 = 2131232127;
			
			// aapt resource value: 0x7f080580
			public const int ic__58 = 2131232128;
			
			// aapt resource value: 0x7f080581
			public const int ic__59 = 2131232129;
			
			// aapt resource value: 0x7f080582
			public const int ic__6 = 2131232130;
			
			// aapt resource value: 0x7f080583
			public const int ic__60 = 2131232131;
			
			// aapt resource value: 0x7f080584
			public const int ic__61 = 2131232132;
			
			// aapt resource value: 0x7f080585
			public const int ic__62 = 2131232133;
			
			// aapt resource value: 0x7f080586
			public const int ic__63 = 2131232134;
			
			// aapt resource value: 0x7f080587
			public const int ic__64 = 2131232135;
			
			// aapt resource value: 0x7f080588
			public const int ic__65 = 2131232136;
			
			// aapt resource value: 0x7f080589
			public const int ic__66 = 2131232137;
			
			// aapt resource value: 0x7f08058a
			public const int ic__67 = 2131232138;
			
			// aapt resource value: 0x7f08058b
			public const int ic__68 = 2131232139;
			
			// aapt resource value: 0x7f08058c
			public const int ic__69 = 2131232140;
			
			// aapt resource value: 0x7f08058d
			public const int ic__7 = 2131232141;
			
			// aapt resource value: 0x7f08058e
			public const int ic__70 = 2131232142;
			
			// aapt resource value: 0x7f08058f
			public const int ic__71 = 2131232143;
			
			// aapt resource value: 0x7f080590
			public const int ic__72 = 2131232144;
			
			// aapt resource value: 0x7f080591
			public const int ic__73 = 2131232145;
			
			// aapt resource value: 0x7f080592
			public const int ic__74 = 2131232146;
			
			// aapt resource value: 0x7f080593
			public const int ic__75 = 2131232147;
			
			// aapt resource value: 0x7f080594
			public const int ic__76 = 2131232148;
			
			// aapt resource value: 0x7f080595
			public const int ic__77 = 2131232149;
			
			// aapt resource value: 0x7f080596
			public const int ic__78 = 2131232150;
			
			// aapt resource value: 0x7f080597
			public const int ic__79 = 2131232151;
			
			// aapt resource value: 0x7f080598
			public const int ic__8 = 2131232152;
			
			// aapt resource value: 0x7f080599
			public const int ic__80 = 2131232153;
			
			// aapt resource value: 0x7f08059a
			public const int ic__81 = 2131232154;
			
			// aapt resource value: 0x7f08059b
			public const int ic__82 = 2131232155;
			
			// aapt resource value: 0x7f08059c
			public const int ic__83 = 2131232156;
			
			// aapt resource value: 0x7f08059d
			public const int ic__84 = 2131232157;
			
			// aapt resource value: 0x7f08059e
			public const int ic__85 = 2131232158;
			
			// aapt resource value: 0x7f08059f
			public const int ic__86 = 2131232159;
			
			// aapt resource value: 0x7f0805a0
			public const int ic__87 = 2131232160;
			
			// aapt resource value: 0x7f0805a1
			public const int ic__88 = 2131232161;
			
			// aapt resource value: 0x7f0805a2
			public const int ic__89 = 2131232162;
			
			// aapt resource value: 0x7f0805a3
			public const int ic__9 = 2131232163;
			
			// aapt resource value: 0x7f0805a4
			public const int ic__90 = 2131232164;
			
			// aapt resource value: 0x7f0805a5
			public const int ic_arrowback = 2131232165;
			
			// aapt resource value: 0x7f0805a6
			public const int ic_arrowdown = 2131232166;
			
			// aapt resource value: 0x7f0805a7
			public const int ic_bellbutton = 2131232167;
			
			// aapt resource value: 0x7f0805a8
			public const int ic_cloud_white_24dp = 2131232168;
			
			// aapt resource value: 0x7f0805a9
			public const int ic_favoritefilled = 2131232169;
			
			// aapt resource value: 0x7f0805aa
			public const int ic_plus_square = 2131232170;
			
			// aapt resource value: 0x7f0805ab
			public const int ic_trackinglocation = 2131232171;
			
			// aapt resource value: 0x7f0805ac
			public const int light_snow_style4 = 2131232172;
			
			// aapt resource value: 0x7f0805ad
			public const int line_divider = 2131232173;
			
			// aapt resource value: 0x7f0805ae
			public const int map_default_style = 2131232174;
			
			// aapt resource value: 0x7f0805af
			public const int map_marker_s = 2131232175;
			
			// aapt resource value: 0x7f0805b0
			public const int map_sattelite_style = 2131232176;
			
			// aapt resource value: 0x7f0805b1
			public const int marker = 2131232177;
			
			// aapt resource value: 0x7f0805b2
			public const int mist_5 = 2131232178;
			
			// aapt resource value: 0x7f0805b3
			public const int mist_codeyellow = 2131232179;
			
			// aapt resource value: 0x7f0805b4
			public const int mist_codeyellow_moderate = 2131232180;
			
			// aapt resource value: 0x7f0805b5
			public const int mist_codeyellow_severe = 2131232181;
			
			// aapt resource value: 0x7f0805b6
			public const int mist_codeyellow_white = 2131232182;
			
			// aapt resource value: 0x7f0805b7
			public const int mist_day_3d = 2131232183;
			
			// aapt resource value: 0x7f0805b8
			public const int mist_day_white = 2131232184;
			
			// aapt resource value: 0x7f0805b9
			public const int mist_default = 2131232185;
			
			// aapt resource value: 0x7f0805ba
			public const int mist_night_3d = 2131232186;
			
			// aapt resource value: 0x7f0805bb
			public const int mist_night_white = 2131232187;
			
			// aapt resource value: 0x7f0805bc
			public const int mostly_cloudy_day_3d = 2131232188;
			
			// aapt resource value: 0x7f0805bd
			public const int mostly_cloudy_day_default = 2131232189;
			
			// aapt resource value: 0x7f0805be
			public const int mostly_cloudy_day_style4 = 2131232190;
			
			// aapt resource value: 0x7f0805bf
			public const int mostly_cloudy_day_white = 2131232191;
			
			// aapt resource value: 0x7f0805c0
			public const int mostly_cloudy_night_3d = 2131232192;
			
			// aapt resource value: 0x7f0805c1
			public const int mostly_cloudy_night_default = 2131232193;
			
			// aapt resource value: 0x7f0805c2
			public const int mostly_cloudy_night_style4 = 2131232194;
			
			// aapt resource value: 0x7f0805c3
			public const int mostly_cloudy_night_white = 2131232195;
			
			// aapt resource value: 0x7f0805c4
			public const int n0 = 2131232196;
			
			// aapt resource value: 0x7f0805c5
			public const int n1 = 2131232197;
			
			// aapt resource value: 0x7f0805c6
			public const int n2 = 2131232198;
			
			// aapt resource value: 0x7f0805c7
			public const int n3 = 2131232199;
			
			// aapt resource value: 0x7f0805c8
			public const int n4 = 2131232200;
			
			// aapt resource value: 0x7f0805c9
			public const int n5 = 2131232201;
			
			// aapt resource value: 0x7f0805ca
			public const int n6 = 2131232202;
			
			// aapt resource value: 0x7f0805cb
			public const int n7 = 2131232203;
			
			// aapt resource value: 0x7f0805cc
			public const int n8 = 2131232204;
			
			// aapt resource value: 0x7f0805cd
			public const int n9 = 2131232205;
			
			// aapt resource value: 0x7f0805ce
			public const int orange_clear_day = 2131232206;
			
			// aapt resource value: 0x7f0805cf
			public const int orange_clear_night = 2131232207;
			
			// aapt resource value: 0x7f0805d0
			public const int orange_cloudy = 2131232208;
			
			// aapt resource value: 0x7f0805d1
			public const int orange_drizzle = 2131232209;
			
			// aapt resource value: 0x7f0805d2
			public const int orange_dust = 2131232210;
			
			// aapt resource value: 0x7f0805d3
			public const int orange_extreme_day_rain = 2131232211;
			
			// aapt resource value: 0x7f0805d4
			public const int orange_extreme_day_snow = 2131232212;
			
			// aapt resource value: 0x7f0805d5
			public const int orange_extreme_night_rain = 2131232213;
			
			// aapt resource value: 0x7f0805d6
			public const int orange_extreme_night_snow = 2131232214;
			
			// aapt resource value: 0x7f0805d7
			public const int orange_extreme_rain = 2131232215;
			
			// aapt resource value: 0x7f0805d8
			public const int orange_extreme_snow = 2131232216;
			
			// aapt resource value: 0x7f0805d9
			public const int orange_fog = 2131232217;
			
			// aapt resource value: 0x7f0805da
			public const int orange_haze = 2131232218;
			
			// aapt resource value: 0x7f0805db
			public const int orange_mist = 2131232219;
			
			// aapt resource value: 0x7f0805dc
			public const int orange_mostly_cloudy_day = 2131232220;
			
			// aapt resource value: 0x7f0805dd
			public const int orange_mostly_cloudy_night = 2131232221;
			
			// aapt resource value: 0x7f0805de
			public const int orange_partly_cloudy_day = 2131232222;
			
			// aapt resource value: 0x7f0805df
			public const int orange_partly_cloudy_day_rain = 2131232223;
			
			// aapt resource value: 0x7f0805e0
			public const int orange_partly_cloudy_day_snow = 2131232224;
			
			// aapt resource value: 0x7f0805e1
			public const int orange_partly_cloudy_night = 2131232225;
			
			// aapt resource value: 0x7f0805e2
			public const int orange_partly_cloudy_night_rain = 2131232226;
			
			// aapt resource value: 0x7f0805e3
			public const int orange_partly_cloudy_night_snow = 2131232227;
			
			// aapt resource value: 0x7f0805e4
			public const int orange_rain = 2131232228;
			
			// aapt resource value: 0x7f0805e5
			public const int orange_sleet_day = 2131232229;
			
			// aapt resource value: 0x7f0805e6
			public const int orange_sleet_night = 2131232230;
			
			// aapt resource value: 0x7f0805e7
			public const int orange_snow = 2131232231;
			
			// aapt resource value: 0x7f0805e8
			public const int orange_thunderstorms_extreme_rain = 2131232232;
			
			// aapt resource value: 0x7f0805e9
			public const int orange_thunderstorms_rain = 2131232233;
			
			// aapt resource value: 0x7f0805ea
			public const int orkaan_codered = 2131232234;
			
			// aapt resource value: 0x7f0805eb
			public const int orkaan_codered_moderate = 2131232235;
			
			// aapt resource value: 0x7f0805ec
			public const int orkaan_codered_severe = 2131232236;
			
			// aapt resource value: 0x7f0805ed
			public const int orkaan_codered_white = 2131232237;
			
			// aapt resource value: 0x7f0805ee
			public const int partly_cloudy_day = 2131232238;
			
			// aapt resource value: 0x7f0805ef
			public const int partly_cloudy_day_3d = 2131232239;
			
			// aapt resource value: 0x7f0805f0
			public const int partly_cloudy_day_5 = 2131232240;
			
			// aapt resource value: 0x7f0805f1
			public const int partly_cloudy_day_default = 2131232241;
			
			// aapt resource value: 0x7f0805f2
			public const int partly_cloudy_day_rain = 2131232242;
			
			// aapt resource value: 0x7f0805f3
			public const int partly_cloudy_day_rain_3d = 2131232243;
			
			// aapt resource value: 0x7f0805f4
			public const int partly_cloudy_day_rain_5 = 2131232244;
			
			// aapt resource value: 0x7f0805f5
			public const int partly_cloudy_day_rain_default = 2131232245;
			
			// aapt resource value: 0x7f0805f6
			public const int partly_cloudy_day_rain_white = 2131232246;
			
			// aapt resource value: 0x7f0805f7
			public const int partly_cloudy_day_snow = 2131232247;
			
			// aapt resource value: 0x7f0805f8
			public const int partly_cloudy_day_snow_3d = 2131232248;
			
			// aapt resource value: 0x7f0805f9
			public const int partly_cloudy_day_snow_5 = 2131232249;
			
			// aapt resource value: 0x7f0805fa
			public const int partly_cloudy_day_snow_default = 2131232250;
			
			// aapt resource value: 0x7f0805fb
			public const int partly_cloudy_day_snow_white = 2131232251;
			
			// aapt resource value: 0x7f0805fc
			public const int partly_cloudy_day_style4 = 2131232252;
			
			// aapt resource value: 0x7f0805fd
			public const int partly_cloudy_day_white = 2131232253;
			
			// aapt resource value: 0x7f0805fe
			public const int partly_cloudy_night = 2131232254;
			
			// aapt resource value: 0x7f0805ff
			public const int partly_cloudy_night_3d = 2131232255;
			
			// aapt resource value: 0x7f080600
			public const int partly_cloudy_night_5 = 2131232256;
			
			// aapt resource value: 0x7f080601
			public const int partly_cloudy_night_default = 2131232257;
			
			// aapt resource value: 0x7f080602
			public const int partly_cloudy_night_rain = 2131232258;
			
			// aapt resource value: 0x7f080603
			public const int partly_cloudy_night_rain_3d = 2131232259;
			
			// aapt resource value: 0x7f080604
			public const int partly_cloudy_night_rain_5 = 2131232260;
			
			// aapt resource value: 0x7f080605
			public const int partly_cloudy_night_rain_default = 2131232261;
			
			// aapt resource value: 0x7f080606
			public const int partly_cloudy_night_rain_white = 2131232262;
			
			// aapt resource value: 0x7f080607
			public const int partly_cloudy_night_snow = 2131232263;
			
			// aapt resource value: 0x7f080608
			public const int partly_cloudy_night_snow_3d = 2131232264;
			
			// aapt resource value: 0x7f080609
			public const int partly_cloudy_night_snow_5 = 2131232265;
			
			// aapt resource value: 0x7f08060a
			public const int partly_cloudy_night_snow_default = 2131232266;
			
			// aapt resource value: 0x7f08060b
			public const int partly_cloudy_night_snow_white = 2131232267;
			
			// aapt resource value: 0x7f08060c
			public const int partly_cloudy_night_style4 = 2131232268;
			
			// aapt resource value: 0x7f08060d
			public const int partly_cloudy_night_white = 2131232269;
			
			// aapt resource value: 0x7f08060e
			public const int pm = 2131232270;
			
			// aapt resource value: 0x7f08060f
			public const int pm2 = 2131232271;
			
			// aapt resource value: 0x7f080610
			public const int rain = 2131232272;
			
			// aapt resource value: 0x7f080611
			public const int rain_3d = 2131232273;
			
			// aapt resource value: 0x7f080612
			public const int rain_4 = 2131232274;
			
			// aapt resource value: 0x7f080613
			public const int rain_5 = 2131232275;
			
			// aapt resource value: 0x7f080614
			public const int rain_day_3d = 2131232276;
			
			// aapt resource value: 0x7f080615
			public const int rain_day_white = 2131232277;
			
			// aapt resource value: 0x7f080616
			public const int rain_default = 2131232278;
			
			// aapt resource value: 0x7f080617
			public const int rain_flat = 2131232279;
			
			// aapt resource value: 0x7f080618
			public const int rain_night_3d = 2131232280;
			
			// aapt resource value: 0x7f080619
			public const int rain_night_white = 2131232281;
			
			// aapt resource value: 0x7f08061a
			public const int rain_style4 = 2131232282;
			
			// aapt resource value: 0x7f08061b
			public const int regen_codered = 2131232283;
			
			// aapt resource value: 0x7f08061c
			public const int regen_codered_moderate = 2131232284;
			
			// aapt resource value: 0x7f08061d
			public const int regen_codered_severe = 2131232285;
			
			// aapt resource value: 0x7f08061e
			public const int regen_codered_white = 2131232286;
			
			// aapt resource value: 0x7f08061f
			public const int s_broken_cloudy_day_white = 2131232287;
			
			// aapt resource value: 0x7f080620
			public const int s_broken_cloudy_night_white = 2131232288;
			
			// aapt resource value: 0x7f080621
			public const int s_clear_day_white = 2131232289;
			
			// aapt resource value: 0x7f080622
			public const int s_clear_night_white = 2131232290;
			
			// aapt resource value: 0x7f080623
			public const int s_cloudy_white = 2131232291;
			
			// aapt resource value: 0x7f080624
			public const int s_drizzle_white = 2131232292;
			
			// aapt resource value: 0x7f080625
			public const int s_extreme_day_rain_white = 2131232293;
			
			// aapt resource value: 0x7f080626
			public const int s_extreme_day_snow_white = 2131232294;
			
			// aapt resource value: 0x7f080627
			public const int s_extreme_night_rain_white = 2131232295;
			
			// aapt resource value: 0x7f080628
			public const int s_extreme_night_snow_white = 2131232296;
			
			// aapt resource value: 0x7f080629
			public const int s_extreme_rain_white = 2131232297;
			
			// aapt resource value: 0x7f08062a
			public const int s_light_snow_white = 2131232298;
			
			// aapt resource value: 0x7f08062b
			public const int s_mist_white = 2131232299;
			
			// aapt resource value: 0x7f08062c
			public const int s_mostly_cloudy_day_white = 2131232300;
			
			// aapt resource value: 0x7f08062d
			public const int s_mostly_cloudy_night_white = 2131232301;
			
			// aapt resource value: 0x7f08062e
			public const int s_partly_cloudy_day_white = 2131232302;
			
			// aapt resource value: 0x7f08062f
			public const int s_partly_cloudy_night_white = 2131232303;
			
			// aapt resource value: 0x7f080630
			public const int s_rain_white = 2131232304;
			
			// aapt resource value: 0x7f080631
			public const int s_showers_day_extreme_rain_white = 2131232305;
			
			// aapt resource value: 0x7f080632
			public const int s_showers_day_rain_white = 2131232306;
			
			// aapt resource value: 0x7f080633
			public const int s_showers_day_snow_white = 2131232307;
			
			// aapt resource value: 0x7f080634
			public const int s_showers_night_extreme_rain_white = 2131232308;
			
			// aapt resource value: 0x7f080635
			public const int s_showers_night_rain_white = 2131232309;
			
			// aapt resource value: 0x7f080636
			public const int s_showers_night_snow_white = 2131232310;
			
			// aapt resource value: 0x7f080637
			public const int s_snow_white = 2131232311;
			
			// aapt resource value: 0x7f080638
			public const int s_thunderstorms_rain_white = 2131232312;
			
			// aapt resource value: 0x7f080639
			public const int severe_weather_white_warning_24dp = 2131232313;
			
			// aapt resource value: 0x7f08063a
			public const int sharecardviewselected = 2131232314;
			
			// aapt resource value: 0x7f08063b
			public const int showers_day_extreme_rain_style4 = 2131232315;
			
			// aapt resource value: 0x7f08063c
			public const int showers_day_rain_style4 = 2131232316;
			
			// aapt resource value: 0x7f08063d
			public const int showers_day_snow_style4 = 2131232317;
			
			// aapt resource value: 0x7f08063e
			public const int showers_night_extreme_rain_style4 = 2131232318;
			
			// aapt resource value: 0x7f08063f
			public const int showers_night_rain_style4 = 2131232319;
			
			// aapt resource value: 0x7f080640
			public const int showers_night_snow_style4 = 2131232320;
			
			// aapt resource value: 0x7f080641
			public const int sleet_5 = 2131232321;
			
			// aapt resource value: 0x7f080642
			public const int sleet_day_3d = 2131232322;
			
			// aapt resource value: 0x7f080643
			public const int sleet_day_default = 2131232323;
			
			// aapt resource value: 0x7f080644
			public const int sleet_day_white = 2131232324;
			
			// aapt resource value: 0x7f080645
			public const int sleet_night_3d = 2131232325;
			
			// aapt resource value: 0x7f080646
			public const int sleet_night_default = 2131232326;
			
			// aapt resource value: 0x7f080647
			public const int sleet_night_white = 2131232327;
			
			// aapt resource value: 0x7f080648
			public const int smoke = 2131232328;
			
			// aapt resource value: 0x7f080649
			public const int smoke_5 = 2131232329;
			
			// aapt resource value: 0x7f08064a
			public const int sneeuw_codeyellow = 2131232330;
			
			// aapt resource value: 0x7f08064b
			public const int sneeuw_codeyellow_moderate = 2131232331;
			
			// aapt resource value: 0x7f08064c
			public const int sneeuw_codeyellow_severe = 2131232332;
			
			// aapt resource value: 0x7f08064d
			public const int sneeuw_codeyellow_white = 2131232333;
			
			// aapt resource value: 0x7f08064e
			public const int snow = 2131232334;
			
			// aapt resource value: 0x7f08064f
			public const int snow_5 = 2131232335;
			
			// aapt resource value: 0x7f080650
			public const int snow_day_3d = 2131232336;
			
			// aapt resource value: 0x7f080651
			public const int snow_day_white = 2131232337;
			
			// aapt resource value: 0x7f080652
			public const int snow_default = 2131232338;
			
			// aapt resource value: 0x7f080653
			public const int snow_night_3d = 2131232339;
			
			// aapt resource value: 0x7f080654
			public const int snow_night_white = 2131232340;
			
			// aapt resource value: 0x7f080655
			public const int snow_style4 = 2131232341;
			
			// aapt resource value: 0x7f080656
			public const int submist_3d = 2131232342;
			
			// aapt resource value: 0x7f080657
			public const int submist_4 = 2131232343;
			
			// aapt resource value: 0x7f080658
			public const int submist_flat = 2131232344;
			
			// aapt resource value: 0x7f080659
			public const int submist_info = 2131232345;
			
			// aapt resource value: 0x7f08065a
			public const int thunder_1 = 2131232346;
			
			// aapt resource value: 0x7f08065b
			public const int thunder_3d = 2131232347;
			
			// aapt resource value: 0x7f08065c
			public const int thunder_4 = 2131232348;
			
			// aapt resource value: 0x7f08065d
			public const int thunder_flat = 2131232349;
			
			// aapt resource value: 0x7f08065e
			public const int thunderstorms_day_extreme_rain = 2131232350;
			
			// aapt resource value: 0x7f08065f
			public const int thunderstorms_day_extreme_rain_5 = 2131232351;
			
			// aapt resource value: 0x7f080660
			public const int thunderstorms_day_rain = 2131232352;
			
			// aapt resource value: 0x7f080661
			public const int thunderstorms_day_rain_3d = 2131232353;
			
			// aapt resource value: 0x7f080662
			public const int thunderstorms_day_rain_5 = 2131232354;
			
			// aapt resource value: 0x7f080663
			public const int thunderstorms_day_rain_white = 2131232355;
			
			// aapt resource value: 0x7f080664
			public const int thunderstorms_extreme_rain_default = 2131232356;
			
			// aapt resource value: 0x7f080665
			public const int thunderstorms_night_extreme_rain = 2131232357;
			
			// aapt resource value: 0x7f080666
			public const int thunderstorms_night_extreme_rain_5 = 2131232358;
			
			// aapt resource value: 0x7f080667
			public const int thunderstorms_night_rain = 2131232359;
			
			// aapt resource value: 0x7f080668
			public const int thunderstorms_night_rain_3d = 2131232360;
			
			// aapt resource value: 0x7f080669
			public const int thunderstorms_night_rain_5 = 2131232361;
			
			// aapt resource value: 0x7f08066a
			public const int thunderstorms_night_rain_white = 2131232362;
			
			// aapt resource value: 0x7f08066b
			public const int thunderstorms_rain_default = 2131232363;
			
			// aapt resource value: 0x7f08066c
			public const int thunderstorms_rain_style4 = 2131232364;
			
			// aapt resource value: 0x7f08066d
			public const int tracklocationsmall = 2131232365;
			
			// aapt resource value: 0x7f08066e
			public const int weathercardviewbg_day = 2131232366;
			
			// aapt resource value: 0x7f08066f
			public const int weathercardviewbg_design1 = 2131232367;
			
			// aapt resource value: 0x7f080670
			public const int weathercardviewbg_design2 = 2131232368;
			
			// aapt resource value: 0x7f080671
			public const int weathercardviewbg_design3 = 2131232369;
			
			// aapt resource value: 0x7f080672
			public const int weathercardviewbg_design4 = 2131232370;
			
			// aapt resource value: 0x7f080673
			public const int wind_codered = 2131232371;
			
			// aapt resource value: 0x7f080674
			public const int wind_codered_moderate = 2131232372;
			
			// aapt resource value: 0x7f080675
			public const int wind_codered_severe = 2131232373;
			
			// aapt resource value: 0x7f080676
			public const int wind_codered_white = 2131232374;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
