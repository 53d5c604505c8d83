/*
 * Checks that the default scanner name persists in the file named by the common configuration
 * across fresh DefaultScannerUtil instances, and that a deleted file or an empty stored name reads
 * back as null.
 */
using System.IO;
using ConfigUtility.CustomConfigUtility;
using ConfigUtility.PatchConfigUtility;
using IxnoLin.LocalAgent.Scanner;
using Xunit;

namespace Backend.Tests
{
    public class ScannerTests
    {
        public ScannerTests()
        {
            Program.Start();
        }

        [Fact]
        public void The_default_scanner_is_kept_in_its_file_and_a_missing_or_empty_file_means_none()
        {
            var file = Common.PathExpand(new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"]["DefaultScannerConfig"]);
            File.Delete(file);
            var util = new DefaultScannerUtil();
            Assert.Null(util.GetDefaultScanner());

            util.SetDefaultScanner("Flatbed A4");
            // A new instance reads the name back, so it must come from the file, not from state
            // held in util.
            Assert.Equal("Flatbed A4", new DefaultScannerUtil().GetDefaultScanner());

            util.SetDefaultScanner("");
            Assert.Null(util.GetDefaultScanner());
        }
    }
}
