using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _CALBEZA_Software.Tests
{
    /// <summary>
    /// Each test gets its own settings store, log and SQLite file under a temporary folder:
    /// Mono's ApplicationData follows XDG_CONFIG_HOME.
    /// </summary>
    [Collection("CyvaVio")]
    public abstract class TestEnv : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "cyvavio-" + Guid.NewGuid().ToString("N"));
        protected readonly _CALBEZA Calbeza = new _CALBEZA();

        protected TestEnv()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            Calbeza.RegisterApp(_CALBEZA.AppCode.TimeLogger, "CyvaVio");
            Calbeza.SetStringSetting(4, "", "timelog", Path.Combine(Dir, "timelog.db"));
            Calbeza.SetStringSetting(4, "", "LicenseServer", LicenseServerStandIn.Url);
            AppSettings["LoginName"] = "";
            AppSettings["MainX"] = -1;
            AppSettings["MainY"] = -1;
        }

        /// <summary>
        /// Form1's user settings, as a new machine has them.
        /// </summary>
        protected static System.Configuration.ApplicationSettingsBase AppSettings
        {
            get { return (System.Configuration.ApplicationSettingsBase)typeof(Form1).Assembly.GetType("_CALBEZA_Software.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        /// <summary>
        /// Starts Form1 as Program does and answers its start-up prompts: the login, the licence
        /// key and the licence error. Returns when the licence check has set the title.
        /// </summary>
        protected Form1 StartForm1(Action<string> licenseError = null)
        {
            Ui.When<FormLogin>(f => { f.UserName = "ann"; Ui.Click(f, "buttonOK"); });
            Ui.When<FormLicense>(f => { Ui.Find<TextBox>(f, "textBoxKey").Text = "KEY-1"; Ui.Click(f, "buttonOK"); });
            Ui.When<FormMessage>(f => { licenseError?.Invoke(f.Message); Ui.Click(f, "buttonOK"); });
            Form1 form = new Form1();
            form.Show();
            Assert.True(Ui.Pump(() => form.Text.Contains("[Unlicensed]")));
            return form;
        }

        public void Dispose()
        {
            Ui.StopAll();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        protected static void AddCustomer(int id, string name, string shortName)
        {
            new DbCustomer().RestoreCustomer(new TblCustomers { Id = id, Name = name, ShortName = shortName });
        }

        protected static void AddProject(int id, int customerId, string name, decimal rate)
        {
            new DbTimeLog().RestoreProject(new TblProjects { Id = id, CustomerId = customerId, Name = name, DefaultBillingRate = rate });
        }

        /// <summary>
        /// An entry whose start and end are the given local time, stored as UTC text.
        /// </summary>
        protected static TblTimeLog AddEntry(int customerId, int projectId, DateTime localStart, decimal hours, string note)
        {
            TblTimeLog rec = new TblTimeLog
            {
                CustomerId = customerId,
                ProjectId = projectId,
                StartDate = localStart.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                EndDate = localStart.AddHours((double)hours).ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                ActualHours = hours,
                BillableHours = hours,
                Note = note
            };
            Assert.Equal(DbTimeLog.DbResult.OK, new DbTimeLog().AddTimeLog(rec));
            return rec;
        }

        protected static System.Collections.Generic.List<TblTimeLog> Entries()
        {
            return new DbTimeLog().GetTimeLogs("", "id").Cast<TblTimeLog>().ToList();
        }
    }

    /// <summary>
    /// Drives forms as a person would: finds controls by name and answers modal dialogs from a
    /// timer while the dialog's own message loop runs.
    /// </summary>
    public static class Ui
    {
        private static readonly System.Collections.Generic.List<Timer> _Pending = new System.Collections.Generic.List<Timer>();

        public static void StopAll()
        {
            _Pending.ForEach(t => t.Stop());
            _Pending.Clear();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// Once a visible form that matches opens (within 20 s), runs act on it, once.
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            DateTime until = DateTime.Now.AddSeconds(20);
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && match(x));
                if (f == null && DateTime.Now < until)
                    return;
                timer.Stop();
                if (f != null)
                    act(f);
            };
            _Pending.Add(timer);
            timer.Start();
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Answers a MessageBox by its caption; returns its text through the given box.
        /// </summary>
        public static void WhenMessage(string caption, string button, Action<string> text = null)
        {
            When(f => f.Text == caption && f.GetType().Name.Contains("MessageBox"), f =>
            {
                text?.Invoke((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        /// <summary>
        /// Mono's file dialog: types the path into its file name box and clicks Open.
        /// </summary>
        public static void WhenOpenFile(string pathname)
        {
            When(f => f.Text == "Open", f =>
            {
                Descendants(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = pathname;
                Descendants(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }

        /// <summary>
        /// Runs the message loop until the condition holds or 20 s pass.
        /// </summary>
        public static bool Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return until();
        }
    }

    [CollectionDefinition("CyvaVio")]
    public class CyvaVioCollection : ICollectionFixture<LicenseServerStandIn> { }

    /// <summary>
    /// The licence-server stand-in from stubs/, on a free loopback port while the tests run.
    /// </summary>
    public class LicenseServerStandIn : IDisposable
    {
        public static string Url { get; private set; }
        private readonly Process _Process;

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public LicenseServerStandIn()
        {
            int port = FreePort();
            _Process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenseServer.exe") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _Process.StandardOutput.ReadLine();
            Url = "http://127.0.0.1:" + port + "/v1/license";
        }

        public void Dispose()
        {
            _Process.Kill();
        }
    }
}
