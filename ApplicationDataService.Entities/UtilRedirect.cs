/*
 * Rewrites the UrlApi_redirect setting in the executable's own config file.
 */
using System.Configuration;

namespace ApplicationDataService.Entities
{
    public static class UtilRedirect
    {
        public static void UpdateDataUrl(string url)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The key must already exist, because a missing key makes the indexer return null.
            config.AppSettings.Settings["UrlApi_redirect"].Value = url;
            config.Save();
        }
    }
}
