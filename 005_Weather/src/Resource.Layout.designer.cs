#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Layout {
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			// aapt resource value: 0x7f0c0000
			public const int AirQualityCardLayout = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int EarthquakeCardLayout = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int PollenCardLayout = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int WeatherdDaysCardsLayout = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int WeathersdsCardsLayout = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int Widget_2_2 = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int Widget_4_1_newforecast = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int Widget_4_1_newsimple = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int Widget_4_2_newclock = 2131492872;
			
			// aapt resource value: 0x7f0c0009
			public const int Widget_4_3_newclock = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int Widget_4_3_newclock24 = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int activity_search = 2131492875;
			
			// aapt resource value: 0x7f0c000c
			public const int activity_settings = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int appwidget_currentconditions_image = 2131492877;
			
			// aapt resource value: 0x7f0c000e
			public const int appwidget_currentconditions_text = 2131492878;
			
			// aapt resource value: 0x7f0c000f
			public const int buyitem_layout = 2131492879;
			
			// aapt resource value: 0x7f0c0010
			public const int cardview_rain = 2131492880;
			
			// aapt resource value: 0x7f0c0011
			public const int cardview_sunview = 2131492881;
			
			// aapt resource value: 0x7f0c0012
			public const int cardview_weathercharts = 2131492882;
			
			// aapt resource value: 0x7f0c0013
			public const int earthquakeitem = 2131492883;
			
			// aapt resource value: 0x7f0c0014
			public const int edithomeitemrow = 2131492884;
			
			// aapt resource value: 0x7f0c0015
			public const int favoriteitem = 2131492885;
			
			// aapt resource value: 0x7f0c0016
			public const int forcasthourrow = 2131492886;
			
			// aapt resource value: 0x7f0c0017
			public const int forecastexpandablelistitem = 2131492887;
			
			// aapt resource value: 0x7f0c0018
			public const int forecastrainfragment_layout = 2131492888;
			
			// aapt resource value: 0x7f0c0019
			public const int forecasttemperaturefragment_layout = 2131492889;
			
			// aapt resource value: 0x7f0c001a
			public const int fragment_forecast = 2131492890;
			
			// aapt resource value: 0x7f0c001b
			public const int fragment_forecast_days = 2131492891;
			
			// aapt resource value: 0x7f0c001c
			public const int fragment_home2 = 2131492892;
			
			// aapt resource value: 0x7f0c001d
			public const int fragment_location_map = 2131492893;
			
			// aapt resource value: 0x7f0c001e
			public const int fragment_search = 2131492894;
			
			// aapt resource value: 0x7f0c001f
			public const int fragment_wizardlocation = 2131492895;
			
			// aapt resource value: 0x7f0c0020
			public const int fragmentwebcam = 2131492896;
			
			// aapt resource value: 0x7f0c0021
			public const int holder_item_city = 2131492897;
			
			// aapt resource value: 0x7f0c0022
			public const int holder_item_preference = 2131492898;
			
			// aapt resource value: 0x7f0c0023
			public const int iconstyleitemrow = 2131492899;
			
			// aapt resource value: 0x7f0c0024
			public const int list_item_selectable_city_mapbottom = 2131492900;
			
			// aapt resource value: 0x7f0c0025
			public const int mapiconstyleitemrow = 2131492901;
			
			// aapt resource value: 0x7f0c0026
			public const int notification_template = 2131492902;
			
			// aapt resource value: 0x7f0c0027
			public const int notify_adblocked = 2131492903;
			
			// aapt resource value: 0x7f0c0028
			public const int notify_sneaker = 2131492904;
			
			// aapt resource value: 0x7f0c0029
			public const int preference_dialog_checked_with_radiogroup = 2131492905;
			
			// aapt resource value: 0x7f0c002a
			public const int rain_notification = 2131492906;
			
			// aapt resource value: 0x7f0c002b
			public const int severeweather_notification = 2131492907;
			
			// aapt resource value: 0x7f0c002c
			public const int themepref = 2131492908;
			
			// aapt resource value: 0x7f0c002d
			public const int widget2_2webcam = 2131492909;
			
			// aapt resource value: 0x7f0c002e
			public const int widget_preview_4x1_clock_simple = 2131492910;
			
			// aapt resource value: 0x7f0c002f
			public const int widget_preview_4x1_forecast_simple = 2131492911;
			
			// aapt resource value: 0x7f0c0030
			public const int widget_preview_4x2_clock = 2131492912;
			
			// aapt resource value: 0x7f0c0031
			public const int widget_preview_4x3_clock = 2131492913;
			
			// aapt resource value: 0x7f0c0032
			public const int widget_preview_rain = 2131492914;
			
			// aapt resource value: 0x7f0c0033
			public const int widget_preview_webcam = 2131492915;
			
			private Layout() {
			}
			
			// aapt resource value: 0x7f0c0100
			public const int activity_wizard = 2131493120;
			
			// aapt resource value: 0x7f0c0101
			public const int wizardselectitemrow = 2131493121;
			
			// aapt resource value: 0x7f0c0200
			public const int activity_about = 2131493376;
			
			// aapt resource value: 0x7f0c0201
			public const int activity_buy = 2131493377;
			
			// aapt resource value: 0x7f0c0202
			public const int activity_license = 2131493378;
			
			// aapt resource value: 0x7f0c0203
			public const int activity_opensource = 2131493379;
			
			// aapt resource value: 0x7f0c0204
			public const int themeitemrow = 2131493380;
			
			// aapt resource value: 0x7f0c0300
			public const int activity_alert = 2131493632;
			
			// aapt resource value: 0x7f0c0301
			public const int activity_earthquakes = 2131493633;
			
			// aapt resource value: 0x7f0c0302
			public const int activity_homeedit = 2131493634;
			
			// aapt resource value: 0x7f0c0303
			public const int alertitem = 2131493635;
			
			// aapt resource value: 0x7f0c0304
			public const int fragment_favorite = 2131493636;
			
			// aapt resource value: 0x7f0c0305
			public const int fragment_rainmap = 2131493637;
			
			// aapt resource value: 0x7f0c0306
			public const int fragment_rainradar = 2131493638;
			
			// aapt resource value: 0x7f0c0307
			public const int pollenforecastitem = 2131493639;
			
			// aapt resource value: 0x7f0c0308
			public const int weathercarditem = 2131493640;
			
			// aapt resource value: 0x7f0c0309
			public const int webcamitem = 2131493641;
			
			// aapt resource value: 0x7f0c0400
			public const int activity_widgetsettings = 2131493888;
			
			// aapt resource value: 0x7f0c0500
			public const int activity_main = 2131494144;
		}
	}
}
#pragma warning restore 1591
