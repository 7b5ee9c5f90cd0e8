#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class String {
			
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
		}
	}
}
#pragma warning restore 1591
