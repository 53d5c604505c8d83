/*
 * Keeps a settings document in memory under a "configuration" root and stores each parameter as an
 * element produced by XmlSerializer, so a serializable value can be written and read back by
 * element name. When no path is given, loading and saving use a .cfg file named after the
 * executing assembly, in %APPDATA%. SetParameter places new elements under an optional section
 * element, but lookups find them by tag name anywhere in the document. Serializers are cached
 * statically, per type and root name, and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml;
using System.Xml.Serialization;

using System.IO;

namespace ConfigUtility.CustomConfigUtility
{
    public class ConfigManager : IConfigManager
    {
        /// <summary>
        /// The placeholder is replaced by the executing assembly's file name with a .cfg extension;
        /// for example, Lib.dll gives "%APPDATA%\Lib.cfg", which is then expanded.
        /// </summary>
        private const string FilePathDefault = "%APPDATA%\\~{FileName}";

        private string _FilePath = null;
        public string FilePath
        {
            get
            {
                // The default path is computed only while no path is set, so passing null to the
                // constructor defers it to the first read.
                if (string.IsNullOrEmpty(_FilePath))
                {
                    string FN = System.IO.Path.ChangeExtension(System.IO.Path.GetFileName(Common.ExecutingAssembly.Location), @".cfg");
                    _FilePath = Common.PathExpand(FilePathDefault.Replace(@"~{FileName}", FN), CustomConfigUtility.Common.PathExpandOptions.All);
                }

                return _FilePath;
            }

            private set { _FilePath = value; }
        }

        private string XmlRootName = "configuration";
        private XmlDocument XmlDoc = null;

        public ConfigManager() : this(null) { }
        public ConfigManager(string FilePath)
        {
            XmlDoc = new XmlDocument();
            // A null resolver stops external resources from being fetched when a file is loaded.
            XmlDoc.XmlResolver = null;
            // The root element exists from the start, so SetParameter works before anything is
            // loaded.
            XmlDoc.AppendChild(XmlDoc.CreateElement(XmlRootName));
            this.FilePath = FilePath;
        }

        /// <summary>
        /// An empty argument uses the current path; a given path replaces it for later calls. A
        /// missing file returns false and leaves the in-memory document as it is.
        /// </summary>
        public bool LoadFromFile(string FilePath = null)
        {
            if (string.IsNullOrEmpty(FilePath))
            {
                FilePath = this.FilePath;
            }
            else
            {
                this.FilePath = FilePath;
            }

            if (!File.Exists(FilePath)) { return false; }

            XmlDoc.Load(FilePath);

            return true;
        }

        /// <summary>
        /// The path is chosen in the same way as in LoadFromFile.
        /// </summary>
        public void SaveToFile(string FilePath = null)
        {
            if (string.IsNullOrEmpty(FilePath))
            {
                FilePath = this.FilePath;
            }
            else
            {
                this.FilePath = FilePath;
            }

            SaveDoc(FilePath);
        }

        public object GetParameter(string ParameterName, Type ParameterType, object DefaultValue = null)
        {
            // The first element with this tag is used, whatever section it is in; if there is
            // none, the default is returned.
            XmlNode N = XmlDoc.GetElementsByTagName(ParameterName).Item(0);
            return (N != null) ? DeserializeNode(ParameterName, N, ParameterType) : DefaultValue;
        }

        public void SetParameter(string SectionName, string ParameterName, object ParameterValue)
        {
            XmlNode ObjectXmlNode = SerializeNode(ParameterName, ParameterValue);
            XmlNode ExistingXmlNode = XmlDoc.GetElementsByTagName(ParameterName).Item(0);
            // An existing element is updated in place, even if it sits in another section;
            // SectionName is used only when the element is new.
            if (null != ExistingXmlNode)
            {
                ExistingXmlNode.InnerText = ObjectXmlNode.InnerText;
                ExistingXmlNode.InnerXml = ObjectXmlNode.InnerXml;
            }
            else
            {
                XmlNode TopNode;

                if (string.IsNullOrEmpty(SectionName))
                {
                    TopNode = XmlDoc.DocumentElement;
                }
                else
                {
                    // The section is looked for only as a direct child of the root, and it is
                    // created when missing.
                    TopNode = XmlDoc.SelectSingleNode("/" + XmlDoc.DocumentElement.Name + "/" + SectionName);
                    if (null == TopNode)
                    {
                        TopNode = XmlDoc.CreateElement(SectionName);
                        XmlDoc.DocumentElement.AppendChild(TopNode);
                    }
                }

                TopNode.AppendChild(ObjectXmlNode);
            }
        }

        private XmlNode SerializeNode(string NodeName, object NodeData)
        {
            System.IO.MemoryStream StreamIn = new System.IO.MemoryStream();

            XmlRootAttribute AttrXRA = null;

            if (!string.IsNullOrEmpty(NodeName)) AttrXRA = new XmlRootAttribute(NodeName);

            // The serializer is chosen from the runtime type of the value, so a null value throws
            // here.
            XmlSerializer SerializeStream = GetSerializer(NodeData.GetType(), AttrXRA);
            SerializeStream.Serialize(StreamIn, NodeData);

            // The stream is rewound so that Load reads the serialized XML from its start.
            StreamIn.Position = 0;

            XmlDocument Doc = new XmlDocument();
            Doc.Load(StreamIn);

            XmlNode R = Doc.DocumentElement;

            StreamIn.Close();

            // The node belongs to a temporary document and must be imported before it can be
            // appended to XmlDoc.
            R = XmlDoc.ImportNode(R, true);

            return R;
        }

        private object DeserializeNode(string NodeName, XmlNode ObjectNode, Type ObjectType)
        {
            System.IO.MemoryStream StreamOut = new System.IO.MemoryStream();
            StreamWriter SW = new StreamWriter(StreamOut);

            // The whole element, including its own tag, is written, so the root name matches the
            // XmlRootAttribute given to the serializer.
            SW.Write(ObjectNode.OuterXml);
            SW.Flush();

            StreamOut.Position = 0;

            XmlRootAttribute AttrXRA = null;

            if (!string.IsNullOrEmpty(NodeName)) AttrXRA = new XmlRootAttribute(NodeName);

            XmlSerializer DeserializeStream = GetSerializer(ObjectType, AttrXRA);

            object R = DeserializeStream.Deserialize(StreamOut);

            StreamOut.Close();

            return R;
        }

        private static readonly Dictionary<string, XmlSerializer> Serializers = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// A serializer with a root attribute builds an assembly that is never unloaded, so one is
        /// built per type and root name and then kept.
        /// </summary>
        private static XmlSerializer GetSerializer(Type ObjectType, XmlRootAttribute AttrXRA)
        {
            // The key is the assembly-qualified type name, a '|', and the root name; a null root
            // gives a key ending in '|'.
            string Key = ObjectType.AssemblyQualifiedName + "|" + (AttrXRA == null ? null : AttrXRA.ElementName);
            // The dictionary is static and shared, so access is locked.
            lock (Serializers)
            {
                XmlSerializer S;
                if (!Serializers.TryGetValue(Key, out S)) Serializers.Add(Key, S = new XmlSerializer(ObjectType, AttrXRA));
                return S;
            }
        }

        private void SaveDoc(object Out)
        {
            string FP = Out as string;
            // The target directory is created first so saving to a new per-user path does not
            // fail; a bare file name is saved in the current directory.
            string D = Path.GetDirectoryName(FP);
            if (!string.IsNullOrEmpty(D) && !Directory.Exists(D)) Directory.CreateDirectory(D);

            // The output is indented so that the saved file is readable.
            XmlWriterSettings XWS = new XmlWriterSettings { Indent = true };
            XmlWriter XW = null;

            if (Out is string) XW = XmlWriter.Create(FP, XWS);
            else if (Out is Stream) XW = XmlWriter.Create(FP, XWS);

            XmlDoc.Save(XW);

            XW.Close();
        }

    }
}
