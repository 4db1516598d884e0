using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    public static class AppSettings
    {
        public static bool HasArgs
        {
            get { return Messages.Args.Length > 0; }
        }

        /// <summary>
        /// Takes the state of the window's checkable menu items into the settings.
        /// </summary>
        public static void SaveSettings()
        {
            if (frmMain.Instance != null)
            {
                frmMain.Instance.KeepMenuSettings();
            }
        }

        /// <summary>
        /// Writes every setting, the recent lists included, to the user's settings file.
        /// </summary>
        public static void SaveSettings2()
        {
            Settings.Default.Save();
        }
    }
}
