using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Shows the product, version and license status. Each property sets its label.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        public string Company { set { labelCompany.Text = value; } }

        public string Product { set { labelProduct.Text = value; } }

        public string Version { set { labelVersion.Text = "Version " + value; } }

        /// <summary>
        /// Shows or hides the license key and license state.
        /// </summary>
        public bool ShowLicenseInfo
        {
            set
            {
                labelKey.Visible = value;
                labelLicenseState.Visible = value;
            }
        }

        public string Key { set { labelKey.Text = "License Key: " + value; } }

        public bool LicenseValid { set { labelLicenseState.Text = value ? "Licensed" : "Unlicensed"; } }

        public string Features { set { labelFeatures.Text = value; } }
    }
}
