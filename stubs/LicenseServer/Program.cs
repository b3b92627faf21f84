// Stand-in for the CALBEZA licence server (the real server is not available here). It answers
// every request with 403 and a one-line reason, so it never grants a licence.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace _CALBEZA_Software
{
    static class Program
    {
        private const string Reason = "License key not recognised.";

        /// <summary>
        /// LicenseServer.exe PORT: listens on http://127.0.0.1:PORT/ until the process is killed.
        /// </summary>
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port) || port < 1 || port > 65535)
            {
                Console.Error.WriteLine("Usage: LicenseServer.exe PORT");
                return 2;
            }
            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence server stand-in listening on " + prefix);
            Console.Out.Flush();
            byte[] body = Encoding.UTF8.GetBytes(Reason + "\n");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    using (Stream input = context.Request.InputStream)
                    {
                        input.CopyTo(Stream.Null);
                    }
                    HttpListenerResponse response = context.Response;
                    response.StatusCode = 403;
                    response.ContentType = "text/plain; charset=utf-8";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                    response.Close();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }
    }
}
