#pragma warning disable 1591

namespace Weather
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource
	{
		public partial class String
		{
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String() {
			}
		}
	}
}
#pragma warning restore 1591
