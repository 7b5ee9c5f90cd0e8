// Stand-in for Mono.Android's Xamarin.Android.Net: the Android HTTP handler, here the plain .NET one; the phone counts
// its requests as pending work until the body has been read whole or the response disposed.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Android.Net
{
	public class AndroidClientHandler : HttpClientHandler
	{
		public AndroidClientHandler () { }

		protected override async Task<HttpResponseMessage> SendAsync (HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var ended = AndroidHost.Phone.Current?.Waiting () ?? (() => { });
			try {
				var response = await base.SendAsync (request, cancellationToken).ConfigureAwait (false);
				response.Content = new WaitedContent (response.Content, ended);
				return response;
			} catch {
				ended ();
				throw;
			}
		}

		/// <summary>The body as it arrives; ended is called once it has been buffered whole or is disposed.</summary>
		sealed class WaitedContent : HttpContent
		{
			readonly HttpContent body;
			readonly Action ended;

			public WaitedContent (HttpContent body, Action ended)
			{
				this.body = body;
				this.ended = ended;
				foreach (var header in body.Headers)
					Headers.TryAddWithoutValidation (header.Key, header.Value);
			}

			protected override Task<Stream> CreateContentReadStreamAsync () => body.ReadAsStreamAsync ();

			protected override async Task SerializeToStreamAsync (Stream stream, TransportContext context)
			{
				await body.CopyToAsync (stream).ConfigureAwait (false);
				ended ();
			}

			protected override bool TryComputeLength (out long length)
			{
				length = body.Headers.ContentLength ?? 0;
				return body.Headers.ContentLength.HasValue;
			}

			protected override void Dispose (bool disposing)
			{
				if (disposing) {
					body.Dispose ();
					ended ();
				}
				base.Dispose (disposing);
			}
		}
	}
}
