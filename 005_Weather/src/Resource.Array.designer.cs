#pragma warning disable 1591

namespace Weather {
	
	
	public partial class Resource {
		
		public partial class Array {
			
			// aapt resource value: 0x7f030100
			public const int dateformat_entries = 2130903296;
			
			// aapt resource value: 0x7f030101
			public const int distance_entries = 2130903297;
			
			// aapt resource value: 0x7f030102
			public const int listvalues_five = 2130903298;
			
			// aapt resource value: 0x7f030103
			public const int listvalues_two = 2130903299;
			
			// aapt resource value: 0x7f030104
			public const int location_entries = 2130903300;
			
			// aapt resource value: 0x7f030105
			public const int location_values = 2130903301;
			
			// aapt resource value: 0x7f030106
			public const int opensource_licenses = 2130903302;
			
			// aapt resource value: 0x7f030107
			public const int opensource_names = 2130903303;
			
			// aapt resource value: 0x7f030108
			public const int opensource_urls = 2130903304;
			
			// aapt resource value: 0x7f030109
			public const int pressure_entries = 2130903305;
			
			// aapt resource value: 0x7f03010a
			public const int rain_entries = 2130903306;
			
			// aapt resource value: 0x7f03010b
			public const int temperature_entries = 2130903307;
			
			// aapt resource value: 0x7f03010c
			public const int time_entries = 2130903308;
			
			// aapt resource value: 0x7f03010d
			public const int wind_entries = 2130903309;
		}
	}
}
#pragma warning restore 1591
