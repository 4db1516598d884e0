using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoJoiner.Tests
{
    /// <summary>
    /// Starts the main window as Program does, makes clips with ffmpeg's lavfi sources, answers
    /// dialogs and reads the stand-ins' log.
    /// </summary>
    public static class Ui
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "videojoiner-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string StubsLog = Path.Combine(Dir, "stubs.log");

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("STUBS_LOG", StubsLog);
        }

        public static frmMain Start(params string[] args)
        {
            if (frmMain.Instance != null && !frmMain.Instance.IsDisposed)
            {
                frmMain.Instance.Dispose();
            }
            foreach (SettingsProperty p in Settings.Default.Properties)
            {
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            }
            Settings.Default.ShowMsgOnSuccess = false;
            Settings.Default.ShowResultWindow = false;
            Settings.Default.CheckWeek = false;
            Messages.Args = args;
            Messages.IsConvertOnly = Messages.RunFromCommandLine = false;
            File.WriteAllText(StubsLog, "");
            frmMain f = new frmMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// A clip made by ffmpeg: a test picture of the size, and a tone unless silent.
        /// </summary>
        public static string Clip(string name, string size, double seconds, bool sound = true, string extra = "")
        {
            string path = Path.Combine(Dir, name);
            string audio = sound ? " -f lavfi -i sine=frequency=440:duration=" + seconds : "";
            Run("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=size=" + size + ":rate=25:duration=" + seconds + audio + " " + extra + " \"" + path + "\"");
            return path;
        }

        public static string Run(string program, string args)
        {
            ProcessStartInfo si = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (Process p = Process.Start(si))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public static double Duration(string path)
        {
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + path + "\"").Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Acts once on the first open form of type T, from a timer, so that a modal dialog
        /// opened after this call is answered.
        /// </summary>
        public static void Answer<T>(Action<T> act, string typeName = null) where T : Form
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (typeName == null || x.GetType().Name == typeName));
                if (f != null)
                {
                    t.Stop();
                    act(f);
                }
            };
            t.Start();
        }

        /// <summary>
        /// Answers the next message box and hands its text to got.
        /// </summary>
        public static void AnswerMessage(DialogResult answer, Action<string> got = null)
        {
            Answer<Form>(f =>
            {
                (got ?? (x => { }))((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.DialogResult = answer;
            }, "MessageBoxForm");
        }

        public static void Pump(int msecs)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < msecs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
