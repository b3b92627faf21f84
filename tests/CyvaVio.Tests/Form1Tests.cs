/*
 * Starts Form1 through its login, licence-key and licence-error prompts, against a licence server
 * that always refuses, so every test runs unlicensed. The tests check the title, the saved window
 * position and the About box. They also check that New and View each work once and are then
 * refused while unlicensed, and that Settings starts, or fails to start, the Settings Manager
 * named in the store.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class Form1Tests : TestEnv
    {
        [Fact]
        public void StartsBehindTheLicenceCheck()
        {
            string error = null;
            Form1 form = StartForm1(m => error = m);
            // The title is built from the app name, the licence state and the login name "ann"
            // that StartForm1 enters.
            Assert.Equal("CyvaVio [Unlicensed] - ann", form.Text);
            Assert.Contains("License key not recognised.", error);
            Assert.Equal("ann", AppSettings["LoginName"]);
            // The key typed into FormLicense is expected to be stored under "LicenseKey" for app
            // 4.
            Assert.Equal("KEY-1", Calbeza.GetStringSetting(4, "LicenseKey", "", "", false));
        }

        [Fact]
        public void ComesBackWhereItWasClosed()
        {
            Form1 form = StartForm1();
            form.DesktopLocation = new Point(123, 77);
            form.Close();
            // A second Form1 must read back the position the first one saved when it closed.
            // TestEnv resets MainX and MainY to -1 for each test.
            Form1 again = StartForm1();
            Assert.Equal(new Point(123, 77), again.DesktopLocation);
        }

        [Fact]
        public void AboutShowsTheKeyAndUnlicensed()
        {
            Form1 form = StartForm1();
            string key = null, state = null;
            // The assertions after the click rely on FormAbout being modal: the timer that reads
            // and closes it only ticks inside a message loop.
            Ui.When<FormAbout>(f =>
            {
                key = Ui.Find<Label>(f, "labelKey").Text;
                state = Ui.Find<Label>(f, "labelLicenseState").Text;
                Ui.Click(f, "buttonOK");
            });
            Ui.Click(form, "buttonAbout");
            Assert.Contains("KEY-1", key);
            Assert.Equal("Unlicensed", state);
        }

        [Fact]
        public void NewStoresTheEntryOnceWhileUnlicensed()
        {
            AddCustomer(1, "Acme Ltd", "Acme");
            AddCustomer(2, "Beta Inc", "Beta");
            AddProject(10, 2, "Site", 80m);
            Form1 form = StartForm1();
            Ui.When<FormTimeLog>(f =>
            {
                // Project 10 belongs to customer 2, so picking "Beta Inc" should fill in that
                // project and its rate of 80.
                Ui.Find<ComboBox>(f, "comboBoxCustomer").SelectedItem = "Beta Inc";
                Ui.Find<NumericUpDown>(f, "numericUpDownHours").Value = 1.5m;
                Ui.Find<NumericUpDown>(f, "numericUpDownBillableHours").Value = 1.25m;
                Ui.Find<TextBox>(f, "textBoxNote").Text = "fixed <b>login</b>";
                Ui.Click(f, "buttonOK");
            });
            Ui.Click(form, "buttonNew");

            TblTimeLog rec = Entries().Single();
            Assert.Equal(2, rec.CustomerId);
            Assert.Equal(10, rec.ProjectId);
            Assert.Equal(1.5m, rec.ActualHours);
            Assert.Equal(1.25m, rec.BillableHours);
            Assert.Equal(80m, rec.BillingRate);
            Assert.Equal("fixed <b>login</b>", rec.Note);
            Assert.Equal("ann", rec.Collaborator);
            DateTime end = DateTime.ParseExact(rec.EndDate, "yyyy-MM-dd HH:mm:ss", null);
            // EndDate is expected in UTC, within 2 minutes of the save.
            Assert.True(Math.Abs((DateTime.UtcNow - end).TotalMinutes) < 2);
            // The start is the end minus the actual hours (1.5), not the billable 1.25.
            Assert.Equal(end.AddHours(-1.5), DateTime.ParseExact(rec.StartDate, "yyyy-MM-dd HH:mm:ss", null));

            string refusal = null;
            // A second New while unlicensed should show an "Unlicensed" box and store nothing, so
            // exactly one entry stays.
            Ui.WhenMessage("Unlicensed", "OK", t => refusal = t);
            Ui.Click(form, "buttonNew");
            Assert.Contains("requires a license", refusal);
            Assert.Single(Entries());
        }

        [Fact]
        public void ViewOpensTheViewerOnceWhileUnlicensed()
        {
            // No customer or project rows exist, yet the viewer is expected to list the entry.
            AddEntry(1, 10, DateTime.Now.AddHours(-1), 2m, "listed");
            Form1 form = StartForm1();
            int rows = -1;
            Ui.When<FormViewLog>(f => { rows = Ui.Find<ListView>(f, "listView1").Items.Count; Ui.Click(f, "buttonCancel"); });
            Ui.Click(form, "buttonView");
            Assert.Equal(1, rows);

            string refusal = null;
            Ui.WhenMessage("Unlicensed", "OK", t => refusal = t);
            Ui.Click(form, "buttonView");
            Assert.Contains("requires a license", refusal);
        }

        [Fact]
        public void SettingsStartsTheSettingsManager()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calbezaSettingsMgr.exe");
            Calbeza.SetStringSetting(4, "", "SettingsMgr", exe);
            Form1 form = StartForm1();
            Ui.Click(form, "buttonSettings");

            Process mgr = null;
            // /proc cmdline separates arguments with NUL, so this matches the exe followed by
            // "--app" and "4". Pump polls for up to 20 s while the process starts.
            Assert.True(Ui.Pump(() => (mgr = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains("calbezaSettingsMgr.exe\0--app\04"))) != null));
            // Killing the manager keeps its window from outliving the test.
            mgr.Kill();
        }

        [Fact]
        public void AMissingSettingsManagerShowsTheError()
        {
            // The path names a file that does not exist, so starting the manager must fail with an
            // error box.
            Calbeza.SetStringSetting(4, "", "SettingsMgr", Path.Combine(Dir, "missing.exe"));
            Form1 form = StartForm1();
            string error = null;
            Ui.WhenMessage("Author Assistant", "OK", t => error = t);
            Ui.Click(form, "buttonSettings");
            Assert.Contains("Unable to execute Settings Manager.", error);
        }

        /// <summary>
        /// Reads a process's NUL-separated argument list from Linux's /proc. A process that has
        /// exited or cannot be read gives "" and simply does not match.
        /// </summary>
        private static string CommandLine(Process p)
        {
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline"); }
            catch (Exception) { return ""; }
        }
    }
}
