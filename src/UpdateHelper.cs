using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// Reads the newest version from Settings.UpdateUrl (relative to the program's folder, or an
    /// absolute address) and compares it with the program's own version.
    /// </summary>
    public static class UpdateHelper
    {
        public static void InitializeCheckVersionWeek()
        {
            if (DateTime.Now - Settings.Default.LastVersionCheck < TimeSpan.FromDays(7))
            {
                return;
            }
            CheckVersion(false);
        }

        /// <summary>
        /// Offers the web page when a newer version exists; with sayNone it also says when there
        /// is none or the check failed.
        /// </summary>
        public static void CheckVersion(bool sayNone)
        {
            Settings.Default.LastVersionCheck = DateTime.Now;
            try
            {
                Uri address = new Uri(new Uri(Application.StartupPath + "/"), Settings.Default.UpdateUrl);
                Version latest = new Version(new WebClient().DownloadString(address).Trim());
                if (latest > Assembly.GetExecutingAssembly().GetName().Version)
                {
                    if (Messages.AskYesNo("A new version is available : " + latest + "\n\nOpen the download page ?", Application.ProductName) == DialogResult.Yes)
                    {
                        frmMain.OpenFile(Settings.Default.WebPage);
                    }
                }
                else if (sayNone)
                {
                    Messages.Info("You have the latest version.");
                }
            }
            catch (Exception ex)
            {
                if (sayNone)
                {
                    Messages.ShowError("Could not check for a new version !" + "\n\n" + ex.Message);
                }
            }
        }
    }
}
