/*
 * Declares a contract that prints an encounter's label from a template, field values and QR
 * settings.
 */
using System;

namespace IxnoLin.LocalAgent.Printer {

    public interface ILabelWriter
    {
        String Print(int encounterId, String template, System.Collections.Generic.Dictionary<String, String> data, String templatePaperSize, int qrSize, String qrData);
    }

}
