using Xunit;

namespace _CALBEZA_Software.Tests
{
    [Collection("CyvaVio")]
    public class LicenseTests : TestEnv
    {
        [Fact]
        public void TheStandInRefusesWithItsReason()
        {
            _CALBEZA_License license = new _CALBEZA_License(4, "1.0") { Key = "KEY-1", Server = LicenseServerStandIn.Url };
            Assert.Equal(_CALBEZA.Result.LicenseRefused, license.Validate());
            Assert.False(license.Valid);
            // The body's trailing newline is removed by Trim.
            Assert.Equal("License key not recognised.", license.LastErrorStr);
        }

        [Fact]
        public void AnUnreachableServerIsAnError()
        {
            // FreePort's port has just been released, so the connection is expected to fail with
            // no response, which falls through to the general catch.
            _CALBEZA_License license = new _CALBEZA_License(4, "1.0") { Key = "KEY-1", Server = "http://127.0.0.1:" + LicenseServerStandIn.FreePort() + "/v1/license" };
            Assert.Equal(_CALBEZA.Result.Exception, license.Validate());
            Assert.False(license.Valid);
            Assert.NotEqual("", license.LastErrorStr);
        }

        [Fact]
        public void ACachedTokenDoesNotMakeItValid()
        {
            _CALBEZA_License license = new _CALBEZA_License(4, "1.0") { Key = "KEY-1", Server = LicenseServerStandIn.Url };
            license.SetTokenAndExpires("tok|9999-12-31 23:59:59");
            Assert.False(license.Valid);
            license.Validate();
            Assert.False(license.Valid);
            // A refusal does not overwrite _TokenAndExpires, so the cached value is kept, but
            // Valid stays false.
            Assert.Equal("tok|9999-12-31 23:59:59", license.GetTokenAndExpires());
        }
    }
}
