/*
 * Prints a label for the "label" action through LocalWebServer.LabelWriter and turns its status
 * text into a Status and Message pair.
 */
using System;
using System.Collections.Generic;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest
{
    public class LabelCustomRequest : CustomRequest
    {
        public int EncounterId { get; set; }
        public string authString { get; set; }
        public string DataUrl { get; set; }
        public string Template { get; set; }
        public string TemplatePaperSize { get; set; }
        public int QRSize { get; set; }
        public string QRData { get; set; }
        public Dictionary<string, string> Data { get; set; }

        public override IViewModelResponse Run()
        {
            try
            {
                var status = LocalWebServer.LabelWriter.Print(EncounterId, Template, Data, TemplatePaperSize, QRSize, QRData);
                // "busy" stays "busy", "success" gives an empty Message, and any other text, such
                // as a printer fault message, gives "error" while Status keeps the raw text.
                var message = status == "busy" ? status : status == "success" ? "" : "error";

                return new LabelCustomResponse
                {
                    Status = status,
                    Message = message
                };
            }
            catch (Exception exp)
            {
                // The exception is rethrown after logging, so Execute catches it as well and
                // answers ok = 0.
                LogManager.GetCurrentClassLogger().Error(exp);
                throw;
            }
        }
    }

    public class LabelCustomResponse : IViewModelResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }
    }
}
