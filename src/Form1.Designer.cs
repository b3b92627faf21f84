namespace _CALBEZA_Software
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonNew = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.timerClearMessage = new System.Windows.Forms.Timer( this.components);
            this.labelStatsHours = new System.Windows.Forms.Label();
            this.timerStatsUpdate = new System.Windows.Forms.Timer( this.components);
            this.labelBillableHours = new System.Windows.Forms.Label();
            this.labelUnbilledHours = new System.Windows.Forms.Label();
            this.txtHours = new System.Windows.Forms.Label();
            this.txtBillableHours = new System.Windows.Forms.Label();
            this.txtUnbilledHours = new System.Windows.Forms.Label();
            this.pictureBoxCheckMark = new System.Windows.Forms.PictureBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonView = new System.Windows.Forms.Button();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.timerLicense = new System.Windows.Forms.Timer( this.components);
            this.buttonBackup = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components);
            this.buttonPerson = new System.Windows.Forms.Button();
            this.buttonAbout = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheckMark)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNew
            // 
            this.buttonNew.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)( 0)))), ((int)(((byte)( 112)))), ((int)(((byte)( 224)))));
            this.buttonNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNew.BackgroundImage")));
            this.buttonNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNew.FlatAppearance.BorderSize = 0;
            this.buttonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNew.Location = new System.Drawing.Point( 148, -3);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size( 133, 85);
            this.buttonNew.TabIndex = 0;
            this.toolTip1.SetToolTip( this.buttonNew, "Add a new time log entry");
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler( this.buttonNew_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point( 12, 170);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 390, 24);
            this.labelMessage.TabIndex = 1;
            this.labelMessage.Text = "Messages Go Here";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerClearMessage
            // 
            this.timerClearMessage.Tick += new System.EventHandler( this.timerClearMessage_Tick);
            // 
            // labelStatsHours
            // 
            this.labelStatsHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.labelStatsHours.ForeColor = System.Drawing.Color.Blue;
            this.labelStatsHours.Location = new System.Drawing.Point( 12, 27);
            this.labelStatsHours.Name = "labelStatsHours";
            this.labelStatsHours.Size = new System.Drawing.Size( 70, 23);
            this.labelStatsHours.TabIndex = 2;
            this.labelStatsHours.Text = "Hours:";
            this.labelStatsHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelStatsHours.Visible = false;
            // 
            // timerStatsUpdate
            // 
            this.timerStatsUpdate.Tick += new System.EventHandler( this.timerStatsUpdate_Tick);
            // 
            // labelBillableHours
            // 
            this.labelBillableHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.labelBillableHours.ForeColor = System.Drawing.Color.Blue;
            this.labelBillableHours.Location = new System.Drawing.Point( 77, 7);
            this.labelBillableHours.Name = "labelBillableHours";
            this.labelBillableHours.Size = new System.Drawing.Size( 124, 23);
            this.labelBillableHours.TabIndex = 3;
            this.labelBillableHours.Text = "Billable Hours:";
            this.labelBillableHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBillableHours.Visible = false;
            // 
            // labelUnbilledHours
            // 
            this.labelUnbilledHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.labelUnbilledHours.ForeColor = System.Drawing.Color.White;
            this.labelUnbilledHours.Location = new System.Drawing.Point( 83, 1);
            this.labelUnbilledHours.Name = "labelUnbilledHours";
            this.labelUnbilledHours.Size = new System.Drawing.Size( 161, 23);
            this.labelUnbilledHours.TabIndex = 4;
            this.labelUnbilledHours.Text = "Unbilled Hours:";
            this.labelUnbilledHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHours
            // 
            this.txtHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.txtHours.ForeColor = System.Drawing.Color.Blue;
            this.txtHours.Location = new System.Drawing.Point( 97, 27);
            this.txtHours.Name = "txtHours";
            this.txtHours.Size = new System.Drawing.Size( 44, 23);
            this.txtHours.TabIndex = 5;
            this.txtHours.Text = "x";
            this.txtHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHours.Visible = false;
            // 
            // txtBillableHours
            // 
            this.txtBillableHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.txtBillableHours.ForeColor = System.Drawing.Color.Blue;
            this.txtBillableHours.Location = new System.Drawing.Point( 207, 7);
            this.txtBillableHours.Name = "txtBillableHours";
            this.txtBillableHours.Size = new System.Drawing.Size( 30, 23);
            this.txtBillableHours.TabIndex = 6;
            this.txtBillableHours.Text = "x";
            this.txtBillableHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBillableHours.Visible = false;
            // 
            // txtUnbilledHours
            // 
            this.txtUnbilledHours.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0)));
            this.txtUnbilledHours.ForeColor = System.Drawing.Color.White;
            this.txtUnbilledHours.Location = new System.Drawing.Point( 254, 1);
            this.txtUnbilledHours.Name = "txtUnbilledHours";
            this.txtUnbilledHours.Size = new System.Drawing.Size( 95, 23);
            this.txtUnbilledHours.TabIndex = 7;
            this.txtUnbilledHours.Text = "x";
            this.txtUnbilledHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxCheckMark
            // 
            this.pictureBoxCheckMark.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCheckMark.Image")));
            this.pictureBoxCheckMark.Location = new System.Drawing.Point( 83, 16);
            this.pictureBoxCheckMark.Name = "pictureBoxCheckMark";
            this.pictureBoxCheckMark.Size = new System.Drawing.Size( 50, 48);
            this.pictureBoxCheckMark.TabIndex = 8;
            this.pictureBoxCheckMark.TabStop = false;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.ForeColor = System.Drawing.Color.DarkGray;
            this.labelVersion.Location = new System.Drawing.Point( 12, 12);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size( 64, 13);
            this.labelVersion.TabIndex = 9;
            this.labelVersion.Text = "1.0.0.17123";
            this.labelVersion.Visible = false;
            // 
            // buttonView
            // 
            this.buttonView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonView.BackgroundImage")));
            this.buttonView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonView.FlatAppearance.BorderSize = 0;
            this.buttonView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonView.Location = new System.Drawing.Point( 293, 0);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size( 63, 78);
            this.buttonView.TabIndex = 1;
            this.toolTip1.SetToolTip( this.buttonView, "View/edit time log entries");
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler( this.buttonView_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSettings.BackgroundImage")));
            this.buttonSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSettings.Location = new System.Drawing.Point( 294, 12);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size( 32, 32);
            this.buttonSettings.TabIndex = 3;
            this.toolTip1.SetToolTip( this.buttonSettings, "Setup");
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler( this.buttonSettings_Click);
            // 
            // timerLicense
            // 
            this.timerLicense.Tick += new System.EventHandler( this.timerLicense_Tick);
            // 
            // buttonBackup
            // 
            this.buttonBackup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBackup.BackgroundImage")));
            this.buttonBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonBackup.Location = new System.Drawing.Point( 256, 12);
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.Size = new System.Drawing.Size( 32, 32);
            this.buttonBackup.TabIndex = 2;
            this.toolTip1.SetToolTip( this.buttonBackup, "Backup data to XML file");
            this.buttonBackup.UseVisualStyleBackColor = true;
            this.buttonBackup.Click += new System.EventHandler( this.buttonBackup_Click);
            // 
            // buttonPerson
            // 
            this.buttonPerson.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPerson.BackgroundImage")));
            this.buttonPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonPerson.Location = new System.Drawing.Point( 332, 12);
            this.buttonPerson.Name = "buttonPerson";
            this.buttonPerson.Size = new System.Drawing.Size( 32, 32);
            this.buttonPerson.TabIndex = 4;
            this.toolTip1.SetToolTip( this.buttonPerson, "Identify Yourself");
            this.buttonPerson.UseVisualStyleBackColor = true;
            this.buttonPerson.Click += new System.EventHandler( this.buttonPerson_Click);
            // 
            // buttonAbout
            // 
            this.buttonAbout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAbout.BackgroundImage")));
            this.buttonAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonAbout.Location = new System.Drawing.Point( 370, 12);
            this.buttonAbout.Name = "buttonAbout";
            this.buttonAbout.Size = new System.Drawing.Size( 32, 32);
            this.buttonAbout.TabIndex = 10;
            this.toolTip1.SetToolTip( this.buttonAbout, "About and License Status");
            this.buttonAbout.UseVisualStyleBackColor = true;
            this.buttonAbout.Click += new System.EventHandler( this.buttonAbout_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)( 224)))), ((int)(((byte)( 198)))), ((int)(((byte)( 0)))));
            this.panel1.Controls.Add( this.pictureBoxCheckMark);
            this.panel1.Controls.Add( this.buttonNew);
            this.panel1.Controls.Add( this.buttonView);
            this.panel1.Location = new System.Drawing.Point( -7, 53);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 429, 78);
            this.panel1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)( 64)))), ((int)(((byte)( 64)))), ((int)(((byte)( 64)))));
            this.panel2.Controls.Add( this.labelUnbilledHours);
            this.panel2.Controls.Add( this.txtUnbilledHours);
            this.panel2.Location = new System.Drawing.Point( -7, 137);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 429, 27);
            this.panel2.TabIndex = 12;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 414, 197);
            this.Controls.Add( this.panel2);
            this.Controls.Add( this.panel1);
            this.Controls.Add( this.buttonAbout);
            this.Controls.Add( this.buttonPerson);
            this.Controls.Add( this.buttonBackup);
            this.Controls.Add( this.buttonSettings);
            this.Controls.Add( this.labelVersion);
            this.Controls.Add( this.txtBillableHours);
            this.Controls.Add( this.txtHours);
            this.Controls.Add( this.labelBillableHours);
            this.Controls.Add( this.labelStatsHours);
            this.Controls.Add( this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "CALBEZA Software - CyvaVio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Form1_FormClosing);
            this.Load += new System.EventHandler( this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheckMark)).EndInit();
            this.panel1.ResumeLayout( false);
            this.panel2.ResumeLayout( false);
            this.ResumeLayout( false);
            this.PerformLayout();

        }

        #endregion
    }
}
