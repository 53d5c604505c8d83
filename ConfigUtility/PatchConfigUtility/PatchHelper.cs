/*
 * Upgrades or downgrades each custom configuration file to the running application's version by
 * applying blocks from a matching .patch file. PatchConfigs takes each file whose version mark
 * differs and that has a patch file, and records the update direction and the parsed blocks.
 * ApplyPatch then picks the blocks between the two versions, applies their add and delete entries
 * to the file's section element through XHelper, writes the file and stamps the new version. A
 * patch file is a series of line groups, each closed by a "$$$" line naming its version; lines
 * starting with '+' or '-' begin entries.
 */
using ConfigUtility.ConfigurationHelper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace ConfigUtility.PatchConfigUtility
{
    

    enum Actions
    {
        /// <summary>
        /// Def marks text that comes before any '+' or '-' line in a block; ApplyPatch has no case
        /// for it.
        /// </summary>
        Delete,
        Add,
        Def
    }

    enum UpdateType
    {
        Update,
        /// <summary>
        /// Revert is used when the file's version is newer than the application's.
        /// </summary>
        Revert,
        NoUpdate
    }

  

    public class PatchHelper : IPatchHelper
    {
        /// <summary>
        /// This field is shared by SetUpdateType, PatchConfigs and ApplyPatch, and holds the
        /// direction currently being handled.
        /// </summary>
        private UpdateType _updateType=UpdateType.NoUpdate;
        
        /// <summary>
        /// Equal versions leave the field unchanged, so a value from an earlier file can remain. A
        /// file without a version mark is not patched.
        /// </summary>
        private void SetUpdateType(ConfigManagerHelper manager, string configPath)
        {
            // The version mark is read from the file again for each comparison.
            if (manager.GetConfigVersion(configPath) == null)
            {
                _updateType = UpdateType.NoUpdate;
            }
            else if (manager.GetConfigVersion(configPath) < manager.GetAppVersion())
            {
                _updateType = UpdateType.Update;
            }
            else if (manager.GetConfigVersion(configPath) > manager.GetAppVersion())
            {
                _updateType = UpdateType.Revert;
            }
        }

        public void PatchConfigs()
        {

           var fileManager = new ConfigFileManager();
            fileManager.ValidateFilePath();

            var configHelper = new ConfigManagerHelper();
            var pathsToConfigurations = configHelper.GetConfigurationsPath();

            var inputData = new Dictionary<KeyValuePair<string,UpdateType>, Dictionary<string, List<Patch>>>();

            foreach (var t in pathsToConfigurations)
            {
                // Files at the application version are skipped here; files with no version mark
                // pass this check but get NoUpdate below.
                if (configHelper.IfNeedUpdateConfig(t.Value))
                {
                    if (fileManager.IfExistPatchFile(t.Key))
                    {
                        SetUpdateType(configHelper, t.Value);
                        if (_updateType != UpdateType.NoUpdate)
                        {
                            // The key pairs the config name with its direction. ReadPatchFile
                            // gives null for an empty patch file.
                            inputData.Add(new KeyValuePair<string, UpdateType>(t.Key, _updateType), ReadPatchFile(t.Key));
                        }
                    }
                    
                }
            }
            foreach (var i in inputData)
            {
                // A null block set ends the whole loop, so files after it are not patched.
                if(i.Value==null) return;
                // A file whose patch has no blocks is skipped; both versions are read again for
                // ApplyPatch.
                if (i.Value.Count>0)ApplyPatch(pathsToConfigurations[i.Key.Key], i.Value , i.Key.Key, configHelper.GetConfigVersion(pathsToConfigurations[i.Key.Key]), configHelper.GetAppVersion(), i.Key.Value);

            }
            

        }

        private void ApplyPatch(string configPath, Dictionary<string, List<Patch>> patchFile, string configName, Version configVersion, Version appVersion, UpdateType type)
        {
            var fileManager = new ConfigFileManager();

            var root = fileManager.LoadConfig(configPath);

            // The section is the root's direct child named after the config key.
            var section = fileManager.LoadConfigSection(root, configName);
            _updateType = type;

            Dictionary<VersionUpdate, List<Patch>> patches = new Dictionary<VersionUpdate, List<Patch>>();
            bool result;
          
            switch (_updateType)
            {
                case UpdateType.Update:
                    // case without header
                    if (patchFile.Count == 1)
                    {
                        patches.Add(new VersionUpdate() {UpdateType = UpdateType.Update,Version = patchFile.First().Key}, patchFile.First().Value);
                    }
                        //cut all record before  configVersion and higher then appVersion
                    else
                    {
                        result = false;
                        foreach (var pair in patchFile)
                        {
                            Version version = new Version();
                            if (Version.TryParse(pair.Key, out version))
                            {
                                if (version > configVersion && version <= appVersion)
                                {
                                    patches.Add(new VersionUpdate() { UpdateType = UpdateType.Update, Version = pair.Key}, pair.Value);
                                }
                                // result records whether a block exists exactly at the application
                                // version.
                                if (appVersion == version)
                                {
                                    result = true;
                                }
                            }
                        }
                        // When no block matches the target version, the unversioned "$$$" block is
                        // applied too, if the file has one.
                        if (result==false && patchFile.ContainsKey("$$$"))//file does not contain info about version so it is universal
                            patches.Add(new VersionUpdate() { UpdateType = UpdateType.Update, Version = "$$$" }, patchFile["$$$"]);
                       
                    }
                    break;
                case UpdateType.Revert:
                    result = false;
                    // i is the block's position in the patch file and is stored with each chosen
                    // block.
                    int i = 0;
                    foreach (var pair in patchFile)
                    {
                        Version version = new Version();
                        if (Version.TryParse(pair.Key, out version))
                        {
                            if (version <= configVersion && version > appVersion)
                            {
                                patches.Add(new VersionUpdate() { UpdateType = UpdateType.Revert, Version = pair.Key, Key=i }, pair.Value);
                            }
                            else if (version == appVersion)
                            {
                                patches.Add(new VersionUpdate() { UpdateType = UpdateType.Update, Version = pair.Key, Key=i}, pair.Value);
                            }
                            if (configVersion == version)
                            {
                                result = true;
                            }
                        }
                        i++;
                    }
                    if (result == false && patchFile.ContainsKey("$$$"))
                        patches.Add(new VersionUpdate() { UpdateType = UpdateType.Revert, Version = "$$$", Key=i }, patchFile["$$$"]);
                    // The collection order is reversed, so later blocks in the file are handled
                    // first and the application-version block comes last.
                    patches = patches.ToArray().Reverse().ToDictionary(x => x.Key, y => y.Value);
                    break;
            }
            foreach (var pair in patches)
            {
                // Each block's own direction overrides the field, so in a revert the
                // application-version block runs as an update.
                _updateType = pair.Key.UpdateType;

                foreach (var patch in pair.Value)
                {

                    switch (patch.Action)
                    {
                        case Actions.Add:
                            switch (_updateType)
                            {
                                
                                case UpdateType.Update:
                                    // An identical existing element is removed and added again,
                                    // which moves it to the end of the section.
                                    if (!XHelper.Contains(patch.StringPatch, section))
                                    {
                                        XHelper.Add(patch.StringPatch, section);
                                    }
                                    else
                                    {
                                        XHelper.Remove(patch.StringPatch, section);
                                        XHelper.Add(patch.StringPatch, section);
                                    }
                                    
                                    break;
                                case UpdateType.Revert:
                                    // Reverting an addition removes the matching element.
                                    XHelper.Remove(patch.StringPatch, section);
                                    break;
                              
                            }
                            break;
                        case Actions.Delete:
                            switch (_updateType)
                            {

                                case UpdateType.Revert:
                                    // Reverting a deletion restores the element in the same way an
                                    // update adds one.
                                    if (!XHelper.Contains(patch.StringPatch, section))
                                    {
                                        XHelper.Add(patch.StringPatch, section);
                                    }
                                    else
                                    {
                                        XHelper.Remove(patch.StringPatch, section);
                                        XHelper.Add(patch.StringPatch, section);
                                    }
                                    
                                    break;

                                case UpdateType.Update:
                                    // Removing an element that is absent changes nothing.
                                    XHelper.Remove(patch.StringPatch, section);
                                    break;
                                
                            }
                            break;
                    }
                }
            }
            // Only the root element is written; SetConfigVersion then reloads the file and stamps
            // the application version.
            fileManager.WriteConfig(configPath, root.ToString());
            new ConfigManagerHelper().SetConfigVersion(configPath, appVersion);
            
          
        }

        private Dictionary<string, List<Patch>> ReadPatchFile(string patchName)
        {
            
            Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
            string patchContent = "";
            List<Patch> patches = new List<Patch>();
            
            patchContent = new ConfigFileManager().GetFileContent(Path.GetFullPath(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\Patches\" + patchName + ".patch"));
           
            // A missing or empty patch file gives null.
            if(String.IsNullOrEmpty(patchContent)) return null;

            // Empty lines are dropped; a "\r" from CRLF line ends stays at the end of each line.
            string[] lines = patchContent.Split(new[]{"\n"}, StringSplitOptions.RemoveEmptyEntries);

            List<string> list = new List<string>();
            foreach (var line in lines)
            {
                if (line.Contains("$$$"))
                {
                    string s = line.Replace("$$$","");
                    Version v = new Version();
                    if (Version.TryParse(s, out v))
                    {
                        s = v.ToString();
                    }
                    else
                    {
                        s = "$$$";
                    }
                    values.Add(s, list);
                    list = new List<string>();
                }
                else
                {
                    list.Add(line);
                }
            }
            Dictionary<string, List<Patch>> patch = new Dictionary<string, List<Patch>>();

            Actions action = Actions.Def;
            foreach (var pair in values)
            {
                var stringBuilder = new StringBuilder();
                action = Actions.Def;
                foreach (var s in pair.Value)
                {                 
                    // The first character decides the entry type; other lines continue the current
                    // entry. Example: "+<a/>" then "-<b/>" gives an Add entry and then a Delete
                    // entry.
                    switch (s[0])
                    {
                        case '-':
                            if (!String.IsNullOrEmpty(stringBuilder.ToString()))
                            {
                                // The text gathered so far is saved with the previous action,
                                // which is Def when no marker came before it.
                                patches.Add(new Patch(action, stringBuilder.ToString()));
                                stringBuilder = new StringBuilder();
                                action = Actions.Delete;
                                stringBuilder.Append(s.Substring(1) + "\n");
                            }
                            else
                            {
                                action = Actions.Delete;
                                stringBuilder.Append(s.Substring(1) + "\n");
                            }
                            break;
                        case '+':
                            if (!String.IsNullOrEmpty(stringBuilder.ToString()))
                            {
                                patches.Add(new Patch(action, stringBuilder.ToString()));
                                stringBuilder = new StringBuilder();
                                action = Actions.Add;
                                stringBuilder.Append(s.Substring(1) + "\n");
                            }
                            else
                            {
                                action = Actions.Add;
                                stringBuilder.Append(s.Substring(1) + "\n");
                            }
                            break;
                        
                        default:
                            stringBuilder.Append(s + "\n");
                            break;
                    }

                }
                // The last entry is always added, so even a block with no lines gives one Def
                // entry with empty text.
                patches.Add(new Patch(action, stringBuilder.ToString()));
                patch.Add(pair.Key, patches);
                patches = new List<Patch>();
            }

            return patch;
        }
        

    }
}
