using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    /// <summary>
    /// A message box that can close itself after a timeout.
    /// </summary>
    public partial class FormMessage : Form
    {
        private int _TimeoutMs = 0;

        public FormMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Window title.
        /// </summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// When greater than 0, the dialog closes itself this many milliseconds after it is shown.
        /// </summary>
        public int TimeoutMs
        {
            get { return _TimeoutMs; }
            set { _TimeoutMs = value; }
        }

        private void FormMessage_Load(object sender, EventArgs e)
        {
            if (_TimeoutMs > 0)
            {
                timerClose.Interval = _TimeoutMs;
                timerClose.Start();
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            this.Close();
        }
    }
}
