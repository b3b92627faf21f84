namespace _CALBEZA_Software
{
    partial class FormViewLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormViewLog));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCustomer = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProject = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderActualHours = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBillableHours = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBilled = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCollaborator = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNote = new System.Windows.Forms.ColumnHeader();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDiscard = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.comboBoxProjects = new System.Windows.Forms.ComboBox();
            this.comboBoxCustomers = new System.Windows.Forms.ComboBox();
            this.labelTotalHours = new System.Windows.Forms.Label();
            this.txtTotalHours = new System.Windows.Forms.Label();
            this.txtBillableHours = new System.Windows.Forms.Label();
            this.labelBillableHours = new System.Windows.Forms.Label();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.buttonBilled = new System.Windows.Forms.Button();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderId,
            this.columnHeaderDate,
            this.columnHeaderCustomer,
            this.columnHeaderProject,
            this.columnHeaderVersion,
            this.columnHeaderActualHours,
            this.columnHeaderBillableHours,
            this.columnHeaderBilled,
            this.columnHeaderCollaborator,
            this.columnHeaderNote});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 44);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(946, 290);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeaderId
            // 
            this.columnHeaderId.Text = "Id";
            this.columnHeaderId.Width = 0;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Text = "End Date";
            this.columnHeaderDate.Width = 120;
            // 
            // columnHeaderCustomer
            // 
            this.columnHeaderCustomer.Text = "Customer";
            this.columnHeaderCustomer.Width = 90;
            // 
            // columnHeaderProject
            // 
            this.columnHeaderProject.Text = "Project";
            this.columnHeaderProject.Width = 120;
            // 
            // columnHeaderVersion
            // 
            this.columnHeaderVersion.Text = "Version";
            this.columnHeaderVersion.Width = 80;
            // 
            // columnHeaderActualHours
            // 
            this.columnHeaderActualHours.Text = "Hours";
            // 
            // columnHeaderBillableHours
            // 
            this.columnHeaderBillableHours.Text = "Billable";
            // 
            // columnHeaderBilled
            // 
            this.columnHeaderBilled.Text = "Billed";
            this.columnHeaderBilled.Width = 40;
            // 
            // columnHeaderCollaborator
            // 
            this.columnHeaderCollaborator.Text = "Collaborator";
            this.columnHeaderCollaborator.Width = 75;
            // 
            // columnHeaderNote
            // 
            this.columnHeaderNote.Text = "Note";
            this.columnHeaderNote.Width = 275;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonCancel.Location = new System.Drawing.Point(964, 44);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(36, 36);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDiscard
            // 
            this.buttonDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDiscard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDiscard.BackgroundImage")));
            this.buttonDiscard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDiscard.Location = new System.Drawing.Point(964, 298);
            this.buttonDiscard.Name = "buttonDiscard";
            this.buttonDiscard.Size = new System.Drawing.Size(36, 36);
            this.buttonDiscard.TabIndex = 10;
            this.buttonDiscard.UseVisualStyleBackColor = true;
            this.buttonDiscard.Click += new System.EventHandler(this.buttonDiscard_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEdit.BackgroundImage")));
            this.buttonEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonEdit.Location = new System.Drawing.Point(964, 86);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(36, 36);
            this.buttonEdit.TabIndex = 9;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // comboBoxProjects
            // 
            this.comboBoxProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProjects.FormattingEnabled = true;
            this.comboBoxProjects.Location = new System.Drawing.Point(184, 12);
            this.comboBoxProjects.Name = "comboBoxProjects";
            this.comboBoxProjects.Size = new System.Drawing.Size(166, 21);
            this.comboBoxProjects.TabIndex = 11;
            this.comboBoxProjects.SelectedIndexChanged += new System.EventHandler(this.comboBoxProjects_SelectedIndexChanged);
            // 
            // comboBoxCustomers
            // 
            this.comboBoxCustomers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomers.FormattingEnabled = true;
            this.comboBoxCustomers.Location = new System.Drawing.Point(12, 12);
            this.comboBoxCustomers.Name = "comboBoxCustomers";
            this.comboBoxCustomers.Size = new System.Drawing.Size(166, 21);
            this.comboBoxCustomers.TabIndex = 12;
            this.comboBoxCustomers.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomers_SelectedIndexChanged);
            // 
            // labelTotalHours
            // 
            this.labelTotalHours.AutoSize = true;
            this.labelTotalHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalHours.Location = new System.Drawing.Point(740, 15);
            this.labelTotalHours.Name = "labelTotalHours";
            this.labelTotalHours.Size = new System.Drawing.Size(69, 13);
            this.labelTotalHours.TabIndex = 13;
            this.labelTotalHours.Text = "Total (hrs):";
            // 
            // txtTotalHours
            // 
            this.txtTotalHours.AutoSize = true;
            this.txtTotalHours.Location = new System.Drawing.Point(815, 15);
            this.txtTotalHours.Name = "txtTotalHours";
            this.txtTotalHours.Size = new System.Drawing.Size(28, 13);
            this.txtTotalHours.TabIndex = 14;
            this.txtTotalHours.Text = "0.00";
            // 
            // txtBillableHours
            // 
            this.txtBillableHours.AutoSize = true;
            this.txtBillableHours.Location = new System.Drawing.Point(956, 15);
            this.txtBillableHours.Name = "txtBillableHours";
            this.txtBillableHours.Size = new System.Drawing.Size(28, 13);
            this.txtBillableHours.TabIndex = 16;
            this.txtBillableHours.Text = "0.00";
            // 
            // labelBillableHours
            // 
            this.labelBillableHours.AutoSize = true;
            this.labelBillableHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBillableHours.Location = new System.Drawing.Point(869, 15);
            this.labelBillableHours.Name = "labelBillableHours";
            this.labelBillableHours.Size = new System.Drawing.Size(81, 13);
            this.labelBillableHours.TabIndex = 15;
            this.labelBillableHours.Text = "Billable (hrs):";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(470, 18);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(16, 13);
            this.labelTo.TabIndex = 27;
            this.labelTo.Text = "to";
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(489, 13);
            this.dateTimePickerEndDate.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(103, 20);
            this.dateTimePickerEndDate.TabIndex = 26;
            this.dateTimePickerEndDate.ValueChanged += new System.EventHandler(this.dateTimePickerEndDate_ValueChanged);
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(363, 13);
            this.dateTimePickerStartDate.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(103, 20);
            this.dateTimePickerStartDate.TabIndex = 25;
            this.dateTimePickerStartDate.ValueChanged += new System.EventHandler(this.dateTimePickerStartDate_ValueChanged);
            // 
            // buttonBilled
            // 
            this.buttonBilled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBilled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBilled.BackgroundImage")));
            this.buttonBilled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonBilled.Location = new System.Drawing.Point(964, 170);
            this.buttonBilled.Name = "buttonBilled";
            this.buttonBilled.Size = new System.Drawing.Size(36, 36);
            this.buttonBilled.TabIndex = 28;
            this.buttonBilled.UseVisualStyleBackColor = true;
            this.buttonBilled.Click += new System.EventHandler(this.buttonBilled_Click);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(598, 12);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(108, 20);
            this.textBoxSearch.TabIndex = 29;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonRefresh.Image")));
            this.buttonRefresh.Location = new System.Drawing.Point(712, 10);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(25, 23);
            this.buttonRefresh.TabIndex = 30;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonReport.BackgroundImage")));
            this.buttonReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonReport.Location = new System.Drawing.Point(964, 128);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(36, 36);
            this.buttonReport.TabIndex = 31;
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // FormViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 346);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.buttonBilled);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTimePickerEndDate);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.txtBillableHours);
            this.Controls.Add(this.labelBillableHours);
            this.Controls.Add(this.txtTotalHours);
            this.Controls.Add(this.labelTotalHours);
            this.Controls.Add(this.comboBoxCustomers);
            this.Controls.Add(this.comboBoxProjects);
            this.Controls.Add(this.buttonDiscard);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.listView1);
            this.MinimizeBox = false;
            this.Name = "FormViewLog";
            this.ShowIcon = false;
            this.Text = "CyvaVio by CALBEZA Software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormViewLog_FormClosing);
            this.Load += new System.EventHandler(this.FormViewLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormViewLog_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderCustomer;
        private System.Windows.Forms.ColumnHeader columnHeaderProject;
        private System.Windows.Forms.ColumnHeader columnHeaderVersion;
        private System.Windows.Forms.ColumnHeader columnHeaderActualHours;
        private System.Windows.Forms.ColumnHeader columnHeaderNote;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.Button buttonDiscard;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.ComboBox comboBoxProjects;
        private System.Windows.Forms.ComboBox comboBoxCustomers;
        private System.Windows.Forms.Label labelTotalHours;
        private System.Windows.Forms.Label txtTotalHours;
        private System.Windows.Forms.Label txtBillableHours;
        private System.Windows.Forms.Label labelBillableHours;
        private System.Windows.Forms.ColumnHeader columnHeaderCollaborator;
        private System.Windows.Forms.ColumnHeader columnHeaderBillableHours;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Button buttonBilled;
        private System.Windows.Forms.ColumnHeader columnHeaderBilled;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Button buttonReport;
    }
}
