/*
 * Supplies the HttpMessageHandler that HTTP requests are sent through.
 */
using System.Net.Http;

namespace eDVIR.Infrastructure.Network
{
    public interface IHttpHandlerResolver
    {
        HttpMessageHandler CreateHttpHandler();
    }
}
