/*
 * Gives the agent a single JSON entry point. The body names an action, and Execute picks the
 * matching CustomRequest subclass, fills it from the body's viewModel with Json.NET, calls Run and
 * wraps the result in an envelope. Its ok field is 1 on success, 0 when Run throws and -1 for an
 * unknown action. The actions mirror the backup, print and scan endpoints, but their replies come
 * back in this one envelope through the same Json helper.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http;
using IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest;
using IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest.ScanRequest;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    public class ActionController : ApiController
    {
        [HttpPost]
        [ActionName("execute")]
        public HttpResponseMessage Execute(JObject viewModel)
        {
            ViewModelRequest viewModelRequest = JsonConvert.DeserializeObject<ViewModelRequest>(viewModel.ToString());

            CustomRequest.CustomRequest customRequest;
            // Action names must match exactly, including case, so "scanstart" falls to the
            // default. "getversion" and "shutdown" ignore viewModel entirely.
            switch (viewModelRequest.action)
            {
                case "encounterscustom":
                    customRequest = JsonConvert.DeserializeObject<CustomRequest.BackupEncountersCustomRequest>(viewModelRequest.viewModel.ToString());
                    break;
                case "getversion":
                    customRequest = new GetVersionCustomRequest();
                    break;
                case "shutdown":
                    customRequest = new ShutdownCustomRequest();
                    break;
                case "label":
                    customRequest = JsonConvert.DeserializeObject<LabelCustomRequest>(viewModelRequest.viewModel.ToString());
                    break;
                case "ScanState":
                    customRequest = JsonConvert.DeserializeObject<ScanStateCustomRequest>(viewModelRequest.viewModel.ToString());
                    break;
                case "ScanStart":
                    customRequest = JsonConvert.DeserializeObject<ScanStartCustomRequest>(viewModelRequest.viewModel.ToString());
                    break;
                default:
                    return Json(new {ok = -1, Message = "Action not found"});
            }

            // Only failures inside Run are caught here. A request that Run answers itself, such as
            // a scan error, still comes back with ok = 1.
            try
            {
                IViewModelResponse viewModelResponse = customRequest.Run();
                return Json(new {ok = 1, viewModel = viewModelResponse});
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e);
                return Json(new {ok = 0});
            }
        }
        
        protected HttpResponseMessage Json(object value)
        {
            // The status is always 200 and the formatter is always JSON, whatever the Accept
            // header says, and the configured CORS origin header is added.
            HttpResponseMessage result = Request.CreateResponse(HttpStatusCode.OK, value, new JsonMediaTypeFormatter());
            result.Headers.Add("Access-Control-Allow-Origin", LocalWebServer.AllowedOrigin);
            return result;
        }
    }
}
