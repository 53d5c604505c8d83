using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxnoLin.LocalAgent.WebServer
{
    /// <summary>
    /// Refuses (403) a browser's request from any web page but the allowed origin before a
    /// controller runs it. A request without an Origin header comes from no web page.
    /// </summary>
    public sealed class OriginCheckHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            IEnumerable<string> origins;
            if (request.Headers.TryGetValues("Origin", out origins) &&
                origins.Any(origin => !string.Equals(origin, LocalWebServer.AllowedOrigin, StringComparison.OrdinalIgnoreCase)))
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Forbidden));

            return base.SendAsync(request, cancellationToken);
        }
    }
}
