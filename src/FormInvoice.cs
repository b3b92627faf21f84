using System.Windows.Forms;

namespace _CALBEZA_Software
{
    public partial class FormInvoice : Form
    {
        public FormInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The invoice entered, with surrounding white space trimmed.
        /// </summary>
        public string Invoice
        {
            get { return textBoxInvoice.Text.Trim(); }
        }
    }
}
