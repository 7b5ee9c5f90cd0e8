#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// aapt resource value: 0x7f0a0000
			public const int EditButton1 = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int INFOButton1 = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int UV = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int activity_main_swipe_refresh_layout = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int adlayout = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int airqualityprogress = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public const int alertImage = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int appbar = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int baselinear = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int border = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int border_left = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int border_right = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int btnUse = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int buybutton = 2131361805;
			
			// aapt resource value: 0x7f0a000e
			public const int callout_subtitle = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int callout_title = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int card_view = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int cardtitle = 2131361809;
			
			// aapt resource value: 0x7f0a0012
			public const int chart = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int chipGroup = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int city = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int cityName = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int cityview = 2131361814;
			
			// aapt resource value: 0x7f0a0017
			public const int clock_container = 2131361815;
			
			// aapt resource value: 0x7f0a0018
			public const int currentextrainfo_text = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int currentlocaltime = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int daylight_change_value = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int daylight_hour_value = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int degreeText = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int description = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int earthquake_distance = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int earthquake_mag = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int earthquake_title = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int eathquake_timedate = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int extra_top_layout = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int favoriteImage = 2131361827;
			
			// aapt resource value: 0x7f0a0024
			public const int fc_imageView1 = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int fc_imageView2 = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int fc_imageView3 = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public const int fc_imageView4 = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int fc_textViewDay1 = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int fc_textViewDay2 = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int fc_textViewDay3 = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int fc_textViewDay4 = 2131361835;
			
			// aapt resource value: 0x7f0a002c
			public const int fc_textViewTemp1_value = 2131361836;
			
			// aapt resource value: 0x7f0a002d
			public const int fc_textViewTemp2_value = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int fc_textViewTemp3_value = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int fc_textViewTemp4_value = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int fc_textViewfield2_value = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int fc_textViewfield3_value = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int fc_textViewfield4_value = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int fc_textViewfield_value = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int feelsLikeTemp = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int firstinfolayout = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int firstwizardheadertext = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int firstwizardtext = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int flagImage = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int forccastimage = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int forecast_5days = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int forecast_pager = 2131361851;
			
			// aapt resource value: 0x7f0a003c
			public const int forecast_sliding_tabs = 2131361852;
			
			// aapt resource value: 0x7f0a003d
			public const int frmsettingwrapper = 2131361853;
			
			// aapt resource value: 0x7f0a003e
			public const int gradiant_Layout = 2131361854;
			
			// aapt resource value: 0x7f0a003f
			public const int gradientLayout = 2131361855;
			
			// aapt resource value: 0x7f0a0040
			public const int graphindicator = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public const int graphtitle = 2131361857;
			
			// aapt resource value: 0x7f0a0042
			public const int grassforecastview = 2131361858;
			
			// aapt resource value: 0x7f0a0043
			public const int grasslevel = 2131361859;
			
			// aapt resource value: 0x7f0a0044
			public const int grassleveltext = 2131361860;
			
			// aapt resource value: 0x7f0a0045
			public const int highLow = 2131361861;
			
			// aapt resource value: 0x7f0a0046
			public const int horizontal_guideline34 = 2131361862;
			
			// aapt resource value: 0x7f0a0047
			public const int horizontal_guideline44 = 2131361863;
			
			// aapt resource value: 0x7f0a0048
			public const int hour = 2131361864;
			
			// aapt resource value: 0x7f0a0049
			public const int hourText = 2131361865;
			
			// aapt resource value: 0x7f0a004a
			public const int houritem = 2131361866;
			
			// aapt resource value: 0x7f0a004b
			public const int humydityText = 2131361867;
			
			// aapt resource value: 0x7f0a004c
			public const int image1 = 2131361868;
			
			// aapt resource value: 0x7f0a004d
			public const int image2 = 2131361869;
			
			// aapt resource value: 0x7f0a004e
			public const int image3 = 2131361870;
			
			// aapt resource value: 0x7f0a004f
			public const int image4 = 2131361871;
			
			// aapt resource value: 0x7f0a0050
			public const int imageView = 2131361872;
			
			// aapt resource value: 0x7f0a0051
			public const int imageViewDeleteAdd = 2131361873;
			
			// aapt resource value: 0x7f0a0052
			public const int imageViewDragButton = 2131361874;
			
			// aapt resource value: 0x7f0a0053
			public const int imageView_hour1 = 2131361875;
			
			// aapt resource value: 0x7f0a0054
			public const int imageView_hour2 = 2131361876;
			
			// aapt resource value: 0x7f0a0055
			public const int image_clock_currentIcon = 2131361877;
			
			// aapt resource value: 0x7f0a0056
			public const int image_time_min1 = 2131361878;
			
			// aapt resource value: 0x7f0a0057
			public const int image_time_min2 = 2131361879;
			
			// aapt resource value: 0x7f0a0058
			public const int imageflag = 2131361880;
			
			// aapt resource value: 0x7f0a0059
			public const int imageview = 2131361881;
			
			// aapt resource value: 0x7f0a005a
			public const int imageview3 = 2131361882;
			
			// aapt resource value: 0x7f0a005b
			public const int imgRefresh = 2131361883;
			
			// aapt resource value: 0x7f0a005c
			public const int itemImage = 2131361884;
			
			// aapt resource value: 0x7f0a005d
			public const int item_buyview_description = 2131361885;
			
			// aapt resource value: 0x7f0a005e
			public const int item_buyview_price = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public const int item_buyview_title = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public const int lastupdateText = 2131361888;
			
			// aapt resource value: 0x7f0a0061
			public const int linearLayoutExtraTop = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public const int linearlayout = 2131361890;
			
			// aapt resource value: 0x7f0a0063
			public const int loadingforecastindicatior = 2131361891;
			
			// aapt resource value: 0x7f0a0064
			public const int locker = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public const int mapView = 2131361893;
			
			// aapt resource value: 0x7f0a0066
			public const int mapicontitle = 2131361894;
			
			// aapt resource value: 0x7f0a0067
			public const int message_icon = 2131361895;
			
			// aapt resource value: 0x7f0a0068
			public const int message_text = 2131361896;
			
			// aapt resource value: 0x7f0a0069
			public const int message_title = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public const int middleViewLeftImage = 2131361898;
			
			// aapt resource value: 0x7f0a006b
			public const int minutewinddirimage = 2131361899;
			
			// aapt resource value: 0x7f0a006c
			public const int more24hours = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public const int more5days = 2131361901;
			
			// aapt resource value: 0x7f0a006e
			public const int moreoptionsopenradarapp = 2131361902;
			
			// aapt resource value: 0x7f0a006f
			public const int morequake = 2131361903;
			
			// aapt resource value: 0x7f0a0070
			public const int notificationbackground = 2131361904;
			
			// aapt resource value: 0x7f0a0071
			public const int pager_rainradar = 2131361905;
			
			// aapt resource value: 0x7f0a0072
			public const int pager_weatherstats = 2131361906;
			
			// aapt resource value: 0x7f0a0073
			public const int photo = 2131361907;
			
			// aapt resource value: 0x7f0a0074
			public const int pressureText = 2131361908;
			
			// aapt resource value: 0x7f0a0075
			public const int progressBar1 = 2131361909;
			
			// aapt resource value: 0x7f0a0076
			public const int progressCurrent = 2131361910;
			
			// aapt resource value: 0x7f0a0077
			public const int radio_lastused = 2131361911;
			
			// aapt resource value: 0x7f0a0078
			public const int radio_list = 2131361912;
			
			// aapt resource value: 0x7f0a0079
			public const int rain = 2131361913;
			
			// aapt resource value: 0x7f0a007a
			public const int rainindicator = 2131361914;
			
			// aapt resource value: 0x7f0a007b
			public const int rainprobability = 2131361915;
			
			// aapt resource value: 0x7f0a007c
			public const int rainproptxt = 2131361916;
			
			// aapt resource value: 0x7f0a007d
			public const int rainshare = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int raintext = 2131361918;
			
			// aapt resource value: 0x7f0a007f
			public const int raintxt = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int recycler = 2131361920;
			
			// aapt resource value: 0x7f0a0081
			public const int recyclerearthquakes = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int recyclerview = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int recyclerviewchecked = 2131361923;
			
			// aapt resource value: 0x7f0a0084
			public const int recyclerviewforecast = 2131361924;
			
			// aapt resource value: 0x7f0a0085
			public const int relative1 = 2131361925;
			
			// aapt resource value: 0x7f0a0086
			public const int root = 2131361926;
			
			// aapt resource value: 0x7f0a0087
			public const int root_layout = 2131361927;
			
			// aapt resource value: 0x7f0a0088
			public const int rootcard = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int searchView = 2131361929;
			
			// aapt resource value: 0x7f0a008a
			public const int search_delete = 2131361930;
			
			// aapt resource value: 0x7f0a008b
			public const int seekbar = 2131361931;
			
			// aapt resource value: 0x7f0a008c
			public const int setting_framecontainer = 2131361932;
			
			// aapt resource value: 0x7f0a008d
			public const int severeweather_title = 2131361933;
			
			// aapt resource value: 0x7f0a008e
			public const int share24hours = 2131361934;
			
			// aapt resource value: 0x7f0a008f
			public const int share5days = 2131361935;
			
			// aapt resource value: 0x7f0a0090
			public const int smalldescription = 2131361936;
			
			// aapt resource value: 0x7f0a0091
			public const int smallnotificationicon = 2131361937;
			
			// aapt resource value: 0x7f0a0092
			public const int smalltemp = 2131361938;
			
			// aapt resource value: 0x7f0a0093
			public const int smalltime = 2131361939;
			
			// aapt resource value: 0x7f0a0094
			public const int snackbar_text = 2131361940;
			
			// aapt resource value: 0x7f0a0095
			public const int sneaker = 2131361941;
			
			// aapt resource value: 0x7f0a0096
			public const int subTitleView = 2131361942;
			
			// aapt resource value: 0x7f0a0097
			public const int sunrise_value = 2131361943;
			
			// aapt resource value: 0x7f0a0098
			public const int sunset_value = 2131361944;
			
			// aapt resource value: 0x7f0a0099
			public const int tabs = 2131361945;
			
			// aapt resource value: 0x7f0a009a
			public const int tempText = 2131361946;
			
			// aapt resource value: 0x7f0a009b
			public const int tempeenheid = 2131361947;
			
			// aapt resource value: 0x7f0a009c
			public const int temperature = 2131361948;
			
			// aapt resource value: 0x7f0a009d
			public const int tempitem = 2131361949;
			
			// aapt resource value: 0x7f0a009e
			public const int tempunit = 2131361950;
			
			// aapt resource value: 0x7f0a009f
			public const int tempunitit = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int tempunitmintemp = 2131361952;
			
			// aapt resource value: 0x7f0a00a1
			public const int textView1 = 2131361953;
			
			// aapt resource value: 0x7f0a00a2
			public const int textView5 = 2131361954;
			
			// aapt resource value: 0x7f0a00a3
			public const int textViewCity = 2131361955;
			
			// aapt resource value: 0x7f0a00a4
			public const int textViewCountryname = 2131361956;
			
			// aapt resource value: 0x7f0a00a5
			public const int textViewDepartmentname = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public const int textViewMunicipalname = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public const int text_clock = 2131361959;
			
			// aapt resource value: 0x7f0a00a8
			public const int text_currentconditions = 2131361960;
			
			// aapt resource value: 0x7f0a00a9
			public const int text_webcam_name = 2131361961;
			
			// aapt resource value: 0x7f0a00aa
			public const int textview_widget_ampm1 = 2131361962;
			
			// aapt resource value: 0x7f0a00ab
			public const int textview_widget_ampm2 = 2131361963;
			
			// aapt resource value: 0x7f0a00ac
			public const int title = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public const int titleView = 2131361965;
			
			// aapt resource value: 0x7f0a00ae
			public const int toolbar = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public const int topAppBar = 2131361967;
			
			// aapt resource value: 0x7f0a00b0
			public const int tracklocationImage = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public const int treeforecastview = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public const int treelevel = 2131361970;
			
			// aapt resource value: 0x7f0a00b3
			public const int treeleveltext = 2131361971;
			
			// aapt resource value: 0x7f0a00b4
			public const int txtHomeCard = 2131361972;
			
			// aapt resource value: 0x7f0a00b5
			public const int txtcityname = 2131361973;
			
			// aapt resource value: 0x7f0a00b6
			public const int txtcountryname = 2131361974;
			
			// aapt resource value: 0x7f0a00b7
			public const int txtdepartment = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public const int uvvaluefore = 2131361976;
			
			// aapt resource value: 0x7f0a00b9
			public const int view_chartTimeLine = 2131361977;
			
			// aapt resource value: 0x7f0a00ba
			public const int viewpager = 2131361978;
			
			// aapt resource value: 0x7f0a00bb
			public const int weatherDescription = 2131361979;
			
			// aapt resource value: 0x7f0a00bc
			public const int weatherSymbol = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public const int weathercards = 2131361981;
			
			// aapt resource value: 0x7f0a00be
			public const int weathercardsday = 2131361982;
			
			// aapt resource value: 0x7f0a00bf
			public const int weathercond = 2131361983;
			
			// aapt resource value: 0x7f0a00c0
			public const int weatherdesc = 2131361984;
			
			// aapt resource value: 0x7f0a00c1
			public const int weathertxt = 2131361985;
			
			// aapt resource value: 0x7f0a00c2
			public const int webView1 = 2131361986;
			
			// aapt resource value: 0x7f0a00c3
			public const int widgetBackground = 2131361987;
			
			// aapt resource value: 0x7f0a00c4
			public const int widget_alarminfo = 2131361988;
			
			// aapt resource value: 0x7f0a00c5
			public const int widget_city = 2131361989;
			
			// aapt resource value: 0x7f0a00c6
			public const int widget_current_icon = 2131361990;
			
			// aapt resource value: 0x7f0a00c7
			public const int widget_current_image = 2131361991;
			
			// aapt resource value: 0x7f0a00c8
			public const int widget_currextra = 2131361992;
			
			// aapt resource value: 0x7f0a00c9
			public const int widget_degree_style = 2131361993;
			
			// aapt resource value: 0x7f0a00ca
			public const int widget_description = 2131361994;
			
			// aapt resource value: 0x7f0a00cb
			public const int widget_forecast_city = 2131361995;
			
			// aapt resource value: 0x7f0a00cc
			public const int widget_forecast_temp = 2131361996;
			
			// aapt resource value: 0x7f0a00cd
			public const int widget_forecast_weathericon = 2131361997;
			
			// aapt resource value: 0x7f0a00ce
			public const int widget_gps_indicator = 2131361998;
			
			// aapt resource value: 0x7f0a00cf
			public const int widget_graph = 2131361999;
			
			// aapt resource value: 0x7f0a00d0
			public const int widget_preview_4x2clock_text_extrainfo = 2131362000;
			
			// aapt resource value: 0x7f0a00d1
			public const int widget_rain_image = 2131362001;
			
			// aapt resource value: 0x7f0a00d2
			public const int widget_temperature_value = 2131362002;
			
			// aapt resource value: 0x7f0a00d3
			public const int widget_text24_date = 2131362003;
			
			// aapt resource value: 0x7f0a00d4
			public const int widget_text24_value = 2131362004;
			
			// aapt resource value: 0x7f0a00d5
			public const int widget_text_city = 2131362005;
			
			// aapt resource value: 0x7f0a00d6
			public const int widget_text_clock = 2131362006;
			
			// aapt resource value: 0x7f0a00d7
			public const int widget_text_currextra = 2131362007;
			
			// aapt resource value: 0x7f0a00d8
			public const int widget_text_currextra2 = 2131362008;
			
			// aapt resource value: 0x7f0a00d9
			public const int widget_text_date = 2131362009;
			
			// aapt resource value: 0x7f0a00da
			public const int widget_text_highlow = 2131362010;
			
			// aapt resource value: 0x7f0a00db
			public const int widget_text_temperature_value = 2131362011;
			
			// aapt resource value: 0x7f0a00dc
			public const int widget_textclock_ampm = 2131362012;
			
			// aapt resource value: 0x7f0a00dd
			public const int widget_textclock_date = 2131362013;
			
			// aapt resource value: 0x7f0a00de
			public const int widget_webcam_city = 2131362014;
			
			// aapt resource value: 0x7f0a00df
			public const int widget_webcam_image = 2131362015;
			
			// aapt resource value: 0x7f0a00e0
			public const int widgetforecast = 2131362016;
			
			// aapt resource value: 0x7f0a00e1
			public const int wind = 2131362017;
			
			// aapt resource value: 0x7f0a00e2
			public const int windText = 2131362018;
			
			// aapt resource value: 0x7f0a00e3
			public const int winddirection = 2131362019;
			
			// aapt resource value: 0x7f0a00e4
			public const int winddirimage = 2131362020;
			
			// aapt resource value: 0x7f0a00e5
			public const int winddirtxt = 2131362021;
			
			// aapt resource value: 0x7f0a00e6
			public const int windicon = 2131362022;
			
			// aapt resource value: 0x7f0a00e7
			public const int windspeed = 2131362023;
			
			// aapt resource value: 0x7f0a00e8
			public const int windspeedtxt = 2131362024;
			
			// aapt resource value: 0x7f0a00e9
			public const int wizardlocationbg = 2131362025;
			
			private Id() {
			}
			
			// aapt resource value: 0x7f0a0100
			public const int wizardnext = 2131362048;
			
			// aapt resource value: 0x7f0a0300
			public const int addfavo = 2131362560;
			
			// aapt resource value: 0x7f0a0301
			public const int alerticon = 2131362561;
			
			// aapt resource value: 0x7f0a0302
			public const int alertlist = 2131362562;
			
			// aapt resource value: 0x7f0a0303
			public const int pollenday = 2131362563;
			
			// aapt resource value: 0x7f0a0304
			public const int pollenlevel = 2131362564;
			
			// aapt resource value: 0x7f0a0305
			public const int radarimage = 2131362565;
			
			// aapt resource value: 0x7f0a0306
			public const int rainmaptime = 2131362566;
			
			// aapt resource value: 0x7f0a0307
			public const int recycleraddcards = 2131362567;
			
			// aapt resource value: 0x7f0a0308
			public const int recyclerhomecards = 2131362568;
			
			// aapt resource value: 0x7f0a0309
			public const int webcamimage = 2131362569;
			
			// aapt resource value: 0x7f0a0400
			public const int widgetsettings_webcam = 2131362816;
			
			// aapt resource value: 0x7f0a0500
			public const int main_city = 2131363072;
			
			// aapt resource value: 0x7f0a0501
			public const int main_content = 2131363073;
			
			// aapt resource value: 0x7f0a0502
			public const int main_navigation = 2131363074;
			
			// aapt resource value: 0x7f0a0503
			public const int main_search = 2131363075;
			
			// aapt resource value: 0x7f0a0504
			public const int main_settings = 2131363076;
			
			// aapt resource value: 0x7f0a050a
			public const int main_share = 2131363082;
			
			// aapt resource value: 0x7f0a0505
			public const int navigation_favorite = 2131363077;
			
			// aapt resource value: 0x7f0a0506
			public const int navigation_forecast = 2131363078;
			
			// aapt resource value: 0x7f0a0507
			public const int navigation_home = 2131363079;
			
			// aapt resource value: 0x7f0a0508
			public const int navigation_map = 2131363080;
			
			// aapt resource value: 0x7f0a0509
			public const int navigation_webcam = 2131363081;
		}
	}
}
#pragma warning restore 1591
