/*
 * Synchronous client for a web API: the public methods build a relative URL and pass it to one of
 * four blocking helpers, which POST JSON or GET and then either decode JSON or return the body
 * stream. Each helper makes up to five attempts and gets one shared HttpClient from CreateClient,
 * whose base address comes from the caller's DataInit.dataUrl or from configuration. Automatic
 * redirects are off, so ProcessResponseRedirect rewrites data.dataUrl and drops the client on 302,
 * 307 or 404, and the loop retries against the new base. Transport and status failures reset
 * data.dataUrl to UrlApi and retry, while other failures end the call, most of them wrapped in
 * WebException.
 */
using ApplicationDataService.Entities;
using NLog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;


namespace LocalAgent.ClientService
{
    class WebApiServerClient : IService
    {
        /// <summary>
        /// 300000 ms is five minutes; this bounds each wait for a body read and is also used as the
        /// process-wide service point idle time, while HttpClient's own timeout is 15 minutes.
        /// </summary>
        private const int TaskWaitTimeout = 300000;
        /// <summary>
        /// Counts attempts of any kind, not only redirects: a 302/307, 500, 404 or
        /// HttpRequestException each use one of the five, and after the fifth the helper throws "To
        /// many redirects".
        /// </summary>
        private const int MaxRedirectCount = 5;
        /// <summary>
        /// Read from app settings when the instance is built; it becomes the base address after any
        /// HttpRequestException and is the last choice when neither dataUrl nor UrlApi_redirect is
        /// set.
        /// </summary>
        private readonly string UrlApi = ConfigurationManager.AppSettings["UrlApi"];
        private readonly string UrlApi_redirect = ConfigurationManager.AppSettings["UrlApi_redirect"];
        /// <summary>
        /// Shared by all helpers; null means the next attempt builds a new client from the current
        /// data.dataUrl.
        /// </summary>
        private HttpClient _httpClient;


        public IEnumerable<FileSpec> GetFileSpecListByEncountersAsync(int encounterId, DataInit data)
        {
            // The single id is sent as a one-element JSON array in the POST body, not in the query
            // string.
            return GetList<FileSpec>("api/DataService/GetFileSpecListByEncounters", encounterId, data);
        }

        public IEnumerable<ElectronicDocumentSpec> GetElectronicDocumentListByEncounterAsync(int encounterId, DataInit data)
        {
            return Get<ElectronicDocumentSpec>($"api/DataService/GetElectronicDocumentListByEncounter?encounterId={encounterId}", data);
        }

        public Stream GetDocumentAsync(long fileId, DataInit data)
        {
            return GetStream($"api/FileService/GetDocument?id={fileId}", data);
        }

        public Stream GetFileAnnotationAsync(long fileId, DataInit data, bool isAnonymize = false)
        {
            return GetStream($"api/FileService/GetFileAnnotation?id={fileId}", data);
        }

        public Stream GetFileDataAsync(long fileId, DataInit data, bool isAnonymize = false)
        {
            // isAnonymize only selects the endpoint; the id is appended to the chosen query
            // string.
            return GetStream((isAnonymize ? "api/FileService/GetFileAnonymaize?id=" : "api/FileService/GetFile?id=") + fileId, data);
        }

        public bool PutLogAsync(DataInit data, AdditionalLog log)
        {
            return PostData<AdditionalLog, bool>("api/DataService/PutLog", data, log);
        }

        public long[] RunUploaderAsync(PutScan scan, DataInit data)
        {
            // The response body is decoded from JSON as an array of longs.
            return PostData<PutScan, long[]>("api/FileService/PutScanFiles", data, scan);
        }

