/*
 * The program's texts, by id, from the string files shipped beside it (LocalErrors.xml,
 * DANotifications.xml, ...): <Strings><String id="N">text</String></Strings>. $0, $1 ... in a text
 * are filled from the arguments.
 */
using LordaFen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace MBStringTranslator
{
    /// <summary>
    /// One shared instance reads each string file from the program's base folder on first use and
    /// keeps it in memory. A file edited while the program runs is therefore not read again.
    /// </summary>
    public class StringTranslator
    {
        private static readonly object instanceLock = new object();
        private static StringTranslator instance;
        private readonly string folder;
        /// <summary>
        /// Cache filled by GetTable. It is keyed by XML file name, and each value maps a string id
        /// to its text.
        /// </summary>
        private readonly Dictionary<string, Dictionary<int, string>> tables = new Dictionary<string, Dictionary<int, string>>();

        private StringTranslator(string folder)
        {
            this.folder = folder;
        }

        public static StringTranslator GetInstance()
        {
            lock (instanceLock)
            {
                if (instance == null)
                    instance = new StringTranslator(AppDomain.CurrentDomain.BaseDirectory);
                return instance;
            }
        }

        public Dictionary<int, string> LocalErrors { get { return GetTable(MBInnerConstants.LocalErrorsXmlFileName); } }

        public Dictionary<int, string> DANotifications { get { return GetTable(MBInnerConstants.DANotificationsXmlFileName); } }

        public Dictionary<int, string> RadioMenuOptions { get { return GetTable(MBInnerConstants.RadioMenusXmlFileName); } }

        /// <summary>
        /// The text of stringId in table (read from xmlFileName), with $i replaced by args[i]; an id
        /// the table lacks gives an empty string.
        /// </summary>
        public string GetTranslatedString(Dictionary<int, string> table, string xmlFileName, int stringId, params object[] args)
        {
            string text;
            // A null table falls back to loading xmlFileName, so a caller may pass either a cached
            // property such as LocalErrors or null.
            if (!(table ?? GetTable(xmlFileName)).TryGetValue(stringId, out text))
                return string.Empty;
            // Placeholders are filled from the highest index down, so with eleven arguments "$10"
            // is replaced before "$1" could take its first two characters. For the text "$0 on $1"
            // and args ("R1", 5) the result is "R1 on 5". Null or empty args leave the text as it
            // is.
            for (int i = (args == null ? 0 : args.Length) - 1; i >= 0; i--)
                text = text.Replace("$" + i, Convert.ToString(args[i]));
            return text;
        }

        /// <summary>The name ResourcesNames.xml gives the resource key, or defaultName.</summary>
        public string GetTranslatedResourceName(uint resourceKey, string defaultName)
        {
            string name;
            // The unsigned key is cast to int to match the table's int keys.
            if (GetTable(MBInnerConstants.ResourcesNamesXmlFileName).TryGetValue((int)resourceKey, out name))
                return name;
            return defaultName;
        }

        private Dictionary<int, string> GetTable(string xmlFileName)
        {
            lock (tables)
            {
                Dictionary<int, string> table;
                // Each file is read at most once. The lock on the cache keeps two threads from
                // loading the same file at the same time.
                if (!tables.TryGetValue(xmlFileName, out table))
                {
                    table = new Dictionary<int, string>();
                    string path = Path.Combine(folder, xmlFileName);
                    // A missing file still caches an empty table, so its lookups give an empty
                    // string or the default name without touching the disk again.
                    if (File.Exists(path))
                    {
                        // A repeated id keeps the last text. An element without an id attribute
                        // makes the int cast throw, and then the table is not cached.
                        foreach (XElement element in XDocument.Load(path).Root.Elements("String"))
                            table[(int)element.Attribute("id")] = element.Value;
                    }
                    tables[xmlFileName] = table;
                }
                return table;
            }
        }
    }

    /// <summary>Ids of LocalErrors.xml.</summary>
    public enum LocalErrors
    {
        ERR_CALL_NOT_CONNECTED = 173,
        ERR_INVALID_RESOURCE = 174,
        ERR_CALL_INIT_NOT_AVAILABLE = 175,
    }

    public enum ErrorIDs
    {
        ErrorDownloadFileFTP = 176,
    }
}
