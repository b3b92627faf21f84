namespace _CALBEZA_Software
{
    partial class FormAbout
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
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.labelKey = new System.Windows.Forms.Label();
            this.labelLicenseState = new System.Windows.Forms.Label();
            this.labelFeatures = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProduct.Location = new System.Drawing.Point(12, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(320, 24);
            this.labelProduct.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 40);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(320, 18);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Version ";
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(12, 60);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(320, 18);
            this.labelCompany.TabIndex = 2;
            // 
            // labelKey
            // 
            this.labelKey.Location = new System.Drawing.Point(12, 90);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(320, 18);
            this.labelKey.TabIndex = 3;
            this.labelKey.Text = "License Key: ";
            this.labelKey.Visible = false;
            // 
            // labelLicenseState
            // 
            this.labelLicenseState.Location = new System.Drawing.Point(12, 110);
            this.labelLicenseState.Name = "labelLicenseState";
            this.labelLicenseState.Size = new System.Drawing.Size(320, 18);
            this.labelLicenseState.TabIndex = 4;
            this.labelLicenseState.Text = "Unlicensed";
            this.labelLicenseState.Visible = false;
            // 
            // labelFeatures
            // 
            this.labelFeatures.Location = new System.Drawing.Point(12, 130);
            this.labelFeatures.Name = "labelFeatures";
            this.labelFeatures.Size = new System.Drawing.Size(320, 36);
            this.labelFeatures.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(257, 172);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormAbout
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(344, 207);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelFeatures);
            this.Controls.Add(this.labelLicenseState);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.Label labelLicenseState;
        private System.Windows.Forms.Label labelFeatures;
        private System.Windows.Forms.Button buttonOK;
    }
}
