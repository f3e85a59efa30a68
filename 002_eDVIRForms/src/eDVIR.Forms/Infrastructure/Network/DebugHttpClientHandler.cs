/*
 * Wraps an inner handler and reads the request headers and body as a string before forwarding.
 * After the inner handler replies, it reads the response headers and body the same way and returns
 * the response unchanged.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Forms.Infrastructure.Network
{
    public class DebugHttpClientHandler : DelegatingHandler
    {
        public DebugHttpClientHandler(HttpMessageHandler inner) : base(inner)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
            CancellationToken cancellationToken)
        {
            var headers = request.Headers;
            string content = null;
            if (request.Content != null)
            {
                content = await request.Content.ReadAsStringAsync();
            }

            // The inner handler receives the caller's cancellation token, so cancelling the outer
            // call also cancels the forwarded request.
            var response = await base.SendAsync(request, cancellationToken);

            var responseHeaders = response.Headers;
            string responseContent = null;
            if (response.Content != null)
            {
                responseContent = await response.Content.ReadAsStringAsync();
            }

            return response;
        }
    }
}
