/*
 * Tests the ConfigUtility helpers: path expansion, reading the custom configuration section, the
 * version patching done at start, and the typed parameter file of ConfigManager. The constructor
 * calls Program.Start, so the helpers find the program's folder and version as they would in the
 * program. The patch tests share CommonConfig, the file under the expanded ConfigPath setting, and
 * a patch file beside the test assembly. They delete both before starting and again in finally, so
 * each test begins from a fresh copy of the default.
 */
using System;
using System.Configuration;
using System.IO;
using ConfigUtility.CustomConfigUtility;
using ConfigUtility.PatchConfigUtility;
using Xunit;

namespace Backend.Tests
{
    public class ConfigUtilityTests
    {
        /// <summary>
        /// Expanded the same way the helpers expand it, so the test and the code under test point
        /// at one file.
        /// </summary>
        internal static readonly string CommonConfig = Path.Combine(
            Common.PathExpand(ConfigurationManager.AppSettings["ConfigPath"]), "commonConfiguration.config");
        /// <summary>
        /// The tests write this file, and PatchHelper reads it.
        /// </summary>
        static readonly string PatchFile = Path.Combine(Program.Folder, "Patches", "commonConfiguration.patch");

        public ConfigUtilityTests()
        {
            Program.Start();
        }

        [Fact]
        public void PathExpand_replaces_special_folders_and_variables_and_roots_relative_paths()
        {
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Sets a variable in this process so the %VAR% expansion has a known value.
            Environment.SetEnvironmentVariable("BACKEND_TEST", "x");

            // The default options expand both kinds of mark:
            // %SpecialFolder.ApplicationData%\a\%BACKEND_TEST% becomes the AppData path + \a\x.
            Assert.Equal(appData + @"\a\x", Common.PathExpand(@"%SpecialFolder.ApplicationData%\a\%BACKEND_TEST%"));
            // With SpecialFolders alone, the variable stays as written, and the relative path is
            // not rooted either.
            Assert.Equal(@"a\%BACKEND_TEST%", Common.PathExpand(@"a\%BACKEND_TEST%", Common.PathExpandOptions.SpecialFolders));
            // A relative path is rooted at the folder of the assembly that defines Common.
            Assert.Equal(Path.GetDirectoryName(typeof(Common).Assembly.Location) + @"\cfg\a.xml", Common.PathExpand(@"cfg\a.xml"));
            // An empty path yields null, not an empty string.
            Assert.Null(Common.PathExpand(""));
            // An unknown special folder name throws instead of being left as written.
            Assert.Throws<ArgumentException>(() => Common.PathExpand("%SpecialFolder.NoSuchFolder%"));
        }

        [Fact]
        public void GetConfigurationSections_copies_the_default_file_and_reads_the_custom_section()
        {
            // Deleting the file first proves that GetConfigurationSections copies the default
            // itself.
            File.Delete(CommonConfig);

            var sections = new ConfigManagerHelper().GetConfigurationSections();

            Assert.True(File.Exists(CommonConfig));
            Assert.Equal("5000", sections["commonConfiguration"]["UploadFailDelayMs"]);
            // Values are returned as written: %temp% is not expanded on read.
            Assert.Equal(@"%temp%\LocalAgentBackup", sections["commonConfiguration"]["BackupTempFolder"]);
        }

        /// <summary>
        /// The tray's start step: the first start copies the default config into ConfigPath; a
        /// later version of the program with a patch file moves it up, an earlier one back.
        /// </summary>
        [Fact]
        public void PatchConfigs_at_start_copies_the_default_config_and_moves_it_up_and_back_to_the_program_version()
        {
            File.Delete(CommonConfig);
            Directory.CreateDirectory(Path.GetDirectoryName(PatchFile));
            File.WriteAllText(PatchFile,
                "+<add key=\"Added\" value=\"1\" />\n1.0.0.0$$$\n+<add key=\"Later\" value=\"2\" />\n-<add key=\"UploadFailDelayMs\" value=\"5000\" />\n1.1.0.0$$$\n");
            try
            {
                // With no config present, this run only copies the default, which carries the
                // program's version mark 1.0.0.0.
                new PatchHelper().PatchConfigs();
                Assert.Equal(File.ReadAllText(Path.Combine(Program.Folder, "Config", "commonConfiguration.config")), File.ReadAllText(CommonConfig));

                File.WriteAllText(CommonConfig, File.ReadAllText(CommonConfig).Replace("<?version 1.0.0.0?>", "<?version 0.9.0.0?>"));

                new PatchHelper().PatchConfigs();

                var common = new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"];
                Assert.Equal("1", common["Added"]);
                Assert.Null(common["Later"]);
                Assert.Contains("<?version 1.0.0.0?>", File.ReadAllText(CommonConfig));

                File.WriteAllText(CommonConfig, File.ReadAllText(CommonConfig)
                    .Replace("<?version 1.0.0.0?>", "<?version 1.1.0.0?>")
                    .Replace("<add key=\"UploadFailDelayMs\" value=\"5000\" />", "<add key=\"Later\" value=\"2\" />"));

                new PatchHelper().PatchConfigs();

                common = new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"];
                Assert.Null(common["Later"]);
                Assert.Equal("5000", common["UploadFailDelayMs"]);
                Assert.Equal("1", common["Added"]);
                Assert.Contains("<?version 1.0.0.0?>", File.ReadAllText(CommonConfig));
            }
            finally
            {
                // Cleaning up in finally keeps the next test from finding this patch file or the
                // patched config.
                File.Delete(PatchFile);
                File.Delete(CommonConfig);
            }
        }

