/*
 * Fills a base64 PDF label template from a request and prints it on the first matching installed
 * printer that accepts the job. Print decodes the template into a PdfReader and stamps field
 * values through a PdfStamper. When QR settings are present, it draws a QR code from path-style
 * data over the page-1 annotation named QRCode. The stamped bytes are loaded into a Spire
 * PdfDocument, which is sent to each candidate printer in turn with a paper size from GetPaperSize
 * or a default. The shared _isBusy flag makes a second Print return "busy" until the first clears
 * it before returning or rethrowing.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Spire.Pdf;
using PdfDocument = Spire.Pdf.PdfDocument;
using PdfRectangle = iTextSharp.text.pdf.PdfRectangle;
using iTextSharp.text.pdf;
using BaseColor = iTextSharp.text.BaseColor;

namespace IxnoLin.LocalAgent.Printer
{
    public class LabelWriter : ILabelWriter
    {
        /// <summary>
        /// Set at the start of Print and cleared on each of its returns and on a rethrown stamping
        /// error. While it is set, Print returns "busy" without doing any work.
        /// </summary>
        private bool _isBusy;

        /// <summary>
        /// Advances idx past consecutive spaces, stopping at the first other character or at len.
        /// </summary>
        private void SkipPathDataSpace(string data, int len, ref int idx)
        {
            while (idx < len)
            {
                if (data[idx] != ' ') break;
                idx++;
            }
        }

        /// <summary>
        /// Skips the character at idx (a command letter or separator), then spaces, then collects
        /// digits and minus signs into one integer, leaving idx on the next character. Starting at
        /// 'h' in "h-3v1" it returns -3 with idx on 'v'.
        /// </summary>
        private int ReadPathDataInt(string data, int len, ref int idx)
        {
            idx++;
            SkipPathDataSpace(data, len, ref idx);

            var s = "";
            while (idx < len)
            {
                if (data[idx] >= '0' && data[idx] <= '9' || data[idx] == '-')
                {
                    s += data[idx];
                    idx++;
                }
                else
                    break;
            }

            int num = 0;
            // A failed parse, such as an empty run, leaves num at 0, so malformed numbers become
            // zero rather than throwing.
            Int32.TryParse(s, out num);

            return num;
        }

        /// <summary>
        /// Handles only page 1 and only the first annotation whose T entry is QRCode. With no
        /// Annots array or no such entry, nothing is drawn.
        /// </summary>
        private void PlaceQrCode(PdfReader reader, PdfStamper stamper, int qrSize, string qrData)
        {
            PdfDictionary pdfDictionary = reader.GetPageN(1);
            PdfArray annotArray = pdfDictionary.GetAsArray(PdfName.Annots);
            for (int i = 0; annotArray != null && i < annotArray.Size; i++)
            {
                PdfDictionary annDic = (PdfDictionary)PdfReader.GetPdfObject(annotArray[i]);
                PdfString fieldName = annDic.GetAsString(PdfName.T);
                if (fieldName != null && fieldName.ToString().Equals("QRCode"))
                {
                    PdfArray annRectArray = annDic.GetAsArray(PdfName.Rect);
                    float x1 = annRectArray.GetAsNumber(0).FloatValue;
                    float y1 = annRectArray.GetAsNumber(1).FloatValue;
                    float x2 = annRectArray.GetAsNumber(2).FloatValue;
                    float y2 = annRectArray.GetAsNumber(3).FloatValue;

                    PdfRectangle annotationCoords = new PdfRectangle(x1, y1, x2, y2);
                    PdfContentByte canvas = stamper.GetOverContent(1);


                    // Modules are square, so the shorter side of the field rectangle is divided by
                    // qrSize; a 50x60 field with qrSize 25 gives 2-unit modules.
                    float moduleSize = (annotationCoords.Width < annotationCoords.Height
                        ? annotationCoords.Width
                        : annotationCoords.Height) / qrSize;
                    canvas.SetColorFill(BaseColor.Black);

                    int pos = 0;
                    int len = qrData.Length;

                    // Accumulated for one closed subpath. Width and height keep only the first h
                    // and v values, so a later h or v that walks back to the start does not
                    // overwrite them.
                    int x0 = 0, y0 = 0, width = 0, height = 0;

                    while (pos < len)
                    {
                        switch (qrData[pos])
                        {
                            // ReadPathDataInt is called twice, reading x then y; the second call
                            // skips the single separator between them.
                            case 'M':
                                x0 = ReadPathDataInt(qrData, len, ref pos);
                                y0 = ReadPathDataInt(qrData, len, ref pos);
                                break;
                            case 'h':
                                int h = ReadPathDataInt(qrData, len, ref pos);
                                if (width == 0) width = h;
                                break;
                            case 'v':
                                int v = ReadPathDataInt(qrData, len, ref pos);
                                if (height == 0) height = v;
                                break;
                            // Traced with "M2 3h1v1h-1z" and qrSize 25: x0=2, y0=3, width=1 (the
                            // later -1 is ignored), height=1. This gives a 1x1 module whose bottom
                            // edge is y1 + 21 * moduleSize.
                            case 'z':
                                // Negative extents are normalized by moving the origin, so the
                                // rectangle always gets a positive width and height.
                                if (width < 0)
                                {
                                    x0 = x0 + width;
                                    width = -width;
                                }

                                if (height < 0)
                                {
                                    y0 = y0 + height;
                                    height = -height;
                                }

                                // Path rows count downward from the top while PDF y grows upward,
                                // so the row is flipped against qrSize before scaling.
                                canvas.Rectangle(x1 + (x0) * moduleSize, y1 + (qrSize - y0 - height) * moduleSize,
                                    width * moduleSize, height * moduleSize);
                                // Resetting lets the next subpath take its own first h and v.
                                x0 = y0 = width = height = 0;

                                pos++;
                                break;
                            default:
                                pos++;
                                break;
                        }
                    }

                    // Every rectangle is added to one path and filled once here.
                    canvas.Fill();
                    // The annotation entry is dropped from page 1 after drawing, and the loop
                    // stops so only one code is placed.
                    annotArray.Remove(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Wraps the arguments into a LabelRequest and delegates to Print(LabelRequest).
        /// </summary>
        public string Print(int encounterId, string template, Dictionary<string, string> data, string templatePaperSize, int qrSize, string qrData)
        {
            return Print(new LabelRequest { EncounterId = encounterId, Template = template, Data = data, TemplatePaperSize = templatePaperSize, QRSize = qrSize, QRData = qrData });
        }

        /// <summary>
        /// Returns "busy", "Label Writer not found!", "Wrong template!", "success" or "Problems
        /// with Label Writer". Errors while filling the template are rethrown after the busy flag
        /// is cleared.
        /// </summary>
        public string Print(LabelRequest request)
        {
            if (_isBusy) return "busy";

            _isBusy = true;

            // Names are matched case-insensitively by upper-casing. The second pattern is used
            // only when the first finds no printer.
            var printerNames = PrinterSettings.InstalledPrinters
                               .Cast<string>()
                               .Where(x => x.ToUpper().Contains("LABEL WRITER") || x.ToUpper().Contains("LABELWRITER") ||
                                           x.ToUpper().Contains("DYMO"))
                               .ToArray();

            if (!printerNames.Any())
            {
                printerNames = PrinterSettings.InstalledPrinters
                               .Cast<string>()
                               .Where(x => x.ToUpper().Contains("XPS"))
                               .ToArray();
            }

            if (!printerNames.Any())
            {
                _isBusy = false;
                LogManager.GetCurrentClassLogger().Debug("LabelWriter: Label Writer (printer) not found");
                return "Label Writer not found!";
            }

            PdfDocument pdf = null;
            PdfReader reader;

            try
            {
                // An invalid base64 string and an unreadable PDF both land in the catch below.
                reader = new PdfReader(Convert.FromBase64String(request.Template));
            }
            catch (Exception)
            {
                _isBusy = false;
                LogManager.GetCurrentClassLogger().Debug("LabelWriter: wrong template");
                return "Wrong template!";
            }


            try
            {
                using (var ms = new MemoryStream())
                {
                    using (var stamper = new PdfStamper(reader, ms))
                    {
                        var form = stamper.AcroFields;

                        var fieldKeys = form.Fields.Keys;

                        // Only keys that exist as form fields are set, and each set field is
                        // flagged read-only in the output. Unknown keys are ignored.
                        foreach (var field in request.Data)
                        {
                            if (fieldKeys.Any(f => f == field.Key))
                            {
                                form.SetField(field.Key, field.Value);
                                form.SetFieldProperty(field.Key, "setfflags", PdfFormField.FF_READ_ONLY, null);
                            }
                        }

                        if (request.QRSize > 0 && !String.IsNullOrEmpty(request.QRData))
                        {
                            PlaceQrCode(reader, stamper, request.QRSize, request.QRData);
                        }
                    }

                    // The stamper must be disposed first, because the stamped PDF is written to ms
                    // when it closes. ToArray still works on a closed MemoryStream.
                    pdf = new PdfDocument(ms.ToArray());
                }
            }
            catch (Exception)
            {
                _isBusy = false;
                throw;
            }
            finally
            {
                // The reader is disposed whether stamping succeeded or threw.
                reader.Dispose();
            }

            var printed = false;
            var templatePaperSize = GetPaperSize(request.TemplatePaperSize);
            // Printers are tried in the order found. The first successful Print stops the loop; a
            // failure is logged and the next printer is tried.
            foreach (var printerName in printerNames)
            {
                pdf.PrinterName = printerName;
                pdf.PageScaling = PdfPrintPageScaling.ActualSize;

                // A paper size parsed from the request wins. Otherwise the printer's 109 by 350
                // size (hundredths of an inch) is used, and if the printer lacks one, a size with
                // those dimensions is built.
                var paperSize = templatePaperSize ??
                                pdf.PrintDocument.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(
                                    item => item.Width == 109 && item.Height == 350);

                if (paperSize == null)
                {
                    paperSize = new PaperSize("30252 Address", 109, 350) {RawKind = 156};
                }

                // Each page is forced to the chosen paper size in landscape.
                pdf.PrintDocument.QueryPageSettings += (sender, args) =>
                {
                    args.PageSettings.PaperSize = paperSize;
                    args.PageSettings.Landscape = true;
                };

                try
                {
                    pdf.PrintDocument.Print();
                    printed = true;
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().Debug("LabelWriter: printer {0} {1} {2}", printerName, Environment.NewLine, ex);
                    LogManager.GetCurrentClassLogger().Debug("Trying to choose next printer");
                    continue;
                }

                break;
            }

            // If every printer failed, printed stays false and the status reports a problem.
            pdf.Dispose();
            _isBusy = false;
            
            return printed ? "success" : "Problems with Label Writer";
        }

        /// <summary>
        /// Parses "width;height;name;kind", for example "200;400;Custom;0". Empty segments are
        /// dropped and fields past the fourth are ignored. Any missing, non-numeric or empty part
        /// returns null, so Print falls back to the default size.
        /// </summary>
        private PaperSize GetPaperSize(string sizeString)
        {          
            if (String.IsNullOrEmpty(sizeString)) return null;

            var splitted = sizeString.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            if (splitted.Length < 4) return null;

            int width, height, kind;
            var name = splitted[2];

            if (!Int32.TryParse(splitted[0], out width)) return null;
            if (!Int32.TryParse(splitted[1], out height)) return null;
            if (!Int32.TryParse(splitted[3], out kind)) return null;
            if (String.IsNullOrEmpty(name)) return null;

            return new PaperSize
            {
                Width = width,
                Height = height,
                PaperName = name,
                RawKind = kind
            };
        }
    }
}
