/*
 * Test helpers that open the main window with known settings, make media files with ffmpeg, run
 * programs and read their output, and reach private members by reflection. Start must run before
 * the others on a form, because it disposes the last window, resets settings and empties the log.
 * Answer and AnswerMessage set timers that act on dialogs opened later. Pump lets those timers
 * tick while a test waits.
 */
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
        /// <summary>
        /// The process id in the folder name keeps two test processes from sharing files.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "videojoiner-tests-" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// Timers set by Answer, kept so Start can stop any a test left waiting.
        /// </summary>
        private static readonly System.Collections.Generic.List<Timer> Answers = new System.Collections.Generic.List<Timer>();
        public static readonly string StubsLog = Path.Combine(Dir, "stubs.log");

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            // The whole folder, log and clips included, is removed when the process exits.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(Dir, true);
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            // Putting the stubs directory first on PATH means a program started by name is looked
            // up there before anywhere else.
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("STUBS_LOG", StubsLog);
        }

        public static frmMain Start(params string[] args)
        {
            return Start(true, args);
        }

        /// <summary>
        /// Without reset the settings stay as they were saved, as at a restart.
        /// </summary>
        public static frmMain Start(bool reset, params string[] args)
        {
            // Answers a test left waiting belong to it alone.
            Answers.ForEach(t => t.Stop());
            Answers.Clear();
            // Only the last window made can still be open, so at most one main window lives at a
            // time.
            if (frmMain.Instance != null && !frmMain.Instance.IsDisposed)
            {
                frmMain.Instance.Dispose();
            }
            // Without reset the collection is empty and the loop runs zero times; with it each
            // setting gets its default, converted from the string form with the invariant culture.
            foreach (SettingsProperty p in reset ? Settings.Default.Properties : new SettingsPropertyCollection())
            {
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            }
            if (reset)
            {
                // Set after the defaults, so these three are off whatever the defaults say.
                Settings.Default.ShowMsgOnSuccess = false;
                Settings.Default.ShowResultWindow = false;
                Settings.Default.CheckWeek = false;
            }
            Messages.Args = args;
            Messages.IsConvertOnly = Messages.RunFromCommandLine = false;
            // Emptying the log means a test reads only what was written after its own start.
            File.WriteAllText(StubsLog, "");
            frmMain f = new frmMain();
            f.Show();
            // One pass of the message loop lets the form handle what Show queued before the test
            // uses it.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// A clip made by ffmpeg: a test picture of the size, and a tone unless silent.
        /// </summary>
        public static string Clip(string name, string size, double seconds, bool sound = true, string extra = "")
        {
            string path = Path.Combine(Dir, name);
            // For example Clip("a.mp4", "320x240", 2) gives 2 s of a 320x240 test picture at 25
            // frames a second plus a 2 s 440 Hz tone; extra goes just before the quoted output
            // path.
            string audio = sound ? " -f lavfi -i sine=frequency=440:duration=" + seconds : "";
            Run("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=size=" + size + ":rate=25:duration=" + seconds + audio + " " + extra + " \"" + path + "\"");
            return path;
        }

        public static string Run(string program, string args)
        {
            ProcessStartInfo si = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (Process p = Process.Start(si))
            {
                // Standard output comes first, then standard error, in one string.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public static double Duration(string path)
        {
            // ffprobe prints only the bare number, such as 2.000000, and the invariant culture
            // reads it as 2 whatever the machine's locale.
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + path + "\"").Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // With no arguments given for a two-parameter method, it is called with a null sender
            // and EventArgs.Empty, so an event handler can be run by name alone.
            return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        public static ToolStripMenuItem MenuItem(frmMain f, string name)
        {
            // Only the first level under each top menu is searched; First throws if no item has
            // the name.
            return f.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Name == name);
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
            // The timer ticks on the UI thread every 200 ms, and also inside a modal dialog's own
            // message loop, so it finds dialogs that block the test's caller.
            Timer t = new Timer { Interval = 200 };
            Answers.Add(t);
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (typeName == null || x.GetType().Name == typeName));
                if (f != null)
                {
                    // Stopped before act runs, so a tick during act cannot act a second time.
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
            // Matches only forms whose type is named MessageBoxForm and reads their private
            // msgbox_text field; setting DialogResult closes the modal box with that answer.
            Answer<Form>(f =>
            {
                (got ?? (x => { }))((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.DialogResult = answer;
            }, "MessageBoxForm");
        }

        /// <summary>
        /// The smallest .xlsx workbook: one sheet whose first column holds the values.
        /// </summary>
        public static void WriteXlsx(string path, params string[] values)
        {
            // ZipFile.Open in Create mode fails if the file exists, so an old one is removed
            // first.
            File.Delete(path);
            // Value i goes to cell A(i+1) as an inline string, so "x", "y" gives A1 = x and A2 =
            // y, with no shared strings part; Escape keeps characters such as < and & from
            // breaking the XML.
            string rows = string.Concat(values.Select((v, i) => "<row r=\"" + (i + 1) + "\"><c r=\"A" + (i + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(v) + "</t></is></c></row>"));
            string ns = "http://schemas.openxmlformats.org/";
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, xml) =>
                {
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
                };
                // Content types, package relationships pointing to the workbook, the workbook
                // naming one sheet by r1, and its relationships mapping r1 to sheet1.xml together
                // form the least a reader needs to find the rows.
                add("[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>");
            }
        }

        public static void Pump(int msecs)
        {
            Stopwatch w = Stopwatch.StartNew();
            // Keeps the message loop running for about msecs, sleeping 20 ms between passes, so
            // timers and queued work run while a test waits.
            while (w.ElapsedMilliseconds < msecs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
