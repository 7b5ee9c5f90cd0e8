// Stand-in for Mono.Android's Xamarin.Android.Net: the Android HTTP handler, here the plain .NET one; the phone counts
// its requests in flight as pending work.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Android.Net
{
	public class AndroidClientHandler : HttpClientHandler
	{
		public AndroidClientHandler () { }

		protected override Task<HttpResponseMessage> SendAsync (HttpRequestMessage request, CancellationToken cancellationToken)
			=> AndroidHost.Phone.Current is AndroidHost.Phone phone ? phone.WaitedOn (base.SendAsync (request, cancellationToken)) : base.SendAsync (request, cancellationToken);
	}
}
