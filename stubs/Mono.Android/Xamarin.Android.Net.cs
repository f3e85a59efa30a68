// Stand-in for Mono.Android's Xamarin.Android.Net.AndroidClientHandler: this machine's HTTP handler.
using System.Net.Http;

namespace Xamarin.Android.Net {

	/// <summary>
	/// A plain HttpClientHandler here, without Android's network stack.
	/// </summary>
	public class AndroidClientHandler : HttpClientHandler {
	}
}
