using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using App.Localization;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    public partial class frmMain : CustomForm
    {
        private VideoPlayer videoPlayer;
        private ToolStrip mainToolStrip;
        public ToolStripSplitButton tsbAdd;
        private ToolStripButton tsbStart;
        private ToolStripSeparator toolbarSeparator;
        private ToolStripButton tsbPause;
        private ToolStripButton tsbStop;
        private ToolStripButton tsbClear;
        private DataGridViewImageColumn videoImageColumn;
        private ToolStripButton tsbMoveUp;
        private ToolStripButton tsbMoveDown;
        private DataGridViewTextBoxColumn indexColumn;
        private DataGridViewImageColumn thumbnailColumn;
        private StatusStrip mainStatusBar;
        private ToolStripStatusLabel statusMessageLabel;
        private ToolStripStatusLabel statusDurationLabel;
        private DataGridViewTextBoxColumn durationColumn;
        private ToolStripStatusLabel statusInfoLabel;
        private OpenFileDialog openVideoDialog;
        private System.Windows.Forms.Timer progressTimer;
        private ToolStripStatusLabel conversionStatusLabel;
        private ContextMenuStrip fileListContextMenu;
        private ToolStripMenuItem removeContextItem;
        private ToolStripMenuItem clearContextItem;
        private ToolStripMenuItem openFolderContextItem;
        private ToolStripMenuItem showInExplorerContextItem;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem editMenuItem;
        private ToolStripMenuItem convertMenuItem;
        private ToolStripMenuItem addMenuItem;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripSeparator toolsMenuSeparator;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem checkUpdateMenuItem;
        private ToolStripMenuItem languageMenuItem;
        private ToolStripMenuItem viewMenuItem;
        private ToolStripMenuItem zoomMenuItem;
        private ToolStripMenuItem presetMenuItem;
        private ToolStripMenuItem outputMenuItem;
        private ToolStripMenuItem formatMenuItem;
        private ToolStripMenuItem audioMenuItem;
        public ToolStripMenuItem languages1ToolStripMenuItem;
        public ToolStripMenuItem languages2ToolStripMenuItem;
        private ToolStripMenuItem logMenuItem;
        private Panel mediaPanel;
        private MediaSlider.MediaSlider seekSlider;
        private GlowButton.GlowButton playButton;
        private GlowButton.GlowButton pauseButton;
        private GlowButton.GlowButton addButton;
        private GlowButton.GlowButton removeButton;
        private GlowButton.GlowButton clearButton;
        private MediaSlider.MediaSlider volumeSlider;
        private Label durationLabel;
        private PictureBox previewBox;
        public DataGridView dgVideo;
        private ToolStripMenuItem playMenuItem;
        private ToolStripSeparator playMenuSeparator;
        private ToolTip toolTipHelp;
        private ToolStripMenuItem helpLinkMenuItem;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem settingsSaveMenuItem;
        private ToolStripSeparator settingsSeparator;
        private ToolStripMenuItem profileMenuItem;
        private ToolStripMenuItem profileSaveMenuItem;
        private ToolStripMenuItem profileLoadMenuItem;
        public ToolStripSplitButton tsbAddFolder;
        private FolderBrowserDialog folderBrowser;
        private ToolStripSeparator folderSeparator;
        private ToolStripMenuItem openFirstOutputMenuItem;
        private ToolStripMenuItem renameFirstOutputMenuItem;
        private ToolStripMenuItem deleteFirstOutputMenuItem;
        private ToolStripMenuItem playFirstOutputMenuItem;
        private ToolStripMenuItem showFirstOutputMenuItem;
        private ToolStripMenuItem saveOutputDialog;
        private SaveFileDialog saveVideoDialog;
        private ToolStripMenuItem mergeMenuItem;
        private ToolStripMenuItem splitMenuItem;
        private ToolStripMenuItem trimMenuItem;
        private ToolStripMenuItem cropMenuItem;
        private ToolStripMenuItem rotateMenuItem;
        private ToolStripMenuItem flipMenuItem;
        private ToolStripMenuItem scaleMenuItem;
        private ToolStripMenuItem filterMenuItem;
        private ToolStripMenuItem watermarkMenuItem;
        public ToolStripMenuItem whenFinishedToolStripMenuItem;
        private ToolStripSeparator finishSeparator;
        private ToolStripMenuItem shutdownMenuItem;
        private ToolStripMenuItem sleepMenuItem;
        private ToolStripMenuItem hibernateMenuItem;
        public System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Timer timer3;
        private ToolStripMenuItem viewLogMenuItem;
        private ToolStripMenuItem viewSourceMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripSeparator editSeparator;
        private ToolStripMenuItem undoMenuItem;
        private ToolStripMenuItem redoMenuItem;
        private ToolStripSeparator historySeparator;
        private ToolStripMenuItem zoomInMenuItem;
        private ToolStripMenuItem zoomOutMenuItem;
        private ToolStripMenuItem fitMenuItem;
        private ToolStripMenuItem actualSizeMenuItem;
        private ToolStripSeparator viewSeparator;
        private ToolStripMenuItem fullscreenMenuItem;
        private ToolStripMenuItem minimizeMenuItem;
        private ToolStripMenuItem maximizeMenuItem;
        private ToolStripMenuItem closeWindowMenuItem;
        private ToolStripMenuItem restoreMenuItem;
        private ToolStripMenuItem resetMenuItem;
        public System.Data.DataTable videoTable = new System.Data.DataTable("table");
        public Process psFFMpeg = null;
        public List<JoinArgs> lstJoinArgs = new List<JoinArgs>();
        public bool ConversionStopped = false;
        public bool ConversionStarted = false;
        public bool ConversionPaused = false;
        public int ConversionProgressTime = 0;
        public int CompletedSecs = -1;

        public String FirstOutputFile
        {
            get { return firstOutputPath; }
            set
            {

                // An empty string is ignored, so once a path is set it cannot be cleared back to
                // empty. The output menu items stay enabled from then on.
                if (value != String.Empty)
                {
                    playFirstOutputMenuItem.Enabled = true;
                    deleteFirstOutputMenuItem.Enabled = true;
                    renameFirstOutputMenuItem.Enabled = true;
                    openFirstOutputMenuItem.Enabled = true;
                    showFirstOutputMenuItem.Enabled = true;
                    firstOutputPath = value;
                }
            }
        }
        private void SetControlsEnabled(bool val)
        {
            // Only direct children are changed; nested controls follow their container's Enabled
            // state.
            foreach (Control c in this.Controls)
            {
                c.Enabled = val;
            }

        }

        private String firstOutputPath = "";
        public string ExplicitOutputFilepath = "";
        public bool OutputFileActionRepeat = false;
        public static frmMain Instance = null;
        public static bool WasInFormClosing = false;
        public bool SilentAdd = false;
        public List<BatchResult> lstBatchResult = new List<BatchResult>();

        public frmMain()
        {
            InitializeComponent();
            // Set before the convert-only path so code reached from frmMain_Load can use Instance.
            Instance = this;
            // Convert-only mode does all its work in the constructor. It runs the load logic
            // directly, stops the timers, saves settings and ends the process before the window is
            // ever shown. Environment.Exit skips the form's closing events.
            if (Messages.IsConvertOnly)
            {
                this.Visible = false;
                // The handler ignores sender and e, so passing nulls is enough.
                frmMain_Load(null, null);
                timer1.Enabled = false;
                timer2.Enabled = false;
                timer3.Enabled = false;
                AppSettings.SaveSettings();
                AppSettings.SaveSettings2();
                Environment.Exit(0);
            }
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // The grid shows only the designer-defined columns. The table still holds the image,
            // index, duration in milliseconds and FFMPEGInfo for each row.
            dgVideo.AutoGenerateColumns = false;
            statusInfoLabel.Text = "";
            statusDurationLabel.Text = "";
            conversionStatusLabel.Visible = false;
            // The columns are added to a table owned by the form, so this handler must run only
            // once per instance. A second run throws DuplicateNameException.
            System.Data.DataColumn dc = videoTable.Columns.Add("videoimg", typeof(System.Drawing.Image));
            videoTable.Columns.Add("ind", typeof(int));
            videoTable.Columns.Add("durationmsecs", typeof(int));
            System.Data.DataColumn dc2 = videoTable.Columns.Add("videoinfo", typeof(FFMPEGInfo));
            dgVideo.DataSource = videoTable;
            SetupForegroundColor();
            ffmpegWorker.DoWork += new DoWorkEventHandler(RunConversion);
            ffmpegWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ConversionWorkerCompleted);
            ffmpegWorker.ProgressChanged += new ProgressChangedEventHandler(ConversionWorkerProgressChanged);
            // Required, or ReportProgress throws InvalidOperationException.
            ffmpegWorker.WorkerReportsProgress = true;
            // Required, or CancelAsync in the stop handler throws InvalidOperationException.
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
                for (int i = 0; i < Messages.Args.Length; i++)
                {
                    // Arguments that are neither an existing file nor an existing folder are
                    // skipped without a message.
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
            // The progress value travels in UserState, not ProgressPercentage, so the caller must
            // pass a boxed int. Anything else throws InvalidCastException here.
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
                        // Decimal avoids integer division; for example, Value 45 of Maximum 180
                        // gives 25, shown as "25%". The cast truncates, so 99.9 shows as 99.
                        decimal res = (decimal)frmProgress.Instance.progressBar1.Value / (decimal)frmProgress.Instance.progressBar1.Maximum * 100;
                        int resint = (int)res;
                        frmProgress.Instance.progressBar1.lblText = resint.ToString() + "%";
                        // The overall bar adds this job's value to the total of earlier jobs; for
                        // example, 300 done before plus 45 now gives 345. It only moves when the
                        // job value passed the check above.
                        int barvaluetotal = frmProgress.Instance.PreviousTotalProgress + barvalue;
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
            // conversionFinished is reset to false at the start of every run, so a run that never
            // sets it appends its last encoder line to errstr.
            if (!conversionFinished)
            {
                errstr += lastFFMpegLine;
            }
        }

        /// <summary>
        /// Runs on the worker thread. psFFMpeg must already be set up with redirected output and
        /// error streams, or the BeginReadLine calls throw InvalidOperationException. Per-run state
        /// is reset first so the line handlers start from empty.
        /// </summary>
        private void RunConversion(object sender, DoWorkEventArgs e)
        {
            LastFFMpegOutput = "";
            previousCompletedSecs = CompletedSecs;
            conversionFinished = false;
            lastFFMpegLine = "";
            bool b = psFFMpeg.Start();
            psFFMpeg.BeginErrorReadLine();
            psFFMpeg.BeginOutputReadLine();
            // Blocks until the encoder exits. After that the field is disposed and set to null, so
            // a later run needs a new Process.
            psFFMpeg.WaitForExit();
            psFFMpeg.Close();
            psFFMpeg.Dispose();
            psFFMpeg = null;
        }

        public void tsbStopJoin_Click(object sender, System.EventArgs e)
        {
            progressTimer.Enabled = false;
            ConversionProgressTime = 0;
            ConversionStarted = false;
            SetControlsEnabled(true);
            ConversionStopped = true;
            ConversionStarted = false;
            ConversionPaused = false;
            // Kill can fail when the process has already exited or psFFMpeg is null after the
            // worker finished. Any exception is ignored so the stop still completes.
            try
            {
                psFFMpeg.Kill();
            }
            catch
            { }
            // CancelAsync only sets CancellationPending. RunConversion never checks it, so the
            // worker ends when WaitForExit returns after the kill.
            ffmpegWorker.CancelAsync();
            if (frmProgress.Instance != null)
            {
                if (frmProgress.Instance.Visible)
                {
                    frmProgress.Instance.Close();
                }
            }
            if (ConversionStopped)
            {
                Messages.LogMessage("Conversion process stopped !");
            }
        }
        public string errstr = "";
        public string LastFFMpegOutput = "";
        private int previousCompletedSecs = 0;
        private bool conversionFinished = false;
        private string lastFFMpegLine = "";
        BackgroundWorker ffmpegWorker = new BackgroundWorker();
        public List<JoinArgs> BatchJoinArgs = new List<JoinArgs>();
        private bool startupChecked = false;
        private string lastOpenedFolder = "";
        private IContainer components = null;
    }
}
