/*
 * Drives the log viewer form through its own controls. Each test seeds customers, projects and
 * time entries through the TestEnv helpers, opens the viewer with Open, then works its combo
 * boxes, date pickers, search box and buttons, and checks the listed rows, the total label and the
 * stored entries. Ui.When and Ui.WhenMessage register answers for dialogs and message boxes, so
 * they must be set up before the Ui.Click that opens them. Membership in the "CyvaVio" xUnit
 * collection keeps these tests from running in parallel with the rest of that collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class ViewerTests : TestEnv
    {
        /// <summary>
        /// ReadDb runs before the form is built, and Show triggers the form's first load, so the
        /// list is already filled when the tests assert right after Open.
        /// </summary>
        private FormViewLog Open()
        {
            _norsaLixSetup setup = new _norsaLixSetup("");
            setup.ReadDb();
            FormViewLog viewer = new FormViewLog(setup);
            viewer.Show();
            return viewer;
        }

        private static ListView List(FormViewLog viewer)
        {
            return Ui.Find<ListView>(viewer, "listView1");
        }

        private static string[] Notes(FormViewLog viewer)
        {
            // Reads the note column, index 9, and sorts it, so assertions compare which rows are
            // listed and ignore the order they appear in.
            return List(viewer).Items.Cast<ListViewItem>().Select(i => i.SubItems[9].Text).OrderBy(n => n).ToArray();
        }

        private static void SelectAll(FormViewLog viewer)
        {
            foreach (ListViewItem item in List(viewer).Items)
                item.Selected = true;
        }

        [Fact]
        public void ListsTheChosenCustomerProjectDatesAndText()
        {
            AddCustomer(1, "Acme Ltd", "Acme");
            AddCustomer(2, "Beta Inc", "Beta");
            AddProject(10, 1, "Site", 80m);
            AddProject(11, 1, "Shop", 80m);
            AddProject(20, 2, "Audit", 90m);
            // Entries sit at noon, so whole-day offsets stay inside their days whatever the
            // current hour.
            DateTime noon = DateTime.Today.AddHours(12);
            AddEntry(1, 10, noon.AddDays(-2), 1.5m, "alpha");
            AddEntry(1, 11, noon.AddDays(-1), 2m, "beta");
            AddEntry(2, 20, DateTime.Now.AddHours(-1), 3m, "alpha two");
            AddEntry(1, 10, noon.AddDays(-30), 4m, "old");
            FormViewLog viewer = Open();
            Label total = Ui.Find<Label>(viewer, "txtTotalHours");

            // Under the default filters the 30-day-old entry is left out, so the total is 1.5 + 2
            // + 3 = 6.5.
            Assert.Equal(new[] { "alpha", "alpha two", "beta" }, Notes(viewer));
            Assert.Equal("6.5", total.Text);
            // Column 2 shows the customer's short name, Acme, not the full name Acme Ltd.
            Assert.Equal("Acme", List(viewer).Items.Cast<ListViewItem>().First(i => i.SubItems[9].Text == "beta").SubItems[2].Text);

            Ui.Find<ComboBox>(viewer, "comboBoxCustomers").SelectedItem = "Acme Ltd";
            Assert.Equal(new[] { "alpha", "beta" }, Notes(viewer));
            ComboBox projects = Ui.Find<ComboBox>(viewer, "comboBoxProjects");
            // The project list opens with the "[Project]" placeholder, followed by only the chosen
            // customer's projects in sorted order.
            Assert.Equal(new[] { "[Project]", "Shop", "Site" }, projects.Items.Cast<string>().ToArray());

            projects.SelectedItem = "Site";
            Assert.Equal(new[] { "alpha" }, Notes(viewer));
            Assert.Equal("1.5", total.Text);

            // Index 0 resets the project filter to the placeholder. Moving the start back 40 days
            // brings the 30-day-old entry into range.
            projects.SelectedIndex = 0;
            Ui.Find<DateTimePicker>(viewer, "dateTimePickerStartDate").Value = DateTime.Now.AddDays(-40);
            Assert.Equal(new[] { "alpha", "beta", "old" }, Notes(viewer));

            // Index 0 clears the customer filter. The search then keeps both notes containing
            // "alpha": 1.5 + 3 = 4.5.
            Ui.Find<ComboBox>(viewer, "comboBoxCustomers").SelectedIndex = 0;
            Ui.Find<TextBox>(viewer, "textBoxSearch").Text = "alpha";
            Assert.Equal(new[] { "alpha", "alpha two" }, Notes(viewer));
            Assert.Equal("4.5", total.Text);
        }

        [Fact]
        public void ListsTheLocalDayAheadOfUtc()
        {
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Auckland is ahead of UTC. Clearing the cache makes TimeZoneInfo reload the local
            // zone so the new TZ can take effect, and the finally block restores both the variable
            // and the cache.
            Environment.SetEnvironmentVariable("TZ", "Pacific/Auckland");
            TimeZoneInfo.ClearCachedData();
            try
            {
                DateTime day = DateTime.Today.AddDays(-3);
                // One entry at 14:00 on the day and one at 23:00 the day before. Both pickers
                // point at the same day, so only the first may be listed.
                AddEntry(1, 10, day.AddHours(14), 1m, "afternoon");
                AddEntry(1, 10, day.AddHours(-1), 1m, "day before");
                FormViewLog viewer = Open();
                Ui.Find<DateTimePicker>(viewer, "dateTimePickerStartDate").Value = day.AddHours(1);
                Ui.Find<DateTimePicker>(viewer, "dateTimePickerEndDate").Value = day.AddHours(1);
                Assert.Equal(new[] { "afternoon" }, Notes(viewer));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void EditChangesTheRow()
        {
            AddCustomer(1, "Acme Ltd", "Acme");
            AddProject(10, 1, "Site", 80m);
            AddProject(11, 1, "Shop", 60m);
            AddEntry(1, 10, DateTime.Now.AddHours(-3), 2m, "draft");
            // The entry is marked billed with an invoice first, so the test can check that editing
            // keeps the status and invoice.
            new DbTimeLog().UpdateTimeLogStatus(Entries()[0].Id, TimeLogStatus.Billed, "INV-3");
            TblTimeLog before = Entries()[0];
            FormViewLog viewer = Open();

            // The handler is registered before buttonEdit opens the edit dialog. It changes the
            // note, project and hours, then confirms.
            Ui.When<FormTimeLog>(f =>
            {
                Assert.Equal("draft", Ui.Find<TextBox>(f, "textBoxNote").Text);
                Ui.Find<TextBox>(f, "textBoxNote").Text = "final";
                Ui.Find<ComboBox>(f, "comboBoxProject").SelectedItem = "Shop";
                Ui.Find<NumericUpDown>(f, "numericUpDownHours").Value = 2.5m;
                Ui.Click(f, "buttonOK");
            });
            List(viewer).Items[0].Selected = true;
            Ui.Click(viewer, "buttonEdit");

            TblTimeLog after = Entries().Single();
            Assert.Equal("final", after.Note);
            Assert.Equal(11, after.ProjectId);
            Assert.Equal(2.5m, after.ActualHours);
            // The billing rate follows the newly chosen project, Shop at 60. Start and added dates
            // stay as they were.
            Assert.Equal(60m, after.BillingRate);
            Assert.Equal(before.StartDate, after.StartDate);
            Assert.Equal(before.AddedDate, after.AddedDate);
            Assert.Equal(TimeLogStatus.Billed, after.Status);
            Assert.Equal("INV-3", after.Invoice);
            Assert.Equal(new[] { "final" }, Notes(viewer));
        }

        [Fact]
        public void BilledMarksTheSelectedRows()
        {
            AddEntry(1, 10, DateTime.Now.AddHours(-3), 2m, "a");
            AddEntry(1, 10, DateTime.Now.AddHours(-2), 3m, "b");
            AddEntry(1, 10, DateTime.Now.AddHours(-1), 4m, "c");
            FormViewLog viewer = Open();
            // Selects "a" and "c" and leaves "b" unselected.
            foreach (ListViewItem item in List(viewer).Items)
                item.Selected = item.SubItems[9].Text != "b";

            Ui.When<FormInvoice>(f => { Ui.Find<TextBox>(f, "textBoxInvoice").Text = "INV-7"; Ui.Click(f, "buttonOK"); });
            Ui.Click(viewer, "buttonBilled");

            // The unselected entry keeps an empty invoice and NotBilled status.
            Assert.Equal(new[] { "INV-7", "", "INV-7" }, Entries().Select(e => e.Invoice).ToArray());
            Assert.Equal(new[] { TimeLogStatus.Billed, TimeLogStatus.NotBilled, TimeLogStatus.Billed }, Entries().Select(e => e.Status).ToArray());
            // Only "b" is still unbilled, which gives 3 hours.
            Assert.Equal(3m, new DbTimeLog().CalculateStats().UnbilledHours);
            // Column 7 shows "Y" for the two billed rows.
            Assert.Equal(2, List(viewer).Items.Cast<ListViewItem>().Count(i => i.SubItems[7].Text == "Y"));
        }

        [Fact]
        public void DiscardDeletesAfterYes()
        {
            AddEntry(1, 10, DateTime.Now.AddHours(-2), 2m, "keep");
            AddEntry(1, 10, DateTime.Now.AddHours(-1), 3m, "drop");
            FormViewLog viewer = Open();
            List(viewer).Items.Cast<ListViewItem>().Single(i => i.SubItems[9].Text == "drop").Selected = true;

            // Queues Yes for the discard prompt and OK for the success message that follows.
            Ui.WhenMessage("Discard?", "Yes");
            Ui.WhenMessage("Success", "OK");
            Ui.Click(viewer, "buttonDiscard");

            Assert.Equal("keep", Entries().Single().Note);
            Assert.Equal(new[] { "keep" }, Notes(viewer));
        }

        [Fact]
        public void ReportHasTheRowsAndTotals()
        {
            // These settings supply the name and organization on the report's "From" line.
            Calbeza.SetStringSetting(4, "", "MyName", "Ann Lee");
            Calbeza.SetStringSetting(4, "", "MyOrganization", "Lee Consulting");
            AddCustomer(1, "Acme Ltd", "Acme");
            AddEntry(1, 10, DateTime.Now.AddHours(-3), 1.5m, "design \"v2\"");
            AddEntry(1, 10, DateTime.Now.AddHours(-2), 2m, "review");
            // An entry with only a start date and no hours. It adds nothing to the totals, so 1.5
            // + 2 = 3.50, and it appears in the CSV with zero hours.
            new DbTimeLog().AddTimeLog(new TblTimeLog { CustomerId = 1, ProjectId = 10, StartDate = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"), Note = "open" });
            FormViewLog viewer = Open();
            Ui.Find<ComboBox>(viewer, "comboBoxCustomers").SelectedItem = "Acme Ltd";
            SelectAll(viewer);

            string html = null, csv = null;
            // Captures the HTML and CSV text from the report dialog, then closes it so the click
            // returns.
            Ui.When<FormReport>(f => { html = f.Html; csv = f.Csv; Ui.Click(f, "buttonClose"); });
            Ui.Click(viewer, "buttonReport");

            Assert.Contains("<h3><b>For</b>: Acme Ltd</h3>", html);
            Assert.Contains("<h3><b>From</b>: Ann Lee, Lee Consulting</h3>", html);
            Assert.Contains("<td>1.50</td>", html);
            Assert.Contains("<td>design \"v2\"</td>", html);
            Assert.Contains("<td class=\"grandtotal\">3.50</td>", html);
            Assert.Contains("<td class=\"billedHrsTotal\">3.50</td>", html);
            Assert.Contains(".grandtotal", html);
            // Fields containing a comma are quoted, and inner quotes are doubled, as in the design
            // "v2" row.
            Assert.Contains("From:,\"Ann Lee, Lee Consulting\"", csv);
            // The review row is expected to begin with today's UTC date.
            string today = DateTime.UtcNow.ToString("yyyy-MM-dd");
            Assert.Contains(today + ",2,2,\"review\"", csv);
            Assert.Contains(",1.5,1.5,\"design \"\"v2\"\"\"", csv);
            // The open entry's row starts on a new line with an empty first field.
            Assert.Contains(Environment.NewLine + ",0,0,\"open\"", csv);
        }
    }
}
