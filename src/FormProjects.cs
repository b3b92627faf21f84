using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Adds, changes and deletes the projects of one customer at a time.
    /// </summary>
    public partial class FormProjects : Form
    {
        /// <summary>
        /// In the order of comboBoxCustomer's items.
        /// </summary>
        private List<TblCustomers> _Customers = new List<TblCustomers>();
        /// <summary>
        /// In the order of listBoxProjects' items.
        /// </summary>
        private List<TblProjects> _Projects = new List<TblProjects>();

        public FormProjects()
        {
            InitializeComponent();
        }

        private void FormProjects_Load(object sender, EventArgs e)
        {
            _Customers = new DbCustomer().GetCustomers();
            comboBoxCustomer.Items.Clear();
            foreach (TblCustomers cust in _Customers)
            {
                comboBoxCustomer.Items.Add(cust.Name);
            }
            if (comboBoxCustomer.Items.Count > 0) comboBoxCustomer.SelectedIndex = 0;
        }

        private TblCustomers SelectedCustomer()
        {
            int index = comboBoxCustomer.SelectedIndex;
            if (index < 0 || index >= _Customers.Count) return null;
            return _Customers[index];
        }

        private TblProjects SelectedProject()
        {
            int index = listBoxProjects.SelectedIndex;
            if (index < 0 || index >= _Projects.Count) return null;
            return _Projects[index];
        }

        /// <summary>
        /// Reloads the chosen customer's projects and selects the one with selectId, if listed;
        /// otherwise nothing is selected and the fields are cleared.
        /// </summary>
        private void RefreshProjects(int selectId)
        {
            TblCustomers cust = SelectedCustomer();
            _Projects = cust == null ? new List<TblProjects>() : new DbTimeLog().GetProjects(cust.Id);
            listBoxProjects.Items.Clear();
            foreach (TblProjects proj in _Projects)
            {
                listBoxProjects.Items.Add(proj.Name);
            }
            int index = _Projects.FindIndex(p => p.Id == selectId);
            if (index >= 0)
            {
                listBoxProjects.SelectedIndex = index;
            }
            else
            {
                textBoxName.Text = "";
                textBoxDescription.Text = "";
                numericUpDownRate.Value = numericUpDownRate.Minimum;
            }
        }

        private void comboBoxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshProjects(-1);
        }

        private void listBoxProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            TblProjects proj = SelectedProject();
            if (proj == null) return;
            textBoxName.Text = proj.Name;
            textBoxDescription.Text = proj.Description;
            numericUpDownRate.Value = Math.Min(numericUpDownRate.Maximum, Math.Max(numericUpDownRate.Minimum, proj.DefaultBillingRate));
        }

        /// <summary>
        /// Shows a message and returns false when the name field is blank.
        /// </summary>
        private bool CheckName()
        {
            if (textBoxName.Text.Trim().Length > 0) return true;
            MessageBox.Show("Enter a project name.", "Projects", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void ShowError(DbTimeLog dbTimeLog)
        {
            MessageBox.Show(dbTimeLog.LastErrorStr, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            TblCustomers cust = SelectedCustomer();
            if (cust == null) return;
            if (!CheckName()) return;

            TblProjects proj = new TblProjects
            {
                CustomerId = cust.Id,
                Name = textBoxName.Text.Trim(),
                Description = textBoxDescription.Text,
                DefaultBillingRate = numericUpDownRate.Value
            };
            DbTimeLog dbTimeLog = new DbTimeLog();
            if (dbTimeLog.AddProject(proj) != StateCode.Success) ShowError(dbTimeLog);
            RefreshProjects(-1);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (SelectedCustomer() == null) return;
            TblProjects selected = SelectedProject();
            if (selected == null) return;
            if (!CheckName()) return;

            TblProjects proj = new TblProjects
            {
                Id = selected.Id,
                CustomerId = selected.CustomerId,
                Name = textBoxName.Text.Trim(),
                Description = textBoxDescription.Text,
                DefaultBillingRate = numericUpDownRate.Value,
                SyncState = selected.SyncState
            };
            DbTimeLog dbTimeLog = new DbTimeLog();
            if (dbTimeLog.UpdateProject(proj) != StateCode.Success) ShowError(dbTimeLog);
            RefreshProjects(proj.Id);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            TblProjects selected = SelectedProject();
            if (selected == null) return;

            if (MessageBox.Show("Delete project " + selected.Name + "?", "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            DbTimeLog dbTimeLog = new DbTimeLog();
            if (dbTimeLog.DeleteProject(selected.Id) != StateCode.Success) ShowError(dbTimeLog);
            RefreshProjects(-1);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
