#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class String {
			
			public const int abc_action_bar_home_description = 2131886081;
			
			public const int abc_action_bar_up_description = 2131886082;
			
			public const int abc_action_menu_overflow_description = 2131886083;
			
			public const int abc_action_mode_done = 2131886084;
			
			public const int abc_activitychooserview_choose_application = 2131886086;
			
			public const int abc_activity_chooser_view_see_all = 2131886085;
			
			public const int abc_capital_off = 2131886087;
			
			public const int abc_capital_on = 2131886088;
			
			public const int abc_menu_alt_shortcut_label = 2131886089;
			
			public const int abc_menu_ctrl_shortcut_label = 2131886090;
			
			public const int abc_menu_delete_shortcut_label = 2131886091;
			
			public const int abc_menu_enter_shortcut_label = 2131886092;
			
			public const int abc_menu_function_shortcut_label = 2131886093;
			
			public const int abc_menu_meta_shortcut_label = 2131886094;
			
			public const int abc_menu_shift_shortcut_label = 2131886095;
			
			public const int abc_menu_space_shortcut_label = 2131886096;
			
			public const int abc_menu_sym_shortcut_label = 2131886097;
			
			public const int abc_prepend_shortcut_label = 2131886098;
			
			public const int abc_searchview_description_clear = 2131886100;
			
			public const int abc_searchview_description_query = 2131886101;
			
			public const int abc_searchview_description_search = 2131886102;
			
			public const int abc_searchview_description_submit = 2131886103;
			
			public const int abc_searchview_description_voice = 2131886104;
			
			public const int abc_search_hint = 2131886099;
			
			public const int abc_shareactionprovider_share_with = 2131886105;
			
			public const int abc_shareactionprovider_share_with_application = 2131886106;
			
			public const int abc_toolbar_collapse_description = 2131886107;
			
			public const int about = 2131886108;
			
			public const int action_settings = 2131886109;
			
			public const int addfavoalert = 2131886110;
			
			public const int addweathercards = 2131886111;
			
			public const int afternoon = 2131886112;
			
			public const int airqualityheader = 2131886113;
			
			public const int allowlocallthetimeerror = 2131886114;
			
			public const int allreadypurchased = 2131886115;
			
			public const int androidx_startup = 2131886116;
			
			public const int appbar_scrolling_view_behavior = 2131886118;
			
			public const int appstoreunavailable = 2131886119;
			
			public const int app_name = 2131886117;
			
			public const int aqi = 2131886120;
			
			public const int aqigood = 2131886129;
			
			public const int aqiHazardous = 2131886121;
			
			public const int aqiMoterate = 2131886123;
			
			public const int aqiMVeryUnhealty = 2131886122;
			
			public const int aqiUnhealty = 2131886124;
			
			public const int aqiUnhealtySen = 2131886125;
			
			public const int aqi_no2 = 2131886126;
			
			public const int aqi_pm10 = 2131886127;
			
			public const int aqi_pm25 = 2131886128;
			
			public const int basicversion = 2131886130;
			
			public const int bid_sleep_title = 2131886131;
			
			public const int billingerror = 2131886132;
			
			public const int bottom_sheet_behavior = 2131886133;
			
			public const int bottomsheet_action_collapse = 2131886134;
			
			public const int bottomsheet_action_expand = 2131886135;
			
			public const int bottomsheet_action_expand_halfway = 2131886136;
			
			public const int bottomsheet_drag_handle_clicked = 2131886137;
			
			public const int bottomsheet_drag_handle_content_description = 2131886138;
			
			public const int bottomtitle_favorite = 2131886139;
			
			public const int bottomtitle_forecast = 2131886140;
			
			public const int bottomtitle_home = 2131886141;
			
			public const int bottomtitle_map = 2131886142;
			
			public const int bottomtitle_webcam = 2131886143;
			
			public const int buttonbuy = 2131886144;
			
			public const int buy = 2131886145;
			
			public const int buyact10themes = 2131886146;
			
			public const int buyact15favo = 2131886147;
			
			public const int buyact1month = 2131886148;
			
			public const int buyact1monthsub = 2131886149;
			
			public const int buyact1year = 2131886150;
			
			public const int buyact1yearsub = 2131886151;
			
			public const int buyact48hours = 2131886152;
			
			public const int buyactchoose = 2131886153;
			
			public const int buyactforever = 2131886154;
			
			public const int buyactnoadv = 2131886155;
			
			public const int buyactnosup1month = 2131886156;
			
			public const int buyactnosupyear = 2131886157;
			
			public const int buyactonetime = 2131886158;
			
			public const int buyactsup1monthdesc = 2131886159;
			
			public const int buyactsupyeardesc = 2131886160;
			
			public const int buyactusesatellite = 2131886161;
			
			public const int buyactwatch24addesc = 2131886162;
			
			public const int buyactwatchad = 2131886163;
			
			public const int buyactwatchaddesc = 2131886164;
			
			public const int buyapp = 2131886165;
			
			public const int buyhoursleft = 2131886166;
			
			public const int buyproversiontitle = 2131886167;
			
			public const int buywatch24adsucceed = 2131886168;
			
			public const int buywatchadsucceed = 2131886169;
			
			public const int call_notification_answer_action = 2131886170;
			
			public const int call_notification_answer_video_action = 2131886171;
			
			public const int call_notification_decline_action = 2131886172;
			
			public const int call_notification_hang_up_action = 2131886173;
			
			public const int call_notification_incoming_text = 2131886174;
			
			public const int call_notification_ongoing_text = 2131886175;
			
			public const int call_notification_screening_text = 2131886176;
			
			public const int character_counter_content_description = 2131886177;
			
			public const int character_counter_overflowed_content_description = 2131886178;
			
			public const int character_counter_pattern = 2131886179;
			
			public const int chart_rain_title = 2131886180;
			
			public const int chart_snow_title = 2131886181;
			
			public const int chart_temp_title = 2131886182;
			
			public const int chart_wind_title = 2131886183;
			
			public const int checkversion = 2131886184;
			
			public const int cities = 2131886185;
			
			public const int city_name = 2131886186;
			
			public const int clear_text_end_icon_content_description = 2131886187;
			
			public const int closeappdesc = 2131886188;
			
			public const int closeapptitle = 2131886189;
			
			public const int cm = 2131886190;
			
			public const int com_google_firebase_crashlytics_mapping_file_id = 2131886191;
			
			public const int common_google_play_services_enable_button = 2131886192;
			
			public const int common_google_play_services_enable_text = 2131886193;
			
			public const int common_google_play_services_enable_title = 2131886194;
			
			public const int common_google_play_services_install_button = 2131886195;
			
			public const int common_google_play_services_install_text = 2131886196;
			
			public const int common_google_play_services_install_title = 2131886197;
			
			public const int common_google_play_services_notification_channel_name = 2131886198;
			
			public const int common_google_play_services_notification_ticker = 2131886199;
			
			public const int common_google_play_services_unknown_issue = 2131886200;
			
			public const int common_google_play_services_unsupported_text = 2131886201;
			
			public const int common_google_play_services_update_button = 2131886202;
			
			public const int common_google_play_services_update_text = 2131886203;
			
			public const int common_google_play_services_update_title = 2131886204;
			
			public const int common_google_play_services_updating_text = 2131886205;
			
			public const int common_google_play_services_wear_update_text = 2131886206;
			
			public const int common_open_on_phone = 2131886207;
			
			public const int common_signin_button_text = 2131886208;
			
			public const int common_signin_button_text_long = 2131886209;
			
			public const int contact = 2131886210;
			
			public const int copy = 2131886211;
			
			public const int copy_toast_msg = 2131886212;
			
			public const int country_name = 2131886213;
			
			public const int credits = 2131886214;
			
			public const int data_processing_options = 2131886215;
			
			public const int data_processing_options_category = 2131886216;
			
			public const int data_processing_options_country = 2131886217;
			
			public const int data_processing_options_country_dialog_message = 2131886218;
			
			public const int data_processing_options_dialog_message = 2131886219;
			
			public const int data_processing_options_state = 2131886220;
			
			public const int data_processing_options_state_dialog_message = 2131886221;
			
			public const int daylight = 2131886222;
			
			public const int default_autoplay_setting = 2131886223;
			
			public const int default_web_client_id = 2131886224;
			
			public const int defaulttab_summary = 2131886225;
			
			public const int defaulttab_title = 2131886226;
			
			public const int deleterecentsearch = 2131886227;
			
			public const int deleterecentsearchtitle = 2131886228;
			
			public const int demo_ad_test_type = 2131886229;
			
			public const int desc_200 = 2131886230;
			
			public const int desc_201 = 2131886231;
			
			public const int desc_202 = 2131886232;
			
			public const int desc_230 = 2131886233;
			
			public const int desc_231 = 2131886234;
			
			public const int desc_232 = 2131886235;
			
			public const int desc_233 = 2131886236;
			
			public const int desc_300 = 2131886237;
			
			public const int desc_301 = 2131886238;
			
			public const int desc_302 = 2131886239;
			
			public const int desc_500 = 2131886240;
			
			public const int desc_501 = 2131886241;
			
			public const int desc_502 = 2131886242;
			
			public const int desc_511 = 2131886243;
			
			public const int desc_520 = 2131886244;
			
			public const int desc_521 = 2131886245;
			
			public const int desc_522 = 2131886246;
			
			public const int desc_600 = 2131886247;
			
			public const int desc_601 = 2131886248;
			
			public const int desc_602 = 2131886249;
			
			public const int desc_610 = 2131886250;
			
			public const int desc_611 = 2131886251;
			
			public const int desc_612 = 2131886252;
			
			public const int desc_621 = 2131886253;
			
			public const int desc_622 = 2131886254;
			
			public const int desc_623 = 2131886255;
			
			public const int desc_700 = 2131886256;
			
			public const int desc_711 = 2131886257;
			
			public const int desc_721 = 2131886258;
			
			public const int desc_731 = 2131886259;
			
			public const int desc_741 = 2131886260;
			
			public const int desc_751 = 2131886261;
			
			public const int desc_800 = 2131886262;
			
			public const int desc_800_night = 2131886263;
			
			public const int desc_801 = 2131886264;
			
			public const int desc_801_night = 2131886265;
			
			public const int desc_802 = 2131886266;
			
			public const int desc_803 = 2131886267;
			
			public const int desc_804 = 2131886268;
			
			public const int desc_900 = 2131886269;
			
			public const int dewpoint = 2131886270;
			
			public const int dialog_neutral_button = 2131886271;
			
			public const int dialog_no_button = 2131886272;
			
			public const int dialog_ok_button = 2131886273;
			
			public const int dialog_yes_button = 2131886274;
			
			public const int distance_km = 2131886275;
			
			public const int distance_mi = 2131886276;
			
			public const int earthquakedlgtitle = 2131886277;
			
			public const int earthquakeheader = 2131886278;
			
			public const int enjoyapp = 2131886279;
			
			public const int error_a11y_label = 2131886280;
			
			public const int error_icon_content_description = 2131886281;
			
			public const int errorweatherdata = 2131886282;
			
			public const int evening = 2131886283;
			
			public const int expand_button_title = 2131886284;
			
			public const int expirepro = 2131886285;
			
			public const int exposed_dropdown_menu_content_description = 2131886286;
			
			public const int extraweatherinfo = 2131886287;
			
			public const int fab_transformation_scrim_behavior = 2131886288;
			
			public const int fab_transformation_sheet_behavior = 2131886289;
			
			public const int fallback_menu_item_copy_link = 2131886290;
			
			public const int fallback_menu_item_open_in_browser = 2131886291;
			
			public const int fallback_menu_item_share_link = 2131886292;
			
			public const int favlimitreached = 2131886293;
			
			public const int favlimitreachedpay = 2131886294;
			
			public const int favolimitreachedtitle = 2131886295;
			
			public const int favotitle = 2131886296;
			
			public const int Feedback = 2131886080;
			
			public const int fcm_fallback_notification_channel_label = 2131886297;
			
			public const int feedbacktitle = 2131886298;
			
			public const int feelslike = 2131886299;
			
			public const int firebase_database_url = 2131886300;
			
			public const int followmylocation = 2131886301;
			
			public const int forecastfield = 2131886302;
			
			public const int forecastime_16days = 2131886303;
			
			public const int forecastime_24hours = 2131886304;
			
			public const int forecastime_48hours = 2131886305;
			
			public const int forecastime_5days = 2131886306;
			
			public const int gcm_defaultSenderId = 2131886307;
			
			public const int generalpurchaseerror = 2131886308;
			
			public const int generalsettings = 2131886309;
			
			public const int givereviewtext = 2131886310;
			
			public const int google_api_key = 2131886311;
			
			public const int google_app_id = 2131886312;
			
			public const int google_crash_reporting_api_key = 2131886313;
			
			public const int google_storage_bucket = 2131886314;
			
			public const int gpsdiabled = 2131886315;
			
			public const int gpsenable = 2131886316;
			
			public const int help_edithomesmessage = 2131886317;
			
			public const int help_edithomestitle = 2131886318;
			
			public const int help_favomessage = 2131886319;
			
			public const int help_helpsmessage = 2131886320;
			
			public const int help_helptitle = 2131886321;
			
			public const int help_navigationdesc = 2131886322;
			
			public const int help_navigationtitle = 2131886323;
			
			public const int help_searchgpsmessage = 2131886324;
			
			public const int help_searchgpstitle = 2131886325;
			
			public const int help_searchlocmessgae = 2131886326;
			
			public const int help_searchmapmessage = 2131886327;
			
			public const int help_searchmaptitle = 2131886328;
			
			public const int help_searchmessage = 2131886329;
			
			public const int help_searchtitle = 2131886330;
			
			public const int help_settingsmessage = 2131886331;
			
			public const int help_sharemessage = 2131886332;
			
			public const int help_sharetitle = 2131886333;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131886334;
			
			public const int highlow = 2131886335;
			
			public const int home = 2131886336;
			
			public const int hour1 = 2131886337;
			
			public const int hour2 = 2131886338;
			
			public const int hours = 2131886339;
			
			public const int humidity = 2131886340;
			
			public const int humidity_procent = 2131886341;
			
			public const int icon_content_description = 2131886342;
			
			public const int iconstyledialog = 2131886343;
			
			public const int iconstyletitle = 2131886344;
			
			public const int informaion = 2131886345;
			
			public const int integration_error_mode = 2131886346;
			
			public const int item_view_role_description = 2131886347;
			
			public const int last_updated = 2131886348;
			
			public const int latestforecast = 2131886349;
			
			public const int latestimageradar = 2131886350;
			
			public const int latestradar = 2131886351;
			
			public const int layer_clouds = 2131886352;
			
			public const int layer_map = 2131886353;
			
			public const int layer_rainradar = 2131886354;
			
			public const int layer_satellite = 2131886355;
			
			public const int layer_temperature = 2131886356;
			
			public const int layer_terrain = 2131886357;
			
			public const int library_name = 2131886358;
			
			public const int license = 2131886359;
			
			public const int lightningnotificationtitle = 2131886360;
			
			public const int listsearch = 2131886361;
			
			public const int m3_exceed_max_badge_text_suffix = 2131886362;
			
			public const int m3_ref_typeface_brand_medium = 2131886363;
			
			public const int m3_ref_typeface_brand_regular = 2131886364;
			
			public const int m3_ref_typeface_plain_medium = 2131886365;
			
			public const int m3_ref_typeface_plain_regular = 2131886366;
			
			public const int m3_sys_motion_easing_emphasized = 2131886367;
			
			public const int m3_sys_motion_easing_emphasized_accelerate = 2131886368;
			
			public const int m3_sys_motion_easing_emphasized_decelerate = 2131886369;
			
			public const int m3_sys_motion_easing_emphasized_path_data = 2131886370;
			
			public const int m3_sys_motion_easing_legacy = 2131886371;
			
			public const int m3_sys_motion_easing_legacy_accelerate = 2131886372;
			
			public const int m3_sys_motion_easing_legacy_decelerate = 2131886373;
			
			public const int m3_sys_motion_easing_linear = 2131886374;
			
			public const int m3_sys_motion_easing_standard = 2131886375;
			
			public const int m3_sys_motion_easing_standard_accelerate = 2131886376;
			
			public const int m3_sys_motion_easing_standard_decelerate = 2131886377;
			
			public const int mail = 2131886378;
			
			public const int mapbackgroundstyledialog = 2131886379;
			
			public const int mapbackgroundstyletitle = 2131886380;
			
			public const int mapbox_attributionErrorNoBrowser = 2131886381;
			
			public const int mapbox_attributionTelemetryMessage = 2131886382;
			
			public const int mapbox_attributionTelemetryNegative = 2131886383;
			
			public const int mapbox_attributionTelemetryNeutral = 2131886384;
			
			public const int mapbox_attributionTelemetryPositive = 2131886385;
			
			public const int mapbox_attributionTelemetryTitle = 2131886386;
			
			public const int mapbox_attributionsDialogTitle = 2131886387;
			
			public const int mapbox_attributionsIconContentDescription = 2131886388;
			
			public const int mapbox_compassContentDescription = 2131886389;
			
			public const int mapbox_mapActionDescription = 2131886390;
			
			public const int mapbox_myLocationViewContentDescription = 2131886391;
			
			public const int mapbox_offline_error_region_definition_invalid = 2131886392;
			
			public const int mapbox_style_dark = 2131886393;
			
			public const int mapbox_style_light = 2131886394;
			
			public const int mapbox_style_mapbox_streets = 2131886395;
			
			public const int mapbox_style_outdoors = 2131886396;
			
			public const int mapbox_style_satellite = 2131886397;
			
			public const int mapbox_style_satellite_streets = 2131886398;
			
			public const int mapbox_style_traffic_day = 2131886399;
			
			public const int mapbox_style_traffic_night = 2131886400;
			
			public const int mapbox_telemetryImproveMap = 2131886401;
			
			public const int mapbox_telemetryLink = 2131886402;
			
			public const int mapbox_telemetrySettings = 2131886403;
			
			public const int material_clock_display_divider = 2131886404;
			
			public const int material_clock_toggle_content_description = 2131886405;
			
			public const int material_hour_24h_suffix = 2131886406;
			
			public const int material_hour_selection = 2131886407;
			
			public const int material_hour_suffix = 2131886408;
			
			public const int material_minute_selection = 2131886409;
			
			public const int material_minute_suffix = 2131886410;
			
			public const int material_motion_easing_accelerated = 2131886411;
			
			public const int material_motion_easing_decelerated = 2131886412;
			
			public const int material_motion_easing_emphasized = 2131886413;
			
			public const int material_motion_easing_linear = 2131886414;
			
			public const int material_motion_easing_standard = 2131886415;
			
			public const int material_slider_range_end = 2131886416;
			
			public const int material_slider_range_start = 2131886417;
			
			public const int material_slider_value = 2131886418;
			
			public const int material_timepicker_am = 2131886419;
			
			public const int material_timepicker_clock_mode_description = 2131886420;
			
			public const int material_timepicker_hour = 2131886421;
			
			public const int material_timepicker_minute = 2131886422;
			
			public const int material_timepicker_pm = 2131886423;
			
			public const int material_timepicker_select_time = 2131886424;
			
			public const int material_timepicker_text_input_mode_description = 2131886425;
			
			public const int min10 = 2131886426;
			
			public const int min15 = 2131886427;
			
			public const int min30 = 2131886428;
			
			public const int minutes = 2131886429;
			
			public const int more = 2131886430;
			
			public const int morning = 2131886431;
			
			public const int mtrl_badge_numberless_content_description = 2131886432;
			
			public const int mtrl_checkbox_button_icon_path_checked = 2131886433;
			
			public const int mtrl_checkbox_button_icon_path_group_name = 2131886434;
			
			public const int mtrl_checkbox_button_icon_path_indeterminate = 2131886435;
			
			public const int mtrl_checkbox_button_icon_path_name = 2131886436;
			
			public const int mtrl_checkbox_button_path_checked = 2131886437;
			
			public const int mtrl_checkbox_button_path_group_name = 2131886438;
			
			public const int mtrl_checkbox_button_path_name = 2131886439;
			
			public const int mtrl_checkbox_button_path_unchecked = 2131886440;
			
			public const int mtrl_checkbox_state_description_checked = 2131886441;
			
			public const int mtrl_checkbox_state_description_indeterminate = 2131886442;
			
			public const int mtrl_checkbox_state_description_unchecked = 2131886443;
			
			public const int mtrl_chip_close_icon_content_description = 2131886444;
			
			public const int mtrl_exceed_max_badge_number_content_description = 2131886445;
			
			public const int mtrl_exceed_max_badge_number_suffix = 2131886446;
			
			public const int mtrl_picker_a11y_next_month = 2131886447;
			
			public const int mtrl_picker_a11y_prev_month = 2131886448;
			
			public const int mtrl_picker_announce_current_range_selection = 2131886449;
			
			public const int mtrl_picker_announce_current_selection = 2131886450;
			
			public const int mtrl_picker_announce_current_selection_none = 2131886451;
			
			public const int mtrl_picker_cancel = 2131886452;
			
			public const int mtrl_picker_confirm = 2131886453;
			
			public const int mtrl_picker_date_header_selected = 2131886454;
			
			public const int mtrl_picker_date_header_title = 2131886455;
			
			public const int mtrl_picker_date_header_unselected = 2131886456;
			
			public const int mtrl_picker_day_of_week_column_header = 2131886457;
			
			public const int mtrl_picker_end_date_description = 2131886458;
			
			public const int mtrl_picker_invalid_format = 2131886459;
			
			public const int mtrl_picker_invalid_format_example = 2131886460;
			
			public const int mtrl_picker_invalid_format_use = 2131886461;
			
			public const int mtrl_picker_invalid_range = 2131886462;
			
			public const int mtrl_picker_navigate_to_current_year_description = 2131886463;
			
			public const int mtrl_picker_navigate_to_year_description = 2131886464;
			
			public const int mtrl_picker_out_of_range = 2131886465;
			
			public const int mtrl_picker_range_header_only_end_selected = 2131886466;
			
			public const int mtrl_picker_range_header_only_start_selected = 2131886467;
			
			public const int mtrl_picker_range_header_selected = 2131886468;
			
			public const int mtrl_picker_range_header_title = 2131886469;
			
			public const int mtrl_picker_range_header_unselected = 2131886470;
			
			public const int mtrl_picker_save = 2131886471;
			
			public const int mtrl_picker_start_date_description = 2131886472;
			
			public const int mtrl_picker_text_input_date_hint = 2131886473;
			
			public const int mtrl_picker_text_input_date_range_end_hint = 2131886474;
			
			public const int mtrl_picker_text_input_date_range_start_hint = 2131886475;
			
			public const int mtrl_picker_text_input_day_abbr = 2131886476;
			
			public const int mtrl_picker_text_input_month_abbr = 2131886477;
			
			public const int mtrl_picker_text_input_year_abbr = 2131886478;
			
			public const int mtrl_picker_today_description = 2131886479;
			
			public const int mtrl_picker_toggle_to_calendar_input_mode = 2131886480;
			
			public const int mtrl_picker_toggle_to_day_selection = 2131886481;
			
			public const int mtrl_picker_toggle_to_text_input_mode = 2131886482;
			
			public const int mtrl_picker_toggle_to_year_selection = 2131886483;
			
			public const int mtrl_switch_thumb_group_name = 2131886484;
			
			public const int mtrl_switch_thumb_path_checked = 2131886485;
			
			public const int mtrl_switch_thumb_path_morphing = 2131886486;
			
			public const int mtrl_switch_thumb_path_name = 2131886487;
			
			public const int mtrl_switch_thumb_path_pressed = 2131886488;
			
			public const int mtrl_switch_thumb_path_unchecked = 2131886489;
			
			public const int mtrl_switch_track_decoration_path = 2131886490;
			
			public const int mtrl_switch_track_path = 2131886491;
			
			public const int mtrl_timepicker_cancel = 2131886492;
			
			public const int mtrl_timepicker_confirm = 2131886493;
			
			public const int myweathercards = 2131886494;
			
			public const int myweathercardsdesc = 2131886495;
			
			public const int native_body = 2131886496;
			
			public const int native_headline = 2131886497;
			
			public const int native_media_view = 2131886498;
			
			public const int networkerror = 2131886499;
			
			public const int networkerrortitle = 2131886500;
			
			public const int newlocation = 2131886501;
			
			public const int newlocationtitle = 2131886502;
			
			public const int next = 2131886503;
			
			public const int next24hourstitle = 2131886504;
			
			public const int next5daysforecast = 2131886505;
			
			public const int night = 2131886506;
			
			public const int noactiveweathercards = 2131886507;
			
			public const int nocitygps = 2131886508;
			
			public const int nocityname = 2131886509;
			
			public const int noimagesgenerate = 2131886510;
			
			public const int nolocationerror = 2131886511;
			
			public const int nolocationerrortext = 2131886512;
			
			public const int not_set = 2131886513;
			
			public const int notavailable = 2131886514;
			
			public const int nothanks = 2131886515;
			
			public const int notification_currentlocation = 2131886516;
			
			public const int notification_location = 2131886517;
			
			public const int notification_update15min = 2131886518;
			
			public const int notification_update1hour = 2131886519;
			
			public const int notification_update2hour = 2131886520;
			
			public const int notification_update30min = 2131886521;
			
			public const int notification_update4hour = 2131886522;
			
			public const int notification_update8hour = 2131886523;
			
			public const int notification_updatesummary = 2131886524;
			
			public const int notification_updatetitle = 2131886525;
			
			public const int notifications_permission_confirm = 2131886526;
			
			public const int notifications_permission_decline = 2131886527;
			
			public const int notifications_permission_title = 2131886528;
			
			public const int now = 2131886529;
			
			public const int noweathercards = 2131886530;
			
			public const int nowebcams = 2131886531;
			
			public const int offline_notification_text = 2131886532;
			
			public const int offline_notification_title = 2131886533;
			
			public const int offline_opt_in_confirm = 2131886534;
			
			public const int offline_opt_in_confirmation = 2131886535;
			
			public const int offline_opt_in_decline = 2131886536;
			
			public const int offline_opt_in_message = 2131886537;
			
			public const int offline_opt_in_title = 2131886538;
			
			public const int oksure = 2131886539;
			
			public const int ongoingdescription = 2131886540;
			
			public const int ongoingtitle = 2131886541;
			
			public const int onlyproversion = 2131886542;
			
			public const int password_toggle_content_description = 2131886543;
			
			public const int path_password_eye = 2131886544;
			
			public const int path_password_eye_mask_strike_through = 2131886545;
			
			public const int path_password_eye_mask_visible = 2131886546;
			
			public const int path_password_strike_through = 2131886547;
			
			public const int paymentinvalid = 2131886548;
			
			public const int paymentnotallowed = 2131886549;
			
			public const int paymentok = 2131886550;
			
			public const int paymentpending = 2131886551;
			
			public const int paymentpendingtitle = 2131886552;
			
			public const int pollengrass = 2131886553;
			
			public const int pollenheader = 2131886554;
			
			public const int pollenlevel1 = 2131886555;
			
			public const int pollenlevel2 = 2131886556;
			
			public const int pollenlevel3 = 2131886557;
			
			public const int pollenlevel4 = 2131886558;
			
			public const int pollenlevel5 = 2131886559;
			
			public const int pollentree = 2131886560;
			
			public const int pref_datemonthformat = 2131886561;
			
			public const int pref_distance = 2131886562;
			
			public const int pref_distance_km = 2131886563;
			
			public const int pref_distance_mi = 2131886564;
			
			public const int pref_forecastdataascurrent_desc = 2131886565;
			
			public const int pref_forecastdataascurrent_title = 2131886566;
			
			public const int pref_language = 2131886567;
			
			public const int pref_language_desc = 2131886568;
			
			public const int pref_usethemebackground = 2131886569;
			
			public const int preference_copied = 2131886570;
			
			public const int pressure = 2131886571;
			
			public const int pressure_hpa = 2131886572;
			
			public const int pressure_inhg = 2131886573;
			
			public const int pressure_kpa = 2131886574;
			
			public const int pressure_mb = 2131886575;
			
			public const int pressure_torr = 2131886576;
			
			public const int pressurehpa_pref = 2131886577;
			
			public const int pressureinhg_pref = 2131886578;
			
			public const int pressurekpa_pref = 2131886579;
			
			public const int pressuremb_pref = 2131886580;
			
			public const int pressuretorr_pref = 2131886581;
			
			public const int privacypolicy = 2131886582;
			
			public const int project_id = 2131886583;
			
			public const int proversion = 2131886584;
			
			public const int purchaseerror = 2131886585;
			
			public const int rain_in = 2131886586;
			
			public const int rain_mm = 2131886587;
			
			public const int rain_notification = 2131886588;
			
			public const int rainbenelux = 2131886589;
			
			public const int raindry = 2131886590;
			
			public const int rainexpected = 2131886591;
			
			public const int rainexpectedtime = 2131886592;
			
			public const int raininches_pref = 2131886593;
			
			public const int rainmapanimation = 2131886594;
			
			public const int rainmm_pref = 2131886595;
			
			public const int rainnotificationdescription = 2131886596;
			
			public const int rainnotificationtitle = 2131886597;
			
			public const int rainprop = 2131886598;
			
			public const int rateuslayout = 2131886599;
			
			public const int rateusmenu = 2131886600;
			
			public const int removefavo = 2131886601;
			
			public const int removefavoalert = 2131886602;
			
			public const int removefavotitle = 2131886603;
			
			public const int retrieveprice = 2131886604;
			
			public const int s1 = 2131886605;
			
			public const int s2 = 2131886606;
			
			public const int s3 = 2131886607;
			
			public const int s4 = 2131886608;
			
			public const int s5 = 2131886609;
			
			public const int s6 = 2131886610;
			
			public const int s7 = 2131886611;
			
			public const int sdk_version_title = 2131886612;
			
			public const int search_citiesall = 2131886613;
			
			public const int search_city = 2131886614;
			
			public const int search_menu_title = 2131886615;
			
			public const int search_recent = 2131886616;
			
			public const int searchbar_scrolling_view_behavior = 2131886617;
			
			public const int searchview_clear_text_content_description = 2131886618;
			
			public const int searchview_navigation_content_description = 2131886619;
			
			public const int serverproblem = 2131886620;
			
			public const int severe_notification = 2131886621;
			
			public const int severenotificationdescription = 2131886622;
			
			public const int severenotificationtitle = 2131886623;
			
			public const int shareappmenu = 2131886624;
			
			public const int showearthquakesdesc_pref = 2131886625;
			
			public const int showearthquakestitle_pref = 2131886626;
			
			public const int showonedecimal = 2131886627;
			
			public const int showwindiricondesc = 2131886628;
			
			public const int showwindiricontitle = 2131886629;
			
			public const int side_sheet_accessibility_pane_title = 2131886630;
			
			public const int side_sheet_behavior = 2131886631;
			
			public const int status_bar_notification_info_overflow = 2131886632;
			
			public const int strict_mode_title = 2131886633;
			
			public const int subscriptionactive = 2131886634;
			
			public const int subscriptioncancelled = 2131886635;
			
			public const int suggestions = 2131886636;
			
			public const int summary_collapsed_preference_list = 2131886637;
			
			public const int sunriseheader = 2131886638;
			
			public const int tapmapsearch = 2131886639;
			
			public const int tappedlocation = 2131886640;
			
			public const int tapselectlayout = 2131886641;
			
			public const int taptoupdate = 2131886642;
			
			public const int tempc_pref = 2131886643;
			
			public const int temperature = 2131886644;
			
			public const int tempf_pref = 2131886645;
			
			public const int termsofuser = 2131886646;
			
			public const int test_mode_title = 2131886647;
			
			public const int themadialogtitle = 2131886648;
			
			public const int themas = 2131886649;
			
			public const int themes_notavailable = 2131886650;
			
			public const int themetitle = 2131886651;
			
			public const int thunderstorm = 2131886652;
			
			public const int time = 2131886653;
			
			public const int time12_pref = 2131886654;
			
			public const int time24_pref = 2131886655;
			
			public const int toomanysearchrequest = 2131886656;
			
			public const int touchstarts = 2131886657;
			
			public const int units = 2131886658;
			
			public const int until = 2131886659;
			
			public const int updateinterval = 2131886660;
			
			public const int url_prefix_title = 2131886661;
			
			public const int use = 2131886662;
			
			public const int usebackgroundlocdesc = 2131886663;
			
			public const int usebackgroundloctitle = 2131886664;
			
			public const int usesoundtitle = 2131886665;
			
			public const int usevibrationtitle = 2131886666;
			
			public const int uv = 2131886667;
			
			public const int v7_preference_off = 2131886668;
			
			public const int v7_preference_on = 2131886669;
			
			public const int validfrom = 2131886670;
			
			public const int validuntil = 2131886671;
			
			public const int version = 2131886672;
			
			public const int video_autoplay_title = 2131886673;
			
			public const int visible_animation_title = 2131886674;
			
			public const int watermark_label_prefix = 2131886675;
			
			public const int weahterinfogps = 2131886676;
			
			public const int weather_notification = 2131886677;
			
			public const int weather_notification_descrip = 2131886678;
			
			public const int weatheralerts = 2131886679;
			
			public const int weatherchartstitle = 2131886680;
			
			public const int weatherdescription = 2131886681;
			
			public const int widget_selectwebcamalertdesc = 2131886682;
			
			public const int widget_selectwebcamalerttitle = 2131886683;
			
			public const int widgetdays = 2131886684;
			
			public const int widgetfeels = 2131886685;
			
			public const int widgethours = 2131886686;
			
			public const int widgetlarge = 2131886687;
			
			public const int widgetmedium = 2131886688;
			
			public const int widgetselectwebcam = 2131886689;
			
			public const int widgetsettinglayout = 2131886690;
			
			public const int widgetsettinglocation = 2131886691;
			
			public const int widgetsettingsbackgroundcolor = 2131886692;
			
			public const int widgetsettingtitle = 2131886693;
			
			public const int widgetsettingtransp = 2131886694;
			
			public const int widgetsmall = 2131886695;
			
			public const int widgetwebcam = 2131886696;
			
			public const int wind = 2131886697;
			
			public const int wind_bf = 2131886698;
			
			public const int wind_e = 2131886699;
			
			public const int wind_ene = 2131886700;
			
			public const int wind_ese = 2131886701;
			
			public const int wind_km = 2131886702;
			
			public const int wind_kn = 2131886703;
			
			public const int wind_mph = 2131886704;
			
			public const int wind_ms = 2131886705;
			
			public const int wind_n = 2131886706;
			
			public const int wind_ne = 2131886707;
			
			public const int wind_nne = 2131886708;
			
			public const int wind_nnw = 2131886709;
			
			public const int wind_nw = 2131886710;
			
			public const int wind_s = 2131886711;
			
			public const int wind_se = 2131886712;
			
			public const int wind_sse = 2131886713;
			
			public const int wind_ssw = 2131886714;
			
			public const int wind_sw = 2131886715;
			
			public const int wind_w = 2131886716;
			
			public const int wind_wnw = 2131886717;
			
			public const int wind_wsw = 2131886718;
			
			public const int windbf_pref = 2131886719;
			
			public const int winddirection = 2131886720;
			
			public const int windgust = 2131886721;
			
			public const int windkm_pref = 2131886722;
			
			public const int windkn_pref = 2131886723;
			
			public const int windm_pref = 2131886724;
			
			public const int windms_pref = 2131886725;
			
			public const int windspeed = 2131886726;
			
			public const int wizardaccesslocation = 2131886727;
			
			public const int wizardtitle = 2131886728;
			
			public const int wizardwelcome = 2131886729;
			
			public const int wrongwidgetpermissionsdesc = 2131886730;
			
			public const int wrongwidgetpermissionstitle = 2131886731;
			
			// aapt resource value: 0x7f120290
			public const int Dayforecast = 2131886736;
			
			// aapt resource value: 0x7f120291
			public const int airQuality = 2131886737;
			
			// aapt resource value: 0x7f120292
			public const int air_quality = 2131886738;
			
			// aapt resource value: 0x7f120293
			public const int api_not_available = 2131886739;
			
			// aapt resource value: 0x7f120294
			public const int aqi_extremely_poor = 2131886740;
			
			// aapt resource value: 0x7f120295
			public const int aqi_fair = 2131886741;
			
			// aapt resource value: 0x7f120296
			public const int aqi_good = 2131886742;
			
			// aapt resource value: 0x7f120297
			public const int aqi_moderate = 2131886743;
			
			// aapt resource value: 0x7f120298
			public const int aqi_poor = 2131886744;
			
			// aapt resource value: 0x7f120299
			public const int aqi_very_poor = 2131886745;
			
			// aapt resource value: 0x7f12029a
			public const int beaufort = 2131886746;
			
			// aapt resource value: 0x7f12029b
			public const int buythisbutton = 2131886747;
			
			// aapt resource value: 0x7f12029c
			public const int buythissite = 2131886748;
			
			// aapt resource value: 0x7f12029d
			public const int cancel = 2131886749;
			
			// aapt resource value: 0x7f12029e
			public const int chance = 2131886750;
			
			// aapt resource value: 0x7f12029f
			public const int city_list = 2131886751;
			
			// aapt resource value: 0x7f1202a0
			public const int close = 2131886752;
			
			// aapt resource value: 0x7f1202a1
			public const int current_location = 2131886753;
			
			// aapt resource value: 0x7f1202a2
			public const int current_location_help = 2131886754;
			
			// aapt resource value: 0x7f1202a3
			public const int earthquakecardtitle = 2131886755;
			
			// aapt resource value: 0x7f1202a4
			public const int error_retrieving = 2131886756;
			
			// aapt resource value: 0x7f1202a5
			public const int fordays = 2131886757;
			
			// aapt resource value: 0x7f1202a6
			public const int forecast = 2131886758;
			
			// aapt resource value: 0x7f1202a7
			public const int forecast_time = 2131886759;
			
			// aapt resource value: 0x7f1202a8
			public const int gpsDisabledBody = 2131886760;
			
			// aapt resource value: 0x7f1202a9
			public const int gpsDisabledTitle = 2131886761;
			
			// aapt resource value: 0x7f1202aa
			public const int gpsisdisabled = 2131886762;
			
			// aapt resource value: 0x7f1202ab
			public const int hourlyforecast = 2131886763;
			
			// aapt resource value: 0x7f1202ac
			public const int hourlyforecastUnlock = 2131886764;
			
			// aapt resource value: 0x7f1202ad
			public const int hpa = 2131886765;
			
			// aapt resource value: 0x7f1202ae
			public const int humidity_value = 2131886766;
			
			// aapt resource value: 0x7f1202af
			public const int in_hour = 2131886767;
			
			// aapt resource value: 0x7f1202b0
			public const int inhg = 2131886768;
			
			// aapt resource value: 0x7f1202b1
			public const int km = 2131886769;
			
			// aapt resource value: 0x7f1202b2
			public const int kmh = 2131886770;
			
			// aapt resource value: 0x7f1202b3
			public const int kn = 2131886771;
			
			// aapt resource value: 0x7f1202b4
			public const int kpa = 2131886772;
			
			// aapt resource value: 0x7f1202b5
			public const int map = 2131886773;
			
			// aapt resource value: 0x7f1202b6
			public const int mapbackgroundspinnerdefault = 2131886774;
			
			// aapt resource value: 0x7f1202b7
			public const int mapbackgroundspinnersatellite = 2131886775;
			
			// aapt resource value: 0x7f1202b8
			public const int mb = 2131886776;
			
			// aapt resource value: 0x7f1202b9
			public const int message_fragment_selectcity = 2131886777;
			
			// aapt resource value: 0x7f1202ba
			public const int mi = 2131886778;
			
			// aapt resource value: 0x7f1202bb
			public const int mph = 2131886779;
			
			// aapt resource value: 0x7f1202bc
			public const int ms = 2131886780;
			
			// aapt resource value: 0x7f1202bd
			public const int my_location = 2131886781;
			
			// aapt resource value: 0x7f1202be
			public const int mylocation_pref = 2131886782;
			
			// aapt resource value: 0x7f1202bf
			public const int next24hour = 2131886783;
			
			// aapt resource value: 0x7f1202c0
			public const int nextHourscommatoday = 2131886784;
			
			// aapt resource value: 0x7f1202c1
			public const int next_hours = 2131886785;
			
			// aapt resource value: 0x7f1202c2
			public const int no = 2131886786;
			
			// aapt resource value: 0x7f1202c3
			public const int no_in = 2131886787;
			
			// aapt resource value: 0x7f1202c4
			public const int no_week = 2131886788;
			
			// aapt resource value: 0x7f1202c5
			public const int nowebcamsfound = 2131886789;
			
			// aapt resource value: 0x7f1202c6
			public const int oopss = 2131886790;
			
			// aapt resource value: 0x7f1202c7
			public const int pollen_level_1 = 2131886791;
			
			// aapt resource value: 0x7f1202c8
			public const int pollen_level_2 = 2131886792;
			
			// aapt resource value: 0x7f1202c9
			public const int pollen_level_3 = 2131886793;
			
			// aapt resource value: 0x7f1202ca
			public const int pollen_level_4 = 2131886794;
			
			// aapt resource value: 0x7f1202cb
			public const int pollen_level_5 = 2131886795;
			
			// aapt resource value: 0x7f1202cc
			public const int pollencardtitle = 2131886796;
			
			// aapt resource value: 0x7f1202cd
			public const int precipitations = 2131886797;
			
			// aapt resource value: 0x7f1202ce
			public const int privacy = 2131886798;
			
			// aapt resource value: 0x7f1202cf
			public const int pro_area = 2131886799;
			
			// aapt resource value: 0x7f1202d0
			public const int purchase = 2131886800;
			
			// aapt resource value: 0x7f1202d1
			public const int question_delete_all_cities = 2131886801;
			
			// aapt resource value: 0x7f1202d2
			public const int question_delete_all_cities_message = 2131886802;
			
			// aapt resource value: 0x7f1202d3
			public const int radariframecardtitle = 2131886803;
			
			// aapt resource value: 0x7f1202d4
			public const int rain_custom_inmm = 2131886804;
			
			// aapt resource value: 0x7f1202d5
			public const int rain_custom_inmm_default = 2131886805;
			
			// aapt resource value: 0x7f1202d6
			public const int rain_forecast = 2131886806;
			
			// aapt resource value: 0x7f1202d7
			public const int rain_mm_hour = 2131886807;
			
			// aapt resource value: 0x7f1202d8
			public const int rainchanneltitle = 2131886808;
			
			// aapt resource value: 0x7f1202d9
			public const int raindownloadtext = 2131886809;
			
			// aapt resource value: 0x7f1202da
			public const int search_city_help = 2131886810;
			
			// aapt resource value: 0x7f1202db
			public const int severeweather_alarmchannel = 2131886811;
			
			// aapt resource value: 0x7f1202dc
			public const int share_24hours = 2131886812;
			
			// aapt resource value: 0x7f1202dd
			public const int share_5days = 2131886813;
			
			// aapt resource value: 0x7f1202de
			public const int share_error = 2131886814;
			
			// aapt resource value: 0x7f1202df
			public const int sixteenday = 2131886815;
			
			// aapt resource value: 0x7f1202e0
			public const int snow_cm_hour = 2131886816;
			
			// aapt resource value: 0x7f1202e1
			public const int snow_forecast = 2131886817;
			
			// aapt resource value: 0x7f1202e2
			public const int snowfalls = 2131886818;
			
			// aapt resource value: 0x7f1202e3
			public const int srfeelslike = 2131886819;
			
			// aapt resource value: 0x7f1202e4
			public const int summarydateformat = 2131886820;
			
			// aapt resource value: 0x7f1202e5
			public const int summarylanguage = 2131886821;
			
			// aapt resource value: 0x7f1202e6
			public const int sunrisesunset = 2131886822;
			
			// aapt resource value: 0x7f1202e7
			public const int sunviewdaylighthours = 2131886823;
			
			// aapt resource value: 0x7f1202e8
			public const int sunviewdaylightminutes = 2131886824;
			
			// aapt resource value: 0x7f1202e9
			public const int temperatures = 2131886825;
			
			// aapt resource value: 0x7f1202ea
			public const int termsofuse = 2131886826;
			
			// aapt resource value: 0x7f1202eb
			public const int this_is_paid_feature = 2131886827;
			
			// aapt resource value: 0x7f1202ec
			public const int title_fragment_selectcity = 2131886828;
			
			// aapt resource value: 0x7f1202ed
			public const int tomanyapirequests = 2131886829;
			
			// aapt resource value: 0x7f1202ee
			public const int torr = 2131886830;
			
			// aapt resource value: 0x7f1202ef
			public const int txt_no = 2131886831;
			
			// aapt resource value: 0x7f1202f0
			public const int txt_rename_city = 2131886832;
			
			// aapt resource value: 0x7f1202f1
			public const int txt_rename_city_tomap = 2131886833;
			
			// aapt resource value: 0x7f1202f2
			public const int txt_selected_citiy_info = 2131886834;
			
			// aapt resource value: 0x7f1202f3
			public const int txt_settings = 2131886835;
			
			// aapt resource value: 0x7f1202f4
			public const int txt_yes = 2131886836;
			
			// aapt resource value: 0x7f1202f5
			public const int units_percent = 2131886837;
			
			// aapt resource value: 0x7f1202f6
			public const int updated_at = 2131886838;
			
			// aapt resource value: 0x7f1202f7
			public const int weather_000005 = 2131886839;
			
			// aapt resource value: 0x7f1202f8
			public const int weather_000006 = 2131886840;
			
			// aapt resource value: 0x7f1202f9
			public const int weather_000007 = 2131886841;
			
			// aapt resource value: 0x7f1202fa
			public const int weather_000008 = 2131886842;
			
			// aapt resource value: 0x7f1202fb
			public const int weather_000009 = 2131886843;
			
			// aapt resource value: 0x7f1202fc
			public const int weather_000010 = 2131886844;
			
			// aapt resource value: 0x7f1202fd
			public const int weather_000011 = 2131886845;
			
			// aapt resource value: 0x7f1202fe
			public const int weather_000012 = 2131886846;
			
			// aapt resource value: 0x7f1202ff
			public const int weather_000013 = 2131886847;
			
			// aapt resource value: 0x7f120300
			public const int weather_000014 = 2131886848;
			
			// aapt resource value: 0x7f120301
			public const int weather_000015 = 2131886849;
			
			// aapt resource value: 0x7f120302
			public const int weather_000016 = 2131886850;
			
			// aapt resource value: 0x7f120303
			public const int weather_000017 = 2131886851;
			
			// aapt resource value: 0x7f120304
			public const int weather_000018 = 2131886852;
			
			// aapt resource value: 0x7f120305
			public const int weather_000019 = 2131886853;
			
			// aapt resource value: 0x7f120306
			public const int weather_000020 = 2131886854;
			
			// aapt resource value: 0x7f120307
			public const int weather_000021 = 2131886855;
			
			// aapt resource value: 0x7f120308
			public const int weather_000022 = 2131886856;
			
			// aapt resource value: 0x7f120309
			public const int weather_000023 = 2131886857;
			
			// aapt resource value: 0x7f12030a
			public const int weather_000024 = 2131886858;
			
			// aapt resource value: 0x7f12030b
			public const int weather_000025 = 2131886859;
			
			// aapt resource value: 0x7f12030c
			public const int weather_000026 = 2131886860;
			
			// aapt resource value: 0x7f12030d
			public const int weather_000027 = 2131886861;
			
			// aapt resource value: 0x7f12030e
			public const int weather_000028 = 2131886862;
			
			// aapt resource value: 0x7f12030f
			public const int weather_000029 = 2131886863;
			
			// aapt resource value: 0x7f120310
			public const int weather_000030 = 2131886864;
			
			// aapt resource value: 0x7f120311
			public const int weather_000031 = 2131886865;
			
			// aapt resource value: 0x7f120312
			public const int weather_000032 = 2131886866;
			
			// aapt resource value: 0x7f120313
			public const int weather_000033 = 2131886867;
			
			// aapt resource value: 0x7f120314
			public const int weather_000034 = 2131886868;
			
			// aapt resource value: 0x7f120315
			public const int weather_000035 = 2131886869;
			
			// aapt resource value: 0x7f120316
			public const int weather_000036 = 2131886870;
			
			// aapt resource value: 0x7f120317
			public const int weather_000037 = 2131886871;
			
			// aapt resource value: 0x7f120318
			public const int weather_no_gps = 2131886872;
			
			// aapt resource value: 0x7f120319
			public const int weathercharts = 2131886873;
			
			// aapt resource value: 0x7f12031a
			public const int weathercolchanneldesc = 2131886874;
			
			// aapt resource value: 0x7f12031b
			public const int weathercolchannelname = 2131886875;
			
			// aapt resource value: 0x7f12031c
			public const int winde = 2131886876;
			
			// aapt resource value: 0x7f12031d
			public const int windene = 2131886877;
			
			// aapt resource value: 0x7f12031e
			public const int windese = 2131886878;
			
			// aapt resource value: 0x7f12031f
			public const int windn = 2131886879;
			
			// aapt resource value: 0x7f120320
			public const int windne = 2131886880;
			
			// aapt resource value: 0x7f120321
			public const int windnne = 2131886881;
			
			// aapt resource value: 0x7f120322
			public const int windnnw = 2131886882;
			
			// aapt resource value: 0x7f120323
			public const int windnw = 2131886883;
			
			// aapt resource value: 0x7f120324
			public const int winds = 2131886884;
			
			// aapt resource value: 0x7f120325
			public const int windse = 2131886885;
			
			// aapt resource value: 0x7f120326
			public const int windsse = 2131886886;
			
			// aapt resource value: 0x7f120327
			public const int windssw = 2131886887;
			
			// aapt resource value: 0x7f120328
			public const int windsw = 2131886888;
			
			// aapt resource value: 0x7f120329
			public const int windw = 2131886889;
			
			// aapt resource value: 0x7f12032a
			public const int windwnw = 2131886890;
			
			// aapt resource value: 0x7f12032b
			public const int windwsw = 2131886891;
			
			// aapt resource value: 0x7f12032c
			public const int wizardselecticon = 2131886892;
			
			// aapt resource value: 0x7f12032d
			public const int wizardselecttheme = 2131886893;
			
			// aapt resource value: 0x7f12032e
			public const int yes = 2131886894;
			
			// aapt resource value: 0x7f120330
			public const int inline_ad_id = 2131886896;
			
			// aapt resource value: 0x7f120331
			public const int interstitial_ad_id = 2131886897;
			
			// aapt resource value: 0x7f120332
			public const int mapbox_api_key = 2131886898;
			
			// aapt resource value: 0x7f120333
			public const int open_ad_id = 2131886899;
			
			// aapt resource value: 0x7f120334
			public const int rewarded_interstitial_ad_id = 2131886900;
			
			// aapt resource value: 0x7f120335
			public const int search_ad_id = 2131886901;
			
			// aapt resource value: 0x7f120336
			public const int server_api_key = 2131886902;
			
			// aapt resource value: 0x7f120337
			public const int server_url = 2131886903;
			
			// aapt resource value: 0x7f120500
			public const int about_text = 2131887360;
			
			// aapt resource value: 0x7f120501
			public const int pref_location = 2131887361;
			
			// aapt resource value: 0x7f120600
			public const int addfavorite = 2131887616;
			
			// aapt resource value: 0x7f120700
			public const int widgetdaytime = 2131887872;
			
			// aapt resource value: 0x7f120701
			public const int widgetrain = 2131887873;
			
			// aapt resource value: 0x7f120702
			public const int widgetsimple = 2131887874;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
