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
            Application.Run(new frmMain());
        }
    }
}
