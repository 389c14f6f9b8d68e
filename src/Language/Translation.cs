/*
 * Reads one translation table from XML into a dictionary of id to text. A path that does not exist
 * is treated as a resource name and that resource string is parsed instead; the language name
 * comes from the translation element's language attribute, and each t element with an id adds its
 * trimmed text. Any failure shows an error box and leaves the table with what was read so far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;


namespace PreProcGcode.Language {
    public class Translation {
        public string Language;

        public string file;
        public string Fileshort;
        public Dictionary<string, string> trans;

        public Translation(string _file, string _fileShort) {
            file = _file;
            Fileshort = _fileShort;

            Language = "unknown";
            trans = new Dictionary<string, string>();
            try {

                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external entities and DTDs are not fetched.
                xmlDocument.XmlResolver = null;
                if (!System.IO.File.Exists(file)) {
                    xmlDocument.LoadXml(Properties.Resources.ResourceManager.GetString(Fileshort));
                } else {
                    // Closed by using, also when the file is not well-formed XML.
                    using (XmlTextReader reader = new XmlTextReader(file)) {
                        reader.XmlResolver = null;
                        xmlDocument.Load(reader);
                    }
                }
                foreach (XmlNode node in xmlDocument.GetElementsByTagName("translation")) {
                    XmlAttribute attrib = node.Attributes["language"];
                    if (attrib != null) {
                        // With several translation elements the last one carrying the attribute
                        // wins; without any, Language stays "unknown".
                        Language = attrib.InnerText;
                    }
                }
                foreach (XmlNode node in xmlDocument.GetElementsByTagName("t")) {
                    XmlAttribute attrib = node.Attributes["id"];
                    if (attrib != null) {
                        string key = attrib.InnerText;
                        string value = node.InnerText.Trim();
                        // On duplicate ids the first one read is kept.
                        if (!trans.ContainsKey(key)) {
                            trans.Add(key, value);
                        }
                    }
                }
            } catch (Exception e) {
                MessageBox.Show("Error reading translation " + _file + ":" + "\n" + e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }//Creator

        public override string ToString() {
            return Language;
        }//ToString
    }//Class

}//Namespace
