/*
 * A Windows Forms dialog that fills the customer and project lists from the database, loads its
 * fields from the record being edited or with defaults for a new entry, and on OK turns the fields
 * back into a time log record. Picking a customer refills the project list, so the project combo
 * box always holds the selected customer's projects. Dates are shown as local time and stored as
 * UTC text in DateFormat. Start and end pickers that Setup hides are filled in when the record is
 * built, from the current time and from the end time minus the actual hours.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Enters a new time log entry, or edits one from the viewer. A new entry is only built here
    /// and saved by the caller; an edited one is saved here on OK.
    /// </summary>
    public partial class FormTimeLog : Form
    {
        /// <summary>
        /// Used with the invariant culture for both parsing and writing, so the stored text does
        /// not depend on the user's regional settings.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Kept in the same order as comboBoxCustomer's items, so a combo box index picks the
        /// matching row.
        /// </summary>
        private List<TblCustomers> _Customers = new List<TblCustomers>();
        /// <summary>
        /// Kept in the same order as comboBoxProject's items, and replaced each time FillProjects
        /// runs.
        /// </summary>
        private List<TblProjects> _Projects = new List<TblProjects>();

        /// <summary>
        /// These default to true so a null Setup shows every picker. BuildRecord also reads them to
        /// decide whether a value comes from a picker or is derived.
        /// </summary>
        private bool _ShowStartDate = true;
        private bool _ShowStartTime = true;
        private bool _ShowEndDate = true;
        private bool _ShowEndTime = true;

        /// <summary>
        /// Chooses which start and end pickers are shown. Null (as from the viewer) shows all.
        /// </summary>
        public _norsaLixSetup Setup { private get; set; }

        /// <summary>
        /// Collaborator text of a new entry.
        /// </summary>
        public string CollaboratorDefault { private get; set; } = "";

        /// <summary>
        /// The record being edited, and after OK the record built from the fields.
        /// </summary>
        public TblTimeLog TblTimeLog { get; set; }

        public bool Editing { private get; set; }

        public FormTimeLog()
        {
            InitializeComponent();
        }

        private void FormTimeLog_Load(object sender, EventArgs e)
        {
            if (Setup != null)
            {
                _ShowStartDate = Setup.ShowStartDate;
                _ShowStartTime = Setup.ShowStartTime;
                _ShowEndDate = Setup.ShowEndDate;
                _ShowEndTime = Setup.ShowEndTime;
            }
            // The chained assignment gives a label and its picker the same visibility.
            labelStartDate.Visible = dateTimePickerStartDate.Visible = _ShowStartDate;
            labelStartTime.Visible = dateTimePickerStartTime.Visible = _ShowStartTime;
            labelEndDate.Visible = dateTimePickerEndDate.Visible = _ShowEndDate;
            labelEndTime.Visible = dateTimePickerEndTime.Visible = _ShowEndTime;

            _Customers = new DbCustomer().GetCustomers();
            comboBoxCustomer.Items.Clear();
            foreach (TblCustomers cust in _Customers)
            {
                comboBoxCustomer.Items.Add(cust.Name);
            }

            if (Editing && TblTimeLog != null)
            {
                // When this changes the selection, SelectedIndexChanged runs FillProjects and
                // loads _Projects. The next line depends on that list. An id that is not found
                // gives -1, which leaves nothing selected.
                comboBoxCustomer.SelectedIndex = _Customers.FindIndex(c => c.Id == TblTimeLog.CustomerId);
                comboBoxProject.SelectedIndex = _Projects.FindIndex(p => p.Id == TblTimeLog.ProjectId);

                DateTime start = ParseUtc(TblTimeLog.StartDate);
                DateTime end = ParseUtc(TblTimeLog.EndDate);
                dateTimePickerStartDate.Value = start;
                dateTimePickerStartTime.Value = start;
                dateTimePickerEndDate.Value = end;
                dateTimePickerEndTime.Value = end;

                // Assigning an out-of-range value to NumericUpDown.Value throws, so the stored
                // hours are clamped first. With a range of 0 to 24, a stored 30 is shown as 24.
                numericUpDownHours.Value = InRange(numericUpDownHours, TblTimeLog.ActualHours);
                numericUpDownBillableHours.Value = InRange(numericUpDownBillableHours, TblTimeLog.BillableHours);
                textBoxVersion.Text = TblTimeLog.Version;
                textBoxNote.Text = TblTimeLog.Note;
                textBoxPrivateNote.Text = TblTimeLog.PrivateNote;
                textBoxCollaborator.Text = TblTimeLog.Collaborator;
            }
            else
            {
                // Selecting the first customer fires SelectedIndexChanged, which fills the
                // projects and selects the first one.
                if (_Customers.Count > 0) comboBoxCustomer.SelectedIndex = 0;

                // Each picker gets the same instant. BuildRecord takes only the date part from the
                // date pickers and only the time of day from the time pickers.
                DateTime now = DateTime.Now;
                dateTimePickerStartDate.Value = now;
                dateTimePickerStartTime.Value = now;
                dateTimePickerEndDate.Value = now;
                dateTimePickerEndTime.Value = now;
                textBoxCollaborator.Text = CollaboratorDefault;
            }
        }

        private void comboBoxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillProjects();
        }

        /// <summary>
        /// Lists the selected customer's projects and selects the first.
        /// </summary>
        private void FillProjects()
        {
            int index = comboBoxCustomer.SelectedIndex;
            // With no customer selected, the project list is emptied instead of being queried.
            if (index >= 0)
                _Projects = new DbTimeLog().GetProjects(_Customers[index].Id);
            else
                _Projects = new List<TblProjects>();

            comboBoxProject.Items.Clear();
            foreach (TblProjects proj in _Projects)
            {
                comboBoxProject.Items.Add(proj.Name);
            }
            if (_Projects.Count > 0) comboBoxProject.SelectedIndex = 0;
        }

        /// <summary>
        /// UTC text as local time; text that doesn't parse gives now.
        /// </summary>
        private static DateTime ParseUtc(string text)
        {
            DateTime value;
            // AssumeUniversal reads the text as UTC, and AdjustToUniversal returns it with Kind
            // Utc, so ToLocalTime shifts it by the machine's offset. At UTC+2, a stored 14:00:00
            // is shown as 16:00.
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out value))
                return value.ToLocalTime();
            return DateTime.Now;
        }

        private static decimal InRange(NumericUpDown box, decimal value)
        {
            return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            TblTimeLog rec = BuildRecord();

            if (Editing)
            {
                DbTimeLog db = new DbTimeLog();
                if (db.UpdateTimeLog(rec) != StateCode.Success)
                {
                    MessageBox.Show(db.LastErrorStr, "Unable to save time log entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing DialogResult keeps the modal form open after the failed save so the
                    // user can correct the entry or cancel.
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // A new entry is handed back unsaved through TblTimeLog. An edited entry reaches this
            // point only after a successful update.
            TblTimeLog = rec;
            DialogResult = DialogResult.OK;
            Close();
        }

        private TblTimeLog BuildRecord()
        {
            DateTime now = DateTime.Now;
            decimal hours = numericUpDownHours.Value;

            // A hidden end picker is replaced by the current date or time.
            DateTime endDate = _ShowEndDate ? dateTimePickerEndDate.Value.Date : now.Date;
            TimeSpan endTime = _ShowEndTime ? dateTimePickerEndTime.Value.TimeOfDay : now.TimeOfDay;
            DateTime end = endDate + endTime;

            // A hidden start picker is derived from the end minus the actual hours. With an end of
            // 01:00 and 3 hours, fromHours is 22:00 on the previous day. If only the start time is
            // hidden, the start is the start picker's date plus 22:00.
            DateTime fromHours = end.AddHours(-(double)hours);
            DateTime startDate = _ShowStartDate ? dateTimePickerStartDate.Value.Date : fromHours.Date;
            TimeSpan startTime = _ShowStartTime ? dateTimePickerStartTime.Value.TimeOfDay : fromHours.TimeOfDay;
            DateTime start = startDate + startTime;

            int customerIndex = comboBoxCustomer.SelectedIndex;
            int projectIndex = comboBoxProject.SelectedIndex;
            TblProjects project = projectIndex >= 0 ? _Projects[projectIndex] : null;

            TblTimeLog rec = new TblTimeLog();
            // An edit keeps the identity, billing status, invoice, added date and sync state of
            // the original. A new entry starts not billed, with its added date as the current UTC
            // time.
            if (Editing && TblTimeLog != null)
            {
                rec.Id = TblTimeLog.Id;
                rec.Status = TblTimeLog.Status;
                rec.Invoice = TblTimeLog.Invoice;
                rec.AddedDate = TblTimeLog.AddedDate;
                rec.SyncState = TblTimeLog.SyncState;
            }
            else
            {
                rec.Status = TimeLogStatus.NotBilled;
                rec.AddedDate = DateTime.UtcNow.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            // -1 marks no selected customer or project, the same value the table classes use as
            // their default.
            rec.CustomerId = customerIndex >= 0 ? _Customers[customerIndex].Id : -1;
            rec.ProjectId = project != null ? project.Id : -1;
            rec.StartDate = start.ToUniversalTime().ToString(DateFormat, CultureInfo.InvariantCulture);
            rec.EndDate = end.ToUniversalTime().ToString(DateFormat, CultureInfo.InvariantCulture);
            rec.ActualHours = hours;
            rec.BillableHours = numericUpDownBillableHours.Value;
            // The rate is always taken from the project's current default, also on an edit, and is
            // 0 when no project is selected.
            rec.BillingRate = project != null ? project.DefaultBillingRate : 0;
            rec.Version = textBoxVersion.Text;
            rec.Note = textBoxNote.Text;
            rec.PrivateNote = textBoxPrivateNote.Text;
            rec.Collaborator = textBoxCollaborator.Text;
            return rec;
        }
    }
}
