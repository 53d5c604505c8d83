/*
 * Envelope for Execute: action picks the handler, and viewModel carries its fields.
 */
using Newtonsoft.Json.Linq;

namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    public class ViewModelRequest
    {
        public string action;
        public JObject viewModel;
    }
}
