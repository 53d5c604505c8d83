/*
 * Finds the custom configuration files listed as sections of the CustomConfigs group in the
 * application's own config, and reads or stamps the version mark kept in each file.
 * GetConfigurationSections makes sure the files exist, then returns the key-value contents of each
 * file whose section is declared with NameValueSectionHandler. The version is a processing
 * instruction: it is read by scanning text and written through LINQ to XML. PatchHelper compares
 * it with the entry assembly version to decide whether a file needs patching.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace ConfigUtility.PatchConfigUtility
{
    using ConfigUtility.ConfigurationHelper;
    using ConfigUtility.CustomConfigUtility;
    public class ConfigManagerHelper : IConfigHelper
    {
   
        public Dictionary<string, NameValueCollection> GetConfigurationSections()
        {
            new ConfigFileManager().ValidateFilePath();

            var configFilePaths = GetConfigurationsPath();

            var result = new Dictionary<string, NameValueCollection>();

            // One document is reused; each Load replaces its previous contents.
            var doc = new XmlDocument { XmlResolver = null };

            foreach (var path in configFilePaths)
            {
                // The file is read as XML: Mono's SectionInformation has no name, type or raw XML
                // for a section whose handler is not a ConfigurationSection.
                doc.Load(path.Value);

                var declaration = (XmlElement)doc.SelectSingleNode("/configuration/configSections/section[@name='" + path.Key + "']");

                // Files whose section is not declared, or is declared with another handler, are
                // left out. Only this exact type string matches.
                if (declaration != null && declaration.GetAttribute("type").Equals(@"System.Configuration.NameValueSectionHandler"))
                {
                    var handler = new NameValueSectionHandler();
                    // With null parent and context, the handler builds a new collection from the
                    // section element's child entries.
                    result.Add(path.Key, (NameValueCollection)handler.Create(null, null, doc.SelectSingleNode("/configuration/" + path.Key)));
                }
            }
            return result;
        }

        /// <summary>
        /// Maps each section in the "CustomConfigs" group to "&lt;expanded
        /// ConfigPath&gt;\&lt;section&gt;.config"; returns no paths when the group is absent.
        /// </summary>
        internal Dictionary<string, string> GetConfigurationsPath()
        {
            // ConfigPath is expanded like any PathExpand input, so a relative value is rooted at
            // this library's directory. If the group exists but the setting is absent,
            // Path.Combine receives null and throws.
            var path = ConfigurationManager.AppSettings[@"ConfigPath"];

            var customConfigSectionGroup = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).GetSectionGroup(@"CustomConfigs");


            return customConfigSectionGroup != null ? customConfigSectionGroup.Sections.Keys.Cast<string>().ToDictionary(name => name, name => Path.Combine(Common.PathExpand(path, Common.PathExpandOptions.All), name + ".config")) : new Dictionary<string, string>();
        }

        internal string GetApplicationName()
        {
            return Assembly.GetEntryAssembly().GetName().Name;
        }
       
        internal Version GetAppVersion()
        {
           return Assembly.GetEntryAssembly().GetName().Version;
        }

        internal Version GetConfigVersion(string configPath)
        {
            string content = new ConfigFileManager().GetFileContent(configPath);
            var arrayOfStrings = content.Split(new[] { "\n" }, StringSplitOptions.None);

            foreach (var line in arrayOfStrings)
            {
                if (line.ToUpper().Contains("<?VERSION"))
                {
                    var brackets = new System.Text.RegularExpressions.Regex("[<?][/?>]");
                    var versionMark = brackets.Replace(line, "");
                    var words = versionMark.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    return new Version(words[1].Replace("\r", ""));
                }
            }
            return null;
        }

        internal void SetConfigVersion(string configPath, Version appVersion)
        {
            var document = XDocument.Load(configPath);
            // Only processing instructions directly inside the root element are updated, and each
            // one gets the version as its data.
            foreach (XNode node in document.Root.Nodes())
            {
                if (node.GetType() == typeof(XProcessingInstruction))
                {
                    ((XProcessingInstruction)node).Data = appVersion.ToString();
                }
            }
            new ConfigFileManager().WriteConfig(configPath, document.ToString());
        }

        internal bool IfNeedUpdateConfig(string configPath)
        {
            // Versions are compared by value; a file without a version mark returns true.
            if (GetAppVersion() != GetConfigVersion(configPath))
            {
                return true;
            }
            return false;
        }
    }


}