        /// <summary>
        /// Text before a block's first change is no change, a patch file needs no universal block,
        /// and a config file without a version mark is left as it is.
        /// </summary>
        [Fact]
        public void PatchConfigs_applies_only_the_marked_changes_of_the_versions_between()
        {
            File.Delete(CommonConfig);
            Directory.CreateDirectory(Path.GetDirectoryName(PatchFile));
            File.WriteAllText(PatchFile, "+<add key=\"Old\" value=\"0\" />\n0.8.0.0$$$\n<add key=\"Note\" value=\"x\" />\n" +
                "+<add key=\"Early\" value=\"1\" />\n0.9.0.0$$$\n+<add key=\"Later\" value=\"2\" />\n1.1.0.0$$$\n");
            try
            {
                new PatchHelper().PatchConfigs();
                var original = File.ReadAllText(CommonConfig);
                File.WriteAllText(CommonConfig, original.Replace("<?version 1.0.0.0?>", "<?version 0.8.0.0?>"));

                new PatchHelper().PatchConfigs();

                var common = new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"];
                Assert.Equal("1", common["Early"]);
                Assert.Null(common["Note"]);
                Assert.Null(common["Old"]);

                File.WriteAllText(CommonConfig, File.ReadAllText(CommonConfig)
                    .Replace("<?version 1.0.0.0?>", "<?version 1.2.0.0?>").Replace("\"Early\" value=\"1\"", "\"Later\" value=\"2\""));

                new PatchHelper().PatchConfigs();

                Assert.Null(new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"]["Later"]);
                Assert.Contains("<?version 1.0.0.0?>", File.ReadAllText(CommonConfig));

                var unversioned = original.Replace("<?version 1.0.0.0?>", "");
                File.WriteAllText(CommonConfig, unversioned);
                new PatchHelper().PatchConfigs();
                // A file without a version mark comes back byte for byte.
                Assert.Equal(unversioned, File.ReadAllText(CommonConfig));
            }
            finally
            {
                File.Delete(PatchFile);
                File.Delete(CommonConfig);
            }
        }

        [Fact]
        public void ConfigManager_saves_typed_parameters_and_loads_them_back()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
            // The path given here is where the argument-less SaveToFile writes.
            var settings = new ConfigManager(file);
            settings.SetParameter("Scan", "Dpi", 300);
            settings.SetParameter("Scan", "Sources", new[] { "A", "B" });
            // Dpi is set in section Scan and again with no section; reading by name alone gives
            // 600, not 300.
            settings.SetParameter(null, "Dpi", 600);
            settings.SaveToFile();

            var loaded = new ConfigManager();
            // A missing file returns false rather than throwing.
            Assert.False(loaded.LoadFromFile(file + ".missing"));
            Assert.True(loaded.LoadFromFile(file));
            Assert.Equal(600, loaded.GetParameter("Dpi", typeof(int)));
            // Arrays come back with their element type.
            Assert.Equal(new[] { "A", "B" }, loaded.GetParameter("Sources", typeof(string[])));
            // The third argument is returned for a name the file lacks.
            Assert.Equal("none", loaded.GetParameter("Missing", typeof(string), "none"));
            File.Delete(file);

            // A bare file name is saved in the current directory.
            var bare = Guid.NewGuid() + ".cfg";
            settings.SaveToFile(bare);
            Assert.True(File.Exists(bare));
            File.Delete(bare);
        }
    }
}
