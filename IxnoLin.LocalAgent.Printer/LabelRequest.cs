/*
 * Carries one label print job: a base64 PDF template, field values by name, paper size text and QR
 * path data.
 */
using System.Collections.Generic;

namespace IxnoLin.LocalAgent.Printer
{
    public class LabelRequest
    {
        public int EncounterId { get; set; }
        public string Template { get; set; }
        public string TemplatePaperSize { get; set; }
        public int QRSize { get; set; }
        public string QRData { get; set; }

        public Dictionary<string, string> Data { get; set; }
    }
}
