/*
 * Stores the default scanner name as the whole content of a text file. The file's path comes from
 * the DefaultScannerConfig setting and is expanded once in the constructor.
 */
using System;
using System.IO;

namespace IxnoLin.LocalAgent.Scanner
{
    public class DefaultScannerUtil
    {
        string _cfgPath;

        public DefaultScannerUtil()
        {
            var configuration = new ConfigUtility.PatchConfigUtility.ConfigManagerHelper().GetConfigurationSections();
            var path = configuration["commonConfiguration"]["DefaultScannerConfig"];
            _cfgPath = ConfigUtility.CustomConfigUtility.Common.PathExpand(path, ConfigUtility.CustomConfigUtility.Common.PathExpandOptions.All);
        }

        public string GetDefaultScanner()
        {
            // Returns null both when the file is missing and when it is empty, so callers see a
            // single "no default" value.
            if (!File.Exists(_cfgPath))
                return null;

            var scanner = File.ReadAllText(_cfgPath);

            return string.IsNullOrEmpty(scanner) ? null : scanner;
        }

        public void SetDefaultScanner(string scanner)
        {
            try
            {
                File.WriteAllText(_cfgPath, scanner);
            }
            catch (Exception ex)
            {
                // Write failures are logged and swallowed, so the saved name can fall behind the
                // selection that the caller just made.
                NLog.LogManager.GetCurrentClassLogger().Error(ex);
            }
        }
    }
}
