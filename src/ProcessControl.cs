using System.Runtime.InteropServices;

namespace VideoConverterExpert
{
    /// <summary>
    /// Pauses and resumes the encoder, a Linux process here, with SIGSTOP and SIGCONT.
    /// </summary>
    public static class ProcessControl
    {
        private const int SIGCONT = 18;
        private const int SIGSTOP = 19;

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);

        public static void SuspendProcess(int pid)
        {
            kill(pid, SIGSTOP);
        }

        public static void ResumeProcess(int pid)
        {
            kill(pid, SIGCONT);
        }
    }
}
