using System.Windows.Forms;

namespace _CALBEZA_Software
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name in the text box. Reading it trims surrounding white space.
        /// </summary>
        public string UserName
        {
            get { return textBoxUserName.Text.Trim(); }
            set { textBoxUserName.Text = value; }
        }
    }
}
