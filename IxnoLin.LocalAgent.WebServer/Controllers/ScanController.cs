/*
 * Serves the form-encoded scan endpoints reached through the api/{action} route, so POST
 * api/ScanState and api/ScanStart land on the methods of those names. Both decode the form fields
 * into a TaskRequest and call ScanService. The replies are plain JSON objects rather than the
 * ActionController envelope, and on errors the error text goes in status.
 */
using IxnoLin.LocalAgent.Scanner;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    public class ScanController : ApiController
    {
        protected HttpResponseMessage Json(object value)
        {
            HttpResponseMessage result = Request.CreateResponse(HttpStatusCode.OK, value, new JsonMediaTypeFormatter());
            result.Headers.Add("Access-Control-Allow-Origin", LocalWebServer.AllowedOrigin);
            return result;
        }

        /// <summary>
        /// Uses the same mapping as ScanStartCustomRequest, but form data may repeat a key. A
        /// repeated authString, userId, clientId, dataUrl or readQR keeps the last value, while a
        /// repeated other key makes Data.Add throw ArgumentException.
        /// </summary>
        private TaskRequest DecodeParams(FormDataCollection param)
        {
            var data = new TaskRequest {Data = new Dictionary<string, string>()};
            int id;
            foreach (var par in param)
            {
                if (par.Key == "authString")
                    data.authString = par.Value;
                // An id that is no number is not enough data.
                else if ((par.Key == "userId" || par.Key == "clientId") && !Int32.TryParse(par.Value, out id))
                    return null;
                else if (par.Key == "userId")
                    data.userId = Int32.Parse(par.Value);
                else if (par.Key == "clientId")
                    data.clientId = Int32.Parse(par.Value);
                else if (par.Key == "dataUrl")
                    data.dataUrl = par.Value;
                else if (par.Key == "readQR")
                    data.ReadQRCode = par.Value == "1";
                else data.Data.Add(par.Key, par.Value);
            }

            return data;
        }

        [HttpPost]
        public HttpResponseMessage ScanState(FormDataCollection param)
        {
            // A non-numeric userId or clientId makes data null, and the reply is then null as
            // well.
            var data = DecodeParams(param);

            if (data != null)
            {
                var state = LocalWebServer.ScanService.GetState(data);
                if (state != null)
                    return Json (new[] {new {Id = state.Id, State = state.State, Params = state.Params}});
            }
            return Json(null);
        }

        [HttpPost]
        public HttpResponseMessage ScanStart(FormDataCollection param)
        {
           
                LogManager.GetCurrentClassLogger().Info("Start Scan");
                // A missing scanner gives {error, status} with the reason in status, the same
                // shape used below for bad ids and for exceptions.
                if (LocalWebServer.ScanService.Twain == null)
                    return Json (new{error = "error", status = "Scanner not installed"});
                var data = DecodeParams(param);
                if (data == null)
                    return Json(new { error = "error", status = "Not enought data" });
                try
                { 
                    LogManager.GetCurrentClassLogger().Info("Start Scan - Try section - Scan Controller");
                    
                    int? id = LocalWebServer.ScanService.RunScanDocument(data);

                    var status = id.HasValue ? "success" : "busy";

                    LogManager.GetCurrentClassLogger().Debug("LocalWebServer.ScanController: Reqsheet end. Status = {0}", status);
                    // There is no error field on this path; Id holds the task number on success
                    // and null when busy.
                    return Json(new { status, Id = id });
                }

                catch (Exception exp)
                {
                    LogManager.GetCurrentClassLogger().Error("Start Scan - catch section - Scan Controller", exp);
                    return Json(new { error = "error", status = exp.Message });
                }
            
        }
    }
}