        /// <summary>
        /// Posts item as JSON and decodes the reply as TResult, retrying through redirects and
        /// failures; unlike the other helpers it logs every caught exception.
        /// </summary>
        private TResult PostData<TItem, TResult>(string url, DataInit data, TItem item)
        {
            int redirectCount = 0;

            while (redirectCount < MaxRedirectCount)
            {
                try
                {
                    redirectCount++;
                    // Builds a client only when none exists, so after a redirect or failure
                    // cleared it this attempt picks up the updated data.dataUrl.
                    CreateClient(data);
                    using (Task<HttpResponseMessage> postTask = _httpClient.PostAsJsonAsync(url, item))
                    {
                        // GetAwaiter().GetResult() rethrows the original exception instead of an
                        // AggregateException, so a transport HttpRequestException reaches its own
                        // catch below.
                        var response = postTask.GetAwaiter().GetResult();
                        // A false result means retry: the loop continues with one attempt used.
                        if (ProcessResponseRedirect(response, data))
                        {
                            // Checked before EnsureSuccessStatusCode so a 401 is not turned into
                            // an HttpRequestException, which would be caught and retried instead
                            // of reaching the caller.
                            if (response.StatusCode == HttpStatusCode.Unauthorized) throw new UnauthorizedAccessException("Unauthorized");
                            response.EnsureSuccessStatusCode();
                            Task<TResult> readTask = response.Content.ReadAsAsync<TResult>();
                            // Wait returns after five minutes even if the read is unfinished; the
                            // task is then neither completed nor faulted, so the default branch
                            // throws TimeoutException.
                            readTask.Wait(TaskWaitTimeout);
                            switch (readTask.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return readTask.Result;
                                case TaskStatus.Faulted:
                                    throw readTask.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("PutLogAsync");
                            }
                        }
                    }
                }
                catch (HttpRequestException e)
                {
                    LogManager.GetCurrentClassLogger().Error(e);
                    // EnsureSuccessStatusCode failures such as 400 or 403 also land here, so they
                    // are retried against UrlApi with a new client until the attempts run out.
                    data.dataUrl = UrlApi;
                    _httpClient = null;
                }
                catch (Exception e)
                {
                    LogManager.GetCurrentClassLogger().Error(e);
                    // Example: the TimeoutException from the default branch has no inner
                    // exception, so it falls through and ends up as the inner exception of
                    // WebException("Fail PutLogAsync"); a faulted read whose AggregateException
                    // wraps a TimeoutException is unwrapped first.
                    if (e.InnerException is TimeoutException)
                    {
                        e = e.InnerException;
                    }
                    else if (e is TaskCanceledException)
                    {
                        // A TaskCanceledException becomes a TimeoutException only when its token
                        // reports cancellation; otherwise it is wrapped as it stands.
                        if ((e as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            e = new TimeoutException("Timeout occurred");
                        }

                    }
                    else if (e is UnauthorizedAccessException)
                    {
                        // Rethrown without wrapping so callers can catch the authorization failure
                        // by type.
                        throw e;
                    }
                    throw new WebException("Fail PutLogAsync", e);
                }
            }
            throw new WebException("To many redirects");
        }

        /// <summary>
        /// GETs url and returns the response body as a stream, with the same retry rules as
        /// PostData but without logging.
        /// </summary>
        private Stream GetStream(string url, DataInit data)
        {
            int redirectCount = 0;

            while (redirectCount < MaxRedirectCount)
            {
                try
                {
                    redirectCount++;
                    // isStream asks for an octet-stream Accept header, but only when this call is
                    // the one that creates the client.
                    CreateClient(data, true);

                    // ResponseHeadersRead completes once headers arrive, so the body is not
                    // buffered; the response is left undisposed on success so the returned stream
                    // stays readable.
                    using (Task<HttpResponseMessage> getTask = _httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                    {
                        var response = getTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized) throw new UnauthorizedAccessException("Unauthorized");
                            response.EnsureSuccessStatusCode();
                            Task<Stream> readTask = response.Content.ReadAsStreamAsync();
                            readTask.Wait(TaskWaitTimeout);
                            switch (readTask.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return readTask.Result;
                                case TaskStatus.Faulted:
                                    throw readTask.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("Timeout occurred get file");
                            }
                        }
                        // Reached only when ProcessResponseRedirect returned false; the discarded
                        // response is released before the next attempt.
                        response.Dispose();
                    }
                }
                catch (HttpRequestException)
                {
                    data.dataUrl = UrlApi;
                    _httpClient = null;
                }
                catch (Exception e)
                {
                    if (e.InnerException is TimeoutException)
                    {
                        e = e.InnerException;
                    }
                    else if (e is TaskCanceledException)
                    {
                        if ((e as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            e = new TimeoutException("Timeout occurred");
                        }

                    }
                    else if (e is UnauthorizedAccessException)
                    {
                        // The 401 is replaced by a new exception with a message meant for the
                        // user.
                        throw new UnauthorizedAccessException("Sorry, authentication problem. Please re-login.");
                    }

                    throw new WebException("Fail get file", e);
                }
            }
            throw new WebException("To many redirects");
        }

        /// <summary>
        /// POSTs id as a one-element JSON array and decodes the reply as a sequence of T, retrying
        /// like the other helpers.
        /// </summary>
        private IEnumerable<T> GetList<T>(string url, int id, DataInit data)
        {
            int redirectCount = 0;

            while (redirectCount < MaxRedirectCount)
            {
                try
                {
                    redirectCount++;
                    CreateClient(data);

                    using (Task<HttpResponseMessage> postTask = _httpClient.PostAsJsonAsync(url, new[] { id }))
                    {
                        var response = postTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            // A plain Exception here, so a 401 ends up wrapped as
                            // WebException("Fail to receive data") instead of surfacing by type.
                            if (response.StatusCode == HttpStatusCode.Unauthorized) throw new Exception("Unauthorized");
                            response.EnsureSuccessStatusCode();
                            Task<IEnumerable<T>> readTask = response.Content.ReadAsAsync<IEnumerable<T>>();
                            readTask.Wait(TaskWaitTimeout);
                            switch (readTask.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return readTask.Result;
                                case TaskStatus.Faulted:
                                    throw readTask.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("Timed out to receive data");
                            }
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    data.dataUrl = UrlApi;
                    _httpClient = null;
                }
                catch (Exception e)
                {
                    if (e.InnerException is TimeoutException)
                    {
                        e = e.InnerException;
                    }
                    else if (e is TaskCanceledException)
                    {
                        if ((e as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            e = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail to receive data", e);
                }
            }
            throw new WebException("To many redirects");
        }

        /// <summary>
        /// GETs url and decodes the reply as a sequence of T, retrying like the other helpers.
        /// </summary>
        private IEnumerable<T> Get<T>(string url, DataInit data)
        {
            int redirectCount = 0;

            while (redirectCount < MaxRedirectCount)
            {
                try
                {
                    redirectCount++;
                    CreateClient(data);

                    // The default completion option buffers the whole body before the response
                    // task completes.
                    using (Task<HttpResponseMessage> getTask = _httpClient.GetAsync(url))
                    {
                        var response = getTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized) throw new Exception("Unauthorized");
                            response.EnsureSuccessStatusCode();

                            Task<IEnumerable<T>> readTask = response.Content.ReadAsAsync<IEnumerable<T>>();
                            readTask.Wait(TaskWaitTimeout);
                            switch (readTask.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return readTask.Result;
                                case TaskStatus.Faulted:
                                    throw readTask.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("Timed out to receive data");
                            }
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    data.dataUrl = UrlApi;
                    _httpClient = null;
                }
                catch (Exception e)
                {
                    if (e.InnerException is TimeoutException)
                    {
                        e = e.InnerException;
                    }
                    else if (e is TaskCanceledException)
                    {
                        if ((e as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            e = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail to receive data", e);
                }
            }
            throw new WebException("To many redirects");
        }


        /// <summary>
        /// Reuses the existing client when there is one; otherwise builds one whose base address,
        /// Accept header and Authorization header are fixed at creation.
        /// </summary>
        private void CreateClient(DataInit data, bool isStream = false)
        {
            if (_httpClient != null) return; //singleton for connection queriying by one thread

            // Redirects are handled by ProcessResponseRedirect, which needs to see the 302/307
            // status and Location header itself.
            var httpClientHandler = new HttpClientHandler() { AllowAutoRedirect = false };
            // Base address order: data.dataUrl if set, else UrlApi_redirect if set, else UrlApi.
            var client = new HttpClient(httpClientHandler)
            {
                BaseAddress = new Uri(string.IsNullOrEmpty(data.dataUrl) ? !string.IsNullOrEmpty(UrlApi_redirect) ? UrlApi_redirect : UrlApi : data.dataUrl),
                Timeout = TimeSpan.FromMinutes(15)
            };

            // Both ServicePointManager settings apply to the whole process, not only this client,
            // and TLS 1.2 becomes the only enabled protocol.
            ServicePointManager.MaxServicePointIdleTime = TaskWaitTimeout;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            client.DefaultRequestHeaders.Clear();
            // A reused client keeps the Accept value of whichever call created it, whatever
            // isStream is on later calls.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(isStream ? "application/octet-stream" : "multipart/form-data"));
            client.DefaultRequestHeaders.ConnectionClose = false;

            // The header uses a fixed custom scheme with authString as its parameter; with an
            // empty authString no Authorization header is sent.
            if (!string.IsNullOrEmpty(data.authString)) // Add an Authorization header.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("ZalvovelWebAPIAuth", data.authString);

            _httpClient = client;
        }

        /// <summary>
        /// Returns true when the caller should handle the response, and false when the attempt
        /// should be retried after any changes to data.dataUrl or _httpClient.
        /// </summary>
        private bool ProcessResponseRedirect(HttpResponseMessage response, DataInit data)
        {
            switch (response.StatusCode)
            {
                case HttpStatusCode.Found:
                case HttpStatusCode.TemporaryRedirect:
                    // Only scheme, host and port of the Location header are kept; its path and
                    // query are dropped, so the retry sends the same relative URL to the new host.
                    data.dataUrl = response.Headers.Location.GetLeftPart(UriPartial.Authority);
                    // The new base is stored in data.dataUrl, which later calls with the same
                    // DataInit reuse, and is also passed to UtilRedirect.UpdateDataUrl.
                    UtilRedirect.UpdateDataUrl(data.dataUrl);
                    _httpClient.Dispose();
                    _httpClient = null;
                    return false;
                // A 500 is retried with the same client and base address until the attempts run
                // out.
                case HttpStatusCode.InternalServerError:
                    return false;
                case HttpStatusCode.NotFound:
                    // Clearing dataUrl makes the next client fall back to UrlApi_redirect or
                    // UrlApi.
                    data.dataUrl = null;
                    _httpClient = null;
                    return false;
                // Every other status, including 401 and other error codes, goes to the caller's
                // own checks.
                default:
                    return true;
            }
        }
    }
}
