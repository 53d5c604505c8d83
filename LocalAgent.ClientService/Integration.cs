/*
 * A synchronous client for a web API that fetches file and document lists, downloads files,
 * uploads scans and sends log entries, sharing one retry loop across all of them. Each call makes
 * up to five attempts. An attempt builds or reuses a cached HttpClient for the address from
 * DataUri, sends the request, blocks on the response, and lets ProcessResponseRedirect decide
 * whether to read the body or try again. A 302 or 404 reply, or an HttpRequestException, changes
 * data.dataUrl, which the next attempt reads. Any other failure is wrapped in a WebException and
 * ends the call at once.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ApplicationDataService.Entities;
using System.Net;

namespace LocalAgent.ClientService
{
    public enum ScanTaskType
    {
        Scanning,
        Uploading
    }

    /// <summary>
    /// Despite the Async suffixes, every member returns its result directly, and the implementation
    /// below blocks until the response arrives or fails.
    /// </summary>
    public interface IService
    {
        IEnumerable<FileSpec2> GetFileSpecListByEncountersAsync(int[] encounterIds, DataInit data);

        IEnumerable<ElectronicDocumentSpec> GetElectronicDocumentListByEncounterAsync(int encounterId, DataInit data);

        IEnumerable<FileSpec> GetFileSpecAnnotationListByEncounterAsync(int encounterId, DataInit data);

        /// <summary>
        /// When isAnonymize is true the file comes from the GetFileAnonymaize endpoint instead of
        /// GetFile.
        /// </summary>
        Stream GetFileDataAsync(long fileId, DataInit data, bool isAnonymize = false);

        Stream GetFileAnnotationAsync(long fileId, DataInit data);

        Stream GetDocumentAsync(long fileId, DataInit data);

        long[] RunUploaderAsync(PutScan scan, DataInit data);

        bool PutLogAsync(DataInit data, AdditionalLog log);
    }

    /// <summary>
    /// The data argument is shared state: these methods rewrite data.dataUrl during retries, so the
    /// same DataInit instance keeps the last working or redirected address for later calls.
    /// </summary>
    internal class WebApiServiceClient : IService
    {
        /// <summary>
        /// 5 * 60 * 1000 = 300000 ms, or five minutes. It bounds the wait for each response body
        /// and also sets the process-wide service point idle time.
        /// </summary>
        private const int HTTP_TIMEOUT = 5 * 60 * 1000;
        /// <summary>
        /// Both addresses are read from appSettings when the instance is created. UrlApi is the
        /// fallback after a request failure, and UrlApi_redirect is preferred when no address is
        /// set.
        /// </summary>
        private string configUrl = ConfigurationManager.AppSettings["UrlApi"];
        private string configUrlRedirect = ConfigurationManager.AppSettings["UrlApi_redirect"];
        /// <summary>
        /// This caps attempts per call, not only redirects. Each 500, 404, 302 and
        /// HttpRequestException uses one attempt.
        /// </summary>
        private const int MaxRedirectCount = 5;

        /// <summary>
        /// Two clients are cached because they send different Accept headers: this one serves the
        /// JSON calls, and the stream one serves file downloads.
        /// </summary>
        private HttpClient _httpClient;
        private HttpClient _httpClientForStream;

        /// <summary>
        /// POSTs the encounter id array as a JSON body and deserializes the reply into FileSpec2
        /// items.
        /// </summary>
        public IEnumerable<FileSpec2> GetFileSpecListByEncountersAsync(int[] encounterIds, DataInit data)
        {
            for (int i = 0; i < MaxRedirectCount; i++)
            {
                try
                {
                    // When the previous attempt changed data.dataUrl, this builds a client for the
                    // new address; otherwise the cached client is reused.
                    CreateClient(data);

                    using (var responseTask = _httpClient.PostAsJsonAsync("api/DataService/GetFileSpecListByEncounters", encounterIds))
                    {
                        // GetResult blocks the calling thread and throws a failure unwrapped, so a
                        // failed connection reaches the HttpRequestException catch and a timeout the
                        // TaskCanceledException check.
                        var response = responseTask.GetAwaiter().GetResult();
                        // False means the reply was 302, 404 or 500. The body is ignored and the
                        // loop makes another attempt with whatever address data.dataUrl now holds.
                        if (ProcessResponseRedirect(response, data))
                        {
                            // A 401 is thrown as a plain Exception so that the general catch wraps
                            // it and the call ends without retrying.
                            if (response.StatusCode == HttpStatusCode.Unauthorized)
                                throw new Exception("Unauthorized");

                            // Any other non-success status, including redirect codes other than
                            // 302, throws HttpRequestException here, so the next attempt goes to
                            // UrlApi.
                            response.EnsureSuccessStatusCode();
                            var task = response.Content.ReadAsAsync<IEnumerable<FileSpec2>>();
                            // Wait returns false after five minutes without throwing, and the
                            // status check below then reports a still-running read as a timeout.
                            task.Wait(HTTP_TIMEOUT);
                            switch (task.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return task.Result;
                                case TaskStatus.Faulted:
                                    // task.Exception is an AggregateException, so even a network
                                    // error during the body read lands in the general catch and is
                                    // not retried.
                                    throw task.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("GetFileSpecListByEncounters2Async");
                            }
                        }
                    }
                }
                catch (HttpRequestException e)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(e);
                    // The next attempt targets UrlApi: CreateClient builds a client for it.
                    data.dataUrl = configUrl;
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex);

                    // A timeout thrown inside the read task arrives wrapped, and is unwrapped so
                    // the WebException carries the TimeoutException itself.
                    if (ex.InnerException is TimeoutException)
                    {
                        ex = ex.InnerException;
                    }
                    else if (ex is TaskCanceledException)
                    {
                        // A TaskCanceledException whose token reports cancellation is reported as
                        // a TimeoutException. Otherwise it is wrapped unchanged.
                        if ((ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            ex = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail GetFileSpecListByEncounters", ex);
                }
            }
            // This is reached when every attempt asked for a retry. For example, five 500 replies
            // in a row end here even though no redirect happened.
            throw new WebException("To many redirects");
        }

        public IEnumerable<ElectronicDocumentSpec> GetElectronicDocumentListByEncounterAsync(int encounterId, DataInit data)
        {
            // The id is appended to the query string, and the shared Get loop does the request and
            // retry work.
            return Get<ElectronicDocumentSpec>("api/DataService/GetElectronicDocumentListByEncounter?encounterId=" + encounterId, data);
        }

        public IEnumerable<FileSpec> GetFileSpecAnnotationListByEncounterAsync(int encounterId, DataInit data)
        {
            return Get<FileSpec>("api/DataService/GetFileSpecAnnotationListByEncounter?encounterId=" + encounterId, data);
        }

        public Stream GetFileDataAsync(long fileId, DataInit data, bool isAnonymize = false)
        {
            var url = isAnonymize ? "api/FileService/GetFileAnonymaize?id=" : "api/FileService/GetFile?id=";
            // For example, fileId 42 with isAnonymize false requests api/FileService/GetFile?id=42
            // relative to the stream client's base address.
            return GetStream(url + fileId, data);
        }

        public Stream GetFileAnnotationAsync(long fileId, DataInit data)
        {
            return GetStream("api/FileService/GetFileAnnotation?id=" + fileId, data);
        }

        public Stream GetDocumentAsync(long fileId, DataInit data)
        {
            return GetStream("api/FileService/GetDocument?id=" + fileId, data);
        }

        /// <summary>
        /// This follows the same attempt loop as Get, but uses the octet-stream client and returns
        /// raw bytes instead of deserialized JSON.
        /// </summary>
        private Stream GetStream(string url, DataInit data)
        {
            for (int i = 0; i < MaxRedirectCount; i++)
            {
                try
                {
                    CreateClientStream(data);
                    using (var responseTask = _httpClientForStream.GetAsync(url))
                    {
                        var response = responseTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized)
                                throw new Exception("Unauthorized");

                            response.EnsureSuccessStatusCode();
                            var task = response.Content.ReadAsByteArrayAsync();
                            task.Wait(HTTP_TIMEOUT);
                            switch (task.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    // The whole body is buffered into a byte array before
                                    // returning, so the caller gets a seekable stream that needs
                                    // no open connection and should dispose it.
                                    return new MemoryStream(task.Result);
                                case TaskStatus.Faulted:
                                    throw task.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("Timeout occurred get file");
                            }
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    // Unlike the two logging methods, this catch records nothing and only switches
                    // the next attempt to UrlApi.
                    data.dataUrl = configUrl;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException is TimeoutException)
                    {
                        ex = ex.InnerException;
                    }
                    else if (ex is TaskCanceledException)
                    {
                        if ((ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            ex = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail get file", ex);
                }
            }

            throw new WebException("To many redirects");
        }

        /// <summary>
        /// This is a generic GET that deserializes the reply as a JSON sequence of T, with the same
        /// retry, redirect and wrapping rules as the POST methods.
        /// </summary>
        private IEnumerable<T> Get<T>(string url, DataInit data)
        {
            for (int i = 0; i < MaxRedirectCount; i++)
            {
                try
                {
                    CreateClient(data);

                    using (var responseTask = _httpClient.GetAsync(url))
                    {
                        var response = responseTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized)
                                throw new Exception("Unauthorized");

                            response.EnsureSuccessStatusCode();
                            var task = response.Content.ReadAsAsync<IEnumerable<T>>();
                            task.Wait(HTTP_TIMEOUT);
                            switch (task.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return task.Result;
                                case TaskStatus.Faulted:
                                    throw task.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("Timed out to receive data");
                            }
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    // The network error is dropped and the next attempt targets UrlApi.
                    data.dataUrl = configUrl;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException is TimeoutException)
                    {
                        ex = ex.InnerException;
                    }
                    else if (ex is TaskCanceledException)
                    {
                        if ((ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            ex = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail to receive data", ex);
                }
            }

            throw new WebException("To many redirects");
        }

        /// <summary>
        /// POSTs the scan as JSON to PutScanFiles and returns the long array the server sends back.
        /// Because a failed request is retried, the same scan can be posted more than once.
        /// </summary>
        public long[] RunUploaderAsync(PutScan scan, DataInit data)
        {
            for (int i = 0; i < MaxRedirectCount; i++)
            {
                try
                {
                    CreateClient(data);

                    using (var responseTask = _httpClient.PostAsJsonAsync("api/FileService/PutScanFiles", scan))
                    {
                        var response = responseTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized)
                                throw new Exception("Unauthorized");

                            response.EnsureSuccessStatusCode();
                            var task = response.Content.ReadAsAsync<long[]>();
                            task.Wait(HTTP_TIMEOUT);
                            switch (task.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return task.Result;
                                case TaskStatus.Faulted:
                                    throw task.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("RunUploaderAsync");
                            }
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    // The next attempt reposts the same scan object to UrlApi.
                    data.dataUrl = configUrl;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException is TimeoutException)
                    {
                        ex = ex.InnerException;
                    }
                    else if (ex is TaskCanceledException)
                    {
                        if ((ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            ex = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail RunUploaderAsync", ex);
                }
            }

            throw new WebException("To many redirects");
        }

        /// <summary>
        /// Sends one log entry as JSON and returns the boolean the server replies with. Both
        /// catches log the error before handling it.
        /// </summary>
        public bool PutLogAsync(DataInit data, AdditionalLog log)
        {
            for (int i = 0; i < MaxRedirectCount; i++)
            {
                try
                {
                    CreateClient(data);

                    using (var responseTask = _httpClient.PostAsJsonAsync("api/DataService/PutLog", log))
                    {
                        var response = responseTask.GetAwaiter().GetResult();
                        if (ProcessResponseRedirect(response, data))
                        {
                            if (response.StatusCode == HttpStatusCode.Unauthorized)
                                throw new Exception("Unauthorized");

                            response.EnsureSuccessStatusCode();
                            var task = response.Content.ReadAsAsync<bool>();
                            task.Wait(HTTP_TIMEOUT);
                            switch (task.Status)
                            {
                                case TaskStatus.RanToCompletion:
                                    return task.Result;
                                case TaskStatus.Faulted:
                                    throw task.Exception ?? new Exception("Unhandled exception");
                                default:
                                    throw new TimeoutException("PutLogAsync");
                            }
                        }
                    }
                }
                catch (HttpRequestException e)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(e);
                    data.dataUrl = configUrl;
                }
                catch (Exception ex)
                {
                    NLog.LogManager.GetCurrentClassLogger().Error(ex);

                    if (ex.InnerException is TimeoutException)
                    {
                        ex = ex.InnerException;
                    }
                    else if (ex is TaskCanceledException)
                    {
                        if ((ex as TaskCanceledException).CancellationToken.IsCancellationRequested)
                        {
                            ex = new TimeoutException("Timeout occurred");
                        }
                    }

                    throw new WebException("Fail PutLogAsync", ex);
                }
            }
            throw new WebException("To many redirects");
        }

        private void CreateClient(DataInit data)
        {
            // Built once per address and then reused: when data.dataUrl changes (a redirect, a 404
            // or a failed request), the next attempt builds a client for the new address. The
            // Authorization header is fixed when the client is built.
            if (_httpClient != null && _httpClient.BaseAddress == DataUri(data))
            {
                return;
            }
            // Automatic redirects are off so that a 302 reaches ProcessResponseRedirect, which
            // records the new address instead of following it silently.
            var handler = new HttpClientHandler { AllowAutoRedirect = false };

            // The 15-minute client timeout covers the request itself. Reading the body afterwards
            // is bounded separately by the five-minute wait in each caller.
            var httpClient = new HttpClient(handler)
            {
                BaseAddress = DataUri(data),
                Timeout = TimeSpan.FromMinutes(15)
            };

            // This is a static, process-wide setting. Every client build assigns it again, with
            // the same five-minute value.
            System.Net.ServicePointManager.MaxServicePointIdleTime = HTTP_TIMEOUT;
            httpClient.DefaultRequestHeaders.Clear();
            // The JSON client advertises multipart/form-data in Accept, while responses are still
            // read through ReadAsAsync.
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("multipart/form-data"));
            httpClient.DefaultRequestHeaders.ConnectionClose = false;

            // The Authorization header is only added when authString is non-empty. Otherwise
            // requests go out without credentials, and a 401 reply ends the call.
            if (!string.IsNullOrEmpty(data.authString))
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("ZalvovelWebAPIAuth", data.authString);
            _httpClient = httpClient;
        }

        /// <summary>
        /// Chooses the address in this order: data.dataUrl, then UrlApi_redirect, then UrlApi. For
        /// example, an empty dataUrl and an empty UrlApi_redirect give UrlApi.
        /// </summary>
        private Uri DataUri(DataInit data)
        {
            return new Uri(
                string.IsNullOrEmpty(data.dataUrl) ? 
                    (!string.IsNullOrEmpty(configUrlRedirect) ? configUrlRedirect : configUrl) : 
                    data.dataUrl);
        }

        /// <summary>
        /// This mirrors CreateClient with its own cache and an application/octet-stream Accept
        /// header. Each client is rebuilt on its own next use after dataUrl changes.
        /// </summary>
        private void CreateClientStream(DataInit data)
        {
            if (_httpClientForStream != null && _httpClientForStream.BaseAddress == DataUri(data))
            {
                return;
            }
            var handler = new HttpClientHandler { AllowAutoRedirect = false };

            var httpClient = new HttpClient(handler)
            {
                BaseAddress = DataUri(data),
                Timeout = TimeSpan.FromMinutes(15)
            };

            System.Net.ServicePointManager.MaxServicePointIdleTime = HTTP_TIMEOUT;
            httpClient.DefaultRequestHeaders.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/octet-stream"));
            httpClient.DefaultRequestHeaders.ConnectionClose = false;

            if (!string.IsNullOrEmpty(data.authString))
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("ZalvovelWebAPIAuth", data.authString);

            _httpClientForStream = httpClient;
        }

        /// <summary>
        /// Returns true when the caller should go on to read the reply, and false when it should
        /// spend another attempt. Each false case may first change data.dataUrl.
        /// </summary>
        private bool ProcessResponseRedirect(HttpResponseMessage response, DataInit data)
        {
            switch (response.StatusCode)
            {
                // 302
                case HttpStatusCode.Found:
                    // The new absolute address is stored on data, so later attempts and later
                    // calls with the same DataInit use it, and it is also passed to
                    // UtilRedirect.UpdateDataUrl.
                    data.dataUrl = response.Headers.Location.AbsoluteUri;
                    UtilRedirect.UpdateDataUrl(data.dataUrl);
                    return false;

                // 500
                case HttpStatusCode.InternalServerError:
                    // The address is left unchanged, so the retry goes to the same server.
                    return false;

                // 404 do it for reload config url
                case HttpStatusCode.NotFound:
                    // Clearing the address makes CreateClient fall back to UrlApi_redirect, or to
                    // UrlApi when that is empty.
                    data.dataUrl = null;
                    return false;
            }

            // Every other status, success or failure, returns true so the caller's own status
            // checks handle it.
            return true;
        }
    }
}
