#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f060360
			public const int aqi_extremely_poor = 2131100512;
			
			// aapt resource value: 0x7f060361
			public const int aqi_fair = 2131100513;
			
			// aapt resource value: 0x7f060362
			public const int aqi_good = 2131100514;
			
			// aapt resource value: 0x7f060363
			public const int aqi_moderate = 2131100515;
			
			// aapt resource value: 0x7f060364
			public const int aqi_poor = 2131100516;
			
			// aapt resource value: 0x7f060365
			public const int aqi_very_poor = 2131100517;
			
			// aapt resource value: 0x7f060366
			public const int behind_accent = 2131100518;
			
			// aapt resource value: 0x7f060367
			public const int blackThemeEnd = 2131100519;
			
			// aapt resource value: 0x7f060368
			public const int blackThemeStart = 2131100520;
			
			// aapt resource value: 0x7f060369
			public const int blue = 2131100521;
			
			// aapt resource value: 0x7f06036a
			public const int cancelbutton = 2131100522;
			
			// aapt resource value: 0x7f06036b
			public const int celestialThemeEnd = 2131100523;
			
			// aapt resource value: 0x7f06036c
			public const int celestialThemeStart = 2131100524;
			
			// aapt resource value: 0x7f06036d
			public const int colorPrimary = 2131100525;
			
			// aapt resource value: 0x7f06036e
			public const int colorPrimary606060 = 2131100526;
			
			// aapt resource value: 0x7f06036f
			public const int colorPrimaryGold = 2131100527;
			
			// aapt resource value: 0x7f060370
			public const int dialogDefaultBackground = 2131100528;
			
			// aapt resource value: 0x7f060371
			public const int dialogInfoBackgroundColor = 2131100529;
			
			// aapt resource value: 0x7f060372
			public const int endlessRiverThemeEnd = 2131100530;
			
			// aapt resource value: 0x7f060373
			public const int endlessRiverThemeStart = 2131100531;
			
			// aapt resource value: 0x7f060374
			public const int eqmag0 = 2131100532;
			
			// aapt resource value: 0x7f060375
			public const int eqmag1 = 2131100533;
			
			// aapt resource value: 0x7f060376
			public const int eqmag2 = 2131100534;
			
			// aapt resource value: 0x7f060377
			public const int eqmag3 = 2131100535;
			
			// aapt resource value: 0x7f060378
			public const int eqmag4 = 2131100536;
			
			// aapt resource value: 0x7f060379
			public const int eqmag5 = 2131100537;
			
			// aapt resource value: 0x7f06037a
			public const int eqmag6 = 2131100538;
			
			// aapt resource value: 0x7f06037b
			public const int eqmag7 = 2131100539;
			
			// aapt resource value: 0x7f06037c
			public const int eqmag8 = 2131100540;
			
			// aapt resource value: 0x7f06037d
			public const int fc_forecastday = 2131100541;
			
			// aapt resource value: 0x7f06037e
			public const int fc_forecastday_sunsat = 2131100542;
			
			// aapt resource value: 0x7f06037f
			public const int feelLoveThemeEnd = 2131100543;
			
			// aapt resource value: 0x7f060380
			public const int feelLoveThemeStart = 2131100544;
			
			// aapt resource value: 0x7f060381
			public const int firebrickThemeEnd = 2131100545;
			
			// aapt resource value: 0x7f060382
			public const int firebrickThemeStart = 2131100546;
			
			// aapt resource value: 0x7f060383
			public const int frostThemeEnd = 2131100547;
			
			// aapt resource value: 0x7f060384
			public const int frostThemeStart = 2131100548;
			
			// aapt resource value: 0x7f060385
			public const int gplus_color_2 = 2131100549;
			
			// aapt resource value: 0x7f060386
			public const int green = 2131100550;
			
			// aapt resource value: 0x7f060387
			public const int greenbutton = 2131100551;
			
			// aapt resource value: 0x7f060388
			public const int lightTextColor = 2131100552;
			
			// aapt resource value: 0x7f060389
			public const int lightergray = 2131100553;
			
			// aapt resource value: 0x7f06038a
			public const int lightergray2 = 2131100554;
			
			// aapt resource value: 0x7f06038b
			public const int mauveThemeEnd = 2131100555;
			
			// aapt resource value: 0x7f06038c
			public const int mauveThemeStart = 2131100556;
			
			// aapt resource value: 0x7f06038d
			public const int newLeafThemeEnd = 2131100557;
			
			// aapt resource value: 0x7f06038e
			public const int newLeafThemeStart = 2131100558;
			
			// aapt resource value: 0x7f06038f
			public const int oceanBlueThemeEnd = 2131100559;
			
			// aapt resource value: 0x7f060390
			public const int oceanBlueThemeStart = 2131100560;
			
			// aapt resource value: 0x7f060391
			public const int pollen_level1_dark = 2131100561;
			
			// aapt resource value: 0x7f060392
			public const int pollen_level1_light = 2131100562;
			
			// aapt resource value: 0x7f060393
			public const int pollen_level2_dark = 2131100563;
			
			// aapt resource value: 0x7f060394
			public const int pollen_level2_light = 2131100564;
			
			// aapt resource value: 0x7f060395
			public const int pollen_level3_dark = 2131100565;
			
			// aapt resource value: 0x7f060396
			public const int pollen_level3_light = 2131100566;
			
			// aapt resource value: 0x7f060397
			public const int pollen_level4_dark = 2131100567;
			
			// aapt resource value: 0x7f060398
			public const int pollen_level4_light = 2131100568;
			
			// aapt resource value: 0x7f060399
			public const int pollen_level5_dark = 2131100569;
			
			// aapt resource value: 0x7f06039a
			public const int pollen_level5_light = 2131100570;
			
			// aapt resource value: 0x7f06039b
			public const int primary_text = 2131100571;
			
			// aapt resource value: 0x7f06039c
			public const int purpleLoveThemeEnd = 2131100572;
			
			// aapt resource value: 0x7f06039d
			public const int purpleLoveThemeStart = 2131100573;
			
			// aapt resource value: 0x7f06039e
			public const int royalThemeEnd = 2131100574;
			
			// aapt resource value: 0x7f06039f
			public const int royalThemeStart = 2131100575;
			
			// aapt resource value: 0x7f0603a0
			public const int scooterThemeEnd = 2131100576;
			
			// aapt resource value: 0x7f0603a1
			public const int scooterThemeStart = 2131100577;
			
			// aapt resource value: 0x7f0603a2
			public const int seaBlueThemeEnd = 2131100578;
			
			// aapt resource value: 0x7f0603a3
			public const int seaBlueThemeStart = 2131100579;
			
			// aapt resource value: 0x7f0603a4
			public const int sgcolor = 2131100580;
			
			// aapt resource value: 0x7f0603a5
			public const int sgwhite = 2131100581;
			
			// aapt resource value: 0x7f0603a6
			public const int tranquilThemeEnd = 2131100582;
			
			// aapt resource value: 0x7f0603a7
			public const int tranquilThemeStart = 2131100583;
			
			// aapt resource value: 0x7f0603a8
			public const int uv10 = 2131100584;
			
			// aapt resource value: 0x7f0603a9
			public const int uv2 = 2131100585;
			
			// aapt resource value: 0x7f0603aa
			public const int uv5 = 2131100586;
			
			// aapt resource value: 0x7f0603ab
			public const int uv7 = 2131100587;
			
			// aapt resource value: 0x7f0603ac
			public const int uvpurple = 2131100588;
			
			// aapt resource value: 0x7f0603ad
			public const int victoriaPurpleThemeEnd = 2131100589;
			
			// aapt resource value: 0x7f0603ae
			public const int victoriaPurpleThemeStart = 2131100590;
			
			// aapt resource value: 0x7f0603af
			public const int white = 2131100591;
			
			// aapt resource value: 0x7f0603b0
			public const int whitesmoke = 2131100592;
			
			// aapt resource value: 0x7f0603b1
			public const int wroughtIronThemeEnd = 2131100593;
			
			// aapt resource value: 0x7f0603b2
			public const int wroughtIronThemeStart = 2131100594;
			
			static Color() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
	}
}
#pragma warning restore 1591
