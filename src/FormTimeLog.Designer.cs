namespace _CALBEZA_Software
{
    partial class FormTimeLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCustomer = new System.Windows.Forms.Label();
            this.comboBoxCustomer = new System.Windows.Forms.ComboBox();
            this.labelProject = new System.Windows.Forms.Label();
            this.comboBoxProject = new System.Windows.Forms.ComboBox();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.dateTimePickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.labelStartTime = new System.Windows.Forms.Label();
            this.dateTimePickerStartTime = new System.Windows.Forms.DateTimePicker();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.dateTimePickerEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelEndTime = new System.Windows.Forms.Label();
            this.dateTimePickerEndTime = new System.Windows.Forms.DateTimePicker();
            this.labelHours = new System.Windows.Forms.Label();
            this.numericUpDownHours = new System.Windows.Forms.NumericUpDown();
            this.labelBillableHours = new System.Windows.Forms.Label();
            this.numericUpDownBillableHours = new System.Windows.Forms.NumericUpDown();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.labelCollaborator = new System.Windows.Forms.Label();
            this.textBoxCollaborator = new System.Windows.Forms.TextBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.labelPrivateNote = new System.Windows.Forms.Label();
            this.textBoxPrivateNote = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBillableHours)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCustomer
            // 
            this.labelCustomer.Location = new System.Drawing.Point(12, 12);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(90, 20);
            this.labelCustomer.TabIndex = 0;
            this.labelCustomer.Text = "Customer:";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxCustomer
            // 
            this.comboBoxCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomer.FormattingEnabled = true;
            this.comboBoxCustomer.Location = new System.Drawing.Point(108, 12);
            this.comboBoxCustomer.Name = "comboBoxCustomer";
            this.comboBoxCustomer.Size = new System.Drawing.Size(300, 21);
            this.comboBoxCustomer.TabIndex = 1;
            this.comboBoxCustomer.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomer_SelectedIndexChanged);
            // 
            // labelProject
            // 
            this.labelProject.Location = new System.Drawing.Point(12, 39);
            this.labelProject.Name = "labelProject";
            this.labelProject.Size = new System.Drawing.Size(90, 20);
            this.labelProject.TabIndex = 2;
            this.labelProject.Text = "Project:";
            this.labelProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxProject
            // 
            this.comboBoxProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProject.FormattingEnabled = true;
            this.comboBoxProject.Location = new System.Drawing.Point(108, 39);
            this.comboBoxProject.Name = "comboBoxProject";
            this.comboBoxProject.Size = new System.Drawing.Size(300, 21);
            this.comboBoxProject.TabIndex = 3;
            // 
            // labelStartDate
            // 
            this.labelStartDate.Location = new System.Drawing.Point(12, 66);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(90, 20);
            this.labelStartDate.TabIndex = 4;
            this.labelStartDate.Text = "Start Date:";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStartDate.Location = new System.Drawing.Point(108, 66);
            this.dateTimePickerStartDate.Name = "dateTimePickerStartDate";
            this.dateTimePickerStartDate.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerStartDate.TabIndex = 5;
            // 
            // labelStartTime
            // 
            this.labelStartTime.Location = new System.Drawing.Point(214, 66);
            this.labelStartTime.Name = "labelStartTime";
            this.labelStartTime.Size = new System.Drawing.Size(90, 20);
            this.labelStartTime.TabIndex = 6;
            this.labelStartTime.Text = "Start Time:";
            this.labelStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerStartTime
            // 
            this.dateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerStartTime.Location = new System.Drawing.Point(310, 66);
            this.dateTimePickerStartTime.Name = "dateTimePickerStartTime";
            this.dateTimePickerStartTime.ShowUpDown = true;
            this.dateTimePickerStartTime.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerStartTime.TabIndex = 7;
            // 
            // labelEndDate
            // 
            this.labelEndDate.Location = new System.Drawing.Point(12, 92);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(90, 20);
            this.labelEndDate.TabIndex = 8;
            this.labelEndDate.Text = "End Date:";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEndDate.Location = new System.Drawing.Point(108, 92);
            this.dateTimePickerEndDate.Name = "dateTimePickerEndDate";
            this.dateTimePickerEndDate.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerEndDate.TabIndex = 9;
            // 
            // labelEndTime
            // 
            this.labelEndTime.Location = new System.Drawing.Point(214, 92);
            this.labelEndTime.Name = "labelEndTime";
            this.labelEndTime.Size = new System.Drawing.Size(90, 20);
            this.labelEndTime.TabIndex = 10;
            this.labelEndTime.Text = "End Time:";
            this.labelEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerEndTime
            // 
            this.dateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerEndTime.Location = new System.Drawing.Point(310, 92);
            this.dateTimePickerEndTime.Name = "dateTimePickerEndTime";
            this.dateTimePickerEndTime.ShowUpDown = true;
            this.dateTimePickerEndTime.Size = new System.Drawing.Size(98, 20);
            this.dateTimePickerEndTime.TabIndex = 11;
            // 
            // labelHours
            // 
            this.labelHours.Location = new System.Drawing.Point(12, 118);
            this.labelHours.Name = "labelHours";
            this.labelHours.Size = new System.Drawing.Size(90, 20);
            this.labelHours.TabIndex = 12;
            this.labelHours.Text = "Hours:";
            this.labelHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownHours
            // 
            this.numericUpDownHours.DecimalPlaces = 2;
            this.numericUpDownHours.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownHours.Location = new System.Drawing.Point(108, 118);
            this.numericUpDownHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownHours.Name = "numericUpDownHours";
            this.numericUpDownHours.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownHours.TabIndex = 13;
            // 
            // labelBillableHours
            // 
            this.labelBillableHours.Location = new System.Drawing.Point(214, 118);
            this.labelBillableHours.Name = "labelBillableHours";
            this.labelBillableHours.Size = new System.Drawing.Size(90, 20);
            this.labelBillableHours.TabIndex = 14;
            this.labelBillableHours.Text = "Billable Hours:";
            this.labelBillableHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownBillableHours
            // 
            this.numericUpDownBillableHours.DecimalPlaces = 2;
            this.numericUpDownBillableHours.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDownBillableHours.Location = new System.Drawing.Point(310, 118);
            this.numericUpDownBillableHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownBillableHours.Name = "numericUpDownBillableHours";
            this.numericUpDownBillableHours.Size = new System.Drawing.Size(98, 20);
            this.numericUpDownBillableHours.TabIndex = 15;
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 144);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(90, 20);
            this.labelVersion.TabIndex = 16;
            this.labelVersion.Text = "Version:";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Location = new System.Drawing.Point(108, 144);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.Size = new System.Drawing.Size(300, 20);
            this.textBoxVersion.TabIndex = 17;
            // 
            // labelCollaborator
            // 
            this.labelCollaborator.Location = new System.Drawing.Point(12, 170);
            this.labelCollaborator.Name = "labelCollaborator";
            this.labelCollaborator.Size = new System.Drawing.Size(90, 20);
            this.labelCollaborator.TabIndex = 18;
            this.labelCollaborator.Text = "Collaborator:";
            this.labelCollaborator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCollaborator
            // 
            this.textBoxCollaborator.Location = new System.Drawing.Point(108, 170);
            this.textBoxCollaborator.Name = "textBoxCollaborator";
            this.textBoxCollaborator.Size = new System.Drawing.Size(300, 20);
            this.textBoxCollaborator.TabIndex = 19;
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(12, 196);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(90, 20);
            this.labelNote.TabIndex = 20;
            this.labelNote.Text = "Note:";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(108, 196);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNote.Size = new System.Drawing.Size(300, 60);
            this.textBoxNote.TabIndex = 21;
            // 
            // labelPrivateNote
            // 
            this.labelPrivateNote.Location = new System.Drawing.Point(12, 262);
            this.labelPrivateNote.Name = "labelPrivateNote";
            this.labelPrivateNote.Size = new System.Drawing.Size(90, 20);
            this.labelPrivateNote.TabIndex = 22;
            this.labelPrivateNote.Text = "Private Note:";
            this.labelPrivateNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPrivateNote
            // 
            this.textBoxPrivateNote.Location = new System.Drawing.Point(108, 262);
            this.textBoxPrivateNote.Multiline = true;
            this.textBoxPrivateNote.Name = "textBoxPrivateNote";
            this.textBoxPrivateNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPrivateNote.Size = new System.Drawing.Size(300, 60);
            this.textBoxPrivateNote.TabIndex = 23;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(252, 334);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(333, 334);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormTimeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(420, 369);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxPrivateNote);
            this.Controls.Add(this.labelPrivateNote);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.textBoxCollaborator);
            this.Controls.Add(this.labelCollaborator);
            this.Controls.Add(this.textBoxVersion);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.numericUpDownBillableHours);
            this.Controls.Add(this.labelBillableHours);
            this.Controls.Add(this.numericUpDownHours);
            this.Controls.Add(this.labelHours);
            this.Controls.Add(this.dateTimePickerEndTime);
            this.Controls.Add(this.labelEndTime);
            this.Controls.Add(this.dateTimePickerEndDate);
            this.Controls.Add(this.labelEndDate);
            this.Controls.Add(this.dateTimePickerStartTime);
            this.Controls.Add(this.labelStartTime);
            this.Controls.Add(this.dateTimePickerStartDate);
            this.Controls.Add(this.labelStartDate);
            this.Controls.Add(this.comboBoxProject);
            this.Controls.Add(this.labelProject);
            this.Controls.Add(this.comboBoxCustomer);
            this.Controls.Add(this.labelCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimeLog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Time Log Entry";
            this.Load += new System.EventHandler(this.FormTimeLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBillableHours)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCustomer;
        private System.Windows.Forms.ComboBox comboBoxCustomer;
        private System.Windows.Forms.Label labelProject;
        private System.Windows.Forms.ComboBox comboBoxProject;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartDate;
        private System.Windows.Forms.Label labelStartTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerStartTime;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndDate;
        private System.Windows.Forms.Label labelEndTime;
        private System.Windows.Forms.DateTimePicker dateTimePickerEndTime;
        private System.Windows.Forms.Label labelHours;
        private System.Windows.Forms.NumericUpDown numericUpDownHours;
        private System.Windows.Forms.Label labelBillableHours;
        private System.Windows.Forms.NumericUpDown numericUpDownBillableHours;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.TextBox textBoxVersion;
        private System.Windows.Forms.Label labelCollaborator;
        private System.Windows.Forms.TextBox textBoxCollaborator;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Label labelPrivateNote;
        private System.Windows.Forms.TextBox textBoxPrivateNote;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
