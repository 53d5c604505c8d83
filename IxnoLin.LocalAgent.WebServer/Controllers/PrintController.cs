/*
 * Serves the api/print/label route. The body binds to LabelRequest, and Label passes its template,
 * data, paper size and QR fields to LabelWriter.Print. The reply carries the raw status plus an
 * error field derived from it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    public class LabelRequest
    {
        public int EncounterId { get; set; }
        public string authString { get; set; }
        public string DataUrl { get; set; }
        public string Template { get; set; }
		public string TemplatePaperSize { get; set; }
        public int QRSize { get; set; }
        public string QRData { get; set; }
        public Dictionary<string,string> Data { get; set; }
    }

    public class PrintController : ApiController
    {
        [HttpPost]
        [ActionName("label")]
        public HttpResponseMessage Label(LabelRequest request)
        {
            try
            {
                var status = LocalWebServer.LabelWriter.Print(request.EncounterId, request.Template, request.Data, request.TemplatePaperSize, request.QRSize, request.QRData);
                // error is "busy" for busy, empty for success and "error" for any other status,
                // while status always carries the raw text.
                return Json(new {error = status == "busy" ? status : status == "success" ? "" : "error", status});
            }
            
            catch (Exception exp)
            {
                LogManager.GetCurrentClassLogger().Error(exp);
                // The exception is rethrown, so the caller gets Web API's 500 error response
                // rather than this JSON shape.
                throw;
            }
        }

        protected HttpResponseMessage Json(object value)
        {
            HttpResponseMessage result = Request.CreateResponse(HttpStatusCode.OK, value, new JsonMediaTypeFormatter());
            result.Headers.Add("Access-Control-Allow-Origin", LocalWebServer.AllowedOrigin);
            return result;
        }
    }
}
