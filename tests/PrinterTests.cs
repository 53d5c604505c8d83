/*
 * Prints labels through LabelWriter to a CUPS queue that writes PDF files and checks the result
 * both in the written file and in the CUPS spool. Template builds a one-page 288 by 72 point PDF
 * with three text fields and returns it as base64. Run returns a command's standard output.
 * Printed polls until no job is unfinished and a PDF newer than the start time exists, and Spooled
 * opens the newest spooled data file. The second test removes the queue and adds it back, checking
 * the not-found status in a fresh AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using iTextSharp.text;
using iTextSharp.text.pdf;
using IxnoLin.LocalAgent.Printer;
using Xunit;

namespace Backend.Tests
{
    public class PrinterTests
    {
        /// <summary>
        /// A label template: the text fields Name and Mrn and the QRCode field, 4 x 1 inches.
        /// </summary>
        internal static string Template()
        {
            using (var ms = new MemoryStream())
            {
                // 288 by 72 points is 4 by 1 inches at 72 points per inch.
                var document = new Document(new Rectangle(288, 72));
                PdfWriter.GetInstance(document, ms);
                document.Open();
                // iText refuses to close a document with no content, so one blank paragraph gives
                // it its page.
                document.Add(new Paragraph(" "));
                document.Close();
                var reader = new PdfReader(ms.ToArray());
                var filled = new MemoryStream();
                var stamper = new PdfStamper(reader, filled);
                // Each entry is name:llx:lly:urx:ury in points; QRCode:216:0:288:72, for example,
                // covers the right-hand 72 by 72 square.
                foreach (var field in new[] { "Name:10:40:150:65", "Mrn:10:5:150:30", "QRCode:216:0:288:72" }.Select(f => f.Split(':')))
                    stamper.AddAnnotation(new TextField(stamper.Writer, new Rectangle(float.Parse(field[1]), float.Parse(field[2]), float.Parse(field[3]), float.Parse(field[4])), field[0]).GetTextField(), 1);
                // Closing the stamper writes the finished PDF into filled before its bytes are
                // read.
                stamper.Close();
                return Convert.ToBase64String(filled.ToArray());
            }
        }

        internal static string Run(string file, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to its end before WaitForExit, so a full pipe cannot stall the
            // process.
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// The newest document that the CUPS stand-in of the label printer wrote, once the queue is empty.
        /// </summary>
        internal static string Printed(DateTime after)
        {
            // Polls up to 60 times at 500 ms, about 30 seconds, until lpstat lists no unfinished
            // job and a new PDF is present.
            for (var i = 0; i < 60 && (Run("lpstat", "-W not-completed -o") != "" || NewestPdf(after) == null); i++)
                Thread.Sleep(500);
            return NewestPdf(after);
        }

        private static string NewestPdf(DateTime after)
        {
            var folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.pdf").Where(f => File.GetLastWriteTimeUtc(f) > after).OrderBy(File.GetLastWriteTimeUtc).LastOrDefault()
                : null;
        }

        /// <summary>
        /// The document that reached the queue, as CUPS keeps it in its spool.
        /// </summary>
        internal static PdfReader Spooled()
        {
            // Takes the spool's d…-001 data file with the latest write time as the document of the
            // last job.
            return new PdfReader(Directory.GetFiles("/var/spool/cups", "d*-001").OrderBy(File.GetLastWriteTimeUtc).Last());
        }

        [Fact]
        public void A_label_is_printed_filled_read_only_with_its_qr_code_on_the_given_paper()
        {
            ILabelWriter labelWriter = new LabelWriter();
            var start = DateTime.UtcNow;

            // Other has no field in the template; the paper string, 3 and the SVG path are passed
            // as given.
            var status = labelWriter.Print(7, Template(), new Dictionary<string, string> { { "Name", "Jane Roe" }, { "Mrn", "M123" }, { "Other", "x" } },
                "100;400;Label;256", 3, "M0 0h1v2h-1z M2 2h1v1h-1z");

            Assert.Equal("success", status);
            var printed = Printed(start);
            Assert.NotNull(printed);
            var text = Run("pdftotext", "\"" + printed + "\" -");
            Assert.Contains("Jane Roe", text);
            Assert.Contains("M123", text);
            // The printed page is 72 wide and 288 high, width and height swapped from the
            // template.
            Assert.Contains("Page size:       72 x 288 pts", Run("pdfinfo", "\"" + printed + "\""));
            var spooled = Spooled();
            Assert.Equal("Jane Roe", spooled.AcroFields.GetField("Name"));
            var flags = spooled.AcroFields.GetFieldItem("Mrn").GetMerged(0).GetAsNumber(PdfName.Ff).IntValue;
            // The Mrn field carries the read-only flag in its Ff entry.
            Assert.Equal(PdfFormField.FF_READ_ONLY, flags & PdfFormField.FF_READ_ONLY);
            // Page 1 keeps two annotations of the template's three fields.
            Assert.Equal(2, spooled.GetPageN(1).GetAsArray(PdfName.Annots).Size);
            var content = System.Text.Encoding.ASCII.GetString(spooled.GetPageContent(1));
            // The path's unit squares appear scaled by 24 inside the QRCode box with y flipped:
            // h1v2 at 0,0 gives x 216+0×24, y 72−2×24=24, height 48, and the square at 2,2 gives
            // 264 0 24 24.
            Assert.Contains("216 24 24 48 re", content);
            Assert.Contains("264 0 24 24 re", content);
        }

        [Fact]
        public void A_template_that_is_no_base64_pdf_is_refused_and_no_label_printer_is_not_found()
        {
            // A label that fails while it is filled leaves the writer free for the next one.
            var labelWriter = new LabelWriter();
            // Null field values throw out of Print, yet the same writer prints the next call's
            // status.
            Assert.Throws<NullReferenceException>(() => labelWriter.Print(7, Template(), null, null, 0, null));
            // A template that is not a base64 PDF returns a status string instead of throwing.
            Assert.Equal("Wrong template!", labelWriter.Print(7, "not a pdf", new Dictionary<string, string>(), null, 0, null));

            // The printer list is read once per domain: a new domain sees the queue gone.
            // The label queue that .ci/run sets up.
            const string queue = "DYMO_LabelWriter_450";
            // Removes the label queue so a fresh domain finds no label printer.
            Run("lpadmin", "-x " + queue);
            var domain = AppDomain.CreateDomain("no printer", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The delegate runs inside the other domain and hands its status back through
                // SetData.
                domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("status",
                    new LabelWriter().Print(7, Template(), new Dictionary<string, string>(), null, 0, null)));
                Assert.Equal("Label Writer not found!", domain.GetData("status"));
            }
            finally
            {
                AppDomain.Unload(domain);
                // Adding the queue back in finally leaves later tests a cups-pdf label printer
                // under the same name.
                Run("lpadmin", "-p " + queue + " -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd");
            }
        }
    }
}
