#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Drawable {
			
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
		}
	}
}
#pragma warning restore 1591
