/*
 * Fetches the update app cast over HTTP, pinning the request handler to TLS 1.2 before the base
 * class builds the client.
 */
using NetSparkleUpdater.Downloaders;
using System.Net.Http;
using System.Security.Authentication;
using System.Text.Json;

namespace TelbeVo.Services.AutoUpdate
{
    public class TorvimexAppCastDownloader : WebRequestAppCastDataDownloader
    {
        protected override HttpClient CreateHttpClient(HttpClientHandler handler)
        {
            // With no handler, the base class gets null unchanged.
            if (handler != null)
                handler.SslProtocols = SslProtocols.Tls12;

            return base.CreateHttpClient(handler);
        }
    }
}
