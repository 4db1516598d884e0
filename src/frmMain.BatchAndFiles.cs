/*
 * Runs a batch of join jobs through an external ffmpeg process, one job after another, and reports
 * each job's outcome in a result window or a message. It also starts the ffmpeg processes, reads
 * their progress from stderr, adds videos and folders to the grid as picture cards, and moves
 * selected grid rows up. Each ffmpeg step follows the same order: CreateFFMpegProcess makes a
 * fresh unstarted process, the caller sets its Arguments, ffmpegWorker runs it, and the caller
 * pumps UI messages until the worker is idle. Several fields are shared across these steps:
 * psFFMpeg, errstr, CompletedSecs, LastFFMpegOutput, FirstOutputFile and the ConversionStarted,
 * ConversionPaused and ConversionStopped flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using App.Localization;
using VideoConverterExpert.Properties;
using System.Threading;

namespace VideoConverterExpert
{
    public partial class frmMain : CustomForm
    {
        /// <summary>
        /// Works as a three-way toggle: during a run it pauses, while paused it resumes, and
        /// otherwise it starts the batch. totalDuration is the sum of the job durations in
        /// milliseconds and becomes the maximum of the overall bar. It runs on the UI thread and
        /// returns only when the batch ends or a stop request is seen before a step.
        /// </summary>
        public void ExecuteBatchJoins(List<JoinArgs> lstj, int totalDuration)
        {
            string ext = ".mp4";
            string options = " ";
            JoinArgs ja = null;
            // Holds the value of ExplicitOutputFilepath at the start, so the finally block can put
            // it back after each job.
            string InitialExplicitOutputFile = "";
            if (ConversionStarted)
            {
                // The pause only happens while an encoder process is alive. Otherwise the method
                // returns with both flags unchanged, also when HasExited throws on a process that the
                // worker has not started yet or has already let go.
                try
                {
                    if (psFFMpeg != null && !psFFMpeg.HasExited)
                    {
                        ProcessControl.SuspendProcess(psFFMpeg.Id);
                        ConversionPaused = true;
                        ConversionStarted = false;
                        progressTimer.Enabled = false;
                        if (frmProgress.Instance != null)
                        {
                            frmProgress.Instance.btnPause.Image = ImageResources.flash1;
                            frmProgress.Instance.btnPause.Text = Localizer.Translate("Resume");
                            frmProgress.Instance.timTime.Enabled = false;
                        }
                    }
                }
                catch { }
                return;
            }
            else if (ConversionPaused)
            {
                // Resuming sets the flags and the elapsed-time timer back before the suspended
                // ffmpeg process is let go again.
                ConversionStarted = true;
                ConversionPaused = false;
                progressTimer.Enabled = true;
                ProcessControl.ResumeProcess(psFFMpeg.Id);
                if (frmProgress.Instance != null)
                {
                    frmProgress.Instance.btnPause.Image = ImageResources.media_pause;
                    frmProgress.Instance.btnPause.Text = Localizer.Translate("Pause");
                    frmProgress.Instance.timTime.Enabled = true;
                }
                return;
            }
            // Start Conversion
            lstBatchResult.Clear();
            // Clears the stop flag, so the checks before each ffmpeg step only react to a stop
            // requested during this run.
            ConversionStopped = false;
            ConversionStarted = true;
            progressTimer.Enabled = true;
            lblElapsedTime.Visible = true;
            SetControlsEnabled(false);
            // The progress window is created even when running from the command line, because its
            // bars and labels are written to all through the loop; it is only shown in interactive
            // use.
            frmProgress fp = new frmProgress(true);
            if (!Messages.RunFromCommandLine)
            {
                fp.Show(this);
            }
            fp.timTime.Enabled = true;

            // The overall bar uses the same millisecond unit as the per-job bar and the parsed
            // ffmpeg times.
            fp.pbarTotal.Maximum = totalDuration;
            fp.pbarTotal.Value = 0;
            int progressvalue = 0;
            InitialExplicitOutputFile = ExplicitOutputFilepath;
            for (int i = 0; i < lstj.Count; i++)
            {
                try
                {
                    fp.lblJoinNumber.Text = (i + 1).ToString() + " / " + lstj.Count.ToString();
                    // Moves the overall bar to the start of job i by adding the previous job's
                    // duration to the running total. With durations 10000, 20000 and 5000, the bar
                    // starts at 0, then 10000, then 30000.
                    int priors = 0;
                    if (i > 0)
                    {
                        priors = lstj[i - 1].DurationMsecs;
                    }
                    fp.pbarTotal.Value = progressvalue + priors;
                    progressvalue = fp.pbarTotal.Value;
                    // Tells the progress window where the overall bar stood when this job began.
                    fp.PreviousTotalProgress = fp.pbarTotal.Value;
                    // Sets the per-job progress back to zero; OnErrorDataReceived builds it up
                    // again from ffmpeg's time= lines.
                    CompletedSecs = 0;
                    // errstr collects the messages for this job only; any text left in it marks
                    // the job as failed in its BatchResult.
                    errstr = "";
                    ja = lstj[i];
                    // A JoinFile of "-1" skips the job. The overall bar jumps past the job's
                    // duration, and continue still runs the finally block, so the job is recorded
                    // as failed with this message.
                    if (ja.JoinFile == "-1")
                    {
                        errstr += "Operation Skipped because of Output Filename.";
                        fp.pbarTotal.Value = progressvalue + lstj[i].DurationMsecs;

                        continue;
                    }
                    // Creates the output folder on demand; if that throws, the catch below records
                    // the error and the loop moves on to the next job.
                    if (!Directory.Exists(Path.GetDirectoryName(ja.JoinFile)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(ja.JoinFile));
                    }
                    // The per-job bar spans this job's duration in milliseconds and starts empty.
                    fp.progressBar1.Maximum = ja.DurationMsecs;
                    fp.progressBar1.Value = 0;
                    ext = "." + ja.OutputFormatResult.extension;
                    options = ja.OutputFormatResult.ffmpegParameters + " " + ja.OutputFormatResult.additionalArgs;
                    if (!Directory.Exists(Path.GetDirectoryName(ja.JoinFile)))
                    {
                        try
                        {
                            bool existsfolder = Directory.Exists(Path.GetDirectoryName(ja.JoinFile));
                        }
                        catch
                        {
                            errstr += "Error. Could not create Output File Directory !";
                            fp.pbarTotal.Value = progressvalue + lstj[i].DurationMsecs;

                            continue;
                        }
                    }

                    // Builds a text of this job's commands, one per line: first the resize and
                    // fade arguments, then the main arguments with the quoted output path.
                    string cmdllist = "";
                    for (int j = 0; j < ja.ResizeFadeOutputArgs.Count; j++)
                    {
                        cmdllist += ja.ResizeFadeOutputArgs[j] + "\r\n";
                    }
                    cmdllist += ja.Args + options + "\"" + ja.JoinFile + "\"";
                    // FirstOutputFile is the current job's output. The existence check after the
                    // ffmpeg steps and the finish action in ApplyWhenFinishedAction both use it.
                    // Deleting a leftover file first means that check only sees a file this run
                    // has written.
                    FirstOutputFile = ja.JoinFile;
                    if (File.Exists(FirstOutputFile))
                    {
                        File.Delete(FirstOutputFile);
                    }

                    fp.lblOutputFile.Text = Path.GetFileName(ja.JoinFile);
                    //MIXAUDIO
                    if (ja.MixAudioArgs != string.Empty)
                    {
                        // Each step checks the stop flag first. A return inside the try still runs
                        // the finally block, so this job's temporary files are removed and a
                        // BatchResult is added, but the summary is skipped. The audio mix runs
                        // before the main encode, with its own full argument string.
                        if (ConversionStopped) return;
                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.MixAudioArgs;
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    // In two-pass mode, the first pass writes to NUL, the Windows null device, so
                    // only its pass data is kept. The second pass writes the real output file.
                    // Both passes start from ja.Args.
                    if (Settings.Default.OFTwoPass)
                    {
                        //first pass
                        if (ConversionStopped) return;
                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.Args + " -pass 1 " + Settings.Default.OF1stPassParameters + " NUL ";
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }

                        if (ConversionStopped) return;
                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.Args + " -pass 2 " + Settings.Default.OF2ndPassParameters + " \"" + ja.JoinFile + "\"";
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // In single-pass mode, the main arguments are followed directly by the
                        // quoted output path.
                        if (ConversionStopped) return;
                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.Args + " \"" + ja.JoinFile + "\"";

                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    //NORMALIZE AUDIO PT 1
                    if (ja.NormalizeArgs1 != string.Empty)
                    {
                        // For normalization, the encoded output is renamed to NormalizeFile and
                        // NormalizeArgs1 is run. GetNormalizeArgs then builds the real arguments
                        // from the NormalizeArgs2 template and the stderr text collected in
                        // LastFFMpegOutput.
                        if (ConversionStopped) return;
                        File.Move(ja.JoinFile, ja.NormalizeFile);
                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.NormalizeArgs1;
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        //get the volume info
                        ja.NormalizeArgs2 = JoinArgsHelper.GetNormalizeArgs(ja.NormalizeArgs2, LastFFMpegOutput);

                        // If no arguments came back, the file is renamed back to JoinFile.
                        // NormalizeFile is then cleared, so the cleanup in the finally block
                        // leaves the file alone.
                        if (ja.NormalizeArgs2 != string.Empty)
                        {
                            if (ConversionStopped) return;
                            //normalization
                            CreateFFMpegProcess();
                            psFFMpeg.StartInfo.Arguments = ja.NormalizeArgs2 + " \"" + ja.JoinFile + "\"";
                            ffmpegWorker.RunWorkerAsync();
                            while (ffmpegWorker.IsBusy)
                            {
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            //no normalization, just move the file back
                            if (ConversionStopped) return;
                            File.Move(ja.NormalizeFile, ja.JoinFile);
                            ja.NormalizeFile = "";
                        }
                    }

                    if (ja.DrawTextArgs != string.Empty)
                    {
                        if (ConversionStopped) return;
                        // The current result is set aside as DrawTextFile and a new JoinFile is
                        // written with DrawTextArgs. The set-aside copy is deleted in the finally
                        // block.
                        File.Move(ja.JoinFile, ja.DrawTextFile);

                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.DrawTextArgs + " \"" + ja.JoinFile + "\"";
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    if (ja.JoinFileWithNoFilter != string.Empty)
                    {
                        if (ConversionStopped) return;
                        // The same rename-and-rewrite pattern is used for the join without
                        // filters. The steps therefore chain in a fixed order: mix, encode,
                        // normalize, draw text, and plain join.
                        File.Move(ja.JoinFile, ja.JoinFileWithNoFilter);

                        CreateFFMpegProcess();
                        psFFMpeg.StartInfo.Arguments = ja.JoinArgsWithNoFilter + " \"" + ja.JoinFile + "\"";
                        ffmpegWorker.RunWorkerAsync();
                        while (ffmpegWorker.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }

                    // Metadata is only copied when a final output exists; the source for it is
                    // always the job's first input file.
                    if (File.Exists(FirstOutputFile))
                    {
                        if (Settings.Default.CopyEXIF)
                        {
                            Process pr = new Process();
                            pr.StartInfo.FileName = Path.Combine(Application.StartupPath, "exiftool.exe");
                            // exiftool copies the EXIF tags from the first input into the output.
                            // By default exiftool keeps a backup with the suffix "_original", and
                            // that backup is removed below.
                            pr.StartInfo.Arguments = "-tagsfromfile \"" + ja.InputFiles[0] + "\" -exif \"" + FirstOutputFile + "\"";
                            pr.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            pr.StartInfo.UseShellExecute = true;
                            pr.Start();
                            // Waits by pumping UI messages instead of blocking, so the window
                            // keeps repainting while exiftool runs.
                            while (!pr.HasExited)
                            {
                                Application.DoEvents();
                            }
                            if (File.Exists(FirstOutputFile + "_original"))
                            {
                                try
                                {
                                    File.Delete(FirstOutputFile + "_original");
                                }
                                catch { }
                            }
                            pr.Dispose();
                        }

                        if (Settings.Default.KeepCreationDate)
                        {
                            // Both the local and the UTC creation times are set from the first
                            // input. The same is done for the last write time below.
                            FileInfo firin = new FileInfo(ja.InputFiles[0]);
                            FileInfo firout = new FileInfo(FirstOutputFile);
                            firout.CreationTime = firin.CreationTime;
                            firout.CreationTimeUtc = firin.CreationTimeUtc;
                        }

                        if (Settings.Default.KeepLastModDate)
                        {
                            FileInfo firin = new FileInfo(ja.InputFiles[0]);
                            FileInfo firout = new FileInfo(FirstOutputFile);
                            firout.LastWriteTime = firin.LastWriteTime;
                            firout.LastWriteTimeUtc = firin.LastWriteTimeUtc;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while processing a job is recorded with the first input's
                    // name, and the loop goes on with the next job.
                    errstr += Localizer.Translate("Error could not convert Video") + " : " + ja.InputFiles[0] + " " + ex.Message + "\r\n";
                }
                finally
                {
                    // The finally block runs after success, failure, continue and return alike, so
                    // every attempted job leaves its cleanup and its BatchResult.
                    ExplicitOutputFilepath = InitialExplicitOutputFile;

                    // Deletes every intermediate file of the job. A file that cannot be deleted
                    // adds a message to errstr, and that marks the job as failed even when its
                    // output was written.
                    if (ja != null)
                    {
                        //delete all output files
                        for (int j = 0; j < ja.ResizeOutputFilepaths.Count; j++)
                        {
                            try
                            {
                                if (File.Exists(ja.ResizeOutputFilepaths[j]))
                                {
                                    File.Delete(ja.ResizeOutputFilepaths[j]);
                                }
                            }
                            catch
                            {
                                errstr += Localizer.Translate("Error. Could not Delete File") + " : " + ja.ResizeOutputFilepaths[j] + "\n\n";
                            }
                        }

                        if (ja.NormalizeFile != string.Empty)
                        {
                            try
                            {
                                if (File.Exists(ja.NormalizeFile))
                                {
                                    File.Delete(ja.NormalizeFile);
                                }
                            }
                            catch
                            {
                                errstr += Localizer.Translate("Error. Could not Delete File") + " : " + ja.NormalizeFile + "\n\n";
                            }
                        }

                        if (ja.JoinFileWithNoFilter != string.Empty)
                        {
                            try
                            {
                                if (File.Exists(ja.JoinFileWithNoFilter))
                                {
                                    File.Delete(ja.JoinFileWithNoFilter);
                                }
                            }
                            catch
                            {
                                errstr += Localizer.Translate("Error. Could not Delete File") + " : " + ja.JoinFileWithNoFilter + "\n\n";
                            }
                        }

                        if (ja.DrawTextFile != string.Empty)
                        {
                            try
                            {
                                if (File.Exists(ja.DrawTextFile))
                                {
                                    File.Delete(ja.DrawTextFile);
                                }
                            }
                            catch
                            {
                                errstr += Localizer.Translate("Error. Could not Delete File") + " : " + ja.DrawTextFile + "\n\n";
                            }
                        }
                    }

                    // Adds one BatchResult per attempted job. HasError is true exactly when errstr
                    // is not empty.
                    BatchResult br = new BatchResult();
                    br.HasError = errstr != string.Empty;
                    br.Msg = errstr;
                    br.Outfilepath = ja.JoinFile;
                    br.InputFiles = ja.InputFiles;
                    lstBatchResult.Add(br);
                }
            }

            // Stops the elapsed counter and resets it, and closes the progress window only in
            // interactive use.
            progressTimer.Enabled = false;
            ConversionProgressTime = 0;
            ConversionStarted = false;
            if (!Messages.RunFromCommandLine)
            {
                if (frmProgress.Instance != null && frmProgress.Instance.Visible)
                {
                    frmProgress.Instance.Close();
                }
            }

            SetControlsEnabled(true);
            // After a stop, the batch ends without a result window and without the when-finished
            // action.
            if (ConversionStopped) return;
            frmBatchResult f = new frmBatchResult();

            string s = "";
            string serr = "";
            for (int k = 0; k < lstBatchResult.Count; k++)
            {
                // A job counts as a success only if it has no messages and its output file exists.
                // Otherwise it goes into the failed tree, with one child node for each
                // CRLF-separated line of its message. The cleanup messages use "\n\n", so they
                // stay inside a single child.
                if (!lstBatchResult[k].HasError && File.Exists(lstBatchResult[k].Outfilepath))
                {
                    s += Localizer.Translate("Conversion succeeded") + " : " + lstBatchResult[k].Outfilepath + "\r\n";

                    TreeNode trn = new TreeNode(lstBatchResult[k].Outfilepath);
                    trn.Tag = lstBatchResult[k].InputFiles;
                    f.tvSuccess.Nodes.Add(trn);
                }
                else
                {
                    TreeNode trn = new TreeNode(lstBatchResult[k].Outfilepath);
                    serr += Localizer.Translate("Conversion failed") + " : " + lstBatchResult[k].Outfilepath + "\r\n";
                    string[] arr = lstBatchResult[k].Msg.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    for (int l = 0; l < arr.Length; l++)
                    {
                        trn.Nodes.Add(arr[l]);
                    }
                    f.tvFailed.Nodes.Add(trn);
                }
            }
            // In interactive use, the when-finished action runs before the result dialog is shown.
            // From the command line, one message combines the successes, the failures and the last
            // job's errstr.
            if (!Messages.RunFromCommandLine)
            {
                ApplyWhenFinishedAction();
                if (Settings.Default.ShowResultWindow)
                {
                    f.ShowDialog();
                }
            }
            else
            {
                Messages.Show(s + serr + "\r\n" + errstr);
            }
        }

        /// <summary>
        /// Finds the first checked entry among the When Finished items, leaving out the last item,
        /// and uses its index to pick an action. For example, the third item checked gives pos 2
        /// and Hibernate. If nothing is checked, pos stays -1 and nothing happens. Each item is
        /// cast to ToolStripMenuItem, so an item of another type throws.
        /// </summary>
        private void ApplyWhenFinishedAction()
        {
            int pos = -1;
            for (int i = 0; i < whenFinishedToolStripMenuItem.DropDownItems.Count - 1; i++)
            {
                ToolStripMenuItem ts = (ToolStripMenuItem)whenFinishedToolStripMenuItem.DropDownItems[i];
                if (ts.Checked)
                {
                    pos = i;
                    break;
                }
            }
            if (pos == 0)
            {
                ShutdownHelper.Shutdown();
            }
            else if (pos == 1)
            {
                ShutdownHelper.Sleep();
            }
            else if (pos == 2)
            {
                ShutdownHelper.Hibernate();
            }
            else if (pos == 3)
            {
                ShutdownHelper.Logoff();
            }
            else if (pos == 4)
            {
                ShutdownHelper.Lock();
            }
            else if (pos == 5)
            {
                ShutdownHelper.Restart();
            }
            else if (pos == 6)
            {
                Application.Exit();
            }
            else if (pos == 7)
            {
                // Explorer's /select switch opens the folder that holds the last job's output,
                // with that file highlighted.
                string argument = String.Format("/e, /select, \"{0}\"", FirstOutputFile);

                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = "explorer";
                info.UseShellExecute = true;
                info.Arguments = argument;
                Process.Start(info);
            }
        }

        /// <summary>
        /// Each tick adds one second to the counter shown in the label; after 75 ticks the label
        /// reads 00:01:15.
        /// </summary>
        void OnProgressTimerTick(object sender, EventArgs e)
        {
            ConversionProgressTime++;
            TimeSpan t = new TimeSpan(0, 0, ConversionProgressTime);
            lblElapsedTime.Text = t.ToString();
        }

        /// <summary>
        /// Kills a previous ffmpeg process that is still running, pausing 300 ms before and after,
        /// then builds a new unstarted Process. Callers set its Arguments and start ffmpegWorker.
        /// The setting chooses between the ffmpeg64 and ffmpeg32 executables. The streams can only
        /// be redirected because UseShellExecute is false, and the handlers are attached before any
        /// start, so no output is missed.
        /// </summary>
        public void CreateFFMpegProcess()
        {
            Thread.Sleep(300);
            try
            {
                if (psFFMpeg != null && !psFFMpeg.HasExited)
                {
                    psFFMpeg.Kill();
                }
            }
            catch { }

            Thread.Sleep(300);

            psFFMpeg = new Process();
            if (Settings.Default.FFMPEG64Bit == 1)
            {
                psFFMpeg.StartInfo.FileName = "ffmpeg64";
            }
            else
            {
                psFFMpeg.StartInfo.FileName = "ffmpeg32";
            }
            psFFMpeg.StartInfo.CreateNoWindow = true;
            psFFMpeg.StartInfo.UseShellExecute = false;
            psFFMpeg.StartInfo.RedirectStandardError = true;
            psFFMpeg.StartInfo.RedirectStandardOutput = true;
            psFFMpeg.OutputDataReceived += new DataReceivedEventHandler(OnOutputDataReceived);
            psFFMpeg.ErrorDataReceived += new DataReceivedEventHandler(OnErrorDataReceived);
            psFFMpeg.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
        }

        /// <summary>
        /// Handles each stderr line, which is where ffmpeg writes both progress and messages. A
        /// null Data marks the end of the stream, yet an empty line is still added to
        /// LastFFMpegOutput. lastFFMpegLine keeps the last line that was not null.
        /// </summary>
        void OnErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            string s = e.Data;
            if (s != null)
            {
                lastFFMpegLine = s;
            }
            LastFFMpegOutput += s + "\r\n";
            Application.DoEvents();
            if (s != null && s.Contains("time="))
            {
                // After the first progress line, conversionFinished stays set, so later lines
                // starting with "error" are no longer added to errstr.
                conversionFinished = true;
                try
                {
                    // Parses a progress line such as "time=00:01:23.45 bitrate=...": hours 0,
                    // minutes 1 and seconds 23 give 83, the two digits after the dot give 450
                    // milliseconds, so 83450 is added to previousCompletedSecs. The unit is
                    // milliseconds, as the bars are scaled. Lines whose time does not fit the
                    // HH:MM:SS.dd layout are dropped by the empty catch.
                    int position = s.LastIndexOf("time=") + ("time=").Length;
                    int position2 = s.IndexOf(" ", position);
                    string strtime = s.Substring(position, position2 - position + 1);
                    TimeSpan ts = new TimeSpan(
                        int.Parse(strtime.Substring(0, 2)),
                        int.Parse(strtime.Substring(3, 2)),
                        int.Parse(strtime.Substring(6, 2)));
                    int secs = (int)ts.TotalSeconds;
                    int millis = int.Parse(strtime.Substring(9, 2)) * 10;
                    // previousCompletedSecs is an offset added to the time parsed from this
                    // process.
                    CompletedSecs = previousCompletedSecs + (secs * 1000 + millis);

                    // ReportProgress hands the running total to the worker's ProgressChanged
                    // handler, which runs on the UI thread.
                    ffmpegWorker.ReportProgress(0, CompletedSecs);
                }
                catch { }
            }
            else if (s != null && s.ToLower().StartsWith("error"))
            {
                if (!conversionFinished)
                {
                    errstr += s;
                }
            }
        }

        void OnOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            //will never receive something here, all stuff is on the stderr
        }

        /// <summary>
        ///  FIle manipulation
        /// </summary>
        /// <param name="filepath"></param>
        public void AddFile(string filepath)
        {
            // Blank paths are ignored. Otherwise ffmpeg probes the file and a 700 by 110 card is
            // drawn: a thumbnail at the left, then the name, duration, video details and audio
            // details. The card is added as a new grid row together with the duration and the
            // probe result, and the path is added to the recent files.
            if (filepath.Trim() == string.Empty)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                Bitmap b = new Bitmap(700, 110);
                int duration = -1;
                FFMPEGInfo fi = null;
                using (Graphics g = Graphics.FromImage(b))
                {
                    fi = new FFMPEGInfo(filepath);
                    // When the probe fails, nothing is added and no message is shown, and the card
                    // is let go. The finally block still restores the cursor.
                    if (!fi.Success)
                    {
                        b.Dispose();
                        return;
                    }
                    // The thumbnail frame is taken at half the duration; a 90000 ms video gives
                    // the frame at 45000 ms.
                    string position = StrUtils.GetMsecsAsString(fi.DurationMsecs / 2);
                    ImageFileResult _imgsnap = new ImageFileResult(filepath, position, 156, 100);

                    int left = 5;
                    int top = 5;
                    // The black box is drawn first, so the card still shows a dark frame area when
                    // no thumbnail could be taken.
                    g.FillRectangle(Brushes.Black, new Rectangle(left, top, 156, 100));
                    if (_imgsnap.Img != null)
                    {
                        g.DrawImage(_imgsnap.Img, new Rectangle(left, top, 156, 100));
                        _imgsnap.Img.Dispose();
                    }

                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // Uses a bold version of the grid header font. Each text line sits the font
                    // height plus 4 pixels below the one before.
                    Font f = new Font(this.dgVideo.ColumnHeadersDefaultCellStyle.Font, FontStyle.Bold);

                    left = 170;
                    top = 10;
                    g.DrawString(Path.GetFileName(filepath), f, Brushes.DarkBlue, new PointF(left, top));
                    top += f.Height + 4;
                    string s = Localizer.Translate("Duration") + " : " + fi.DurationStr;
                    duration = fi.DurationMsecs;

                    g.DrawString(s, f, Brushes.DimGray, new PointF(left, top));
                    top += f.Height + 4;

                    string s1 = Localizer.Translate("Video") + " : " + fi.VideoEncoder + " " + fi.VideoSize + " " + fi.VideoBitRate
                                    + " " + fi.VideoFrameRate + " " + fi.VideoPixelFormat;
                    g.DrawString(s1, f, Brushes.DimGray, new PointF(left, top));
                    top += f.Height + 4;

                    string s2 = Localizer.Translate("Audio") + " : " + fi.AudioEncoder + " " + fi.AudioSamplingRate +
                        " " + fi.AudioBitRate + " " + fi.AudioChannels + " " + fi.AudioSampleFormat;
                    g.DrawString(s2, f, Brushes.DimGray, new PointF(left, top));
                    f.Dispose();
                }

                // The row holds the card image, the duration in milliseconds and the FFMPEGInfo
                // object; MoveSelectedRowsUp copies these same values when it moves a row.
                DataRow dr = videoTable.NewRow();
                dr["videoimg"] = b;
                dr["durationmsecs"] = duration;
                dr["videoinfo"] = fi;
                videoTable.Rows.Add(dr);
                SetPreviewEnabled(true);
                DataGridViewHighlightRows();

                RecentItems.AddRecentFile(filepath);
            }
            catch
            {
                // Any failure while building the card or adding the row shows one error with the
                // path; the finally block resets the cursor again.
                this.Cursor = null;
                Messages.ShowError(Localizer.Translate("Error could not Add Video to List !") + " : " + filepath);
            }
            finally
            {
                this.Cursor = null;
            }

        }

        public void AddFolder(string folder_path)
        {
            // A folder that does not exist is ignored without a message. The question about
            // subdirectories is only asked when the folder has some.
            if (!Directory.Exists(folder_path))
            {
                return;
            }
            string[] files = null;
            if (Directory.GetDirectories(folder_path).Length > 0)
            {
                DialogResult result1 = Messages.AskYesNo("Would you like to add also Subdirectories ?", Localizer.Translate("Add Subdirectories ?"));
                if (result1 == DialogResult.Yes)
                {
                    files = Directory.GetFiles(folder_path, "*.*", SearchOption.AllDirectories);
                }
                else
                {
                    files = Directory.GetFiles(folder_path, "*.*", SearchOption.TopDirectoryOnly);
                }
            }
            else
            {
                files = Directory.GetFiles(folder_path, "*.*", SearchOption.TopDirectoryOnly);
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                for (int i = 0; i < files.Length; i++)
                {
                    // Only files that pass IsValidVideo are added, with a 100 ms pause before each
                    // one.
                    if (Messages.IsValidVideo(files[i]))
                    {
                        Thread.Sleep(100);
                        AddFile(files[i]);
                    }
                }
            }
            finally
            {
                this.Cursor = null;
            }
        }

        private void BrowseFolderClick(object sender, EventArgs e)
        {
            // Clears the path so the dialog does not open on the previous choice. The folder is
            // added to the recent list only after it has been added to the grid.
            folderBrowser.SelectedPath = "";
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                AddFolder(folderBrowser.SelectedPath);
                RecentItems.AddRecentFolder(folderBrowser.SelectedPath);
            }
        }

        private void RecentFolderMenuClick(object sender, ToolStripItemClickedEventArgs e)
        {
            // The text of the menu item is the folder path. A folder that has gone is reported and
            // not added.
            if (!Directory.Exists(e.ClickedItem.Text))
            {
                Messages.Show(Localizer.Translate("Folder does not exist !") + "\n\n" + e.ClickedItem.Text);
                return;
            }
            AddFolder(e.ClickedItem.Text);
            RecentItems.AddRecentFolder(e.ClickedItem.Text);
        }

        /// <summary>
        /// Moves each selected row up one place. The indices are sorted in ascending order first,
        /// so moving one row never shifts a selected row that comes later. With rows 2 and 3
        /// selected, 2 goes to 1 and then 3 goes to 2. With rows 0 and 2 selected, 0 stays and 2
        /// goes to 1.
        /// </summary>
        private void MoveSelectedRowsUp(object sender, EventArgs e)
        {
            if (dgVideo.SelectedRows == null) return;
            if (dgVideo.SelectedRows.Count == 0) return;
            List<DataRow> drs = new List<DataRow>();
            List<int> rows = new List<int>();
            for (int i = 0; i < dgVideo.SelectedRows.Count; i++)
            {
                rows.Add(dgVideo.SelectedRows[i].Index);
            }
            rows.Sort();
            for (int i = 0; i < rows.Count; i++)
            {
                // The DataRow objects are collected before anything moves, because grid indices
                // change once rows are removed and inserted.
                DataRowView Obj = (DataRowView)dgVideo.Rows[rows[i]].DataBoundItem;
                drs.Add(Obj.Row);
            }
            dgVideo.ClearSelection();

            for (int i = 0; i < drs.Count; i++)
            {
                int idx = rows[i];
                // A row at the top, or in a selected block from the top (rows[i] == i), stays
                // where it is.
                if (idx > i)
                {
                    // A new row is built with the same values, the old one is removed and the new
                    // one is inserted one place higher; this moves the row within videoTable.
                    DataRow dr = videoTable.NewRow();
                    dr[0] = drs[i][0];
                    dr["durationmsecs"] = drs[i]["durationmsecs"];
                    dr["videoinfo"] = drs[i]["videoinfo"];
                    videoTable.Rows.Remove(drs[i]);
                    videoTable.Rows.InsertAt(dr, idx - 1);
                }
            }
            dgVideo.ClearSelection();
            int first = -1;
            // Selects the rows again at their new places, using the same test as the move. first
            // is the new index of the topmost selected row, and the grid scrolls to it.
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i] > i)
                {
                    dgVideo.Rows[rows[i] - 1].Selected = true;
                    if (i == 0)
                    {
                        first = rows[i] - 1;
                    }
                }
                else
                {
                    dgVideo.Rows[rows[i]].Selected = true;
                    if (i == 0)
                    {
                        first = rows[i];
                    }
                }
            }
            dgVideo.FirstDisplayedScrollingRowIndex = first;
            DataGridViewHighlightRows();
        }
    }
}
