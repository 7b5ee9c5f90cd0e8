#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Id {
			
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
		}
		
		public partial class Layout {
			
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
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f120600
			public const int addfavorite = 2131887616;
		}
	}
}
#pragma warning restore 1591
