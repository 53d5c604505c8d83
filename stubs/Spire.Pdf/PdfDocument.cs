// Stand-in for the Spire.Pdf PDF renderer and printer, which no registry here serves: the members
// LabelWriter calls, and nothing more. It does not render the PDF itself: printing hands the
// document to CUPS (`lp`), which prints PDF itself, on the page size and orientation that the
// PrintDocument's QueryPageSettings handlers choose. A queue that does not exist fails the print.
using System;
using System.Diagnostics;
using System.Drawing.Printing;

namespace Spire.Pdf
{
    public enum PdfPrintPageScaling
    {
        ActualSize,
        FitSize
    }

    public class PdfDocument : IDisposable
    {
        private readonly PdfPrinter _printer;

        public PdfDocument(byte[] pdf)
        {
            _printer = new PdfPrinter(pdf);
        }

        public string PrinterName
        {
            get { return _printer.PrinterSettings.PrinterName; }
            set { _printer.PrinterSettings.PrinterName = value; }
        }

        public PdfPrintPageScaling PageScaling { get; set; }

        public PrintDocument PrintDocument
        {
            get { return _printer; }
        }

        public void Dispose()
        {
            _printer.Dispose();
        }

        private class PdfPrinter : PrintDocument
        {
            private readonly byte[] _pdf;

            public PdfPrinter(byte[] pdf)
            {
                _pdf = pdf;
            }

            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);
                var page = new QueryPageSettingsEventArgs((PageSettings)DefaultPageSettings.Clone());
                OnQueryPageSettings(page);
                var size = page.PageSettings.PaperSize;
                var lp = Process.Start(new ProcessStartInfo("lp", string.Format(
                    "-d \"{0}\" -o media=Custom.{1}x{2}in{3}", PrinterSettings.PrinterName, size.Width / 100.0, size.Height / 100.0,
                    page.PageSettings.Landscape ? " -o landscape" : ""))
                {
                    UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
                });
                lp.StandardInput.BaseStream.Write(_pdf, 0, _pdf.Length);
                lp.StandardInput.Close();
                lp.StandardError.ReadToEnd();
                lp.WaitForExit();
                if (lp.ExitCode != 0)
                    throw new InvalidPrinterException(PrinterSettings);
                // CUPS prints the document: no page is drawn here.
                e.Cancel = true;
            }
        }
    }
}
