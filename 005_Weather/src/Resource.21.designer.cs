#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0a0400
			public const int widgetsettings_webcam = 2131362816;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0c0400
			public const int activity_widgetsettings = 2131493888;
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f120700
			public const int widgetdaytime = 2131887872;
			
			// aapt resource value: 0x7f120701
			public const int widgetrain = 2131887873;
			
			// aapt resource value: 0x7f120702
			public const int widgetsimple = 2131887874;
		}
	}
}
#pragma warning restore 1591
