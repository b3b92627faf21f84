/*
 * Holds one application's settings in memory, loads them from a settings store and writes selected
 * string values back to it. The field initializers give starting values, and ReadDb passes each
 * field's current value into its matching read call before overwriting the field with the result.
 * Path settings keep their raw text, and substitution runs through the _CALBEZA helper only when a
 * caller asks for the resolved path. The license key and license token are written to the store as
 * soon as they change, through WriteStringSetting; other properties change only in memory.
 */
using System;

namespace _CALBEZA_Software

{
    public class _norsaLixSetup
    {
        private const string RootNodeName = "_CALBEZA_Software";
        private const string AppNodeName = "TimeLogger";
        /// <summary>
        /// Passed as the first argument to every settings read and write in this class, so all keys
        /// here share the same value.
        /// </summary>
        private int _ThisApp = 4;
        private _CALBEZA _CALBEZA = new _CALBEZA();
        public string Pathname { get; set; }
        /// <summary>
        /// Starts from the 32-bit Program Files folder and stores raw text; SettingsMgrPathname()
        /// runs DoSubstitutions on it at each call instead of caching the result.
        /// </summary>
        private string _SettingsMgrPathname = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + @"\CALBEZA Software\Settings Mgr\calbezaSettingsMgr.exe";
        public string SettingsMgrPathname() { return _CALBEZA.DoSubstitutions(_SettingsMgrPathname); }
        public string SettingsMgrPathnameUnsubstituted { get { return _SettingsMgrPathname; } set { _SettingsMgrPathname = value; } }

        private bool _ShowStartDate;
        public bool ShowStartDate { get { return _ShowStartDate; } set { _ShowStartDate = value; } }
        private bool _ShowStartTime;
        public bool ShowStartTime { get { return _ShowStartTime; } set { _ShowStartTime = value; } }
        private bool _ShowEndDate = true;
        public bool ShowEndDate { get { return _ShowEndDate; } set { _ShowEndDate = value; } }
        private bool _ShowEndTime = true;
        public bool ShowEndTime { get { return _ShowEndTime; } set { _ShowEndTime = value; } }
        private string _LicenseKey = "";
        public string LicenseKey { get { return _LicenseKey; } set { _LicenseKey = value; } }
        /// <summary>
        /// Unlike the LicenseKey setter, this also persists the new key, so use it when the change
        /// must survive a restart.
        /// </summary>
        public void UpdateLicenseKey(string value) { LicenseKey = value; WriteStringSetting("LicenseKey", value); }

        private string _LicenseServer = "http://license.example:8080/v1/license";
        public string LicenseServer { get { return _LicenseServer; } set { _LicenseServer = value; } }
        private string _LicenseToken = "";
        /// <summary>
        /// Every assignment through this setter writes to the store immediately; ReadDb sets the
        /// backing field directly, so loading never triggers a write back.
        /// </summary>
        public string LicenseToken { get { return _LicenseToken; } set { _LicenseToken = value; WriteStringSetting("LicenseToken", value); } }
        private string _BackupFolder = "<userroamingdata>\\CALBEZA Software\\CyvaVio\\Backup";
        /// <summary>
        /// The originalFilename argument is forwarded to DoSubstitutions alongside the raw folder
        /// text.
        /// </summary>
        public string BackupFolder(String originalFilename = "") { return _CALBEZA.DoSubstitutions(_BackupFolder, originalFilename); }
        public string BackupFolderUnsubstituted { get { return _BackupFolder; } set { _BackupFolder = value; } }
        public string MyOrganization { get; set; }
        public string MyName { get; set; }
        private bool _HideOnStartup;
        public bool HideOnStartup { get { return _HideOnStartup; } set { _HideOnStartup = value; } }

        public _norsaLixSetup(string pathname)
        {
            Pathname = pathname;
            Initialize();
        }
        public void Initialize()
        {
        }

        /// <summary>
        /// Reads each key in turn, handing over the field's current value and assigning the
        /// returned value back to the field; it returns Result.OK in every case, whatever the
        /// individual reads do.
        /// </summary>
        public _CALBEZA.Result ReadDb()
        {
            string settingsFilename = "";
            _HideOnStartup = _CALBEZA.GetBoolSetting(_ThisApp, "HideOnStartup", settingsFilename, _HideOnStartup, true);
            // Reads and stores the unsubstituted text, so a loaded path is only resolved later by
            // SettingsMgrPathname().
            _SettingsMgrPathname = _CALBEZA.GetStringSetting(_ThisApp, "SettingsMgr", settingsFilename, SettingsMgrPathnameUnsubstituted, true);
            _LicenseKey = _CALBEZA.GetStringSetting(_ThisApp, "LicenseKey", settingsFilename, _LicenseKey, true);
            _LicenseServer = _CALBEZA.GetStringSetting(_ThisApp, "LicenseServer", settingsFilename, _LicenseServer, true);
            _LicenseToken = _CALBEZA.GetStringSetting(_ThisApp, "LicenseToken", settingsFilename, _LicenseToken, true);
            _ShowStartDate = _CALBEZA.GetBoolSetting(_ThisApp, "ShowStartDate", settingsFilename, _ShowStartDate, true);
            _ShowStartTime = _CALBEZA.GetBoolSetting(_ThisApp, "ShowStartTime", settingsFilename, _ShowStartTime, true);
            _ShowEndDate = _CALBEZA.GetBoolSetting(_ThisApp, "ShowEndDate", settingsFilename, _ShowEndDate, true);
            _ShowEndTime = _CALBEZA.GetBoolSetting(_ThisApp, "ShowEndTime", settingsFilename, _ShowEndTime, true);
            MyOrganization = _CALBEZA.GetStringSetting(_ThisApp, "MyOrganization",settingsFilename, MyOrganization, true);
            MyName = _CALBEZA.GetStringSetting(_ThisApp, "MyName",settingsFilename, MyName, true);
            _BackupFolder = _CALBEZA.GetStringSetting(_ThisApp, "BackupFolder", settingsFilename, BackupFolderUnsubstituted, true);
            return _CALBEZA.Result.OK;
        }

        /// <summary>
        /// Returns whatever SetStringSetting reports; the bool properties have no matching writer
        /// in this class.
        /// </summary>
        public _CALBEZA.Result WriteStringSetting(string key, string value)
        {
            string settingsFilename = "";
            return _CALBEZA.SetStringSetting(_ThisApp, settingsFilename, key, value);
        }
    }
}
