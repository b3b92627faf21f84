using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    public partial class FormReport : Form
    {
        private string _Html = "";

        public FormReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report page. Setting it shows it in the browser.
        /// </summary>
        public string Html
        {
            get { return _Html; }
            set
            {
                _Html = value;
                webBrowser1.DocumentText = value;
            }
        }

        /// <summary>
        /// The same report as CSV, written out by Save.
        /// </summary>
        public string Csv { get; set; } = "";

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.DefaultExt = "csv";
                dialog.FileName = "TimeSheet.csv";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;

                try
                {
                    System.IO.File.WriteAllText(dialog.FileName, Csv);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        "Error saving the report!" + "\n" +
                        "\n" +
                        ex.Message,
                        "Save Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
