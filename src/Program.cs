using System;
using System.Linq;
using System.Windows.Forms;

namespace VideoConverterExpert
{
    static class Program
    {
        /// <summary>
        /// "/convert FILE..." converts the files with the saved output format and ends, with no
        /// window; any other arguments are paths added to the list.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Messages.Args = args;
            if (args.Length > 0 && args[0].ToLower() == "/convert")
            {
                Messages.IsConvertOnly = true;
                Messages.RunFromCommandLine = true;
                Messages.Args = args.Skip(1).ToArray();
            }
            Application.EnableVisualStyles();
            frmMain main = new frmMain();
            // Under Mono a loop inside a handler (a join's DoEvents, a message box) takes the quit
            // that closing the window posts, and one posted after the window is gone is dropped, so
            // Run would wait on with no window. Once a loop is idle with the window gone, the
            // program ends as the convert-only path does; closing the window saved the settings.
            Application.Idle += delegate { if (main.IsDisposed) Environment.Exit(0); };
            Application.Run(main);
        }
    }
}
