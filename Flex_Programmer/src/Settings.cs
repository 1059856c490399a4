using System;
using System.IO;
using System.Xml;

namespace Config
{
    /// <summary>
    /// Keeps all settings in Config.xml in the program's folder: one element per section under the
    /// root, one attribute per setting name.
    /// </summary>
    class Settings
    {
        #region Declarations

        protected string szFileName = Path.Combine(AppContext.BaseDirectory, "Config.xml");

        #endregion

        #region Handling

        /// <summary>
        /// Writes each name's value to the section, creating the file and the section where missing.
        /// </summary>
        public void PutSettings(string section, string[] attributes, string[] values)
        {
            XmlDocument doc = Load();
            XmlElement element = doc.DocumentElement[section];
            if (element == null)
                element = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement(section));
            for (int i = 0; i < attributes.Length; i++)
                element.SetAttribute(attributes[i], values[i]);
            doc.Save(szFileName);
        }

        /// <summary>
        /// Returns one value per name, in the names' order: the stored value, or the default at the
        /// same index where the file, the section or the name is missing.
        /// </summary>
        public string[] GetSettings(string section, string[] attributes, string[] defaults)
        {
            XmlElement element = Load().DocumentElement[section];
            string[] sValues = new string[attributes.Length];
            for (int i = 0; i < attributes.Length; i++)
                sValues[i] = element != null && element.HasAttribute(attributes[i]) ? element.GetAttribute(attributes[i]) : defaults[i];
            return sValues;
        }

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(szFileName))
                doc.Load(szFileName);
            else
                doc.AppendChild(doc.CreateElement("Config"));
            return doc;
        }
        #endregion
    }
}
