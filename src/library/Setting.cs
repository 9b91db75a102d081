/*
 * Keeps the client's settings in application.config next to the executable: an XML file whose root
 * element has one child per setting, with the setting's value held in a value attribute. The
 * server endpoint URLs are built by prepending the stored host, and each read reloads the file, so
 * an updateSetting call is seen by the next URL lookup.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace atmsCE.library {
    public class Setting {
        /// <summary>
        /// Takes the directory of the assembly's CodeBase and removes its file:\ (Windows) or file:
        /// (Mono) prefix to give the folder used for both the settings file and the data file.
        /// </summary>
        public static string ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\","").Replace("file:","");
        public static string SettingFile = ApplicationPath + @"\application.config";

        public static string uriLogin {
            get
            {
                return getSetting("host") + "api.php?n=api/login";
            }
        }
        public static string uriCompany {
            get
            {
                return getSetting("host") + "api.php?n=api/company&xml=1";
            }
        }
        public static string uriAssignment {
            get
            {
                return getSetting("host") + "api.php?n=api/assignment&xml=1";
            }
        }
        public static string uriDownload {
            get
            {
                return getSetting("host") + "api.php?n=api/download";
            }
        }
        /// <summary>
        /// Target file that downloadData overwrites.
        /// </summary>
        public static string fileDatabase {
            get {
                return ApplicationPath + @"\atms.dat";
            }
        }

        /// <summary>
        /// Only the presence of the file is checked, not its contents.
        /// </summary>
        public static bool NewInstallation() {
            return !File.Exists(SettingFile);
        }

        /// <summary>
        /// Returns an empty string when the file or the element is missing. Nothing here catches
        /// errors, so an element without a value attribute, or an unreadable file, throws to the
        /// caller.
        /// </summary>
        public static string getSetting(string node) {
            string value = "";
            if (!File.Exists(SettingFile))
                return "";

            XDocument xMLSetting = XDocument.Load(SettingFile);
            if (xMLSetting.Root.Element(node) != null)
                value = xMLSetting.Root.Element(node).Attribute("value").Value;
            return value;
        }

        /// <summary>
        /// Loads the existing file, or starts a new one, then adds the named element or overwrites
        /// its value attribute and saves. Failures are shown in a message box rather than thrown.
        /// </summary>
        public static void updateSetting(string node, string value) {
            XDocument xMLSetting = new XDocument();
            try {
                if (File.Exists(SettingFile)) {
                    xMLSetting = XDocument.Load(SettingFile);
                } else {
                    xMLSetting = new XDocument(
                        new XElement("setting",
                            new XElement("host", new XAttribute("value", "http://"))
                        )
                    );
                }
                if (xMLSetting.Root.Element(node) == null)
                    xMLSetting.Root.Add(new XElement(node, new XAttribute("value", value)));
                else
                    xMLSetting.Root.Element(node).SetAttributeValue("value", value);
                xMLSetting.Save(SettingFile);
            } catch (Exception exp) {
                MessageBox.Show(exp.Message, "library.Setting", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
