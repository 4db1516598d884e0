/*
 * Drives batch conversion end to end through its dialogs and checks the files and result lists it
 * leaves. Dialog handlers are registered before the toolbar handler is called, so each one answers
 * its dialog when that dialog opens. The first test also pauses and resumes each job from a timer
 * while the batch runs, and the last runs the built program with /convert and reads what it
 * prints.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

namespace VideoJoiner.Tests
{
    /// <summary>
    /// Each video converted on its own, from the toolbar and from the command line.
    /// </summary>
    public class ConvertTests
    {
        [Fact]
        public void EachVideoConvertsBesideItsSourceAndTheResultListsConvertedAndFailed()
        {
            string a = Ui.Clip("c1.mp4", "640x480", 4), b = Ui.Clip("c2.avi", "640x480", 3), bad = Ui.Clip("c3.mp4", "160x120", 1);
            File.SetLastWriteTime(a, new DateTime(2001, 2, 3, 4, 5, 6));
            var f = Ui.Start(a, b, bad);
            // This file is overwritten after it is listed, so only its conversion fails, with the
            // encoder's "Invalid data" message.
            File.WriteAllText(bad, "gone");
            Settings.Default.ShowResultWindow = true;
            Settings.Default.KeepLastModDate = true;
            // Index 1 is the MKV entry of frmOutputFormat.Formats, which is why every expected
            // output ends in .mkv.
            Ui.Answer<frmOutputFormat>(d => { d.Controls.OfType<ComboBox>().First().SelectedIndex = 1; d.DialogResult = DialogResult.OK; });
            var counts = new System.Collections.Generic.List<string>();
            var paused = new System.Collections.Generic.List<string>();
            // A Forms timer ticks on this thread and only while its message loop runs, so each
            // tick sees the progress window between steps of the batch.
            var t = new Timer { Interval = 50, Enabled = true };
            t.Tick += (s, e) =>
            {
                if (frmProgress.Instance == null) return;
                // A job that fails at once may end between two ticks, so each number is also taken as it is shown.
                if (counts.Count == 0) frmProgress.Instance.lblJoinNumber.TextChanged += (o, args) => counts.Add(((Label)o).Text);
                string job = frmProgress.Instance.lblJoinNumber.Text;
                if (!counts.Contains(job)) counts.Add(job);
                if (paused.Contains(job)) return;
                // A click before the worker has started the encoder must not fail the job; a pause it makes after all is undone.
                try { int started = f.psFFMpeg.Id; } catch { frmProgress.Instance.btnPause.PerformClick(); if (f.ConversionPaused) frmProgress.Instance.btnPause.PerformClick(); return; }
                // Pause and resume each job once its encoder runs: every job must still be listed.
                paused.Add(job);
                // The second click resumes, so the job must still finish rather than stay paused.
                frmProgress.Instance.btnPause.PerformClick();
                frmProgress.Instance.btnPause.PerformClick();
            };
            string[] converted = null, failed = null;
            Ui.Answer<frmBatchResult>(r =>
            {
                converted = r.tvSuccess.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                failed = r.tvFailed.Nodes.Cast<TreeNode>().Select(n => n.Text + ": " + n.Nodes[0].Text).ToArray();
                r.Close();
            });
            Ui.Call(f, "tsbConvertVideos_Click");
            t.Stop();
            Assert.Equal(new[] { Path.ChangeExtension(a, ".mkv"), Path.ChangeExtension(b, ".mkv") }, converted);
            Assert.Single(failed);
            // A failed entry's node text is the output path, and its first child holds the error,
            // which begins with the source path.
            Assert.StartsWith(Path.ChangeExtension(bad, ".mkv") + ": " + bad + ": Invalid data", failed[0]);
            // Take(3) ignores any label text set after the third job.
            Assert.Equal(new[] { "1 / 3", "2 / 3", "3 / 3" }, counts.Take(3).ToArray());
            // The failing job may end before a tick sees its encoder, so only two pauses are
            // required.
            Assert.True(paused.Count >= 2);
            Assert.Equal(3.0, Ui.Duration(converted[1]), 0);
            Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), File.GetLastWriteTime(converted[0]));
            f.Dispose();
        }

        [Fact]
        public void ADeclinedOverwriteIsListedAsSkippedTheOthersConvertAndWhenFinishedRunsOnce()
        {
            string a = Ui.Clip("s1.mp4", "160x120", 1), b = Ui.Clip("s2.mp4", "160x120", 1);
            var f = Ui.Start(a, b);
            Settings.Default.OFFormat = 1;
            Settings.Default.ShowResultWindow = true;
            File.WriteAllText(Path.ChangeExtension(a, ".mkv"), "old");
            // Item 4 of the when-finished menu is the action whose command, per the last assert,
            // locks the workstation.
            f.whenFinishedToolStripMenuItem.DropDownItems[4].PerformClick();
            Ui.Answer<frmOutputFormat>(d => d.DialogResult = DialogResult.OK);
            // Answers No to the overwrite question for a's existing .mkv.
            Ui.AnswerMessage(DialogResult.No);
            string[] failed = null;
            Ui.Answer<frmBatchResult>(r => { failed = r.tvFailed.Nodes.Cast<TreeNode>().Select(n => n.Text + ": " + n.Nodes[0].Text).ToArray(); r.Close(); });
            Ui.Call(f, "tsbConvertVideos_Click");
            // The declined job is listed as failed under -1 with the skip reason, and the old file
            // is kept.
            Assert.Equal(new[] { "-1: Operation Skipped because of Output Filename." }, failed);
            Assert.Equal("old", File.ReadAllText(Path.ChangeExtension(a, ".mkv")));
            Assert.Equal(1.0, Ui.Duration(Path.ChangeExtension(b, ".mkv")), 0);
            Assert.True(f.dgVideo.Enabled);
            Ui.Pump(500);
            // A single line shows that the action ran exactly once, after the batch ended.
            Assert.Equal(new[] { "rundll32.exe user32.dll,LockWorkStation" }, File.ReadAllLines(Ui.StubsLog));
            f.Dispose();
        }

        [Fact]
        public void ConvertOnTheCommandLinePrintsTheResultWithNoWindow()
        {
            string a = Ui.Clip("cl1.mp4", "160x120", 1), b = Ui.Clip("cl2.avi", "160x120", 1);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VideoJoiner.exe");
            string output = Ui.Run("mono", "\"" + exe + "\" /convert \"" + a + "\" \"" + b + "\"");
            // Path.ChangeExtension(a, "_converted.mp4") gives cl1._converted.mp4 and the Replace
            // drops the dot, so an mp4 source converted to mp4 is expected as cl1_converted.mp4,
            // while the avi below simply becomes cl2.mp4.
            Assert.Contains("Conversion succeeded : " + Path.ChangeExtension(a, "_converted.mp4").Replace("._converted", "_converted"), output);
            Assert.Contains("Conversion succeeded : " + Path.ChangeExtension(b, ".mp4"), output);
            Assert.Equal(1.0, Ui.Duration(Path.ChangeExtension(b, ".mp4")), 0);
        }
    }
}
