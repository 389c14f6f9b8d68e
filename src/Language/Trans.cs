/*
 * Loads all translation tables and answers text lookups by id through a static instance, so T
 * works only after a Trans has been constructed. The constructor takes the folder's *.xml files,
 * adds the built-in en_xml and de_xml names when no en.xml or de.xml file is there, loads each as
 * a Translation keyed by its language name, and picks English and the active table. T tries the
 * active table, then English, then returns the id itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Globalization;


namespace PreProcGcode.Language {
    public class Trans {
        public Translation english, Active;//actual language
        public SortedList<string, Translation> Translations;
        private static Trans trans;
        public Trans(string folder) {

            List<string> streams = new List<string>();
            // With no saved language, a German UI culture picks de_xml and any other picks en_xml.
            string lang = Properties.Settings.Default.LastLanguage;

            if (lang == "") {
                string twoLetterLang = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                if (twoLetterLang == "de") {
                    lang = twoLetterLang + "_xml";
                } else {
                    lang = "en_xml";
                }
            }

            if (Directory.Exists(folder)) {
                streams = new List<string>(Directory.GetFiles(folder, "*.xml"));
            }
            if (!streams.Exists(s => s.EndsWith(@"en.xml"))) {
                streams.Add("en_xml");
            }
            if (!streams.Exists(s => s.EndsWith(@"de.xml"))) {
                streams.Add("de_xml");
            }

            Translations = new SortedList<string, Translation>();

            foreach (string file in streams) {
                try {

                    string fileShort = file;
                    // Folder paths become bare file names, e.g. fr.xml; built-in names keep their
                    // _xml form.
                    if (!fileShort.EndsWith("_xml")) {
                        fileShort = (new FileInfo(file)).Name;
                    }

                    Translation t = new Translation(file, fileShort);

                    if (fileShort == "en.xml" || fileShort == "en_xml") {
                        english = t;
                    }
                    // A file such as "de.xml" also answers to "de_xml", the built-in table it
                    // replaces. If nothing matches the saved name, Active stays null and T falls
                    // back to English.
                    if (fileShort == lang || fileShort == lang.Replace("_xml", ".xml")) {
                        Active = t;
                        Properties.Settings.Default.LastLanguage = t.Fileshort;
                    }
                    // A second table with the same language name makes Add throw, and the empty
                    // catch skips it like any other failing table.
                    Translations.Add(t.Language, t);
                } catch {
                }
            }
            trans = this;
        }//Creator

        public void SelectLanguage(Translation t) {
            Active = t;
            Properties.Settings.Default.LastLanguage = t.Fileshort;
        }

        static public string T(string id) {
            string ret = null;
            //try active language
            if (trans.Active != null && trans.Active.trans.ContainsKey(id)) {
                ret = trans.Active.trans[id];
            }
            if (ret != null) {
                return ret;
            }

            //try default language
            if (trans.english != null && trans.english.trans.ContainsKey(id)) {
                ret = trans.english.trans[id];
            }
            if (ret != null) {
                return ret;
            }

            //return raw id
            return id;
        }
        /// <summary>
        /// E.g. "Open $1" with v1 "a.gcode" gives "Open a.gcode".
        /// </summary>
        static public string T1(string id, string v1) {
            return (T(id).Replace("$1", v1));
        }
        /// <summary>
        /// $1 is replaced first, so a "$2" inside v1 is replaced by v2 as well.
        /// </summary>
        static public string T2(string id, string v1, string v2) {
            return (T(id).Replace("$1", v1).Replace("$2", v2));
        }
    }

}
