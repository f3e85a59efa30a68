/*
 * Supplies the Android-native AndroidClientHandler as the HTTP message handler, creating a new
 * instance on every call.
 */
using System.Net.Http;
using eDVIR.Infrastructure.Network;
using Xamarin.Android.Net;

namespace eDVIR.Forms.Infrastructure.Network
{
    public class HttpHandlerResolver: IHttpHandlerResolver
    {
        public HttpMessageHandler CreateHttpHandler()
        {
            return new AndroidClientHandler();
        }
    }
}
