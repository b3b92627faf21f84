/*
 * Checks that _norsaLixSetup's settings survive a round trip through the settings store, that the
 * backup folder placeholder expands, the log's line format, and how reads and writes behave when
 * the store file is not XML.
 */
using System;
using System.IO;
using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class StoreTests : TestEnv
    {
        [Fact]
        public void SetupRoundTripsThroughTheStore()
        {
            _norsaLixSetup setup = new _norsaLixSetup("");
            setup.ReadDb();
            setup.UpdateLicenseKey("KEY-1");
            // The token is set as a property, without an update call, and is still expected to
            // reach the store.
            setup.LicenseToken = "tok|2099-01-01 00:00:00";
            Calbeza.SetStringSetting(4, "", "ShowEndTime", "false");

            _norsaLixSetup again = new _norsaLixSetup("");
            again.ReadDb();
            Assert.Equal("KEY-1", again.LicenseKey);
            Assert.Equal("tok|2099-01-01 00:00:00", again.LicenseToken);
            // ShowEndDate was never written, so it should read as true by default. ShowEndTime
            // comes from the "false" written above.
            Assert.True(again.ShowEndDate);
            Assert.False(again.ShowEndTime);
            // Every setting read is listed in the store, placeholders unexpanded.
            Assert.Equal("<userroamingdata>\\CALBEZA Software\\CyvaVio\\Backup", Calbeza.GetStringSetting(4, "BackupFolder", "", "absent", false));
        }

        [Fact]
        public void BackupFolderExpandsRoamingData()
        {
            _norsaLixSetup setup = new _norsaLixSetup("");
            // <userroamingdata> is expected to expand to Dir, which TestEnv sets as
            // XDG_CONFIG_HOME.
            Assert.Equal(Dir + "\\CALBEZA Software\\CyvaVio\\Backup", setup.BackupFolder(""));
        }

        [Fact]
        public void LogAppendsALine()
        {
            Calbeza.Log(_CALBEZA.AppCode.TimeLogger, _CALBEZA.EventCode.License, "ann", "refused");
            string log = File.ReadAllText(Path.Combine(Dir, "CALBEZA Software", "CyvaVio.log"));
            // Fields are tab-separated in this order: app code, event code, user, text. The log is
            // named after the registered app.
            Assert.Contains("TimeLogger\tLicense\tann\trefused", log);
        }

        [Fact]
        public void AStoreThatIsNotXmlGivesTheFallback()
        {
            // With an unreadable store, a read gives the fallback "dflt", and a write reports
            // Exception.
            File.WriteAllText(Calbeza.SettingsPathname(4, ""), "not xml");
            Assert.Equal("dflt", Calbeza.GetStringSetting(4, "MyName", "", "dflt", true));
            Assert.Equal(_CALBEZA.Result.Exception, Calbeza.SetStringSetting(4, "", "MyName", "x"));
        }
    }
}
