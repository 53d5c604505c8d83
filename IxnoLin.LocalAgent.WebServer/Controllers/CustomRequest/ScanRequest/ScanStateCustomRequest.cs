/*
 * Reports the state of a scan task for the "ScanState" action. Params is decoded into a
 * TaskRequest and passed to ScanService.GetState, and the returned Id, State and Params are copied
 * into the reply.
 */
using System;
using System.Collections.Generic;
using IxnoLin.LocalAgent.Scanner;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest.ScanRequest
{
    public class ScanStateCustomRequest : CustomRequest
    {
        public Dictionary<string,string> Params;

        /// <summary>
        /// Uses the same key mapping as ScanStartCustomRequest, but ids are parsed with
        /// Int32.Parse. A userId of "abc" therefore throws FormatException, and Execute answers ok
        /// = 0 rather than this method returning null.
        /// </summary>
        private TaskRequest DecodeParams(Dictionary<string,string> param)
        {
            var data = new TaskRequest {Data = new Dictionary<string, string>()};
            foreach (var par in param)
            {
                if (par.Key == "authString")
                    data.authString = par.Value;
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

        public override IViewModelResponse Run()
        {
            var data = DecodeParams(Params);

            if (data != null)
            {
                var state = LocalWebServer.ScanService.GetState(data);
                if (state != null)
                {
                    return new ScanStateCustomResponse
                    {
                        Id = state.Id,
                        State = state.State,
                        Params = state.Params
                    };
                }
            }
            // When no state is found the result is null. Execute still sends that as ok = 1 with a
            // null viewModel, so callers must check viewModel.
            return null;
        }
    }

    public class ScanStateCustomResponse : IViewModelResponse
    {
        public string State { get; set; }
        public int Id { get; set; }
        public Dictionary<string, string> Params { get; set; }
    }
}
