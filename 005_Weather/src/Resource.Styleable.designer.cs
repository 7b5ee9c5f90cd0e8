#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Styleable {
			
			// aapt resource value: { 0x7F040000,0x7F040001,0x7F040002,0x7F040003,0x7F040004,0x7F040005,0x7F040006,0x7F040007,0x7F040008,0x7F040009,0x7F04000A }
			public static int[] ColorArcProgressBar = new int[] {
					2130968576,
					2130968577,
					2130968578,
					2130968579,
					2130968580,
					2130968581,
					2130968582,
					2130968583,
					2130968584,
					2130968585,
					2130968586};
			
			// aapt resource value: 0
			public const int ColorArcProgressBar_bgArcWidth = 0;
			
			// aapt resource value: 1
			public const int ColorArcProgressBar_currentValues = 1;
			
			// aapt resource value: 2
			public const int ColorArcProgressBar_isNeedContent = 2;
			
			// aapt resource value: 3
			public const int ColorArcProgressBar_isNeedDial = 3;
			
			// aapt resource value: 4
			public const int ColorArcProgressBar_isNeedTitle = 4;
			
			// aapt resource value: 5
			public const int ColorArcProgressBar_isNeedUnit = 5;
			
			// aapt resource value: 6
			public const int ColorArcProgressBar_maxValues = 6;
			
			// aapt resource value: 7
			public const int ColorArcProgressBar_progressWidth = 7;
			
			// aapt resource value: 8
			public const int ColorArcProgressBar_sweepAngle = 8;
			
			// aapt resource value: 9
			public const int ColorArcProgressBar_title = 9;
			
			// aapt resource value: 10
			public const int ColorArcProgressBar_unit = 10;
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
