using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace _CALBEZA_Software
{
    /// <summary>
    /// Checks the licence key with the licence server. Valid stays false until a check succeeds.
    /// </summary>
    public class _CALBEZA_License
    {
        public string Key { get; set; } = "";
        public string Server { get; set; } = "";
        public int AppId { get; set; }
        public bool Valid { get; private set; }
        public string LastErrorStr { get; private set; } = "";

        private string _Version;
        /// <summary>
        /// The token and its expiry, as the server answered them on the last successful check.
        /// </summary>
        private string _TokenAndExpires = "";

        public _CALBEZA_License(int appId, string version)
        {
            AppId = appId;
            _Version = version;
        }

        public void SetTokenAndExpires(string tokenAndExpires) { _TokenAndExpires = tokenAndExpires ?? ""; }
        public string GetTokenAndExpires() { return _TokenAndExpires; }

        /// <summary>
        /// Posts the key, app id, version and cached token to Server. Only a success answer makes
        /// the licence valid; its body is the new token and expiry.
        /// </summary>
        public _CALBEZA.Result Validate()
        {
            Valid = false;
            NameValueCollection values = new NameValueCollection();
            values["key"] = Key;
            values["app"] = AppId.ToString();
            values["version"] = _Version;
            values["token"] = _TokenAndExpires;
            try
            {
                using (WebClient client = new WebClient())
                {
                    _TokenAndExpires = Encoding.UTF8.GetString(client.UploadValues(Server, values)).Trim();
                }
                LastErrorStr = "";
                Valid = true;
                return _CALBEZA.Result.OK;
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string reason = reader.ReadToEnd().Trim();
                    LastErrorStr = reason.Length > 0 ? reason : e.Message;
                }
                return _CALBEZA.Result.LicenseRefused;
            }
            catch (Exception e)
            {
                LastErrorStr = e.Message;
                return _CALBEZA.Result.Exception;
            }
        }
    }
}
