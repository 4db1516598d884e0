using System.Diagnostics;

namespace VideoConverterExpert
{
    /// <summary>
    /// Starts the commands Windows has for its power and session actions.
    /// </summary>
    public static class ShutdownHelper
    {
        public static void Shutdown()
        {
            Process.Start("shutdown.exe", "/s /t 0");
        }

        public static void Sleep()
        {
            Process.Start("rundll32.exe", "powrprof.dll,SetSuspendState 0,1,0");
        }

        public static void Hibernate()
        {
            Process.Start("shutdown.exe", "/h");
        }

        public static void Logoff()
        {
            Process.Start("shutdown.exe", "/l");
        }

        public static void Lock()
        {
            Process.Start("rundll32.exe", "user32.dll,LockWorkStation");
        }

        public static void Restart()
        {
            Process.Start("shutdown.exe", "/r /t 0");
        }
    }
}
