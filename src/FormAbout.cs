using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Shows the product, version and license status.
    /// </summary>
    public partial class FormAbout : Form
    {
        private string _Company = "";
        private string _Product = "";
        private string _Version = "";
        private bool _ShowLicenseInfo = false;
        private string _Key = "";
        private bool _LicenseValid = false;
        private string _Features = "";

        public FormAbout()
        {
            InitializeComponent();
        }

        public string Company
        {
            get { return _Company; }
            set
            {
                _Company = value;
                labelCompany.Text = value;
            }
        }

        public string Product
        {
            get { return _Product; }
            set
            {
                _Product = value;
                labelProduct.Text = value;
            }
        }

        public string Version
        {
            get { return _Version; }
            set
            {
                _Version = value;
                labelVersion.Text = "Version " + value;
            }
        }

        /// <summary>
        /// Shows or hides the license key and license state.
        /// </summary>
        public bool ShowLicenseInfo
        {
            get { return _ShowLicenseInfo; }
            set
            {
                _ShowLicenseInfo = value;
                labelKey.Visible = value;
                labelLicenseState.Visible = value;
            }
        }

        public string Key
        {
            get { return _Key; }
            set
            {
                _Key = value;
                labelKey.Text = "License Key: " + value;
            }
        }

        public bool LicenseValid
        {
            get { return _LicenseValid; }
            set
            {
                _LicenseValid = value;
                labelLicenseState.Text = value ? "Licensed" : "Unlicensed";
            }
        }

        public string Features
        {
            get { return _Features; }
            set
            {
                _Features = value;
                labelFeatures.Text = value;
            }
        }
    }
}
