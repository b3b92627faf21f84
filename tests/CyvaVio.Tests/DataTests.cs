/*
 * Tests backup and restore of the customer, project and time-log tables through Form1's backup
 * button and its context menu, and checks DbTimeLog's statistics, status update and delete. Each
 * test starts from the empty settings store and database that TestEnv gives it. The backup tests
 * compare a text dump of all three tables taken before and after a restore, so any field that does
 * not survive shows up as a changed line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class DataTests : TestEnv
    {
        /// <summary>
        /// Clicks Backup and returns the backup's path from the message that follows. The handler
        /// is queued before the click because the message box is modal, and the handler can only
        /// run from a timer tick inside the box's own message loop.
        /// </summary>
        private static string Backup(Form1 form)
        {
            string text = null;
            Ui.WhenMessage("Backup", "OK", t => text = t);
            Ui.Click(form, "buttonBackup");
            // Single demands exactly one line ending in ".xml", so the test fails if the message
            // names no file or several. If no "Backup" box appears within 20 s, text is still null
            // here and Split throws.
            return text.Split('\n').Single(l => l.EndsWith(".xml"));
        }

        private static void Restore(Form1 form, string pathname)
        {
            Ui.WhenOpenFile(pathname);
            Ui.WhenMessage("Backup", "OK");
            // Index 1 is the context menu's second item, used as Restore. The file-dialog and
            // message answers are queued above because both dialogs are modal.
            Ui.Find<Button>(form, "buttonBackup").ContextMenu.MenuItems[1].PerformClick();
        }

        /// <summary>
        /// Writes one line per customer, project and entry, with fields joined by "|". These tests
        /// use GetProjects(-1) to list the projects of every customer.
        /// </summary>
        private static string Dump()
        {
            return string.Join("\n", new DbCustomer().GetCustomers().Select(c => string.Join("|", c.Id, c.Name, c.ShortName, c.Description, c.Email, c.FirstName, c.PhoneNbr1, c.BillingCurrency, c.DefaultBillingRate, c.DealerId)))
                + "\n" + string.Join("\n", new DbTimeLog().GetProjects(-1).Select(p => string.Join("|", p.Id, p.CustomerId, p.Name, p.Description, p.DefaultBillingRate)))
                + "\n" + string.Join("\n", Entries().Select(e => string.Join("|", e.CustomerId, e.ProjectId, e.AddedDate, e.StartDate, e.EndDate, e.ActualHours, e.BillableHours, e.BillingRate, e.Status, e.Invoice, e.Version, e.Note, e.PrivateNote, e.Collaborator)));
        }

        [Fact]
        public void BackupRestoresIntoAnEmptyDatabase()
        {
            // The ids are fixed, so the restore must keep them. The "<", "&", quotes and "]]>"
            // values check that the backup's text survives characters that are special in XML.
            new DbCustomer().RestoreCustomer(new TblCustomers { Id = 7, Name = "Acme Ltd", ShortName = "Acme", Description = "<big> & \"loud\"", Email = "a@acme.test", FirstName = "Al", PhoneNbr1 = "555", BillingCurrency = "USD", DefaultBillingRate = 90.5m, DealerId = 3 });
            new DbTimeLog().RestoreProject(new TblProjects { Id = 12, CustomerId = 7, Name = "Site", Description = "a <i>b</i>", DefaultBillingRate = 75m });
            TblTimeLog e = AddEntry(7, 12, new DateTime(2026, 3, 10, 9, 0, 0), 1.75m, "if a < b && c > d");
            e.PrivateNote = "]]> <x/>";
            e.Status = TimeLogStatus.Billed;
            e.Invoice = "INV-9";
            new DbTimeLog().AddTimeLog(e);
            string before = Dump();

            Form1 form = StartForm1();
            string file = Backup(form);
            // The restore target is a fresh database, reached by pointing the "timelog" setting at
            // a new file. Assert.Empty checks that the switch took effect before restoring.
            Calbeza.SetStringSetting(4, "", "timelog", Path.Combine(Dir, "empty.db"));
            Assert.Empty(Entries());
            Restore(form, file);

            // The dumps must match in every field, ids and billing status included.
            Assert.Equal(before, Dump());
        }

        [Fact]
        public void AFileThatIsNotABackupRestoresNothing()
        {
            AddCustomer(1, "Acme Ltd", "Acme");
            AddEntry(1, -1, DateTime.Now, 2m, "kept");
            string before = Dump();
            string folder = new _norsaLixSetup("").BackupFolder("");
            Directory.CreateDirectory(folder);
            string junk = folder + "\\junk.xml";
            // Neither file should change the data: this one is not well-formed XML, and the next
            // is well-formed but holds no backup data.
            File.WriteAllText(junk, "this is not <xml");
            string other = folder + "\\other.xml";
            File.WriteAllText(other, "<settings><customers /></settings>");

            Form1 form = StartForm1();
            foreach (string file in new[] { junk, other })
            {
                Ui.WhenOpenFile(file);
                // Each restore attempt is expected to end in a "Backup" message box, so its answer
                // is queued again on every pass.
                Ui.WhenMessage("Backup", "OK");
                Ui.Find<Button>(form, "buttonBackup").ContextMenu.MenuItems[1].PerformClick();
            }

            Assert.Equal(before, Dump());
        }

        [Fact]
        public void StatsCountOnlyUnbilledHours()
        {
            TblTimeLog a = AddEntry(1, 1, DateTime.Now, 2m, "a");
            AddEntry(1, 1, DateTime.Now, 3m, "b");
            DbTimeLog db = new DbTimeLog();
            int id = Entries()[0].Id;
            // Entries() is sorted by id, so [0] is entry "a", with 2 hours.
            Assert.Equal(StateCode.Success, db.UpdateTimeLogStatus(id, TimeLogStatus.Billed, "INV-1"));
            TimeLogStats st = db.CalculateStats();
            // Total hours are 2 + 3 = 5. Billing entry "a" leaves only entry "b"'s 3 hours
            // unbilled.
            Assert.Equal(5m, st.TotalHours);
            Assert.Equal(3m, st.UnbilledHours);
            // Id 999 was never created, so the update should fail. The second delete below fails
            // for the same reason.
            Assert.Equal(StateCode.Failure, db.UpdateTimeLogStatus(999, TimeLogStatus.Billed, "INV-1"));
            Assert.Equal(StateCode.Success, db.DeleteTimeLog(id));
            Assert.Equal(StateCode.Failure, db.DeleteTimeLog(id));
            Assert.Single(Entries());
        }
    }
}
