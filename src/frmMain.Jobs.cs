/*
 * Builds and starts conversion jobs, drives the preview player and answers the remaining menu
 * commands. A convert asks for the output format, then AssignJoinArgs turns each listed video into
 * its own one-video job in lstJoinArgs and ExecuteBatchJoins runs them with their summed duration;
 * a test convert instead starts a join with TestConvertSecs set for that one call. The preview
 * keeps one lazily made VideoPlayer that the play, seek, volume and timer handlers share;
 * previewTimer refreshes time, slider and frame while it plays and switches itself off once
 * playing stops. Closing asks before stopping a running conversion, then saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Web;
using System.Windows.Forms;
using App.Localization;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    public partial class frmMain : CustomForm
    {
        #region Join and convert

        /// <summary>
        /// Fills lstJoinArgs with one job per video of the list: a join of that one video in the
        /// saved output format, its output beside its source. Called at load in convert-only mode,
        /// where no window will, it first puts the command line's files in the list and runs the
        /// jobs.
        /// </summary>
        public void AssignJoinArgs()
        {
            if (Messages.IsConvertOnly)
            {
                foreach (string filepath in Messages.Args)
                {
                    AddFile(filepath);
                }
                // They are in the list now, so frmMain_Load does not add them again.
                Messages.Args = new string[0];
            }
            // Earlier jobs are dropped, so the list holds exactly one job for each row now in
            // videoTable.
            lstJoinArgs.Clear();
            OutputFormatResult format = frmOutputFormat.SavedFormat;
            // ExplicitOutputFilepath is changed for each row below and put back after the loop, so
            // an output file picked with Set Output File is kept for later joins.
            string explicitOutput = ExplicitOutputFilepath;
            foreach (DataRow dr in videoTable.Rows)
            {
                // Clone copies only the table's columns, and ImportRow then adds this one row,
                // giving a one-video table for the job.
                DataTable single = videoTable.Clone();
                single.ImportRow(dr);
                string source = ((FFMPEGInfo)dr["videoinfo"]).Filepath;
                // The extension is given without its dot and ChangeExtension adds one: a source
                // C:\v\a.avi with extension mp4 gives C:\v\a.mp4.
                ExplicitOutputFilepath = Path.ChangeExtension(source, format.extension);
                if (ExplicitOutputFilepath == source)
                {
                    // When the source already has the output extension the result would overwrite
                    // it, so a suffix is added: C:\v\a.mp4 becomes C:\v\a_converted.mp4.
                    ExplicitOutputFilepath = Path.ChangeExtension(source, null) + "_converted." + format.extension;
                }
                // The extra parameters from the settings follow the format's own ffmpeg
                // parameters, separated by one space.
                lstJoinArgs.Add(GetJoinArgsFromSettings(new JoinArgsHelper(single), "." + format.extension, format.ffmpegParameters + " " + Settings.Default.OFAdditionalParameters));
            }
            ExplicitOutputFilepath = explicitOutput;
            if (Messages.IsConvertOnly)
            {
                // In window mode the caller starts the jobs instead, so they run only once either
                // way.
                ExecuteBatchJoins(lstJoinArgs, TotalDuration(lstJoinArgs));
            }
        }

        /// <summary>
        /// Adds up the DurationMsecs of all jobs; this sum is handed to ExecuteBatchJoins as the
        /// batch total.
        /// </summary>
        private static int TotalDuration(List<JoinArgs> jobs)
        {
            int total = 0;
            foreach (JoinArgs ja in jobs)
            {
                total += ja.DurationMsecs;
            }
            return total;
        }

        private void tsbConvertVideos_Click(object sender, EventArgs e)
        {
            frmOutputFormat f = new frmOutputFormat();
            // AssignJoinArgs reads frmOutputFormat.SavedFormat, so the format dialog runs first;
            // any result but Cancel goes on to convert.
            if (f.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            AssignJoinArgs();
            ExecuteBatchJoins(lstJoinArgs, TotalDuration(lstJoinArgs));
        }

        /// <summary>
        /// The output file the user picks for a join; "" when none is picked.
        /// </summary>
        public string AskOutputFile(string extension)
        {
            saveVideoDialog.FileName = "";
            // Overwrite is not asked here, so picking an existing file gives no warning at this
            // point.
            saveVideoDialog.OverwritePrompt = false;
            // Only the join's extension is offered: for .mp4 the filter is *.mp4|*.mp4.
            saveVideoDialog.Filter = "*" + extension + "|*" + extension;
            return saveVideoDialog.ShowDialog() == DialogResult.OK ? saveVideoDialog.FileName : "";
        }

        private void setOutputFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog returns "", which clears an output file picked earlier.
            ExplicitOutputFilepath = AskOutputFile("." + frmOutputFormat.SavedFormat.extension);
        }

        private void defaultOutputFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOutputFormat().ShowDialog(this);
        }

        private void testConvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The saved number of seconds is used as is when the options are hidden; only when
            // they are shown is the user asked.
            int secs = Settings.Default.TestConvertSeconds;
            if (showTestConvertOptionsToolStripMenuItem.Checked)
            {
                frmInputBox f = new frmInputBox(Localizer.Translate("Test Convert"), Localizer.Translate("Seconds of each video to convert :"), secs.ToString(), false);
                // Nothing runs and the saved value stays unchanged when the dialog is cancelled or
                // the text is not a whole number above zero, such as 0, -5 or 2.5.
                if (f.ShowDialog(this) != DialogResult.OK || !int.TryParse(f.txtValue.Text, out secs) || secs <= 0)
                {
                    return;
                }
                Settings.Default.TestConvertSeconds = secs;
            }
            TestConvertSecs = secs;
            try
            {
                // The join started here sees TestConvertSecs for its whole run.
                tsbJoinVideos_Click(sender, e);
            }
            finally
            {
                // Reset in finally, so a join that throws does not leave later joins cut short.
                TestConvertSecs = 0;
            }
        }

        private void tiToolsFileSizeBitrates_Click(object sender, EventArgs e)
        {
            // The dialog gets the summed duration of the whole list to work out bitrates from a
            // target size.
            new frmFileSizeBitrates(ListDurationMsecs()).ShowDialog(this);
        }

        private void tiToolsPlayOutputCommand_Click(object sender, EventArgs e)
        {
            PlayFile(new FFMPEGInfo(FirstOutputFile));
        }

        private void tiToolsOpenOutput_Click(object sender, EventArgs e)
        {
            OpenFile(FirstOutputFile);
        }

        private void tiToolsExploreOutput_Click(object sender, EventArgs e)
        {
            ExploreFile(FirstOutputFile);
        }

        private void tiToolsCopyPathOutput_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(FirstOutputFile);
        }

        private void tiToolsVideoInfoOutput_Click(object sender, EventArgs e)
        {
            Messages.Show(new FFMPEGInfo(FirstOutputFile).ToString());
        }

        #endregion

        #region Preview player

        /// <summary>
        /// Opens a video in the preview player and plays it.
        /// </summary>
        private void PlayFile(FFMPEGInfo fi)
        {
            // A missing selection or a video whose probe failed leaves the player unchanged.
            if (fi == null || !fi.Success)
            {
                return;
            }
            // One player is made on first use and reused for every later video.
            if (videoPlayer == null)
            {
                videoPlayer = new VideoPlayer();
            }
            videoPlayer.Open(fi.Filepath, fi.DurationMsecs);
            // The slider counts whole seconds with a maximum of at least 1: an 800 ms clip gives
            // 800 / 1000 = 0, raised to 1.
            msPosition.Maximum = Math.Max(1, fi.DurationMsecs / 1000);
            // Volume and mute come from the controls, since they may have changed while no player
            // existed.
            videoPlayer.Volume = msVolume.Value;
            videoPlayer.Mute = btnMute.Checked;
            // Forcing -1 makes ShowPreview draw the new video's frame even when its position
            // equals that of the frame shown before.
            shownPreviewMsecs = -1;
            videoPlayer.Play();
            previewTimer.Enabled = true;
            ShowPreview();
        }

        /// <summary>
        /// Shows the player's position in lblTime and on the position slider, and the frame at it.
        /// </summary>
        private void ShowPreview()
        {
            int position = videoPlayer.Position;
            // Only the first eight characters of each formatted time are shown, for the position
            // and for the total.
            durationLabel.Text = StrUtils.GetMsecsAsString(position).Substring(0, 8) + " / " + StrUtils.GetMsecsAsString(videoPlayer.DurationMsecs).Substring(0, 8);
            // The slider value is capped at its maximum: at 61500 ms it is 61, and a position past
            // the last whole second stays at the maximum.
            msPosition.Value = Math.Min(msPosition.Maximum, position / 1000);
            if (position != shownPreviewMsecs)
            {
                shownPreviewMsecs = position;
                // A new frame image, sized to the preview box, is made only when the position has
                // moved since the last one drawn.
                previewBox.Image = new ImageFileResult(videoPlayer.Filepath, StrUtils.GetMsecsAsString(position), previewBox.Width, previewBox.Height).Img;
            }
        }

        private void previewTimer_Tick(object sender, EventArgs e)
        {
            ShowPreview();
            // The timer switches itself off once the player stops playing, after one last refresh.
            previewTimer.Enabled = videoPlayer.IsPlaying;
        }

        /// <summary>
        /// Plays or pauses the video in the player; a video selected in the list, or the first
        /// one when none is loaded, is opened first.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            FFMPEGInfo selected = SelectedVideo();
            // A new video is opened when there is no player yet, or when a selected video differs
            // from the loaded one; && binds before ||, so the file check applies only with a
            // selection.
            if (videoPlayer == null || selected != null && selected.Filepath != videoPlayer.Filepath)
            {
                // With no selection the first row is opened; with an empty list PlayFile gets null
                // and does nothing.
                PlayFile(selected ?? (videoTable.Rows.Count > 0 ? (FFMPEGInfo)videoTable.Rows[0]["videoinfo"] : null));
                return;
            }
            if (videoPlayer.IsPlaying)
            {
                videoPlayer.Pause();
            }
            else
            {
                videoPlayer.Play();
            }
            // The timer runs only while playing, so a pause also stops the refreshes.
            previewTimer.Enabled = videoPlayer.IsPlaying;
            ShowPreview();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (videoPlayer != null)
            {
                videoPlayer.Stop();
                previewTimer.Enabled = false;
                ShowPreview();
            }
        }

        private void btnFastForward_Click(object sender, EventArgs e)
        {
            // Each press moves the position by 10 seconds, forward here and back in
            // btnRewind_Click.
            SeekPreview(10000);
        }

        private void btnRewind_Click(object sender, EventArgs e)
        {
            SeekPreview(-10000);
        }

        private void SeekPreview(int msecs)
        {
            if (videoPlayer != null)
            {
                videoPlayer.Position += msecs;
                ShowPreview();
            }
        }

        private void msPosition_Scroll(object sender, EventArgs e)
        {
            if (videoPlayer != null)
            {
                // The slider is in seconds and the player in milliseconds: 42 on the slider seeks
                // to 42000 ms.
                videoPlayer.Position = msPosition.Value * 1000;
                ShowPreview();
            }
        }

        private void msVolume_ValueChanged(object sender, EventArgs e)
        {
            if (videoPlayer != null)
            {
                // Without a player the value only stays on the control; PlayFile copies it when a
                // video is opened.
                videoPlayer.Volume = msVolume.Value;
            }
        }

        private void btnMute_Click(object sender, EventArgs e)
        {
            if (videoPlayer != null)
            {
                videoPlayer.Mute = btnMute.Checked;
            }
        }

        #endregion

        #region Options and closing

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOptions("Program").ShowDialog(this);
        }

        private void useFFMPEG64bitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The stored value is 1 for 64-bit and 0 for 32-bit, matching the == 1 test in
            // LoadMenuSettings.
            Settings.Default.FFMPEG64Bit = 1;
            useFFMPEG64bitToolStripMenuItem.Checked = true;
            useFFMPEG32bitToolStripMenuItem.Checked = false;
        }

        private void useFFMPEG32bitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.FFMPEG64Bit = 0;
            useFFMPEG64bitToolStripMenuItem.Checked = false;
            useFFMPEG32bitToolStripMenuItem.Checked = true;
        }

        private void copyEXIFInformationFromSourceVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of these three handlers copies all the menu check marks, not only the clicked
            // one.
            KeepMenuSettings();
        }

        private void keepCreationDateFromSourceVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeepMenuSettings();
        }

        private void keepLastModificationDateFromSourceVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KeepMenuSettings();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set before the question, so it is already set while a running conversion
            // is being stopped.
            WasInFormClosing = true;
            if (ConversionStarted || ConversionPaused)
            {
                // A No answer cancels the close and leaves the conversion running; Yes stops it
                // before the settings are saved.
                if (Messages.AskYesNo("A conversion is running. Stop it and exit ?", Localizer.Translate("Exit ?")) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                tsbStopJoin_Click(sender, e);
            }
            // Both settings stores are saved on every close that goes ahead.
            AppSettings.SaveSettings();
            AppSettings.SaveSettings2();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the application's message loop, so other windows still open close as well.
            Application.Exit();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        #endregion

        #region Help, links, sharing

        private void helpUsersManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.ManualUrl);
        }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.DonateUrl);
        }

        private void dordeRoPRODUCTCATALOGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.CatalogUrl);
        }

        private void followUsOnTwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.TwitterUrl);
        }

        private void visit4dordeRoWebpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.WebPage);
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.FeedbackUrl);
        }

        private void buyApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(Settings.Default.BuyUrl);
        }

        private void shareOnFacebookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The page address is URL-encoded so that its own ? and & characters stay inside the
            // one query value.
            OpenFile("https://www.facebook.com/sharer/sharer.php?u=" + HttpUtility.UrlEncode(Settings.Default.WebPage));
        }

        private void shareOnTwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile("https://twitter.com/intent/tweet?text=" + HttpUtility.UrlEncode(Application.ProductName) + "&url=" + HttpUtility.UrlEncode(Settings.Default.WebPage));
        }

        private void shareOnGooglePlusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile("https://plus.google.com/share?url=" + HttpUtility.UrlEncode(Settings.Default.WebPage));
        }

        private void shareOnLinkedinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile("https://www.linkedin.com/sharing/share-offsite/?url=" + HttpUtility.UrlEncode(Settings.Default.WebPage));
        }

        private void shareWithEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EscapeDataString writes spaces as %20, while UrlEncode would write +, which a mail
            // link shows as a plus sign rather than a space.
            OpenFile("mailto:?subject=" + Uri.EscapeDataString(Application.ProductName) + "&body=" + Uri.EscapeDataString(Localizer.Translate("Join and convert videos with") + " " + Application.ProductName + " : " + Settings.Default.WebPage));
        }

        private void enterLicenseKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInputBox f = new frmInputBox(Localizer.Translate("Enter License Key"), Localizer.Translate("License key :"), "", false);
            if (f.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The key is trimmed first, so spaces pasted around it are not part of the check.
            if (LicenseServer.CheckKey(f.txtValue.Text.Trim()))
            {
                Messages.Info("License key accepted.");
            }
            else
            {
                Messages.ShowError("The license key was not accepted !");
            }
        }

        private void checkForNewVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateHelper.CheckVersion(true);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Messages.Show(Application.ProductName + " " + Application.ProductVersion);
        }

        private void commandLineArgumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Messages.Show(Localizer.Translate("Command line arguments") + " :\n\n"
                + Path.GetFileName(Application.ExecutablePath) + " FILE_OR_FOLDER ...\n" + Localizer.Translate("adds the videos to the list.") + "\n\n"
                + Path.GetFileName(Application.ExecutablePath) + " /convert FILE ...\n" + Localizer.Translate("converts each video with the saved output format and exits, with no window."));
        }

        #endregion
    }
}
