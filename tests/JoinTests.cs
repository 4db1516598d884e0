/*
 * Joins real clips made by Ui.Clip through the main form's toolbar handlers and checks the output
 * file, the progress window, pause and stop, and the messages shown for a declined output name and
 * for broken input. Join is the shared entry point, and the other test classes use it too. It sets
 * the output path, accepts the output format dialog and calls the join handler, which returns only
 * when the join has ended. Timers ticking on the UI thread reach into the progress window and the
 * encoder process while the join is running.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VideoConverterExpert;
using Xunit;

namespace VideoJoiner.Tests
{
    public class JoinTests
    {
        public static string Join(frmMain f, string output)
        {
            // The output path is set directly, so the only dialog left to answer is the output
            // format, which is accepted with the saved settings.
            f.ExplicitOutputFilepath = output;
            Ui.Answer<frmOutputFormat>(d => d.DialogResult = DialogResult.OK);
            f.tsbJoinVideos_Click(null, null);
            return output;
        }

        [Fact]
        public void ThreeClipsOfDifferentSizesJoinIntoOneFileOfTheirSummedDuration()
        {
            // The clips differ in size, container, frame rate and sound, and last 2 + 3 + 1 = 6
            // seconds, which is the duration expected of the joined file.
            var f = Ui.Start(Ui.Clip("j1.mp4", "320x240", 2), Ui.Clip("j2.avi", "160x120", 3, extra: "-r 30"), Ui.Clip("j3.mkv", "200x150", 1, sound: false));
            VideoConverterExpert.Properties.Settings.Default.ShowMsgOnSuccess = true;
            string message = "";
            Ui.AnswerMessage(DialogResult.OK, m => message = m);
            string top = "";
            // Polls until the progress window exists, then captures its text as it closes, which
            // must read 100% at the end.
            var t = new Timer { Interval = 100, Enabled = true };
            t.Tick += (s, e) =>
            {
                if (frmProgress.Instance != null)
                {
                    t.Stop();
                    frmProgress p = frmProgress.Instance;
                    p.FormClosing += (o, a) => top = p.progressBar1.lblText;
                }
            };
            string output = Join(f, Path.Combine(Ui.Dir, "joined.mp4"));
            t.Stop();
            Assert.Equal(6.0, Ui.Duration(output), 0);
            Assert.Contains("Stream #0:0", Ui.Run("ffprobe", "\"" + output + "\""));
            Assert.Equal("", f.errstr);
            Assert.Equal("100%", top);
            Assert.Equal("Operation completed successfully !", message);
            f.Dispose();
        }

        [Fact]
        public void PauseStopsTheEncoderResumeGoesOnAndStopEndsWithoutMessage()
        {
            var f = Ui.Start(Ui.Clip("long.mp4", "640x480", 60));
            var states = new System.Collections.Generic.List<string>();
            int clicks = 0;
            var t = new Timer { Interval = 300, Enabled = true };
            t.Tick += (s, e) =>
            {
                string stat;
                // Reading the encoder's Id throws until the process has started, so those ticks
                // are skipped. The third field of /proc/<pid>/stat is the process state, and T
                // means stopped.
                try { stat = "/proc/" + f.psFFMpeg.Id + "/stat"; } catch { return; }
                // Each click is checked on the next tick, once the signal has reached the encoder.
                if (clicks > states.Count) states.Add(File.ReadAllText(stat).Split(' ')[2]);
                else if (clicks < 2) { clicks++; frmProgress.Instance.btnPause.PerformClick(); }
                else { t.Stop(); f.tsbStopJoin_Click(null, null); }
            };
            bool shown = false;
            // Any error window or message box sets shown, because a stop must end without either.
            Ui.Answer<frmError>(d => { shown = true; d.Close(); });
            Ui.AnswerMessage(DialogResult.OK, m => shown = true);
            Join(f, Path.Combine(Ui.Dir, "stopped.mp4"));
            // The first click pauses the encoder and leaves it stopped (T). The second click
            // resumes it.
            Assert.Equal("T", states[0]);
            Assert.NotEqual("T", states[1]);
            Assert.True(f.ConversionStopped);
            Assert.Null(frmProgress.Instance);
            Ui.Pump(500);
            Assert.False(shown);
            f.Dispose();
        }

        [Fact]
        public void DeclinedOutputNameJoinsNothingAndUnreadableInputShowsTheEncodersLine()
        {
            string clip = Ui.Clip("bad.mp4", "160x120", 1);
            var f = Ui.Start(clip);
            string existing = Path.Combine(Ui.Dir, "exists.mp4");
            File.WriteAllText(existing, "old");
            string message = "";
            // The first message, about the existing file, is answered No. Its handler then sets up
            // an OK answer for the skip message that follows, so the old file stays untouched.
            Ui.AnswerMessage(DialogResult.No, m => Ui.AnswerMessage(DialogResult.OK, m2 => message = m2));
            Join(f, existing);
            Assert.Equal("old", File.ReadAllText(existing));
            Assert.Equal("Operation Skipped because of Output Filename.", message);

            // Overwriting the clip with text makes the encoder fail, and its error line must reach
            // the error window.
            File.WriteAllText(clip, "not a video any more");
            string error = "";
            Ui.Answer<frmError>(d => { error = d.Controls["txtError"].Text; d.Close(); });
            Join(f, Path.Combine(Ui.Dir, "none.mp4"));
            Assert.Contains("Invalid data found when processing input", error);

            // With the list cleared, the join still starts, and the encoder reports that the input
            // has no stream.
            Ui.Call(f, "clearToolStripMenuItem_Click");
            // With normalize on, the stage after the failed run must not end the join.
            foreach (bool normalize in new[] { false, true })
            {
                VideoConverterExpert.Properties.Settings.Default.OFAudioNormalize = normalize;
                error = "";
                Ui.Answer<frmError>(d => { error = d.Controls["txtError"].Text; d.Close(); });
                Join(f, Path.Combine(Ui.Dir, "empty.mp4"));
                Assert.Contains("does not contain any stream", error);
            }
            f.Dispose();
        }

        [Fact]
        public void SetOutputFileGivesATypedNameTheSavedFormatsExtension()
        {
            var f = Ui.Start(Ui.Clip("n1.mp4", "160x120", 1));
            // Format 1 is the one whose extension is .mkv, as the assertions that follow check.
            VideoConverterExpert.Properties.Settings.Default.OFFormat = 1;
            var dialog = Ui.Field<SaveFileDialog>(f, "saveVideoDialog");
            // The save dialog's private combo box and Save button are reached by reflection, so a
            // name can be typed into them and saved.
            Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            // The answer is matched to the dialog's window by its name DialogForm. The name is
            // typed without an extension, so the extension must come from the saved format.
            Ui.Answer<Form>(d => { ((ComboBox)part("fileNameComboBox")).Text = Path.Combine(Ui.Dir, "noext"); ((Button)part("openSaveButton")).PerformClick(); }, "DialogForm");
            Ui.MenuItem(f, "setOutputFileToolStripMenuItem").PerformClick();
            Assert.Equal(Path.Combine(Ui.Dir, "noext.mkv"), f.ExplicitOutputFilepath);
            string output = Join(f, f.ExplicitOutputFilepath);
            // ffprobe names the container, and matroska confirms that the join used the .mkv
            // format.
            Assert.Contains("matroska", Ui.Run("ffprobe", "-v error -show_entries format=format_name \"" + output + "\""));
            f.Dispose();
        }
    }
}
