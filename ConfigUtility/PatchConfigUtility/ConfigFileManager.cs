/*
 * File helpers for the patch utility. ValidateFilePath creates each configured .config file that
 * is missing by copying a default from the entry assembly's Config folder; the target paths come
 * from ConfigManagerHelper.GetConfigurationsPath. Other helpers read files as text or XML, rewrite
 * them, and check for a patch file beside the entry assembly. Both GetConfigurationSections and
 * PatchConfigs call ValidateFilePath before they read those files.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace ConfigUtility.PatchConfigUtility
{
    class ConfigFileManager
    {

        private readonly String _configPath;

        internal ConfigFileManager()
        {
            // This is a fixed folder under common application data; ValidateFilePath creates it
            // when absent.
            _configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),@"Zalvovel\Configs\");
        }

        internal void ValidateFilePath()
        {
            var configurationFilePaths = new ConfigManagerHelper().GetConfigurationsPath();

            if (!Directory.Exists(_configPath))
            {
                Directory.CreateDirectory(_configPath);
            }
            foreach (var path in configurationFilePaths)
            {
                // Existing files are never overwritten; a missing file with no default stays
                // missing.
                if (!File.Exists(path.Value))
                {
                    // Example: the key "Mail" gives "<entry assembly dir>\Config\Mail.config".
                    var defaultConfig = Path.GetFullPath(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\Config\" + path.Key + ".config");
                    if (File.Exists(defaultConfig))
                    {
                        var directory = Path.GetDirectoryName(path.Value) + @"\";

                        if (directory != null)
                            if (!Directory.Exists(directory))
                            {
                                Directory.CreateDirectory(directory);
                            }
                        // File.Copy is called without overwrite, which is consistent with the
                        // existence check above.
                        File.Copy(defaultConfig, path.Value);
                    }
                }
            }

        }



        internal string GetFileContent(string configPath)
        {
            string content = "";
            // A missing file gives null, which is distinct from the empty string of an empty file.
            if (!File.Exists(configPath))
                return null;
            using (var reader = new StreamReader(File.OpenRead(configPath)))
            {
                content = reader.ReadToEnd();

            }
            return content;
        }

        internal XElement LoadConfig(string configPath)
        {
            // XDocument.Load throws when the file is missing or is not well-formed XML.
            XDocument doc = XDocument.Load(configPath);

            if (doc.Root != null)
            {
                return doc.Root;
            }
            return null;
        }

        /// <summary>
        /// Only a direct child of the root is found; a null root gives null.
        /// </summary>
        internal XElement LoadConfigSection(XElement configRoot, string sectionName)
        {
            if (configRoot != null)
            {
                var section = configRoot.Element(sectionName);
                if (section != null)
                {
                    return section;
                }
            }
            return null;
        }

        /// <summary>
        /// The content is parsed and reformatted before the file is truncated, so content that is
        /// not XML leaves the file as it was; FileMode.Truncate needs the file to exist already.
        /// </summary>
        internal void WriteConfig(string configPath, string content)
        {
            var document = XDocument.Parse(content);
            using (var writer = new StreamWriter(new FileStream(configPath, FileMode.Truncate)))
            {
                var modifiedContent = document.ToString();
                writer.Write(modifiedContent);
            }
        }

        /// <summary>
        /// Only the element is written, so anything outside it, such as an XML declaration, is
        /// dropped. The file must already exist.
        /// </summary>
        internal void WriteConfig(string configPath, XElement content)
        {
            using (var writer = new StreamWriter(new FileStream(configPath, FileMode.Truncate)))
            {
                var modifiedContent = content.ToString();
                writer.Write(modifiedContent);
            }
        }

        internal bool IfExistPatchFile(string patchName)
        {
            // Example: "Mail" is checked as "<entry assembly dir>\Patches\Mail.patch".
            if (File.Exists(Path.GetFullPath(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\Patches\" + patchName + ".patch")))
            {
                return true;
            }
            return false;
        }
    }
}
