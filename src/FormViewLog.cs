/*
 * Lists time-log records from a SQLite database, filtered by customer, project, a local date range
 * and search text, and shows their hour totals. From there the user can edit, discard, mark billed
 * or build a report for the selected rows. Load first resolves the database path and fills the
 * customer and project dictionaries from their tables. It then fills the combos and only after
 * that clears _Initializing and queries, because the setup raises change events on the pickers and
 * combos. Every filter handler calls RefreshList, which rebuilds the rows and _Stats from scratch.
 * Edit, discard, billing and the report all read the record id from the list's zero-width first
 * column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace _CALBEZA_Software
{
    public partial class FormViewLog : Form
    {
        /// <summary>
        /// Supplies MyName and MyOrganization for the report header; set once by the constructor.
        /// </summary>
        private _norsaLixSetup SetupInfo;
        _CALBEZA _CALBEZA = new _CALBEZA();
        /// <summary>
        /// Default path under the common application data folder; Load passes it to
        /// GetDatabasePathname as the second argument and keeps whatever that returns.
        /// </summary>
        private string _DatabasePathname = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\CALBEZA Software\timelog.db";
        private string _ConnectionStr;
        /// <summary>
        /// Hour totals for the rows currently listed; RefreshList zeroes both and adds each row's
        /// values, then copies them to the two labels.
        /// </summary>
        TimeLogStats _Stats = new TimeLogStats();
        /// <summary>
        /// Keyed by customer id. Name fills the combo and is matched against its text to find the
        /// id; ShortName is what the list's Customer column shows.
        /// </summary>
        Dictionary<long, Customer> _CustomerNameDictionary;
        /// <summary>
        /// Keyed by project id. It starts with every project and is narrowed in place by
        /// UpdateProjectNameDictionary to the selected customer's projects, so RefreshList's name
        /// lookups see the same set as the combo.
        /// </summary>
        Dictionary<long, string> _ProjectNameDictionary;

        /// <summary>
        /// While true, RefreshList returns at once. This keeps the ValueChanged and
        /// SelectedIndexChanged events raised during Load's setup from each running a query against
        /// half-filled controls.
        /// </summary>
        bool _Initializing = true;

        public FormViewLog(_norsaLixSetup setupInfo)
        {
            SetupInfo = setupInfo;
            InitializeComponent();
        }

        private void FormViewLog_Load(object sender, EventArgs e)
        {
            // The connection string can only be built after the path is resolved; Version=3 is the
            // System.Data.SQLite database format setting.
            _DatabasePathname = _CALBEZA.GetDatabasePathname("timelog", _DatabasePathname);
            _ConnectionStr = "Data Source=" + _DatabasePathname + ";Version=3;";

            _Initializing = true;

            this.dateTimePickerStartDate.CustomFormat = dateTimePickerEndDate.CustomFormat = "yyyy-MM-dd";
            // The start picker is set seven days back and the end picker to now. Because
            // RefreshList uses the local day of each, the first list covers eight calendar days,
            // today included.
            dateTimePickerStartDate.Value = System.DateTime.Now.AddDays(-7);
            string s = dateTimePickerEndDate.Value.Date.ToString("yyyy-MM-dd");
            dateTimePickerEndDate.CustomFormat = dateTimePickerEndDate.CustomFormat = "yyyy-MM-dd";
            dateTimePickerEndDate.Value = System.DateTime.Now;
            s = dateTimePickerEndDate.Value.Date.ToString("yyyy-MM-dd");
            
            // Both dictionaries must exist before PopulateSearchValues, which fills the combos
            // from them.
            this._CustomerNameDictionary = GetCustomerNameDictionary();
            this._ProjectNameDictionary = GetProjectNameDictionary();
            // Setting the customer combo to its placeholder fires its handler, which rebuilds the
            // project dictionary with every project; its RefreshList call is skipped because the
            // flag is still set.
            PopulateSearchValues();
            _Initializing = false;
            // The single real query of the load, run once all filters hold their starting values.
            RefreshList();
        }

        private void FormViewLog_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Lets a caller that opened the form with ShowDialog see Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PopulateSearchValues()
        {
            // Projects are filled first from the current dictionary. Customers follow with
            // "[Customer]" at index 0 and each full Name in dictionary order. Selecting index 0
            // fires the customer handler, which refills the projects.
            PopulateProjectsCombo();

            comboBoxCustomers.Items.Clear();
            comboBoxCustomers.Items.Add("[Customer]");
            foreach (KeyValuePair<long, Customer> pair in _CustomerNameDictionary)
            {
                comboBoxCustomers.Items.Add(pair.Value.Name);
            }
            comboBoxCustomers.SelectedIndex = 0;
        }


        /// <summary>
        /// Clears the list and totals, turns the combo texts into ids, and builds one select from
        /// the filters. It adds a row per record and then writes the totals. If the query fails,
        /// the error is logged with the query text and the labels still show whatever was summed
        /// before the failure.
        /// </summary>
        private void RefreshList()
        {
            if (_Initializing) return;

            listView1.Items.Clear();
            _Stats.TotalHours = 0;
            _Stats.BillableHours = 0;

            // The placeholder, or any name not in the dictionary, makes FirstOrDefault return 0,
            // the default for long. That is mapped to -1, meaning no customer filter; a stored id
            // of 0 or below is treated the same. With duplicate names, the first match in
            // dictionary order wins.
            long customerId = -1;
            try
            {
                if(comboBoxCustomers.Text.Length > 0) {
                    customerId = (from pair in _CustomerNameDictionary where pair.Value.Name == comboBoxCustomers.Text select pair.Key).FirstOrDefault();
                    if (customerId <= 0) customerId = -1;
                }
            }
            catch (System.Exception) { }

            long projectId = -1;
            try
            {
                if (comboBoxProjects.Text.Length > 0)
                {
                    // Same resolution as for customers: "[Project]" or an unknown name yields 0,
                    // then -1, so no project clause is added.
                    projectId = (from pair in _ProjectNameDictionary where pair.Value == comboBoxProjects.Text select pair.Key).FirstOrDefault();
                    if (projectId <= 0) projectId = -1;
                }
            }
            catch (System.Exception) { }

            string queryStr = "";
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(_ConnectionStr))
                {
                    conn.Open();
                    queryStr = "select * from tbltimelog ";
                    // The ids are longs taken from the dictionaries and written straight into the
                    // SQL. For example, project 4 with customer 2 gives "WHERE projectId=4 AND
                    // customerId=2 ", and customer 2 alone gives "WHERE customerId=2 ".
                    if(projectId >= 0) queryStr += string.Format("WHERE projectId={0} ", projectId);
                    if(customerId >= 0) {
                        if (projectId >= 0) queryStr += string.Format("AND customerId={0} ", customerId);
                        else queryStr += string.Format("WHERE customerId={0} ", customerId);
                    }
                    if (dateTimePickerEndDate.Value < dateTimePickerStartDate.Value)
                    {
                        dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
                    }

                    // Both bounds take the local day of the picker value, from its start to its
                    // last second, in UTC as StartDate is stored. For 2016-03-10 at UTC+2 the range
                    // is "2016-03-09 22:00:00" to "2016-03-10 21:59:59". The comparison is textual,
                    // so it orders correctly only when StartDate is stored in this same form.
                    string startDateStr = dateTimePickerStartDate.Value.Date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    string endBoundStr = dateTimePickerEndDate.Value.Date.AddDays(1).AddSeconds(-1).ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss");
                    // The date clause is always appended, so from here on the query always
                    // contains WHERE and the search check below always chooses AND.
                    if (queryStr.Contains("WHERE")) queryStr += " AND";
                    else queryStr += " WHERE";
                    queryStr += " (StartDate >= \"" + startDateStr + "\" AND StartDate <= \"" + endBoundStr + "\")";

                    if (textBoxSearch.Text.Length > 0)
                    {
                        if (queryStr.Contains("WHERE")) queryStr += " AND";
                        else queryStr += " WHERE";
                        // The text is bound as the @search parameter, wrapped in percent signs, so
                        // "fix" matches any note or collaborator containing fix.
                        queryStr += " (Note LIKE @search OR collaborator LIKE @search)";
                    }
                    queryStr += "ORDER BY StartDate DESC";

                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = queryStr;
                        if (textBoxSearch.Text.Length > 0) cmd.Parameters.AddWithValue("@search", "%" + textBoxSearch.Text + "%");
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            try
                            {
                                // The raw id text is the fallback shown when the dictionary has no
                                // entry. A null id converts to an empty string here, then fails
                                // Convert.ToInt64 and stays empty.
                                string customerName = Convert.ToString(reader["customerId"]);
                                string projectName = Convert.ToString(reader["projectId"]);
                                try
                                {
                                    long custId = Convert.ToInt64(reader["customerId"]);
                                    if (_CustomerNameDictionary.ContainsKey(custId)) customerName = _CustomerNameDictionary[custId].ShortName;
                                }
                                catch (System.Exception) { }
                                try
                                {
                                    long projId = Convert.ToInt64(reader["projectId"]);
                                    if (_ProjectNameDictionary.ContainsKey(projId)) projectName = _ProjectNameDictionary[projId];
                                }
                                catch (System.Exception) { }

                                // NotBilled shows as blank and Billed as "Y"; any other status
                                // shows its number. A null status throws, and the outer catch then
                                // drops the whole row.
                                int status = Convert.ToInt32(reader["status"]);
                                string statusStr = status.ToString();
                                switch (status)
                                {
                                    case (int)TimeLogStatus.NotBilled:
                                        statusStr = "";
                                        break;
                                    case (int)TimeLogStatus.Billed:
                                        statusStr = "Y";
                                        break;
                                    default:
                                        break;
                                }
                                string endDateStr = Convert.ToString(reader["endDate"]);
                                // Keeps the first sixteen characters, so a stored "yyyy-MM-dd
                                // HH:mm:ss" shows as "yyyy-MM-dd HH:mm"; shorter values pass
                                // unchanged.
                                if (endDateStr.Length > 16) endDateStr = endDateStr.Substring(0, 16);

                                // Sub-item order must match the designer's columns. Index 0 is the
                                // id used by edit, discard and billing, and the report reads
                                // indexes 1 to 6 and 9, so reordering breaks them.
                                ListViewItem item = new ListViewItem(new string[] {
                                Convert.ToString(reader["id"]),
                                endDateStr,
                                customerName,
                                projectName,
                                Convert.ToString(reader["version"]),
                                Convert.ToString(reader["actualHours"]),
                                Convert.ToString(reader["billableHours"]),
                                statusStr,
                                Convert.ToString(reader["collaborator"]),
                                Convert.ToString(reader["note"])
                                });
                                listView1.Items.Add(item);
                                try
                                {
                                    // Runs after the row is added, so a row whose hours do not
                                    // convert is still listed but is left out of the totals. If
                                    // only the billable value fails, the actual hours have already
                                    // been added.
                                    _Stats.TotalHours += Convert.ToDecimal(reader["ActualHours"]);
                                    _Stats.BillableHours += Convert.ToDecimal(reader["BillableHours"]);
                                }
                                catch (System.Exception) { }
                            }
                            catch (System.Exception) { }
                        }
                        reader.Close();
                    }
                    conn.Close();
                }
            }
            catch (System.Exception ex)
            {
                // Logged at Debug level with the exception message and the full query; nothing is
                // shown to the user and the list keeps the rows read so far.
                _CALBEZA.Log(_CALBEZA.AppCode.TimeLogger, _CALBEZA.EventCode.Debug, "", "Exception querying for timelog records. <" + ex.Message + "> Query: " + queryStr);
            }
            // A width of -2 makes the Note column stretch to fill the remaining width of the list.
            listView1.Columns[listView1.Columns.Count - 1].Width = -2;
            // Shown with decimal's default formatting, so the text keeps the stored scale: 1.5
            // plus 2.25 shows as 3.75, and an empty result shows 0 rather than the designer's
            // 0.00.
            this.txtTotalHours.Text = string.Format("{0}", _Stats.TotalHours);
            this.txtBillableHours.Text = string.Format("{0}", _Stats.BillableHours);
        }

        //--- Customers ---//

        /// <summary>
        /// Dictionary with key = CustomerId
        /// </summary>
        private Dictionary<long, Customer> GetCustomerNameDictionary()
        {
            // Dictionary.Add throws ArgumentException if two customer rows share an Id, and
            // nothing here catches it.
            Dictionary<long, Customer> dict = new Dictionary<long, Customer>();
            DbCustomer dbCust = new DbCustomer();
            List<TblCustomers> custList = dbCust.GetCustomers();
            foreach (TblCustomers cust in custList)
            {
                dict.Add(cust.Id, new Customer(cust.Name, cust.ShortName));
            }
            return dict;
        }

        //--- Projects ---//

        /// <summary>
        /// Dictionary with key = ProjectId
        /// </summary>
        private Dictionary<long, string> GetProjectNameDictionary()
        {
            Dictionary<long, string> dict = new Dictionary<long, string>();
            DbTimeLog dbTimeLog = new DbTimeLog();
            // Unlike UpdateProjectNameDictionary, no filtering is done here, so every project
            // returned is kept; a duplicate Id would throw from Add.
            List<TblProjects> projList = dbTimeLog.GetProjects(-1);
            foreach (TblProjects proj in projList)
            {
                dict.Add(proj.Id, proj.Name);
            }
            return dict;
        }

        private void UpdateProjectNameDictionary()
        {
            // Cleared in place rather than replaced, so RefreshList and PopulateProjectsCombo read
            // the same object.
            _ProjectNameDictionary.Clear();
            
            long customerId = -1;
            try
            {
                // Same name-to-id resolution as RefreshList; the placeholder gives -1, which keeps
                // every project.
                if (comboBoxCustomers.Text.Length > 0)
                {
                    customerId = (from pair in _CustomerNameDictionary where pair.Value.Name == comboBoxCustomers.Text select pair.Key).FirstOrDefault();
                    if (customerId <= 0) customerId = -1;
                }
            }
            catch (System.Exception) { }

            DbTimeLog dbTimeLog = new DbTimeLog();
            List<TblProjects> projList = dbTimeLog.GetProjects(-1);
            foreach (TblProjects proj in projList)
            {
                if (customerId > 0)
                {
                    if (proj.CustomerId == customerId)
                    {
                        _ProjectNameDictionary.Add(proj.Id, proj.Name);
                    }
                }
                else
                {
                    _ProjectNameDictionary.Add(proj.Id, proj.Name);
                }
            }
            // Refilling resets the project combo to "[Project]", so changing customer always drops
            // the project filter. The index change fires the project handler and its refresh.
            PopulateProjectsCombo();
        }

        private void PopulateProjectsCombo()
        {
            // Items.Clear leaves no selection, so setting index 0 always raises
            // SelectedIndexChanged, and with it a RefreshList call.
            comboBoxProjects.Items.Clear();
            comboBoxProjects.Items.Add("[Project]");
            foreach (KeyValuePair<long, string> pair in _ProjectNameDictionary)
            {
                comboBoxProjects.Items.Add(pair.Value);
            }
            comboBoxProjects.SelectedIndex = 0;
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            DoEdit();
        }

        private void DoEdit()
        {
            // Only the first selected row is edited, even when several are selected.
            if (listView1.SelectedItems.Count <= 0) return;
            ListViewItem lvItem = listView1.SelectedItems[0];
            int recordId = 0;
            try
            {
                // Fails when the id cell is empty, which happens when the stored id was null,
                // since that converts to an empty string.
                recordId = Convert.ToInt32(lvItem.SubItems[0].Text);
            }
            catch (System.Exception)
            {
                MessageBox.Show("Error getting record ID. Value may be null in database.", "Exception!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            TblTimeLog tblTimeLog = new TblTimeLog();
            DbTimeLog dbTimeLog = new DbTimeLog();

            // The record is read fresh from the database rather than rebuilt from the list cells,
            // and is passed to FormTimeLog by ref.
            if (dbTimeLog.GetTimeLog(recordId, ref tblTimeLog) != StateCode.Success)
            {
                MessageBox.Show("Unable to get time log record!\n\n" + dbTimeLog.LastErrorStr,
                    "Failed",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            dbTimeLog = null;

            FormTimeLog formTimeLog = new FormTimeLog();
            formTimeLog.TblTimeLog = tblTimeLog;
            formTimeLog.Editing = true;

            DialogResult result = formTimeLog.ShowDialog();
            formTimeLog.Dispose();
            // Any result other than Cancel counts as an update: it is logged with the record id
            // and the list is reloaded.
            if (result == DialogResult.Cancel) return;

            this._CALBEZA.Log(_CALBEZA.AppCode.TimeLogger, _CALBEZA.EventCode.General, "", "Time log record updated. <" + recordId.ToString() + ">");
            RefreshList();
        }


        /// <summary>
        /// discard
        /// </summary>
        private void buttonDiscard_Click(object sender, EventArgs e)
        {
            // Each selected row is confirmed on its own. No moves on to the next row and Cancel
            // stops asking for the rest; Yes deletes the row and reloads the list on success.
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                int recordId = Convert.ToInt32(item.SubItems[0].Text);
                string customerName = item.SubItems[2].Text;
                string projectName = item.SubItems[3].Text;

                DialogResult result = MessageBox.Show(
                    "Permanently discard this time log record?\n\nCustomer: " + customerName + "\n\nProject: " + projectName,
                        "Discard?",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question);
                switch (result)
                {
                    case DialogResult.Yes:
                        DbTimeLog dbTimeLog = new DbTimeLog();
                        StateCode stateCode = dbTimeLog.DeleteTimeLog(recordId);
                        if(stateCode == StateCode.Success)
                        {
                            MessageBox.Show("Time log record discarded.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            RefreshList();
                        }
                        else
                        {
                            MessageBox.Show("Unable to discard time log record!\n\nError: " + dbTimeLog.LastErrorStr, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case DialogResult.No:
                        //Do nothing
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
        }

        private void comboBoxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void comboBoxCustomers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The project dictionary is narrowed before the query, so project name lookups and the
            // combo both reflect the new customer.
            UpdateProjectNameDictionary();
            RefreshList();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            DoEdit();
        }

        private void dateTimePickerStartDate_ValueChanged(object sender, EventArgs e)
        {
            // Moving the start past the end drags the end along; setting it raises the end
            // picker's ValueChanged, which also refreshes.
            if(dateTimePickerEndDate.Value < dateTimePickerStartDate.Value)
            {
                dateTimePickerEndDate.Value = dateTimePickerStartDate.Value;
            }
            RefreshList();
        }

        private void dateTimePickerEndDate_ValueChanged(object sender, EventArgs e)
        {
            // Moving the end before the start pulls the start back to the same value, so the range
            // never inverts.
            if(dateTimePickerEndDate.Value < dateTimePickerStartDate.Value)
            {
                dateTimePickerStartDate.Value = dateTimePickerEndDate.Value;
            }
            RefreshList();
        }

        private void buttonBilled_Click(object sender, EventArgs e)
        {
            // The invoice text is asked for before any change; cancelling this dialog leaves every
            // record untouched.
            FormInvoice formInvoice = new FormInvoice();
            formInvoice.StartPosition = FormStartPosition.CenterScreen;

            if (formInvoice.ShowDialog() == DialogResult.Cancel) return;

            string invoice = formInvoice.Invoice;
            int recordsUpdated = 0;
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                int recordId = Convert.ToInt32(item.SubItems[0].Text);
                string customerName = item.SubItems[2].Text;
                string projectName = item.SubItems[3].Text;

                DbTimeLog dbTimeLog = new DbTimeLog();
                // Each selected record is set to Billed with the same invoice text. Failures are
                // only left out of the count and are not reported.
                if (dbTimeLog.UpdateTimeLogStatus(recordId,TimeLogStatus.Billed,invoice) == StateCode.Success) recordsUpdated++;
            }
            // The list is reloaded only when at least one update succeeded, so the Billed column
            // shows Y for the updated rows.
            if (recordsUpdated > 0)
            {
                RefreshList();
            }
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void FormViewLog_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F5 reruns the current query; Handled stops further processing of the key.
                case Keys.F5:
                    RefreshList();
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            // With nothing selected, every listed row is selected so the report covers the whole
            // filtered list.
            if (listView1.SelectedItems.Count == 0) {
                listView1.BeginUpdate();
                foreach (var item in listView1.Items)
                {
                    ((ListViewItem)item).Selected = true;
                }
                listView1.EndUpdate();
            }

            // Build Time Sheet Report
            StyleSheet csStyles = new StyleSheet();

            // Taken from the combo, so with no customer filter the header reads "[Customer]".
            string customerName = this.comboBoxCustomers.SelectedItem.ToString();
            string myName = SetupInfo.MyName + ", " + SetupInfo.MyOrganization;
            string startDateStr = dateTimePickerStartDate.Value.ToString("yyyy-MM-dd");
            string toStr = " to ";
            string endDateStr = dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
            string periodStr = startDateStr + toStr + endDateStr;

            string csv = "Time Sheet" + System.Environment.NewLine;
            csv += System.Environment.NewLine;
            csv += "For:," + "\"" + customerName + "\"" + System.Environment.NewLine;
            csv += "From:," + "\"" + myName + "\"" + System.Environment.NewLine;
            csv += "Period:," + periodStr + System.Environment.NewLine;
            csv += System.Environment.NewLine;
            csv += "Date,Total Hrs,Billed Hrs,Details" + System.Environment.NewLine;

            string html="<html><head>";
            html += "<style type=\"text/css\">";
            html += csStyles.StyleStr;
            html += "</style>";
            html += "</head>";
            html += "<body>";
            html += "<center>&nbsp<br><title1>";
            html += "<h1>Time Sheet</h1>";
            html += "<h3><b>For</b>: " + customerName + "</h3>";
            html += "<h3><b>From</b>: " + myName + "</h3>";
            html += "<h3><b>Period</b>: " + periodStr + "</h3>";
            html += "</title1></center>";
            html += "<br><hr>";
            html += "<table border=0>";
            html += "<tbody>";

            html += "<thead><tr><th>Date</th><th><span style=\"white-space: nowrap;\">Total Hrs</span></th><th><span style=\"white-space: nowrap;\">Billed Hrs</span></th><th>Details</th></tr></thead>";

            string dateStr;
            string detailStr;
            double totalHrsDbl;
            double totalHrsGrandTotal = 0;
            double billedHrsDbl;
            double billedHrsGrandTotal = 0;

            // The report is built from the list cells, not the database, so it matches what is
            // displayed, including ShortName and trimmed dates.
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                int recordId = Convert.ToInt32(item.SubItems[0].Text);
                dateStr = item.SubItems[1].Text;
                // "2016-03-10 14:25" becomes "2016-03-10"; an empty End Date stays empty.
                if (dateStr.Length > 10) dateStr = dateStr.Substring(0, 10);
                string sCustomerName = item.SubItems[2].Text;
                string sProjectName = item.SubItems[3].Text;
                string sVersion = item.SubItems[4].Text;
                string sTotalHrs = item.SubItems[5].Text;
                string sBillableHrs = item.SubItems[6].Text;
                detailStr = item.SubItems[9].Text;
                totalHrsDbl = 0;
                billedHrsDbl = 0;
                // An hour cell that does not parse shows as 0.00 and adds nothing to the grand
                // total. Parsing follows the current culture, as does the CSV's number output.
                try { totalHrsDbl = Convert.ToDouble(sTotalHrs); totalHrsGrandTotal += totalHrsDbl; }
                catch (Exception) { }
                try { billedHrsDbl = Convert.ToDouble(sBillableHrs); billedHrsGrandTotal += billedHrsDbl; }
                catch (Exception) { }

                html += "<tr>";
                html += "<td><span style=\"white-space: nowrap;\">" + dateStr + "</span></td>";
                html += "<td>" + string.Format("{0:0.00}", totalHrsDbl) + "</td>";
                html += "<td>" + string.Format("{0:0.00}", billedHrsDbl) + "</td>";
                html += "<td>" + detailStr + "</td>";
                html += "</tr>";

                // Quotes inside the detail are doubled as CSV requires, e.g. say "hi" becomes "say
                // ""hi""". Hours are written in double's default form, e.g. 1.5 rather than 1.50.
                csv += string.Format("{0},{1},{2},\"{3}\"", dateStr, totalHrsDbl, billedHrsDbl, detailStr.Replace("\"","\"\"")) + System.Environment.NewLine;
            }

            html += "<tr><td class=\"grandtotal\">TOTAL</td>";
            html += "<td class=\"grandtotal\">" + string.Format("{0:0.00}", totalHrsGrandTotal) + "</td>";
            html += "<td class=\"billedHrsTotal\">" + string.Format("{0:0.00}", billedHrsGrandTotal) + "</td>";
            html += "<td></td>";
            html += "<tr>";

            html += "</tbody></table>";
            html += "</body></html>";

            // FormReport receives both the HTML and the CSV text and is shown modally, then
            // disposed.
            FormReport report = new FormReport();

            report.Html = html;
            report.Csv = csv;

            report.ShowDialog();
            report.Dispose();
        }

    }
}
