#pragma warning disable 1591

namespace Weather {
	
	
	/// <summary>Top level class for resource IDs</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_config_actionMenuItemAllCaps = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int config_materialPreferenceIconSpaceReserved = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int default_bmb_autoBoom = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int default_bmb_autoBoomImmediately = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int default_bmb_autoHide = 2131034117;
			
			// aapt resource value: 0x7f050007
			public const int default_bmb_background_effect = 2131034119;
			
			// aapt resource value: 0x7f050006
			public const int default_bmb_backPressListened = 2131034118;
			
			// aapt resource value: 0x7f050008
			public const int default_bmb_boomInWholeScreen = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int default_bmb_cacheOptimization = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int default_bmb_cancelable = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int default_bmb_draggable = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int default_bmb_inFragment = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int default_bmb_inList = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int default_bmb_orientationAdaptable = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int default_bmb_ripple_effect = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int default_bmb_shadow_effect = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int default_bmb_use3DTransformAnimation = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int default_circle_indicator_centered = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int default_circle_indicator_snap = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int enable_system_alarm_service_default = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int enable_system_foreground_service_default = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int enable_system_job_service_default = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int mtrl_btn_textappearance_all_caps = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int workmanager_test_configuration = 2131034136;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
	}
}
#pragma warning restore 1591
