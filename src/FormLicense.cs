using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Asks for a license key.
    /// </summary>
    public partial class FormLicense : Form
    {
        public FormLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text shown above the key box.
        /// </summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// The key as entered, trimmed.
        /// </summary>
        public string LicenseKey
        {
            get { return textBoxKey.Text.Trim(); }
        }
    }
}
