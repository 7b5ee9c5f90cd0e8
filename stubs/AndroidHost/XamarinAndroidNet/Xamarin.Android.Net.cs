// Stand-in for Mono.Android's Xamarin.Android.Net: the Android HTTP handler, here the plain .NET one.
using System.Net.Http;

namespace Xamarin.Android.Net
{
	public class AndroidClientHandler : HttpClientHandler
	{
		public AndroidClientHandler () { }
	}
}
