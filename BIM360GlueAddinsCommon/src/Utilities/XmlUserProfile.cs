using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// The user profile: an XML file with one element per ProfileParentNodes part, each holding
    /// named values, e.g. &lt;Profile&gt;&lt;UserInfo&gt;&lt;Username&gt;a&lt;/Username&gt;...
    /// </summary>
    public class XmlUserProfile
    {
        private const string RootName = "Profile";

        public string FileName { get; private set; }

        public void EditFileName(string fileName)
        {
            FileName = fileName;
        }

        /// <summary>
        /// Writes an empty profile unless the file already exists.
        /// </summary>
        public void SaveBlankProfileXML()
        {
            if (XMLProfileExists())
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            var root = new XElement(RootName,
                Enum.GetNames(typeof(ProfileParentNodes)).Select(n => new XElement(n)));
            new XDocument(root).Save(FileName);
        }

        public bool XMLProfileExists()
        {
            return !string.IsNullOrEmpty(FileName) && File.Exists(FileName);
        }

        /// <summary>
        /// Empty string when the file, the part or the value is missing.
        /// </summary>
        public string ReadProfileValue(ProfileParentNodes parentNode, string name)
        {
            if (!XMLProfileExists())
            {
                return string.Empty;
            }
            var value = XDocument.Load(FileName).Root.Element(parentNode.ToString())?.Element(name);
            return value == null ? string.Empty : value.Value;
        }

        public void WriteProfileValue(ProfileParentNodes parentNode, string name, string value)
        {
            SaveBlankProfileXML();
            var document = XDocument.Load(FileName);
            var parent = document.Root.Element(parentNode.ToString());
            if (parent == null)
            {
                parent = new XElement(parentNode.ToString());
                document.Root.Add(parent);
            }
            parent.SetElementValue(name, value ?? string.Empty);
            document.Save(FileName);
        }
    }
}
