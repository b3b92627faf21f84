using System;
using System.IO;
using System.Xml;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Services shared by the CALBEZA apps: the running app's registration, the usage log,
    /// placeholder substitution, the per-app settings store and the database locations.
    /// </summary>
    public class _CALBEZA
    {
        public enum AppCode { TimeLogger = 4 }
        public enum EventCode { AppStarted, Login, License, Debug, General }
        public enum Result { OK, Exception, LicenseRefused }

        /// <summary>
        /// Kept for the whole process, so every _CALBEZA made after RegisterApp knows the app.
        /// </summary>
        private static AppCode? _RegisteredApp;
        private static string _RegisteredAppName = "CALBEZA";

        public string AppLogin { get; set; } = "";

        public void RegisterApp(AppCode app, string name)
        {
            _RegisteredApp = app;
            _RegisteredAppName = name;
        }

        /// <summary>
        /// The roaming app-data folder that holds the log and the settings stores.
        /// </summary>
        private static string CompanyFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CALBEZA Software");
        }

        /// <summary>
        /// Appends one line to the registered app's log file. Any failure is swallowed.
        /// </summary>
        public void Log(AppCode app, EventCode evt, string login, string message)
        {
            try
            {
                Directory.CreateDirectory(CompanyFolder());
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + app + "\t" + evt + "\t" + login + "\t" + message;
                File.AppendAllText(Path.Combine(CompanyFolder(), _RegisteredAppName + ".log"), line + Environment.NewLine);
            }
            catch (Exception) { }
        }

        public string DoSubstitutions(string text, string originalFilename = "")
        {
            return text.Replace("<userroamingdata>", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData))
                .Replace("<filename>", originalFilename);
        }

        //--- Settings store: one XML file per app, one element per key ---//

        /// <summary>
        /// An empty settingsFilename means the app's default file; a relative name is taken in the
        /// company folder.
        /// </summary>
        public string SettingsPathname(int app, string settingsFilename)
        {
            if (string.IsNullOrEmpty(settingsFilename))
                settingsFilename = "App" + app + ".settings.xml";
            return Path.Combine(CompanyFolder(), settingsFilename);
        }

        private XmlDocument LoadSettings(string pathname)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(pathname))
                doc.Load(pathname);
            else
                doc.AppendChild(doc.CreateElement("settings"));
            return doc;
        }

        /// <summary>
        /// An absent key gives the fallback, and with createIfMissing writes it to the store.
        /// </summary>
        public string GetStringSetting(int app, string key, string settingsFilename, string fallback, bool createIfMissing)
        {
            try
            {
                XmlNode node = LoadSettings(SettingsPathname(app, settingsFilename)).DocumentElement.SelectSingleNode(key);
                if (node != null)
                    return node.InnerText;
            }
            catch (Exception)
            {
                return fallback;
            }
            if (createIfMissing)
                SetStringSetting(app, settingsFilename, key, fallback);
            return fallback;
        }

        public bool GetBoolSetting(int app, string key, string settingsFilename, bool fallback, bool createIfMissing)
        {
            bool value;
            if (bool.TryParse(GetStringSetting(app, key, settingsFilename, fallback.ToString(), createIfMissing), out value))
                return value;
            return fallback;
        }

        public Result SetStringSetting(int app, string settingsFilename, string key, string value)
        {
            try
            {
                string pathname = SettingsPathname(app, settingsFilename);
                XmlDocument doc = LoadSettings(pathname);
                XmlNode node = doc.DocumentElement.SelectSingleNode(key);
                if (node == null)
                    node = doc.DocumentElement.AppendChild(doc.CreateElement(key));
                node.InnerText = value ?? "";
                Directory.CreateDirectory(Path.GetDirectoryName(pathname));
                doc.Save(pathname);
                return Result.OK;
            }
            catch (Exception)
            {
                return Result.Exception;
            }
        }

        /// <summary>
        /// The registered app's setting named dbName chooses the database file; the default is
        /// stored there when missing. The file's folder is created.
        /// </summary>
        public string GetDatabasePathname(string dbName, string defaultPathname)
        {
            string pathname = defaultPathname;
            if (_RegisteredApp.HasValue)
                pathname = GetStringSetting((int)_RegisteredApp.Value, dbName, "", defaultPathname, true);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(pathname));
            }
            catch (Exception) { }
            return pathname;
        }
    }
}
