#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Id {
			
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
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0c0500
			public const int activity_main = 2131494144;
		}
	}
}
#pragma warning restore 1591
