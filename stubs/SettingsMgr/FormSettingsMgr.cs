// Stand-in for the CALBEZA Settings Manager's window (the real program is not available here):
// one editable row per key of the app's settings store.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace _CALBEZA_Software
{
    public class FormSettingsMgr : Form
    {
        private int _App;
        private System.Windows.Forms.DataGridView dataGridViewSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;

        public FormSettingsMgr(int app)
        {
            _App = app;
            InitializeComponent();
            LoadSettings();
        }

        private void InitializeComponent()
        {
            this.dataGridViewSettings = new System.Windows.Forms.DataGridView();
            this.columnKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.columnKey.HeaderText = "Key";
            this.columnKey.Name = "columnKey";
            this.columnKey.ReadOnly = true;
            this.columnKey.Width = 180;
            this.columnValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnValue.HeaderText = "Value";
            this.columnValue.Name = "columnValue";
            this.dataGridViewSettings.AllowUserToAddRows = false;
            this.dataGridViewSettings.AllowUserToDeleteRows = false;
            this.dataGridViewSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnKey,
            this.columnValue});
            this.dataGridViewSettings.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewSettings.Name = "dataGridViewSettings";
            this.dataGridViewSettings.RowHeadersVisible = false;
            this.dataGridViewSettings.Size = new System.Drawing.Size(560, 300);
            this.dataGridViewSettings.TabIndex = 0;
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(416, 322);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(497, 322);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.AcceptButton = this.buttonSave;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.dataGridViewSettings);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormSettingsMgr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CALBEZA Settings Manager - App " + _App;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One row per child element of the store's root; a missing store gives no rows.
        /// </summary>
        private void LoadSettings()
        {
            string pathname = new _CALBEZA().SettingsPathname(_App, "");
            if (!File.Exists(pathname))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(pathname);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                    dataGridViewSettings.Rows.Add(node.Name, node.InnerText);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            dataGridViewSettings.EndEdit();
            _CALBEZA calbeza = new _CALBEZA();
            foreach (DataGridViewRow row in dataGridViewSettings.Rows)
            {
                string key = (string)row.Cells[0].Value;
                string value = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                if (calbeza.SetStringSetting(_App, "", key, value) != _CALBEZA.Result.OK)
                {
                    MessageBox.Show("Unable to save setting " + key + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
