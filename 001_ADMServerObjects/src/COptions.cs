using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ADM
{
    /// <summary>
    /// The console's options, kept in Options.xml beside the program: &lt;Options&gt;&lt;K N V/&gt;*.
    /// Every value is an integer string; SetValue writes the file at once.
    /// </summary>
    public class COptions
    {
        /// <summary>
        /// Kept in the program's base directory, not the working directory.
        /// </summary>
        public static string strFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Options.xml");

        private Dictionary<string, string> m_dictValues = new Dictionary<string, string>()
        {
            { "LoadServerList", "1" },
            { "SaveServerList", "1" },
            { "ServerAutoStart", "1" },
            { "ServerAutoReconnect", "1" },
            { "ServerAutoReconnectInterval", "5" },
            { "StartMaximized", "0" },
            { "StartMinimized", "0" },
            { "RDPFullScreen", "0" },
            { "RDPWinWidth", "1024" },
            { "RDPWinHeight", "768" },
            { "SaveData", "1" },
        };

        public COptions()
        {
            try
            {
                if (File.Exists(strFilename))
                {
                    foreach (XElement xe in XDocument.Load(strFilename).Root.Elements("K"))
                    {
                        // File values override the defaults, keys missing from the file keep their
                        // defaults, and unknown keys are kept too; a K without V stores null.
                        m_dictValues[(string)xe.Attribute("N")] = (string)xe.Attribute("V");
                    }
                }
            }
            catch (Exception e)
            {
                // An unreadable or malformed file is ignored, and the defaults stand.
                e.ToString();
            }
        }

        public string GetValue(string strName)
        {
            string strValue;
            // Unknown names read as "0".
            return m_dictValues.TryGetValue(strName, out strValue) ? strValue : "0";
        }

        public void SetValue(string strName, string strValue)
        {
            m_dictValues[strName] = strValue;
            XElement xeOptions = new XElement("Options");
            foreach (KeyValuePair<string, string> pair in m_dictValues)
            {
                xeOptions.Add(new XElement("K", new XAttribute("N", pair.Key), new XAttribute("V", pair.Value)));
            }
            // Every call rewrites the whole file with all keys; a failed Save throws to the
            // caller.
            new XDocument(xeOptions).Save(strFilename);
        }
    }
}
