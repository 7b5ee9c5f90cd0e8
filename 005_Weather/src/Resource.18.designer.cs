#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0a0100
			public const int wizardnext = 2131362048;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0c0100
			public const int activity_wizard = 2131493120;
			
			// aapt resource value: 0x7f0c0101
			public const int wizardselectitemrow = 2131493121;
		}
	}
}
#pragma warning restore 1591
