/*
 * Holds the main window's list of videos in a DataTable bound to the grid, and runs one external
 * ffmpeg process at a time on a BackgroundWorker. The load handler builds the table columns and
 * wires the worker events once; callers must assign a configured process to psFFMpeg before
 * starting the worker, since RunConversion starts it, waits for it to exit and then disposes and
 * clears it. Progress arrives as an int through the worker's progress event and is shown on the
 * progress form's two bars. The stop handler clears the conversion flags, re-enables the controls,
 * kills the process and closes the progress form. In convert-only mode the constructor runs the
 * load steps itself, saves settings and ends the process without the window ever showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    public partial class frmMain : CustomForm
    {
        private VideoPlayer videoPlayer;
        private ToolStrip mainToolStrip;
        public ToolStripSplitButton tsbAdd;
        private ToolStripButton tsbRemove;
        private ToolStripSeparator toolbarSeparator;
        private ToolStripButton tsbCutPlayPreview;
        private ToolStripButton tsbStopPreview;
        private ToolStripButton tsbConvertVideos;
        private DataGridViewImageColumn videoImageColumn;
        private ToolStripButton tsbMoveUp;
        private ToolStripButton tsbMoveDown;
        private DataGridViewTextBoxColumn indexColumn;
        private DataGridViewImageColumn thumbnailColumn;
        private StatusStrip mainStatusBar;
        private ToolStripStatusLabel statusMessageLabel;
        private ToolStripStatusLabel slblTotalVideos;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripStatusLabel slblTotalDuration;
        private OpenFileDialog openVideoDialog;
        private System.Windows.Forms.Timer progressTimer;
        private ToolStripStatusLabel lblElapsedTime;
        private ContextMenuStrip fileListContextMenu;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exploreToolStripMenuItem;
        private ToolStripMenuItem copyFullPathToolStripMenuItem;
        private ToolStripMenuItem videoInfoToolStripMenuItem;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpUsersManualToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem dordeRoPRODUCTCATALOGToolStripMenuItem;
        private ToolStripMenuItem followUsOnTwitterToolStripMenuItem;
        private ToolStripMenuItem visit4dordeRoWebpageToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem feedbackToolStripMenuItem;
        private ToolStripMenuItem checkForNewVersionToolStripMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem pleaseShareToolStripMenuItem;
        private ToolStripMenuItem shareOnFacebookToolStripMenuItem;
        private ToolStripMenuItem shareOnTwitterToolStripMenuItem;
        private ToolStripMenuItem shareOnGooglePlusToolStripMenuItem;
        private ToolStripMenuItem shareOnLinkedinToolStripMenuItem;
        private ToolStripMenuItem shareWithEmailToolStripMenuItem;
        private ToolStripMenuItem downloadFreeApplicationsToolStripMenuItem;
        private ToolStripMenuItem languageToolStripMenuItem;
        public ToolStripMenuItem languages1ToolStripMenuItem;
        public ToolStripMenuItem languages2ToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private Panel mediaPanel;
        private MediaSlider.MediaSlider msVolume;
        private GlowButton.GlowButton btnMute;
        private GlowButton.GlowButton btnStop;
        private GlowButton.GlowButton btnPlay;
        private GlowButton.GlowButton btnFastForward;
        private GlowButton.GlowButton btnRewind;
        private MediaSlider.MediaSlider msPosition;
        private Label durationLabel;
        private PictureBox previewBox;
        public DataGridView dgVideo;
        private ToolStripMenuItem playMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolTip toolTipHelp;
        private ToolStripMenuItem importVideosFromTextFileToolStripMenuItem;
        private ToolStripMenuItem importVideosFromCSVFIleToolStripMenuItem;
        private ToolStripMenuItem importVideosFromExcelFileToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem enterListOfVideosToJoinToolStripMenuItem;
        private ToolStripMenuItem addFileToolStripMenuItem;
        private ToolStripMenuItem addFolderToolStripMenuItem;
        public ToolStripSplitButton tsbAddFolder;
        private FolderBrowserDialog folderBrowser;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tiToolsPlayOutputCommand;
        private ToolStripMenuItem tiToolsOpenOutput;
        private ToolStripMenuItem tiToolsExploreOutput;
        private ToolStripMenuItem tiToolsCopyPathOutput;
        private ToolStripMenuItem tiToolsVideoInfoOutput;
        private ToolStripMenuItem saveCurrentSelectionToolStripMenuItem;
        private SaveFileDialog saveVideoDialog;
        private ToolStripMenuItem mergeMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem1;
        private ToolStripMenuItem setOutputFileToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        public ToolStripMenuItem whenFinishedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem unselectAllToolStripMenuItem;
        private ToolStripMenuItem invertSelectionToolStripMenuItem;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Timer timer3;
        private ToolStripMenuItem buyToolStripMenuItem;
        private ToolStripMenuItem buyApplicationToolStripMenuItem;
        private ToolStripMenuItem enterLicenseKeyToolStripMenuItem;
        private ToolStripMenuItem pleaseDonateToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem useFFMPEG64bitToolStripMenuItem;
        private ToolStripMenuItem useFFMPEG32bitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyEXIFInformationFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem keepCreationDateFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem keepLastModificationDateFromSourceVideoToolStripMenuItem;
        private ToolStripMenuItem defaultOutputFormatToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem checkForNewVersionEachWeekToolStripMenuItem;
        private ToolStripMenuItem showConversionResultWindowToolStripMenuItem;
        private ToolStripMenuItem tiToolsFileSizeBitrates;
        private ToolStripMenuItem showTestConvertOptionsToolStripMenuItem;
        private ToolStripMenuItem testConvertToolStripMenuItem;
        private ToolStripMenuItem commandLineArgumentsToolStripMenuItem;
        /// <summary>
        /// Gets its four columns in frmMain_Load and is the grid's data source from then on.
        /// </summary>
        public System.Data.DataTable videoTable = new System.Data.DataTable("table");
        /// <summary>
        /// Must be assigned a new Process before every run, because RunConversion disposes it and
        /// sets it to null when the process exits.
        /// </summary>
        public Process psFFMpeg = null;
        public List<JoinArgs> lstJoinArgs = new List<JoinArgs>();
        public bool ConversionStopped = false;
        public bool ConversionStarted = false;
        public bool ConversionPaused = false;
        public int ConversionProgressTime = 0;
        /// <summary>
        /// Copied into previousCompletedSecs at the start of each RunConversion call.
        /// </summary>
        public int CompletedSecs = -1;

        public String FirstOutputFile
        {
            get { return firstOutputPath; }
            // An empty value is ignored, so once a path is set the output tools items stay enabled
            // and the stored path can't be cleared through this property.
            set
            {

                if (value != String.Empty)
                {
                    tiToolsCopyPathOutput.Enabled = true;
                    tiToolsExploreOutput.Enabled = true;
                    tiToolsOpenOutput.Enabled = true;
                    tiToolsPlayOutputCommand.Enabled = true;
                    tiToolsVideoInfoOutput.Enabled = true;
                    firstOutputPath = value;
                }
            }
        }
        /// <summary>
        /// Touches only the form's direct child controls; in WinForms a child of a disabled
        /// container also acts as disabled, so nested controls follow their parent.
        /// </summary>
        private void SetControlsEnabled(bool val)
        {
            foreach (Control c in this.Controls)
            {
                c.Enabled = val;
            }

        }

        private String firstOutputPath = "";
        public string ExplicitOutputFilepath = "";
        public bool OutputFileActionRepeat = false;
        /// <summary>
        /// Set by the constructor, so static code reaches the latest frmMain built.
        /// </summary>
        public static frmMain Instance = null;
        public static bool WasInFormClosing = false;
        public bool SilentAdd = false;
        public List<BatchResult> lstBatchResult = new List<BatchResult>();

        public frmMain()
        {
            InitializeComponent();
            Instance = this;
            // The load handler is called directly here because the window is never shown, so the
            // Load event would not run on its own.
            if (Messages.IsConvertOnly)
            {
                this.Visible = false;
                frmMain_Load(null, null);
                // Timers are stopped before settings are saved, so no tick runs during the save or
                // the exit.
                timer1.Enabled = false;
                timer2.Enabled = false;
                timer3.Enabled = false;
                AppSettings.SaveSettings();
                AppSettings.SaveSettings2();
                // Ends the process, so in convert-only mode the constructor never returns.
                Environment.Exit(0);
            }
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Only the grid's designer columns are shown; table columns without a matching grid
            // column get no column of their own.
            dgVideo.AutoGenerateColumns = false;
            slblTotalDuration.Text = "";
            slblTotalVideos.Text = "";
            lblElapsedTime.Visible = false;
            // Columns are added before the table is bound on the next lines; running this handler
            // a second time would throw DuplicateNameException on the first Add.
            videoTable.Columns.Add("videoimg", typeof(System.Drawing.Image));
            videoTable.Columns.Add("ind", typeof(int));
            videoTable.Columns.Add("durationmsecs", typeof(int));
            videoTable.Columns.Add("videoinfo", typeof(FFMPEGInfo));
            dgVideo.DataSource = videoTable;
            SetupForegroundColor();
            // Handlers are attached only here, so running the load steps twice would raise each
            // worker event twice.
            ffmpegWorker.DoWork += new DoWorkEventHandler(RunConversion);
            ffmpegWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ConversionWorkerCompleted);
            ffmpegWorker.ProgressChanged += new ProgressChangedEventHandler(ConversionWorkerProgressChanged);
            // ReportProgress throws InvalidOperationException unless this flag is true, and
            // CancelAsync throws unless the next one is.
            ffmpegWorker.WorkerReportsProgress = true;
            ffmpegWorker.WorkerSupportsCancellation = true;
            AssignJoinArgs();
            frmBatchJoin.SetupDataTable();
            LoadMenuSettings();
            if (Settings.Default.CheckWeek)
            {
                UpdateHelper.InitializeCheckVersionWeek();
            }
            if (AppSettings.HasArgs)
            {
                // Each argument is checked as a file first, then as a folder; an argument that is
                // neither is skipped without any message.
                for (int i = 0; i < Messages.Args.Length; i++)
                {
                    if (File.Exists(Messages.Args[i]))
                    {
                        AddFile(Messages.Args[i]);
                    }
                    else if (Directory.Exists(Messages.Args[i]))
                    {
                        AddFolder(Messages.Args[i]);
                    }
                }
            }
            ResizeControls();
        }

        private void ConversionWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState must be a boxed int; null or any other type makes this cast throw.
            int barvalue = (int)e.UserState;
            if (frmProgress.Instance != null)
            {
                if (frmProgress.Instance.Visible)
                {
                    // The encoder's last time can run a frame past the summed duration, so a value
                    // above Maximum counts as Maximum. Negative values are dropped, because the
                    // ProgressBar.Value setter throws ArgumentOutOfRangeException below zero.
                    barvalue = Math.Min(barvalue, frmProgress.Instance.progressBar1.Maximum);
                    if (barvalue >= 0 && !(barvalue > frmProgress.Instance.progressBar1.Maximum))
                    {
                        frmProgress.Instance.progressBar1.Value = barvalue;
                        // Current-file percentage, truncated to an int: Value 50 with Maximum 200
                        // gives 25, shown as "25%".
                        decimal res = (decimal)frmProgress.Instance.progressBar1.Value / (decimal)frmProgress.Instance.progressBar1.Maximum * 100;
                        int resint = (int)res;
                        frmProgress.Instance.progressBar1.lblText = resint.ToString() + "%";
                        // The total bar adds this file's progress to the total carried over from
                        // earlier files: PreviousTotalProgress 300 plus 50 gives 350.
                        int barvaluetotal = frmProgress.Instance.PreviousTotalProgress + barvalue;
                        // If the sum is negative or passes the total bar's Maximum, only the
                        // current-file bar changes on this tick.
                        if (barvaluetotal >= 0 && !(barvaluetotal > frmProgress.Instance.pbarTotal.Maximum))
                        {
                            frmProgress.Instance.pbarTotal.Value = barvaluetotal;
                            decimal rest = (decimal)frmProgress.Instance.pbarTotal.Value / (decimal)frmProgress.Instance.pbarTotal.Maximum * 100;
                            int restint = (int)rest;
                            frmProgress.Instance.pbarTotal.lblText = restint.ToString() + "%";
                        }
                    }
                }
            }
        }

        private void ConversionWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the run did not reach its finished state, the last line read from ffmpeg is
            // appended to errstr.
            if (!conversionFinished)
            {
                errstr += lastFFMpegLine;
            }
        }

        /// <summary>
        /// Runs on the worker thread and blocks it until ffmpeg exits; the per-run fields are reset
        /// first so nothing left from the previous file is carried over.
        /// </summary>
        private void RunConversion(object sender, DoWorkEventArgs e)
        {
            LastFFMpegOutput = "";
            previousCompletedSecs = CompletedSecs;
            conversionFinished = false;
            lastFFMpegLine = "";
            psFFMpeg.Start();
            // Async reads can begin only after Start, and they need the process set up with
            // redirected error and output streams and UseShellExecute turned off, or they throw
            // InvalidOperationException.
            psFFMpeg.BeginErrorReadLine();
            psFFMpeg.BeginOutputReadLine();
            psFFMpeg.WaitForExit();
            // Close and Dispose free the process handle; clearing the field signals that no
            // process is running.
            psFFMpeg.Close();
            psFFMpeg.Dispose();
            psFFMpeg = null;
        }

        public void tsbStopJoin_Click(object sender, System.EventArgs e)
        {
            // Stopping the timer and zeroing the elapsed time come first, so no more ticks update
            // the display after a stop.
            progressTimer.Enabled = false;
            ConversionProgressTime = 0;
            ConversionStarted = false;
            SetControlsEnabled(true);
            ConversionStopped = true;
            ConversionStarted = false;
            ConversionPaused = false;
            try
            {
                // The process may already have exited or the field may be null once RunConversion
                // has finished, so any exception from Kill is swallowed.
                psFFMpeg.Kill();
            }
            catch
            { }
            // CancelAsync only sets CancellationPending, which RunConversion never reads; the
            // worker finishes because killing the process ends WaitForExit.
            ffmpegWorker.CancelAsync();
            if (frmProgress.Instance != null)
            {
                if (frmProgress.Instance.Visible)
                {
                    // The progress form is closed only when it exists and is visible, so a stop
                    // with no open progress window just clears state.
                    frmProgress.Instance.Close();
                }
            }
            // ConversionStopped was set earlier in this handler, so the log entry is written on
            // every stop.
            if (ConversionStopped)
            {
                Messages.LogMessage("Conversion process stopped !");
            }
        }
        /// <summary>
        /// Collects error text from runs; the completed handler appends the last ffmpeg line when a
        /// run does not finish.
        /// </summary>
        public string errstr = "";
        public string LastFFMpegOutput = "";
        private int previousCompletedSecs = 0;
        private bool conversionFinished = false;
        private string lastFFMpegLine = "";
        /// <summary>
        /// One worker is shared by every run; calling RunWorkerAsync while it is still busy throws
        /// InvalidOperationException, so each run must complete before the next one starts.
        /// </summary>
        BackgroundWorker ffmpegWorker = new BackgroundWorker();
        public List<JoinArgs> BatchJoinArgs = new List<JoinArgs>();
        private bool startupChecked = false;
        private string lastOpenedFolder = "";
        private IContainer components = null;
    }
}
