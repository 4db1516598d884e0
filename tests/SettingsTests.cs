/*
 * Checks that settings survive a restart: every checkable menu item is flipped and read back from
 * a new form, and the options dialog keeps its changes only on OK. A second test exits while a
 * join runs, and checks the question asked, that the encoder is stopped and that the form closes.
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
    public class SettingsTests
    {
        /// <summary>
        /// The 32-bit item sits in this list, and clicking it also clears the 64-bit choice.
        /// </summary>
        private static readonly string[] Checkable = { "copyEXIFInformationFromSourceVideoToolStripMenuItem", "keepCreationDateFromSourceVideoToolStripMenuItem", "keepLastModificationDateFromSourceVideoToolStripMenuItem",
            "showConversionResultWindowToolStripMenuItem", "showTestConvertOptionsToolStripMenuItem", "useFFMPEG32bitToolStripMenuItem", "checkForNewVersonEachWeekToolStripMenuItem" };

        [Fact]
        public void CheckedItemsAndTheEncoderAreKeptAcrossARestartAndTheOptionsDialogSavesOrCancels()
        {
            var f = Ui.Start();
            bool[] before = Checkable.Select(n => Ui.MenuItem(f, n).Checked).ToArray();
            foreach (string n in Checkable)
            {
                Ui.MenuItem(f, n).PerformClick();
            }
            // Clicking the 32-bit item sets FFMPEG64Bit to 0 and unchecks the 64-bit item.
            Assert.Equal(0, Settings.Default.FFMPEG64Bit);
            Assert.False(Ui.MenuItem(f, "useFFMPEG64bitToolStripMenuItem").Checked);
            // The form is closed here, not disposed. The new form must then read the flipped
            // values back after Reload.
            f.Close();
            Settings.Default.Reload();
            var again = Ui.Start(reset: false);
            Assert.Equal(before.Select(b => !b).ToArray(), Checkable.Select(n => Ui.MenuItem(again, n).Checked).ToArray());

            Settings.Default.ShowMsgOnSuccess = true;
            // The change is made inside the dialog, and Cancel must undo it.
            Ui.Answer<frmOptions>(d => { Settings.Default.ShowMsgOnSuccess = false; d.DialogResult = DialogResult.Cancel; });
            Ui.MenuItem(again, "optionsToolStripMenuItem").PerformClick();
            Assert.True(Settings.Default.ShowMsgOnSuccess);
            Ui.Answer<frmOptions>(d => { Settings.Default.ShowMsgOnSuccess = false; d.DialogResult = DialogResult.OK; });
            Ui.MenuItem(again, "optionsToolStripMenuItem").PerformClick();
            // Reload reads from storage, so the false value proves that OK saved the change.
            Settings.Default.Reload();
            Assert.False(Settings.Default.ShowMsgOnSuccess);
            again.Dispose();
        }

        [Fact]
        public void ExitDuringAJoinAsksStopsTheEncoderAndCloses()
        {
            var f = Ui.Start(Ui.Clip("exit.mp4", "640x480", 60));
            System.Diagnostics.Process encoder = null;
            string question = "";
            var t = new Timer { Interval = 300, Enabled = true };
            t.Tick += (s, e) =>
            {
                // Waits until the encoder process has started before exiting.
                try { int started = f.psFFMpeg.Id; } catch { return; }
                t.Stop();
                encoder = f.psFFMpeg;
                // Yes to the running-conversion question is set up just before the exit handler
                // asks it.
                Ui.AnswerMessage(DialogResult.Yes, m => question = m);
                Ui.Call(f, "exitToolStripMenuItem_Click");
            };
            JoinTests.Join(f, Path.Combine(Ui.Dir, "exit-output.mp4"));
            Assert.Equal("A conversion is running. Stop it and exit ?", question);
            Assert.True(f.ConversionStopped);
            Assert.True(frmMain.WasInFormClosing);
            // Either outcome counts as closed, disposed or only hidden.
            Assert.True(f.IsDisposed || !f.Visible);
        }
    }
}
