#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Style {
			
			// aapt resource value: 0x7f140000
			public const int AppTheme_BrandedLaunch = 2132017152;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
