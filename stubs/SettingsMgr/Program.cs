// Stand-in for the CALBEZA Settings Manager (the real program is not available here).
// "--app N" opens an editor for app N's settings store; "--app N KEY VALUE" writes one setting.
using System;
using System.Windows.Forms;

namespace _CALBEZA_Software
{
    static class Program
    {
        /// <summary>
        /// Exit codes: 0 done, 1 the write failed, 2 bad arguments.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            int app;
            if ((args.Length != 2 && args.Length != 4) || args[0] != "--app" || !int.TryParse(args[1], out app))
            {
                Console.Error.WriteLine("Usage: calbezaSettingsMgr.exe --app N [KEY VALUE]");
                return 2;
            }
            if (args.Length == 4)
            {
                return new _CALBEZA().SetStringSetting(app, "", args[2], args[3]) == _CALBEZA.Result.OK ? 0 : 1;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSettingsMgr(app));
            return 0;
        }
    }
}
