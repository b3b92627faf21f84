/*
 * Main window of a time logging app. On load it works out the user's login name, reads the setup
 * data, asks for a license key when none is stored, builds the license object, and starts two
 * timers: one refreshes the unbilled-hours figure and one rechecks the license. Buttons, context
 * menus and shortcut keys lead to adding an entry, viewing entries, launching the external
 * settings manager, changing the login, showing About, and writing or reading an XML backup of
 * customers, projects and time logs. _SetupInfo and _License are created in Form1_Load, and the
 * handlers that run after it rely on them. _License.Valid limits how many entries and views an
 * unlicensed session may open. Restore reads the same element layout that DoBackup writes, using
 * small helpers that turn missing or malformed values into per-field defaults.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace _CALBEZA_Software
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The field has the same name as its type, so C# lets _CALBEZA.AppCode, _CALBEZA.EventCode
        /// and _CALBEZA.Result reach the type's nested types, while AppLogin, RegisterApp and Log
        /// go through this instance.
        /// </summary>
        private _CALBEZA _CALBEZA = new _CALBEZA();
        private _CALBEZA.AppCode _ThisApp = _CALBEZA.AppCode.TimeLogger;
        /// <summary>
        /// Passed to RegisterApp, used as the start of the window title, and shown as the product
        /// name in About.
        /// </summary>
        private string _ThisAppStr = "CyvaVio";
        /// <summary>
        /// Null until Form1_Load builds it. The new, view, license timer, person and About handlers
        /// all read it.
        /// </summary>
        private _CALBEZA_License _License;
        /// <summary>
        /// Holds the result of the previous license check, so the error dialog and log entry appear
        /// only when a check fails after a passing one, not on every retry. Because it starts true,
        /// the first failing check also shows them.
        /// </summary>
        private bool _LicenseWasValid = true;

        /// <summary>
        /// Created in Form1_Load and shared with the entry and view dialogs. It supplies the
        /// license key, server and token, the backup folder and the settings manager path.
        /// </summary>
        private _norsaLixSetup _SetupInfo;

        /// <summary>
        /// These session counters live only in memory, so the allowance comes back each time the
        /// program starts. With an allowance of 1, the first new entry passes (0 &gt;= 1 is false
        /// and the count becomes 1) and the second is refused (1 &gt;= 1).
        /// </summary>
        private int _UnlicensedEntriesAllowed = 1;
        private int _EntriesCount = 0;
        private int _UnlicensedViewsAllowed = 1;
        private int _ViewsCount = 0;

        #region Auto-generated crap
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Timer timerClearMessage;
        private System.Windows.Forms.Label labelStatsHours;
        private System.Windows.Forms.Timer timerStatsUpdate;
        private System.Windows.Forms.Label labelBillableHours;
        private System.Windows.Forms.Label labelUnbilledHours;
        private System.Windows.Forms.Label txtHours;
        private System.Windows.Forms.Label txtBillableHours;
        private System.Windows.Forms.Label txtUnbilledHours;
        private System.Windows.Forms.PictureBox pictureBoxCheckMark;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonView;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Timer timerLicense;
        private System.Windows.Forms.Button buttonBackup;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonPerson;
        private System.Windows.Forms.Button buttonAbout;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        #endregion

        /// <summary>
        /// Only builds the controls; everything that needs settings, the database or the license
        /// waits for Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        void Form1_Load(object sender, System.EventArgs e)
        {
            // Clears the designer's placeholder text and hides the check mark until an entry is
            // saved.
            labelMessage.Text = "";
            pictureBoxCheckMark.Visible = false;

            // Set up app specific values
            _CALBEZA.RegisterApp(_ThisApp, _ThisAppStr);

            // Get person
            _CALBEZA.AppLogin = "";
            try
            {
                // A missing or non-string setting throws on the cast and is swallowed, leaving
                // AppLogin empty so the check below asks for a name.
                _CALBEZA.AppLogin = (string)Properties.Settings.Default["LoginName"];
            }
            catch (Exception) { }
            // DoLogin offers the Windows user name as the default and stores whatever comes back,
            // so this prompt appears only until a name has been saved once.
            if (_CALBEZA.AppLogin.Length == 0)
                DoLogin(System.Environment.UserName);

            // Set up database
            _SetupInfo = new _norsaLixSetup("");
            // Must run before anything below reads LicenseKey, LicenseServer or LicenseToken.
            _SetupInfo.ReadDb();

            // Record usage
            _CALBEZA.Log(_CALBEZA.AppCode.TimeLogger, _CALBEZA.EventCode.AppStarted, "", "");
            _CALBEZA.Log(_CALBEZA.AppCode.TimeLogger, _CALBEZA.EventCode.Login, _CALBEZA.AppLogin, "Login");

            // Prompt for license key if none is set
            if (_SetupInfo.LicenseKey.Length == 0)
            {
                // Shown only when no key is stored. If the dialog isn't confirmed with OK, the key
                // stays empty and the license object is built with it.
                FormLicense f = new FormLicense();
                f.Message = "If you have been provided with a license key, enter it here.";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _SetupInfo.UpdateLicenseKey(f.LicenseKey);
                }
            }

            // Set up license database
            _License = new _CALBEZA_License(4, this.ProductVersion);
            // The license object is built after the key prompt, so it reads the key as it stands
            // then. The token that timerLicense_Tick saved after its last successful check is
            // loaded back here.
            _License.Key = _SetupInfo.LicenseKey;
            _License.Server = _SetupInfo.LicenseServer;
            _License.SetTokenAndExpires(_SetupInfo.LicenseToken);
            _License.AppId = 4;


            // Restore previous position
            try
            {
                // Both coordinates must be non-negative, matching what Form1_FormClosing stores.
                // If either setting is missing or not an int, the exception is swallowed and the
                // form keeps the position Windows gives it.
                if ((int)Properties.Settings.Default["MainX"] >= 0 && (int)Properties.Settings.Default["MainY"] >= 0)
                {
                    this.DesktopLocation = new System.Drawing.Point(
                        (int)Properties.Settings.Default["MainX"],
                        (int)Properties.Settings.Default["MainY"]);
                }
            }
            catch (Exception) { }


            // labelVersion is hidden in the designer, so this text is seen only if the label is
            // made visible.
            labelVersion.Text = this.ProductVersion;

            // Setup context menu for backup
            ContextMenu m;
            // Right-clicking the backup button offers Backup and Restore; a left click goes
            // straight to DoBackup.
            m = new ContextMenu();
            MenuItem mi1 = m.MenuItems.Add("Backup...");
            mi1.Click += new System.EventHandler(BackupContextMenu_Click);

            MenuItem mi2 = m.MenuItems.Add("Restore...");
            mi2.Click += new System.EventHandler(RestoreContextMenu_Click);

            buttonBackup.ContextMenu = m;

            // Setup context menu for settings
            ContextMenu m3;
            // The settings button's right-click menu opens project management, while its left
            // click launches the external settings manager.
            m3 = new ContextMenu();
            MenuItem mi4 = m3.MenuItems.Add("Manage Projects...");
            mi4.Click += new System.EventHandler(ManageProjectsContextMenu_Click);

            buttonSettings.ContextMenu = m3;

            // Setup keys
            KeyPreview = true;
            // KeyPreview makes the form receive KeyDown before the focused control does, so the
            // shortcuts in Form_KeyDown work wherever focus is.
            this.KeyDown += new KeyEventHandler(Form_KeyDown);

            // Start updates
            timerStatsUpdate.Interval = 250;
            // The stats timer fires once per start because its tick handler stops it. This gives a
            // single refresh 250 ms after load, and the new-entry and view handlers restart it
            // after their dialogs close.
            timerStatsUpdate.Enabled = true;
            timerStatsUpdate.Start();

            // Start license checking
            _LicenseWasValid = true;
            // The first license check runs 100 ms after load, once the form is up;
            // timerLicense_Tick then sets the interval for the next one.
            timerLicense.Interval = 100;
            timerLicense.Enabled = true;
            timerLicense.Start();
        }

        void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Remember the screen size and position
            try
            {
                // Negative positions, such as those Windows reports for a minimized window, are
                // not stored, so the next start doesn't place the form off screen. Width and
                // height are kept only above their thresholds, and Form1_Load doesn't read them
                // back.
                if (this.DesktopLocation.X >= 0)
                    Properties.Settings.Default["MainX"] = this.DesktopLocation.X;
                if (this.DesktopLocation.Y >= 0)
                    Properties.Settings.Default["MainY"] = this.DesktopLocation.Y;
                if (this.Width > 132)
                    Properties.Settings.Default["MainWidth"] = this.Width;
                if (this.Height > 38)
                    Properties.Settings.Default["MainHeight"] = this.Height;
            }
            catch (Exception) { }

            // Runs even if storing a value above failed, because that failure is swallowed first.
            Properties.Settings.Default.Save();
        }

        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens About unless Ctrl is held. The main-keyboard plus key and the keypad plus
            // key both add an entry. SuppressKeyPress keeps the key from also reaching the focused
            // control.
            if (e.KeyCode == Keys.F2 && !e.Control)
            {
                e.SuppressKeyPress = true;
                DisplayAbout();
            }
            else if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                e.SuppressKeyPress = true;
                DoNew();
            }
        }

        private void buttonNew_Click(object sender, System.EventArgs e)
        {
            DoNew();
        }

        /// <summary>
        /// Shared by the New button and the plus-key shortcut. It stops the stats refresh while the
        /// entry dialog is open, checks the unlicensed allowance, and shows FormTimeLog prefilled
        /// with the current login. It then saves the record through DbTimeLog, shows either the
        /// check mark or the error text, and refreshes the unbilled total.
        /// </summary>
        private void DoNew()
        {
            // Stop auto-updates
            timerStatsUpdate.Stop();

            // If unlicensed...
            if (_License.Valid == false)
            {
                // Only an unlicensed session is limited. With a valid license the counter still
                // grows but is never compared.
                if (_EntriesCount >= _UnlicensedEntriesAllowed)
                {
                    MessageBox.Show(
                        "This application requires a license for all features to be active." + "\n" +
                        "\n" +
                        "Please contact your dealer or CALBEZA Software Solutions to purchase a license.",
                        "Unlicensed",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                    return;
                }
            }
            // Counted before the dialog opens, so a cancelled dialog still uses up the unlicensed
            // allowance.
            _EntriesCount++;

            // Add a time log entry
            FormTimeLog f = new FormTimeLog();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Setup = _SetupInfo;
            f.CollaboratorDefault = _CALBEZA.AppLogin;
            // On cancel, nothing is saved or shown and only the stats timer is restarted.
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                timerStatsUpdate.Start();
                return;
            }

            // Save to database
            TblTimeLog rec = f.TblTimeLog;
            DbTimeLog db = new DbTimeLog();
            if (db.AddTimeLog(rec) == DbTimeLog.DbResult.OK)
            {
                // Success shows the check mark and failure shows the database's error text in red;
                // timerClearMessage clears both after 6000 ms.
                pictureBoxCheckMark.Visible = true;
            }
            else
            {
                SetMessage(db.LastErrorStr, true);
            }

            // Get stats
            UpdateStats();

            // Start message clear
            timerClearMessage.Interval = 6000;
            // timerClearMessage stops itself on its first tick, so each save leads to one clear.
            timerClearMessage.Enabled = true;
            timerClearMessage.Start();

            // Start auto updates
            timerStatsUpdate.Start();
        }

        /// <summary>
        /// Only the text and colour change here; clearing is left to timerClearMessage.
        /// </summary>
        private void SetMessage(string msg, bool error)
        {
            labelMessage.Text = msg;
            if (error)
                labelMessage.ForeColor = Color.Red;
            else
                labelMessage.ForeColor = Color.Black;
        }

        private void timerClearMessage_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes this timer fire only once per Start.
            timerClearMessage.Stop();
            labelMessage.Text = "";
            pictureBoxCheckMark.Visible = false;
        }

        private void timerStatsUpdate_Tick(object sender, System.EventArgs e)
        {

            // Stopped before the refresh, so each Start yields exactly one UpdateStats call.
            timerStatsUpdate.Stop();
            UpdateStats();
        }

        private void UpdateStats()
        {
            // A new DbTimeLog is made on each call. Only UnbilledHours is shown, since the hours
            // and billable-hours labels are hidden in the designer.
            DbTimeLog db = new DbTimeLog();
            TimeLogStats st = db.CalculateStats();

            // "{0}" formats the value with the current culture's default format for its type.
            txtUnbilledHours.Text = string.Format("{0}", st.UnbilledHours);
        }

        private void buttonView_Click(object sender, System.EventArgs e)
        {
            // Stop auto-updates
            timerStatsUpdate.Stop();

            // If unlicensed...
            if (_License.Valid == false)
            {
                // Same check as DoNew but with its own counter, so an unlicensed session gets one
                // view and one new entry independently of each other.
                if (_ViewsCount >= _UnlicensedViewsAllowed)
                {
                    MessageBox.Show(
                        "This application requires a license for all features to be active." + "\n" +
                        "\n" +
                        "Please contact your dealer or CALBEZA Software Solutions to purchase a license.",
                        "Unlicensed",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                        );
                    return;
                }
            }
            _ViewsCount++;

            // Open viewer
            FormViewLog f = new FormViewLog(_SetupInfo);
            // FormViewLog is modal, so the stats timer is restarted only after it closes, and the
            // next refresh recalculates from the database.
            f.ShowDialog();

            // Start auto updates
            timerStatsUpdate.Start();
        }

        private void buttonSettings_Click(object sender, System.EventArgs e)
        {
            DoSetup();
        }
        private void DoSetup()
        {
            // The settings manager is a separate program, started with an --app argument and this
            // app's id; the form doesn't wait for it to exit.
            string exe = _SetupInfo.SettingsMgrPathname();
            int appId = 4;
            try
            {
                System.Diagnostics.Process.Start(exe, "--app " + appId.ToString());
            }
            catch (Exception e)
            {
                // Process.Start throws when the path can't be run; the message shows the path and
                // the system's reason.
                MessageBox.Show(
                    "Unable to execute Settings Manager." + "\n" +
                    "\n" +
                    "" + exe + "" + "\n" +
                    "\n" +
                    e.Message,
                    "Author Assistant",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }
        }

        private void timerLicense_Tick(object sender, EventArgs e)
        {
            // Stopped at once, so no tick fires while the modal error dialog is open. The interval
            // set in either branch takes effect at the Start at the end.
            timerLicense.Stop();
            if (_License.Validate() != _CALBEZA.Result.OK)
            {
                // The dialog and log entry appear only when the license goes from valid to
                // invalid. Later failures just update the title and retry every 10 seconds.
                if (_LicenseWasValid)
                {
                    // Show the error
                    string msg;
                    msg = _License.LastErrorStr + Environment.NewLine +
                        Environment.NewLine +
                        "Server: " + _License.Server + Environment.NewLine +
                        Environment.NewLine +
                        "Key: " + _SetupInfo.LicenseKey;
                    FormMessage fm = new FormMessage();
                    fm.TimeoutMs = 30000;
                    fm.Message = msg;
                    fm.Title = "License Error";
                    fm.ShowDialog();

                    // Log the error
                    _CALBEZA.Log(_ThisApp, _CALBEZA.EventCode.License, _CALBEZA.AppLogin, _License.Server + ": " + _License.LastErrorStr);
                }
                // The title shows the license state and the current login; buttonPerson_Click
                // rebuilds it in the same format.
                this.Text = _ThisAppStr + " [Unlicensed] - " + _CALBEZA.AppLogin;
                timerLicense.Interval = 10000;
                _LicenseWasValid = false;
            }
            else
            {
                // Save the current token
                String tok = _License.GetTokenAndExpires();
                // The token is kept in _SetupInfo so that Form1_Load can pass it back to
                // SetTokenAndExpires on the next start. A valid license is rechecked every 15
                // minutes.
                _SetupInfo.LicenseToken = tok;
                this.Text = _ThisAppStr + " - " + _CALBEZA.AppLogin;
                _LicenseWasValid = true;
                timerLicense.Interval = 900 * 1000; // 15 minutes
            }
            timerLicense.Start();
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {
            DoBackup();
        }

        /// <summary>
        /// Writes one XML file with three sections in a fixed order: customers, projects, then time
        /// logs. Returns -1 when the backup folder can't be created and 0 after the confirmation.
        /// Exceptions from opening or writing the file aren't caught here, and both callers ignore
        /// the return value.
        /// </summary>
        private int DoBackup()
        {

            int custCount = 0;
            int projCount = 0;
            int entryCount = 0;

            // Make sure the folder exists
            try
            {
                if (!System.IO.Directory.Exists(_SetupInfo.BackupFolder("")))
                    System.IO.Directory.CreateDirectory(_SetupInfo.BackupFolder(""));
            }
            catch (Exception e)
            {
                MessageBox.Show(
                    "Error creating backup folder!" + "\n" +
                    "\n" +
                    e.Message,
                    "Backup Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                return -1;
            }

            // Get a new name
            DateTime dt = DateTime.Now;
            // The timestamp has one-second resolution, and FileMode.Create replaces an existing
            // file, so two backups made within the same second leave one file.
            string backupPathname = _SetupInfo.BackupFolder("") + @"\TimeLogger_Backup_" + dt.ToString("yyyyMMdd_HHmmss") + ".xml";

            // Open the file
            using (System.IO.FileStream fs = new System.IO.FileStream(backupPathname, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
            {
                // Without settings, XmlWriter.Create writes UTF-8 and escapes element text and
                // attribute values; descriptions and notes go into CDATA sections instead.
                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(fs);

                writer.WriteStartDocument();
                // This root element name must match the one GetAppNode looks for, or a restore
                // finds no sections.
                writer.WriteStartElement("_CALBEZA_TimeLogger");
                writer.WriteComment("Backup Created " + dt.ToString("yyyy-MM-dd HH:mm:ss"));


                // Backup Customers
                writer.WriteStartElement("customers");
                DbCustomer cust = new DbCustomer();
                // Every customer returned is written, under element and attribute names that
                // DoRestore reads back by the same names.
                System.Collections.Generic.List<TblCustomers> customers = cust.GetCustomers();
                foreach (TblCustomers crec in customers)
                {
                    custCount++;
                    writer.WriteStartElement("customer");

                    // Main attributes
                    writer.WriteAttributeString("id", crec.Id.ToString());

                    // General information
                    writer.WriteElementString("name", crec.Name);
                    writer.WriteElementString("email", crec.Email);
                    writer.WriteElementString("shortname", crec.ShortName);
                    // The description element is left out when empty; on restore GetStringNode
                    // then returns "", so an empty value comes back as empty.
                    if (crec.Description.Length > 0)
                    {
                        writer.WriteStartElement("description");
                        writer.WriteCData(crec.Description);
                        writer.WriteEndElement();
                    }

                    // Contact Information
                    writer.WriteStartElement("contact");
                    // Names go on attributes of contact and phone numbers go in its child
                    // elements, which is where DoRestore looks for each of them.
                    writer.WriteAttributeString("firstname", crec.FirstName);
                    writer.WriteAttributeString("lastname", crec.LastName);
                    writer.WriteElementString("phonenbr1", crec.PhoneNbr1);
                    writer.WriteElementString("phonenbr2", crec.PhoneNbr2);
                    writer.WriteElementString("mobilenbr", crec.MobileNbr);
                    writer.WriteEndElement();

                    // More General Information
                    writer.WriteElementString("type", crec.Type);
                    writer.WriteElementString("password", crec.Password);

                    // Root and Parent
                    writer.WriteStartElement("distributor");
                    writer.WriteAttributeString("id", crec.DistributorId.ToString());
                    writer.WriteEndElement();
                    writer.WriteStartElement("dealer");
                    writer.WriteAttributeString("id", crec.DealerId.ToString());
                    writer.WriteEndElement();

                    // Private stuff?
                    writer.WriteElementString("defbillingrate", crec.DefaultBillingRate.ToString());

                    // More private stuff?
                    writer.WriteElementString("syncstate", crec.SyncState.ToString());
                    writer.WriteStartElement("billing");
                    writer.WriteAttributeString("currency", crec.BillingCurrency);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }
                writer.WriteEndElement();


                // Backup Projects, etc.
                writer.WriteStartElement("projects");
                DbTimeLog timelog = new DbTimeLog();
                System.Collections.Generic.List<TblProjects> lst = timelog.GetProjects(-1);
                foreach (TblProjects prec in lst)
                {
                    projCount++;
                    writer.WriteStartElement("project");
                    // Each project carries its customer id as an attribute so that restore can set
                    // CustomerId.
                    writer.WriteAttributeString("customer", prec.CustomerId.ToString());
                    writer.WriteAttributeString("id", prec.Id.ToString());
                    writer.WriteElementString("name", prec.Name);
                    if (prec.Description.Length > 0)
                    {
                        writer.WriteStartElement("description");
                        writer.WriteCData(prec.Description);
                        writer.WriteEndElement();
                    }
                    writer.WriteElementString("defbillingrate", prec.DefaultBillingRate.ToString());
                    writer.WriteElementString("syncstate", prec.SyncState.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();


                // Entries
                writer.WriteStartElement("timelogs");
                {
                    string filter = "";
                    string sort = "";
                    // Empty filter and sort strings are passed. The result is an ArrayList, so the
                    // foreach casts each item to TblTimeLog.
                    ArrayList list = timelog.GetTimeLogs(filter, sort);
                    foreach (TblTimeLog rec in list)
                    {
                        entryCount++;
                        writer.WriteStartElement("timelog");
                        writer.WriteAttributeString("project", rec.ProjectId.ToString());
                        writer.WriteAttributeString("customer", rec.CustomerId.ToString());
                        writer.WriteAttributeString("added", rec.AddedDate);
                        writer.WriteElementString("startdate", rec.StartDate);
                        writer.WriteElementString("enddate", rec.EndDate);
                        writer.WriteStartElement("hours");
                        // Rate, billable and actual hours share one hours element as attributes
                        // and are read back with GetDecimalAttribute.
                        writer.WriteAttributeString("rate", rec.BillingRate.ToString());
                        writer.WriteAttributeString("billable", rec.BillableHours.ToString());
                        writer.WriteAttributeString("actual", rec.ActualHours.ToString());
                        writer.WriteEndElement();
                        // Like description, note and privateNote are written only when non-empty.
                        if (rec.Note.Length > 0)
                        {
                            writer.WriteStartElement("note");
                            writer.WriteCData(rec.Note);
                            writer.WriteEndElement();
                        }
                        if (rec.PrivateNote.Length > 0)
                        {
                            writer.WriteStartElement("privateNote");
                            writer.WriteCData(rec.PrivateNote);
                            writer.WriteEndElement();
                        }

                        // Other info
                        writer.WriteElementString("status", rec.Status.ToString());
                        writer.WriteElementString("collaborator", rec.Collaborator.ToString());
                        writer.WriteElementString("version", rec.Version.ToString());
                        writer.WriteElementString("invoice", rec.Invoice.ToString());
                        writer.WriteElementString("syncstate", rec.SyncState.ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement(); // Timelogs


                    // Closes the root element opened under the document start. The braces around
                    // this block only make a scope; the WriteEndElement calls must mirror the
                    // WriteStartElement calls above.
                    writer.WriteEndElement(); // Document
                    writer.WriteEndDocument();

                    // Flush pushes buffered output into the stream before it is closed, and the
                    // using block disposes fs afterwards.
                    writer.Flush();
                    fs.Close();
                }
            }


            // Get user to confirm
            System.Windows.Forms.MessageBox.Show(
                "Backup Created" + "\n" +
                "\n" +
                backupPathname + "\n" +
                "\n" +
                "Customers: " + custCount.ToString() + "\n" +
                "Projects: " + projCount.ToString() + "\n" +
                "Time Logs: " + entryCount.ToString(),
                "Backup",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            return 0;
        }

        /// <summary>
        /// Returns OK when the dialog is cancelled or the file no longer exists, so nothing is
        /// shown in those cases. Returns Exception when the XML can't be parsed or a section of the
        /// backup is missing (the sections before it are already restored); the menu handler then
        /// shows the error.
        /// </summary>
        private _CALBEZA.Result DoRestore()
        {
            // These counters feed the confirmation message and count only records that were handed
            // to the database.
            int custCount = 0;
            int projCount = 0;
            int entryCount = 0;

            // Let the use select the file
            OpenFileDialog fileDialog = new OpenFileDialog();

            // The dialog starts in the backup folder but any file can be chosen, since no filter
            // is set.
            fileDialog.InitialDirectory = _SetupInfo.BackupFolder("");
            if (fileDialog.ShowDialog() == DialogResult.Cancel)
                return _CALBEZA.Result.OK;
            // A chosen file that no longer exists when it is read is treated like a cancel.
            if (System.IO.File.Exists(fileDialog.FileName) == false)
                return _CALBEZA.Result.OK;
            string fileName = fileDialog.FileName;


            // Open Database
            DbTimeLog tdb = new DbTimeLog();
            DbCustomer cdb = new DbCustomer();

            // Read the document
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external references in the document, such as a DTD, aren't fetched
            // while it loads.
            doc.XmlResolver = null;
            try
            {
                doc.Load(fileName);
            }
            catch (System.Exception e)
            {
                // A parse or I/O failure lands here before any record has been restored.
                return _CALBEZA.Result.Exception;
            }

            // Load the Customers
            System.Xml.XmlNode customers = GetAppNode(doc, "customers");
            // Sections are restored in the order they are written: customers, then projects, then
            // time logs.
            if (customers == null) return _CALBEZA.Result.Exception;
            foreach (System.Xml.XmlNode crec in customers.SelectNodes("customer"))
            {
                TblCustomers cust = new TblCustomers();

                // A customer without an id attribute gets -1, which is passed to RestoreCustomer
                // as is.
                cust.Id = GetIntegerAttribute(crec, "id", -1);
                cust.Name = GetStringNode(crec, "name", "");
                cust.Email = GetStringNode(crec, "email", "");
                cust.ShortName = GetStringNode(crec, "shortname", "");
                cust.Description = GetStringNode(crec, "description", "");
                cust.Type = GetStringNode(crec, "type", "");
                cust.Password = GetStringNode(crec, "password", "");
                cust.SyncState = GetIntegerNode(crec, "syncstate", 0);
                cust.DefaultBillingRate = GetDecimalNode(crec, "defbillingrate", 0.0m);
                // SelectSingleNode returns null when the child element is absent. The attribute
                // helpers catch the resulting exception and return their defaults, so dist, dealer
                // and billing may be null here.
                System.Xml.XmlNode dist = crec.SelectSingleNode("distributor");
                cust.DistributorId = GetIntegerAttribute(dist, "id", -1);
                System.Xml.XmlNode dealer = crec.SelectSingleNode("dealer");
                cust.DealerId = GetIntegerAttribute(dealer, "id", -1);
                System.Xml.XmlNode billing = crec.SelectSingleNode("billing");
                // A missing billing element or currency attribute falls back to "CAD".
                cust.BillingCurrency = GetStringAttribute(billing, "currency", "CAD");

                // contact may also be null; then the helpers give all five contact fields "".
                System.Xml.XmlNode contact = crec.SelectSingleNode("contact");
                cust.LastName = GetStringAttribute(contact, "lastname", "");
                cust.FirstName = GetStringAttribute(contact, "firstname", "");
                cust.PhoneNbr1 = GetStringNode(contact, "phonenbr1", "");
                cust.PhoneNbr2 = GetStringNode(contact, "phonenbr2", "");
                cust.MobileNbr = GetStringNode(contact, "mobilenbr", "");

                // Counted after the call. What happens to a customer whose id already exists is up
                // to DbCustomer.RestoreCustomer.
                cdb.RestoreCustomer(cust);
                custCount++;
            }   // crec


            // Load the Projects
            System.Xml.XmlNode projects = GetAppNode(doc, "projects");
            if (projects == null) return _CALBEZA.Result.Exception;
            foreach (System.Xml.XmlNode rec in projects.SelectNodes("project"))
            {
                TblProjects proj = new TblProjects();

                proj.Id = GetIntegerAttribute(rec, "id", -1);
                // A project without a customer attribute gets -1.
                proj.CustomerId = GetIntegerAttribute(rec, "customer", -1);
                proj.Name = GetStringNode(rec, "name", "");
                proj.Description = GetStringNode(rec, "description", "");
                proj.DefaultBillingRate = GetDecimalNode(rec, "defbillingrate", 0.0m);
                proj.SyncState = GetIntegerNode(rec, "syncstate", 0);

                tdb.RestoreProject(proj);
                projCount++;
            }   // rec


            // Load the Entries
            System.Xml.XmlNode timelogs = GetAppNode(doc, "timelogs");
            if (timelogs == null) return _CALBEZA.Result.Exception;
            foreach (System.Xml.XmlNode rec in timelogs.SelectNodes("timelog"))
            {
                TblTimeLog e = new TblTimeLog();

                // Main info
                e.CustomerId = GetIntegerAttribute(rec, "customer", -1);
                // A fixed timestamp is used when the timelog element has no added attribute.
                e.AddedDate = GetStringAttribute(rec, "added", "2017-01-01 00:00:00");
                e.ProjectId = GetIntegerAttribute(rec, "project", -1);

                // Dates
                e.StartDate = GetStringNode(rec, "startdate", "");
                e.EndDate = GetStringNode(rec, "enddate", "");

                // Other info
                e.Version = GetStringNode(rec, "version", "");
                e.Invoice = GetStringNode(rec, "invoice", "");
                e.Note = GetStringNode(rec, "note", "");
                e.PrivateNote = GetStringNode(rec, "privateNote", "");
                try
                {
                    // An unknown or empty status makes Enum.Parse throw, which is swallowed,
                    // leaving Status at TblTimeLog's initial value.
                    e.Status = (TimeLogStatus)Enum.Parse(typeof(TimeLogStatus), GetStringNode(rec, "status", ""), true);
                }
                catch (System.Exception) { }
                // Hours
                System.Xml.XmlNode hours = rec.SelectSingleNode("hours");
                // hours is null when the element is missing; each GetDecimalAttribute call then
                // catches the exception and returns the 0 default.
                e.ActualHours = GetDecimalAttribute(hours, "actual", 0.0m);
                e.BillableHours = GetDecimalAttribute(hours, "billable", 0.0m);
                e.BillingRate = GetDecimalAttribute(hours, "rate", 0.0m);

                // Other
                e.SyncState = GetIntegerNode(rec, "syncstate", 0);
                // The collaborator is written with ToString and read back as plain text.
                e.Collaborator = GetStringNode(rec, "collaborator", "");

                // Set values
                tdb.RestoreTimeLog(e);
                entryCount++;

            }   // rec

            // Get user to confirm
            System.Windows.Forms.MessageBox.Show(
                "Restore Complete." + "\n" +
                "\n" +
                "\n" +
                "\n" +
                "Customers: " + custCount.ToString() + "\n" +
                "Projects: " + projCount.ToString() + "\n" +
                "Time Logs: " + entryCount.ToString(),
                "Backup",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
                );

            // The cancel paths at the top return the same value, so RestoreContextMenu_Click can't
            // tell a cancel from a completed restore.
            return _CALBEZA.Result.OK;
        }


        /// <summary>
        /// Uses an absolute path from the document root, so a file whose root isn't
        /// _CALBEZA_TimeLogger yields null for every section.
        /// </summary>
        private System.Xml.XmlNode GetAppNode(System.Xml.XmlDocument doc, string nodeName)
        {
            string appStr = "_CALBEZA_TimeLogger";
            // For example, nodeName "projects" gives the XPath /_CALBEZA_TimeLogger/projects.
            return doc.DocumentElement.SelectSingleNode("/" + appStr + "/" + nodeName);
        }
        private string GetStringAttribute(System.Xml.XmlNode node, string attribName, string def)
        {
            try
            {
                // A missing attribute gives null from the indexer, and ?? then picks def. A null
                // node throws on .Attributes and the catch returns def.
                return node.Attributes[attribName]?.InnerText ?? def;
            }
            catch (System.Exception e)
            {
                return def;
            }
        }
        private int GetIntegerAttribute(System.Xml.XmlNode node, string attribName, int def)
        {
            try
            {
                // A missing attribute, a null node or text that isn't a number gives the default.
                return Convert.ToInt32(node.Attributes[attribName]?.InnerText ?? def.ToString());
            }
            catch (System.Exception e)
            {
                return def;
            }
        }
        private decimal GetDecimalAttribute(System.Xml.XmlNode node, string attribName, decimal def)
        {
            try
            {
                // A null node, or text that Convert.ToDecimal can't parse, lands in the catch and
                // returns def; actual="2.5" gives 2.5m.
                return Convert.ToDecimal(node.Attributes[attribName]?.InnerText);
            }
            catch (System.Exception e)
            {
                return def;
            }
        }
        private string GetStringNode(System.Xml.XmlNode node, string elementName, string def)
        {
            string val = def;
            try
            {
                // SelectSingleNode returns null for a missing element, so .InnerText throws and
                // the catch leaves val at def. A present element returns its text, including CDATA
                // content, and "" when it is empty.
                val = node.SelectSingleNode(elementName).InnerText;
                if (val == null)
                    return def;
            }
            catch (System.Exception e)
            {
            }
            return val;
        }
        private decimal GetDecimalNode(System.Xml.XmlNode node, string elementName, decimal def)
        {
            decimal val = def;
            try
            {
                // For example, <defbillingrate>85.00</defbillingrate> yields 85.00m, while a
                // missing element or text like "abc" leaves def.
                string sval = node.SelectSingleNode(elementName).InnerText;
                if (sval != null)
                    val = Convert.ToDecimal(sval);
            }
            catch (System.Exception e)
            {
            }
            return val;
        }
        private int GetIntegerNode(System.Xml.XmlNode node, string elementName, int def)
        {
            int val = def;
            try
            {
                string sval = node.SelectSingleNode(elementName).InnerText;
                if (sval == null)
                    return def;
                // Convert.ToInt32 throws on "" or non-numeric text, so val stays def; "3" gives 3.
                val = Convert.ToInt32(sval);
            }
            catch (System.Exception e)
            {
            }
            return val;
        }

        private void buttonPerson_Click(object sender, EventArgs e)
        {
            // The current login is the default in the dialog, and the title is then rebuilt in the
            // same format that timerLicense_Tick uses.
            DoLogin(_CALBEZA.AppLogin);
            try
            {
                if (!_License.Valid)
                    this.Text = _ThisAppStr + " [Unlicensed] - " + _CALBEZA.AppLogin;
                else
                    this.Text = _ThisAppStr + " - " + _CALBEZA.AppLogin;
            }
            catch (Exception) { }
        }

        private void DoLogin(string defaultName)
        {
            // If the dialog isn't confirmed, the default is kept and still saved, so cancelling on
            // first run stores the Windows user name.
            string name = defaultName;
            FormLogin f = new FormLogin();

            f.UserName = name;
            if (f.ShowDialog() == DialogResult.OK)
            {
                name = f.UserName;
            }
            // Saved at once rather than waiting for Form1_FormClosing.
            Properties.Settings.Default["LoginName"] = name;
            Properties.Settings.Default.Save();
            _CALBEZA.AppLogin = name;
        }

        private void BackupContextMenu_Click(object sender, System.EventArgs e)
        {
            DoBackup();
        }

        private void RestoreContextMenu_Click(object sender, System.EventArgs e)
        {
            // DoRestore returns OK both on success and on cancel, so only a failed load or a
            // missing section reaches this message.
            if (DoRestore() != _CALBEZA.Result.OK)
                System.Windows.Forms.MessageBox.Show("Restore failed. The file is not a backup.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void ManageProjectsContextMenu_Click(object sender, System.EventArgs e)
        {
            // Modal dialog, reached from the settings button's context menu.
            FormProjects f = new FormProjects();
            f.StartPosition = FormStartPosition.CenterScreen;
            f.ShowDialog();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            DisplayAbout();
        }
        /// <summary>
        /// Key and Valid reflect the license object's state after its latest check by
        /// timerLicense_Tick. Both the About button and F2 open this dialog.
        /// </summary>
        private void DisplayAbout()
        {
            FormAbout about = new FormAbout();
            about.Company = "CALBEZA Software Solutions Inc.";
            about.Product = _ThisAppStr;
            about.Version = this.ProductVersion;
            about.ShowLicenseInfo = true;
            about.Key = _License.Key;
            about.LicenseValid = _License.Valid;
            about.Features = "";
            about.ShowDialog();
        }
    }   //class Form1
}   // namespace CALBEZA_Software
