/*
 * Starts a scan for the "ScanStart" action. Params, a flat string map from the body, is decoded
 * into a TaskRequest and handed to ScanService.RunScanDocument, whose task id or null becomes
 * Status "success" or "busy". A missing scanner, an unparsable id and exceptions from the scan
 * service all come back as Status "error" with a Message, so Execute still answers ok = 1 in those
 * cases.
 */
using System;
using System.Collections.Generic;
using IxnoLin.LocalAgent.Scanner;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest.ScanRequest
{
    public class ScanStartCustomRequest : CustomRequest
    {
        public Dictionary<string,string> Params;

        /// <summary>
        /// Known keys fill TaskRequest fields, and any other key is copied into Data unchanged. For
        /// example, userId "7", readQR "1" and page "2" give userId 7, ReadQRCode true and Data
        /// {page: "2"}. readQR "true" gives false, because only "1" counts. Params must not be
        /// null, since the loop would throw.
        /// </summary>
        private TaskRequest DecodeParams(Dictionary<string,string> param)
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

        public override IViewModelResponse Run()
        {
            
                LogManager.GetCurrentClassLogger().Info("Start Scan");
                // This is checked before decoding, so without a scanner the reply is the same
                // whatever the parameters.
                if (LocalWebServer.ScanService.Twain == null)
                    return new ScanStartCustomResponse(){ Status = "error", Message = "Scanner not installed"};
                var data = DecodeParams(Params);
                if (data == null)
                    return new ScanStartCustomResponse(){ Status = "error", Message = "Not enought data"};
                try
                { 
                    LogManager.GetCurrentClassLogger().Info("Start Scan - Try section - Scan Controller");
                    
                    int? id = LocalWebServer.ScanService.RunScanDocument(data);

                    // A null id means the service did not accept the task, and that is reported as
                    // busy.
                    var status = id.HasValue ? "success" : "busy";

                    LogManager.GetCurrentClassLogger().Debug("LocalWebServer.ScanController: Reqsheet end. Status = {0}", status);

                    return new ScanStartCustomResponse
                    {
                        Status = status, 
                        Id = id
                    };
                }

                catch (Exception exp)
                {
                    LogManager.GetCurrentClassLogger().Error("Start Scan - catch section - Scan Controller", exp);
                    return new ScanStartCustomResponse{ Status = "error", Message = exp.Message };
                }
            
        }
    }

    public class ScanStartCustomResponse : IViewModelResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }
        public int? Id { get; set; }
    }
}
