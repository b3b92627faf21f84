/*
 * Drives FormProjects through add, rename, an empty-name refusal and delete, and checks each step
 * with DbTimeLog.GetProjects for the customer selected in the form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class ProjectsTests : TestEnv
    {
        [Fact]
        public void AddsSavesRefusesAnEmptyNameAndDeletes()
        {
            AddCustomer(1, "Acme Ltd", "Acme");
            AddCustomer(2, "Beta Inc", "Beta");
            FormProjects form = new FormProjects();
            form.Show();
            Ui.Find<ComboBox>(form, "comboBoxCustomer").SelectedItem = "Beta Inc";
            TextBox name = Ui.Find<TextBox>(form, "textBoxName");

            name.Text = "Audit";
            Ui.Find<NumericUpDown>(form, "numericUpDownRate").Value = 95m;
            Ui.Click(form, "buttonAdd");
            // The project goes to the selected customer 2 only, with its name and rate.
            TblProjects added = new DbTimeLog().GetProjects(2).Single();
            Assert.Equal("Audit", added.Name);
            Assert.Equal(95m, added.DefaultBillingRate);
            Assert.Empty(new DbTimeLog().GetProjects(1));

            Ui.Find<ListBox>(form, "listBoxProjects").SelectedItem = "Audit";
            name.Text = "Audit 2027";
            Ui.Click(form, "buttonSave");
            // Save on a selected project renames it under the same id and does not add a new one.
            Assert.Equal(added.Id, new DbTimeLog().GetProjects(2).Single(p => p.Name == "Audit 2027").Id);

            // A name of only a space counts as empty and is refused. The project count stays at
            // one.
            name.Text = " ";
            string refusal = null;
            Ui.WhenMessage("Projects", "OK", t => refusal = t);
            Ui.Click(form, "buttonAdd");
            Assert.Equal("Enter a project name.", refusal);
            Assert.Single(new DbTimeLog().GetProjects(-1));

            Ui.Find<ListBox>(form, "listBoxProjects").SelectedItem = "Audit 2027";
            // The delete confirmation is answered Yes before the click because it is modal.
            Ui.WhenMessage("Delete?", "Yes");
            Ui.Click(form, "buttonDelete");
            Assert.Empty(new DbTimeLog().GetProjects(-1));
        }
    }
}
