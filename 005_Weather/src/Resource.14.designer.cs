#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class String {
			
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
		}
	}
}
#pragma warning restore 1591
