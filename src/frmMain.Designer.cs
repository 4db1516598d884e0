namespace VideoConverterExpert {
    public partial class frmMain : CustomForm {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            openVideoDialog = new System.Windows.Forms.OpenFileDialog();
            fileListContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyFullPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            videoInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            progressTimer = new System.Windows.Forms.Timer(components);
            toolTipHelp = new System.Windows.Forms.ToolTip(components);
            btnMute = new GlowButton.GlowButton();
            btnStop = new GlowButton.GlowButton();
            btnPlay = new GlowButton.GlowButton();
            btnFastForward = new GlowButton.GlowButton();
            btnRewind = new GlowButton.GlowButton();
            folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            saveVideoDialog = new System.Windows.Forms.SaveFileDialog();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            previewTimer = new System.Windows.Forms.Timer(components);
            previewBox = new System.Windows.Forms.PictureBox();
            mediaPanel = new System.Windows.Forms.Panel();
            msVolume = new MediaSlider.MediaSlider();
            msPosition = new MediaSlider.MediaSlider();
            durationLabel = new System.Windows.Forms.Label();
            mainStatusBar = new System.Windows.Forms.StatusStrip();
            statusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            slblTotalVideos = new System.Windows.Forms.ToolStripStatusLabel();
            slblTotalDuration = new System.Windows.Forms.ToolStripStatusLabel();
            lblElapsedTime = new System.Windows.Forms.ToolStripStatusLabel();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            tsbAdd = new System.Windows.Forms.ToolStripSplitButton();
            tsbAddFolder = new System.Windows.Forms.ToolStripSplitButton();
            tsbRemove = new System.Windows.Forms.ToolStripButton();
            toolbarSeparator = new System.Windows.Forms.ToolStripSeparator();
            tsbMoveUp = new System.Windows.Forms.ToolStripButton();
            tsbMoveDown = new System.Windows.Forms.ToolStripButton();
            tsbCutPlayPreview = new System.Windows.Forms.ToolStripButton();
            tsbStopPreview = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsbConvertVideos = new System.Windows.Forms.ToolStripButton();
            mainMenuStrip = new System.Windows.Forms.MenuStrip();
            fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importVideosFromTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importVideosFromCSVFIleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importVideosFromExcelFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            enterListOfVideosToJoinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveCurrentSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            unselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            defaultOutputFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            whenFinishedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            setOutputFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            useFFMPEG64bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            useFFMPEG32bitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            copyEXIFInformationFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            keepCreationDateFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            keepLastModificationDateFromSourceVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            showConversionResultWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            showTestConvertOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mergeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            testConvertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tiToolsFileSizeBitrates = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            tiToolsPlayOutputCommand = new System.Windows.Forms.ToolStripMenuItem();
            tiToolsOpenOutput = new System.Windows.Forms.ToolStripMenuItem();
            tiToolsExploreOutput = new System.Windows.Forms.ToolStripMenuItem();
            tiToolsCopyPathOutput = new System.Windows.Forms.ToolStripMenuItem();
            tiToolsVideoInfoOutput = new System.Windows.Forms.ToolStripMenuItem();
            languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languages1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languages2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            downloadFreeApplicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            buyApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            enterLicenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pleaseShareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shareOnFacebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shareOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shareOnGooglePlusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shareOnLinkedinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shareWithEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpUsersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            commandLineArgumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            pleaseDonateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dordeRoPRODUCTCATALOGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            followUsOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            visit4dordeRoWebpageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            checkForNewVersionEachWeekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            checkForNewVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dgVideo = new System.Windows.Forms.DataGridView();
            indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            thumbnailColumn = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            videoImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            fileListContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(previewBox)).BeginInit();
            mediaPanel.SuspendLayout();
            mainStatusBar.SuspendLayout();
            mainToolStrip.SuspendLayout();
            mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgVideo)).BeginInit();
            SuspendLayout();
            // 
            // openVideoDialog
            // 
            openVideoDialog.FileName = "openFileDialog1";
            // 
            // fileListContextMenu
            // 
            fileListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { playMenuItem, openToolStripMenuItem, exploreToolStripMenuItem, copyFullPathToolStripMenuItem, videoInfoToolStripMenuItem });
            fileListContextMenu.Name = "cmsVideos";
            resources.ApplyResources(fileListContextMenu, "cmsVideos");
            fileListContextMenu.Opening += new System.ComponentModel.CancelEventHandler(cmsVideos_Opening);
            // 
            // playMenuItem
            // 
            playMenuItem.Image = App.Localization.ImageResources.media_play;
            playMenuItem.Name = "playToolStripMenuItem";
            resources.ApplyResources(playMenuItem, "playToolStripMenuItem");
            playMenuItem.Click += new System.EventHandler(playToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            openToolStripMenuItem.Image = App.Localization.ImageResources.flash;
            openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(openToolStripMenuItem, "openToolStripMenuItem");
            openToolStripMenuItem.Click += new System.EventHandler(openToolStripMenuItem_Click);
            // 
            // exploreToolStripMenuItem
            // 
            exploreToolStripMenuItem.Image = App.Localization.ImageResources.folder;
            exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
            resources.ApplyResources(exploreToolStripMenuItem, "exploreToolStripMenuItem");
            exploreToolStripMenuItem.Click += new System.EventHandler(exploreToolStripMenuItem_Click);
            // 
            // copyFullPathToolStripMenuItem
            // 
            copyFullPathToolStripMenuItem.Image = App.Localization.ImageResources.copy;
            copyFullPathToolStripMenuItem.Name = "copyFullPathToolStripMenuItem";
            resources.ApplyResources(copyFullPathToolStripMenuItem, "copyFullPathToolStripMenuItem");
            copyFullPathToolStripMenuItem.Click += new System.EventHandler(copyFullPathToolStripMenuItem_Click);
            // 
            // videoInfoToolStripMenuItem
            // 
            videoInfoToolStripMenuItem.Image = App.Localization.ImageResources.information;
            videoInfoToolStripMenuItem.Name = "videoInfoToolStripMenuItem";
            resources.ApplyResources(videoInfoToolStripMenuItem, "videoInfoToolStripMenuItem");
            videoInfoToolStripMenuItem.Click += new System.EventHandler(videoInfoToolStripMenuItem_Click);
            // 
            // progressTimer
            // 
            progressTimer.Interval = 1000;
            progressTimer.Tick += new System.EventHandler(OnProgressTimerTick);
            // 
            // btnMute
            // 
            resources.ApplyResources(btnMute, "btnMute");
            btnMute.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            btnMute.Checked = false;
            btnMute.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            btnMute.CheckStyle = GlowButton.GlowButton.CheckedStyle.Image;
            btnMute.ContextMenuStrip = null;
            btnMute.FocusedMask = false;
            btnMute.FocusOnHover = false;
            btnMute.Image = App.Localization.ImageResources.mute;
            btnMute.ImageCheckedColor = System.Drawing.Color.Firebrick;
            btnMute.ImageDisabledColor = System.Drawing.Color.Transparent;
            btnMute.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            btnMute.ImageGlowColor = System.Drawing.Color.SteelBlue;
            btnMute.ImageGlowFactor = 2;
            btnMute.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            btnMute.ImageMirror = true;
            btnMute.ImagePressedColor = System.Drawing.Color.SteelBlue;
            btnMute.Name = "btnMute";
            btnMute.Tag = "Mute";
            toolTipHelp.SetToolTip(btnMute, resources.GetString("btnMute.ToolTip"));
            btnMute.Click += new System.EventHandler(btnMute_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(btnStop, "btnStop");
            btnStop.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            btnStop.Checked = false;
            btnStop.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            btnStop.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            btnStop.ContextMenuStrip = null;
            btnStop.FocusedMask = false;
            btnStop.FocusOnHover = false;
            btnStop.Image = App.Localization.ImageResources.stop;
            btnStop.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            btnStop.ImageDisabledColor = System.Drawing.Color.Transparent;
            btnStop.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            btnStop.ImageGlowColor = System.Drawing.Color.SteelBlue;
            btnStop.ImageGlowFactor = 2;
            btnStop.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            btnStop.ImageMirror = true;
            btnStop.ImagePressedColor = System.Drawing.Color.SteelBlue;
            btnStop.Name = "btnStop";
            btnStop.Tag = "Stop";
            toolTipHelp.SetToolTip(btnStop, resources.GetString("btnStop.ToolTip"));
            btnStop.Click += new System.EventHandler(btnStop_Click);
            // 
            // btnPlay
            // 
            resources.ApplyResources(btnPlay, "btnPlay");
            btnPlay.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            btnPlay.Checked = false;
            btnPlay.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            btnPlay.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            btnPlay.ContextMenuStrip = null;
            btnPlay.FocusedMask = false;
            btnPlay.FocusOnHover = false;
            btnPlay.Image = App.Localization.ImageResources.play;
            btnPlay.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            btnPlay.ImageDisabledColor = System.Drawing.Color.Transparent;
            btnPlay.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            btnPlay.ImageGlowColor = System.Drawing.Color.SteelBlue;
            btnPlay.ImageGlowFactor = 2;
            btnPlay.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            btnPlay.ImageMirror = true;
            btnPlay.ImagePressedColor = System.Drawing.Color.SteelBlue;
            btnPlay.Name = "btnPlay";
            btnPlay.Tag = "Play/Pause";
            toolTipHelp.SetToolTip(btnPlay, resources.GetString("btnPlay.ToolTip"));
            btnPlay.Click += new System.EventHandler(btnPlay_Click);
            // 
            // btnFastForward
            // 
            resources.ApplyResources(btnFastForward, "btnFastForward");
            btnFastForward.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            btnFastForward.Checked = false;
            btnFastForward.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            btnFastForward.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            btnFastForward.ContextMenuStrip = null;
            btnFastForward.FocusedMask = false;
            btnFastForward.FocusOnHover = false;
            btnFastForward.Image = App.Localization.ImageResources.ff;
            btnFastForward.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            btnFastForward.ImageDisabledColor = System.Drawing.Color.Transparent;
            btnFastForward.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            btnFastForward.ImageGlowColor = System.Drawing.Color.SteelBlue;
            btnFastForward.ImageGlowFactor = 2;
            btnFastForward.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            btnFastForward.ImageMirror = true;
            btnFastForward.ImagePressedColor = System.Drawing.Color.SteelBlue;
            btnFastForward.Name = "btnFastForward";
            btnFastForward.Tag = "Fast Forward";
            toolTipHelp.SetToolTip(btnFastForward, resources.GetString("btnFastForward.ToolTip"));
            btnFastForward.Click += new System.EventHandler(btnFastForward_Click);
            // 
            // btnRewind
            // 
            resources.ApplyResources(btnRewind, "btnRewind");
            btnRewind.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            btnRewind.Checked = false;
            btnRewind.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            btnRewind.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            btnRewind.ContextMenuStrip = null;
            btnRewind.FocusedMask = false;
            btnRewind.FocusOnHover = false;
            btnRewind.Image = App.Localization.ImageResources.fr;
            btnRewind.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            btnRewind.ImageDisabledColor = System.Drawing.Color.Transparent;
            btnRewind.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            btnRewind.ImageGlowColor = System.Drawing.Color.SteelBlue;
            btnRewind.ImageGlowFactor = 2;
            btnRewind.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            btnRewind.ImageMirror = true;
            btnRewind.ImagePressedColor = System.Drawing.Color.SteelBlue;
            btnRewind.Name = "btnRewind";
            btnRewind.Tag = "Reverse";
            toolTipHelp.SetToolTip(btnRewind, resources.GetString("btnRewind.ToolTip"));
            btnRewind.Click += new System.EventHandler(btnRewind_Click);
            // 
            // timer1
            // 
            timer1.Interval = 10000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // timer2
            // 
            timer2.Interval = 40000;
            timer2.Tick += new System.EventHandler(timer2_Tick);
            // 
            // timer3
            // 
            timer3.Interval = 30000;
            timer3.Tick += new System.EventHandler(timer3_Tick);
            // 
            // previewTimer
            // 
            previewTimer.Interval = 500;
            previewTimer.Tick += new System.EventHandler(previewTimer_Tick);
            // 
            // previewBox
            // 
            resources.ApplyResources(previewBox, "picVideoPlayer");
            previewBox.BackColor = System.Drawing.Color.LightGray;
            previewBox.Name = "picVideoPlayer";
            previewBox.TabStop = false;
            // 
            // mediaPanel
            // 
            resources.ApplyResources(mediaPanel, "panel1");
            mediaPanel.BackColor = System.Drawing.Color.Black;
            mediaPanel.Controls.Add(msVolume);
            mediaPanel.Controls.Add(btnMute);
            mediaPanel.Controls.Add(btnStop);
            mediaPanel.Controls.Add(btnPlay);
            mediaPanel.Controls.Add(btnFastForward);
            mediaPanel.Controls.Add(btnRewind);
            mediaPanel.Controls.Add(msPosition);
            mediaPanel.Controls.Add(durationLabel);
            mediaPanel.Name = "panel1";
            // 
            // msVolume
            // 
            msVolume.Animated = false;
            msVolume.AnimationSize = 0.2F;
            msVolume.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(msVolume, "msVolume");
            msVolume.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            msVolume.BackGroundImage = null;
            msVolume.ButtonAccentColor = System.Drawing.Color.FromArgb(128, 32, 32, 32);
            msVolume.ButtonBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            msVolume.ButtonColor = System.Drawing.Color.Black;
            msVolume.ButtonCornerRadius = 4U;
            msVolume.ButtonSize = new System.Drawing.Size(12, 12);
            msVolume.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            msVolume.ContextMenuStrip = null;
            msVolume.IsForRangeSelect = false;
            msVolume.IsForShowMeter = false;
            msVolume.IsForShowSegment = false;
            msVolume.LargeChange = 2;
            msVolume.Maximum = 255;
            msVolume.Minimum = 0;
            msVolume.Name = "msVolume";
            msVolume.Orientation = System.Windows.Forms.Orientation.Horizontal;
            msVolume.RangeEndPixels = 1;
            msVolume.RangeStartPixels = 0;
            msVolume.ShowButtonOnHover = false;
            msVolume.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            msVolume.SmallChange = 1;
            msVolume.SmoothScrolling = true;
            msVolume.TickColor = System.Drawing.Color.DarkGray;
            msVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            msVolume.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            msVolume.TrackBorderColor = System.Drawing.Color.FromArgb(160, 255, 255, 255);
            msVolume.TrackDepth = 4;
            msVolume.TrackFillColor = System.Drawing.Color.Transparent;
            msVolume.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            msVolume.TrackShadow = true;
            msVolume.TrackShadowColor = System.Drawing.Color.DarkGray;
            msVolume.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            msVolume.Value = 127;
            msVolume.ValueChanged += new System.EventHandler(msVolume_ValueChanged);
            // 
            // msPosition
            // 
            msPosition.Animated = false;
            msPosition.AnimationSize = 0.2F;
            msPosition.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(msPosition, "msPosition");
            msPosition.BackColor = System.Drawing.Color.Transparent;
            msPosition.BackGroundImage = null;
            msPosition.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            msPosition.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            msPosition.ButtonColor = System.Drawing.Color.FromArgb(61, 131, 235);
            msPosition.ButtonCornerRadius = 6U;
            msPosition.ButtonSize = new System.Drawing.Size(14, 8);
            msPosition.ButtonStyle = MediaSlider.MediaSlider.ButtonType.RoundedRectInline;
            msPosition.ContextMenuStrip = null;
            msPosition.IsForRangeSelect = false;
            msPosition.IsForShowMeter = false;
            msPosition.IsForShowSegment = false;
            msPosition.LargeChange = 2;
            msPosition.Maximum = 10;
            msPosition.Minimum = 0;
            msPosition.Name = "msPosition";
            msPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            msPosition.RangeEndPixels = 1;
            msPosition.RangeStartPixels = 0;
            msPosition.ShowButtonOnHover = false;
            msPosition.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            msPosition.SmallChange = 1;
            msPosition.SmoothScrolling = true;
            msPosition.TickColor = System.Drawing.Color.DarkGray;
            msPosition.TickStyle = System.Windows.Forms.TickStyle.None;
            msPosition.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            msPosition.TrackBorderColor = System.Drawing.Color.FromArgb(160, 255, 255, 255);
            msPosition.TrackDepth = 4;
            msPosition.TrackFillColor = System.Drawing.Color.Transparent;
            msPosition.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            msPosition.TrackShadow = true;
            msPosition.TrackShadowColor = System.Drawing.Color.DarkGray;
            msPosition.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            msPosition.Value = 0;
            msPosition.Scroll += new System.EventHandler(msPosition_Scroll);
            // 
            // durationLabel
            // 
            durationLabel.BackColor = System.Drawing.Color.Transparent;
            durationLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(durationLabel, "lblTime");
            durationLabel.ForeColor = System.Drawing.Color.LightGray;
            durationLabel.Name = "lblTime";
            // 
            // mainStatusBar
            // 
            mainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { statusMessageLabel, slblTotalVideos, slblTotalDuration, lblElapsedTime });
            resources.ApplyResources(mainStatusBar, "statusStrip1");
            mainStatusBar.Name = "statusStrip1";
            // 
            // statusMessageLabel
            // 
            statusMessageLabel.Name = "toolStripStatusLabel1";
            resources.ApplyResources(statusMessageLabel, "toolStripStatusLabel1");
            statusMessageLabel.Spring = true;
            // 
            // slblTotalVideos
            // 
            slblTotalVideos.ForeColor = System.Drawing.Color.DimGray;
            slblTotalVideos.Name = "slblTotalVideos";
            resources.ApplyResources(slblTotalVideos, "slblTotalVideos");
            // 
            // slblTotalDuration
            // 
            slblTotalDuration.ForeColor = System.Drawing.Color.DimGray;
            slblTotalDuration.Name = "slblTotalDuration";
            resources.ApplyResources(slblTotalDuration, "slblTotalDuration");
            // 
            // lblElapsedTime
            // 
            lblElapsedTime.Name = "lblElapsedTime";
            resources.ApplyResources(lblElapsedTime, "lblElapsedTime");
            // 
            // mainToolStrip
            // 
            resources.ApplyResources(mainToolStrip, "tsCut");
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbAdd, tsbAddFolder, tsbRemove, toolbarSeparator, tsbMoveUp, tsbMoveDown, tsbCutPlayPreview, tsbStopPreview, toolStripSeparator1, tsbConvertVideos });
            mainToolStrip.Name = "tsCut";
            // 
            // tsbAdd
            // 
            resources.ApplyResources(tsbAdd, "tsbAdd");
            tsbAdd.Image = App.Localization.ImageResources.add1;
            tsbAdd.Name = "tsbAdd";
            tsbAdd.ButtonClick += new System.EventHandler(tsbAdd_ButtonClick);
            tsbAdd.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsbAdd_DropDownItemClicked);
            // 
            // tsbAddFolder
            // 
            resources.ApplyResources(tsbAddFolder, "tsbAddFolder");
            tsbAddFolder.Image = App.Localization.ImageResources.folder_add1;
            tsbAddFolder.Name = "tsbAddFolder";
            tsbAddFolder.ButtonClick += new System.EventHandler(BrowseFolderClick);
            tsbAddFolder.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(RecentFolderMenuClick);
            // 
            // tsbRemove
            // 
            resources.ApplyResources(tsbRemove, "tsbRemove");
            tsbRemove.Image = App.Localization.ImageResources.delete1;
            tsbRemove.Name = "tsbRemove";
            tsbRemove.Click += new System.EventHandler(tsbRemove_Click);
            // 
            // toolbarSeparator
            // 
            toolbarSeparator.Name = "toolStripSeparator6";
            resources.ApplyResources(toolbarSeparator, "toolStripSeparator6");
            // 
            // tsbMoveUp
            // 
            resources.ApplyResources(tsbMoveUp, "tsbMoveUp");
            tsbMoveUp.Image = App.Localization.ImageResources.arrow_up_green1;
            tsbMoveUp.Name = "tsbMoveUp";
            tsbMoveUp.Click += new System.EventHandler(MoveSelectedRowsUp);
            // 
            // tsbMoveDown
            // 
            resources.ApplyResources(tsbMoveDown, "tsbMoveDown");
            tsbMoveDown.Image = App.Localization.ImageResources.arrow_down_green1;
            tsbMoveDown.Name = "tsbMoveDown";
            tsbMoveDown.Click += new System.EventHandler(moveDownToolStripMenuItem_Click);
            // 
            // tsbCutPlayPreview
            // 
            resources.ApplyResources(tsbCutPlayPreview, "tsbCutPlayPreview");
            tsbCutPlayPreview.Image = App.Localization.ImageResources.media_play;
            tsbCutPlayPreview.Name = "tsbCutPlayPreview";
            tsbCutPlayPreview.Click += new System.EventHandler(btnPlay_Click);
            // 
            // tsbStopPreview
            // 
            resources.ApplyResources(tsbStopPreview, "tsbStopPreview");
            tsbStopPreview.Image = App.Localization.ImageResources.media_stop;
            tsbStopPreview.Name = "tsbStopPreview";
            tsbStopPreview.Click += new System.EventHandler(btnStop_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbConvertVideos
            // 
            resources.ApplyResources(tsbConvertVideos, "tsbConvertVideos");
            tsbConvertVideos.ForeColor = System.Drawing.Color.DarkBlue;
            tsbConvertVideos.Image = App.Localization.ImageResources.video_converter_expert_24;
            tsbConvertVideos.Name = "tsbConvertVideos";
            tsbConvertVideos.Click += new System.EventHandler(tsbConvertVideos_Click);
            // 
            // mainMenuStrip
            // 
            mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileMenuItem, editToolStripMenuItem, optionsToolStripMenuItem1, toolsToolStripMenuItem, languageToolStripMenuItem, downloadFreeApplicationsToolStripMenuItem, buyToolStripMenuItem, pleaseShareToolStripMenuItem, helpToolStripMenuItem });
            resources.ApplyResources(mainMenuStrip, "menuStrip1");
            mainMenuStrip.Name = "menuStrip1";
            // 
            // fileMenuItem
            // 
            fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { addFileToolStripMenuItem, addFolderToolStripMenuItem, importVideosFromTextFileToolStripMenuItem, importVideosFromCSVFIleToolStripMenuItem, importVideosFromExcelFileToolStripMenuItem, enterListOfVideosToJoinToolStripMenuItem, saveCurrentSelectionToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
            fileMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileMenuItem, "fileToolStripMenuItem");
            // 
            // addFileToolStripMenuItem
            // 
            addFileToolStripMenuItem.Image = App.Localization.ImageResources.@add;
            addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            resources.ApplyResources(addFileToolStripMenuItem, "addFileToolStripMenuItem");
            addFileToolStripMenuItem.Click += new System.EventHandler(tsbAdd_ButtonClick);
            // 
            // addFolderToolStripMenuItem
            // 
            addFolderToolStripMenuItem.Image = App.Localization.ImageResources.folder_add;
            addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            resources.ApplyResources(addFolderToolStripMenuItem, "addFolderToolStripMenuItem");
            addFolderToolStripMenuItem.Click += new System.EventHandler(BrowseFolderClick);
            // 
            // importVideosFromTextFileToolStripMenuItem
            // 
            importVideosFromTextFileToolStripMenuItem.Image = App.Localization.ImageResources.import1;
            importVideosFromTextFileToolStripMenuItem.Name = "importVideosFromTextFileToolStripMenuItem";
            resources.ApplyResources(importVideosFromTextFileToolStripMenuItem, "importVideosFromTextFileToolStripMenuItem");
            importVideosFromTextFileToolStripMenuItem.Click += new System.EventHandler(importVideosFromTextFileToolStripMenuItem_Click);
            // 
            // importVideosFromCSVFIleToolStripMenuItem
            // 
            importVideosFromCSVFIleToolStripMenuItem.Image = App.Localization.ImageResources.import1;
            importVideosFromCSVFIleToolStripMenuItem.Name = "importVideosFromCSVFIleToolStripMenuItem";
            resources.ApplyResources(importVideosFromCSVFIleToolStripMenuItem, "importVideosFromCSVFIleToolStripMenuItem");
            importVideosFromCSVFIleToolStripMenuItem.Click += new System.EventHandler(importVideosFromCSVFIleToolStripMenuItem_Click);
            // 
            // importVideosFromExcelFileToolStripMenuItem
            // 
            importVideosFromExcelFileToolStripMenuItem.Image = App.Localization.ImageResources.import1;
            importVideosFromExcelFileToolStripMenuItem.Name = "importVideosFromExcelFileToolStripMenuItem";
            resources.ApplyResources(importVideosFromExcelFileToolStripMenuItem, "importVideosFromExcelFileToolStripMenuItem");
            importVideosFromExcelFileToolStripMenuItem.Click += new System.EventHandler(importVideosFromExcelFileToolStripMenuItem_Click);
            // 
            // enterListOfVideosToJoinToolStripMenuItem
            // 
            enterListOfVideosToJoinToolStripMenuItem.Name = "enterListOfVideosToJoinToolStripMenuItem";
            resources.ApplyResources(enterListOfVideosToJoinToolStripMenuItem, "enterListOfVideosToJoinToolStripMenuItem");
            enterListOfVideosToJoinToolStripMenuItem.Click += new System.EventHandler(enterListOfVideosToJoinToolStripMenuItem_Click);
            // 
            // saveCurrentSelectionToolStripMenuItem
            // 
            saveCurrentSelectionToolStripMenuItem.Image = App.Localization.ImageResources.disk_blue;
            saveCurrentSelectionToolStripMenuItem.Name = "saveCurrentSelectionToolStripMenuItem";
            resources.ApplyResources(saveCurrentSelectionToolStripMenuItem, "saveCurrentSelectionToolStripMenuItem");
            saveCurrentSelectionToolStripMenuItem.Click += new System.EventHandler(saveCurrentSelectionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Image = App.Localization.ImageResources.exit;
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(exitToolStripMenuItem, "exitToolStripMenuItem");
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { removeToolStripMenuItem, clearToolStripMenuItem, moveUpToolStripMenuItem, moveDownToolStripMenuItem, toolStripSeparator2, selectAllToolStripMenuItem, unselectAllToolStripMenuItem, invertSelectionToolStripMenuItem });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // removeToolStripMenuItem
            // 
            removeToolStripMenuItem.Image = App.Localization.ImageResources.delete;
            removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(removeToolStripMenuItem, "removeToolStripMenuItem");
            removeToolStripMenuItem.Click += new System.EventHandler(tsbRemove_Click);
            // 
            // clearToolStripMenuItem
            // 
            clearToolStripMenuItem.Image = App.Localization.ImageResources.brush2;
            clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            resources.ApplyResources(clearToolStripMenuItem, "clearToolStripMenuItem");
            clearToolStripMenuItem.Click += new System.EventHandler(clearToolStripMenuItem_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            moveUpToolStripMenuItem.Image = App.Localization.ImageResources.arrow_up_green;
            moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            resources.ApplyResources(moveUpToolStripMenuItem, "moveUpToolStripMenuItem");
            moveUpToolStripMenuItem.Click += new System.EventHandler(MoveSelectedRowsUp);
            // 
            // moveDownToolStripMenuItem
            // 
            moveDownToolStripMenuItem.Image = App.Localization.ImageResources.arrow_down_green;
            moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            resources.ApplyResources(moveDownToolStripMenuItem, "moveDownToolStripMenuItem");
            moveDownToolStripMenuItem.Click += new System.EventHandler(moveDownToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // selectAllToolStripMenuItem
            // 
            selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            resources.ApplyResources(selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            selectAllToolStripMenuItem.Click += new System.EventHandler(selectAllToolStripMenuItem_Click);
            // 
            // unselectAllToolStripMenuItem
            // 
            unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            resources.ApplyResources(unselectAllToolStripMenuItem, "unselectAllToolStripMenuItem");
            unselectAllToolStripMenuItem.Click += new System.EventHandler(unselectAllToolStripMenuItem_Click);
            // 
            // invertSelectionToolStripMenuItem
            // 
            invertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
            resources.ApplyResources(invertSelectionToolStripMenuItem, "invertSelectionToolStripMenuItem");
            invertSelectionToolStripMenuItem.Click += new System.EventHandler(invertSelectionToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            optionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { optionsToolStripMenuItem, defaultOutputFormatToolStripMenuItem, whenFinishedToolStripMenuItem, toolStripMenuItem3, setOutputFileToolStripMenuItem, toolStripMenuItem6, useFFMPEG64bitToolStripMenuItem, useFFMPEG32bitToolStripMenuItem, toolStripSeparator3, copyEXIFInformationFromSourceVideoToolStripMenuItem, keepCreationDateFromSourceVideoToolStripMenuItem, keepLastModificationDateFromSourceVideoToolStripMenuItem, showConversionResultWindowToolStripMenuItem, showTestConvertOptionsToolStripMenuItem });
            optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            resources.ApplyResources(optionsToolStripMenuItem1, "optionsToolStripMenuItem1");
            // 
            // optionsToolStripMenuItem
            // 
            optionsToolStripMenuItem.Image = App.Localization.ImageResources.preferences;
            optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(optionsToolStripMenuItem, "optionsToolStripMenuItem");
            optionsToolStripMenuItem.Click += new System.EventHandler(optionsToolStripMenuItem_Click);
            // 
            // defaultOutputFormatToolStripMenuItem
            // 
            defaultOutputFormatToolStripMenuItem.Name = "defaultOutputFormatToolStripMenuItem";
            resources.ApplyResources(defaultOutputFormatToolStripMenuItem, "defaultOutputFormatToolStripMenuItem");
            defaultOutputFormatToolStripMenuItem.Click += new System.EventHandler(defaultOutputFormatToolStripMenuItem_Click);
            // 
            // whenFinishedToolStripMenuItem
            // 
            whenFinishedToolStripMenuItem.Name = "whenFinishedToolStripMenuItem";
            resources.ApplyResources(whenFinishedToolStripMenuItem, "whenFinishedToolStripMenuItem");
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // setOutputFileToolStripMenuItem
            // 
            setOutputFileToolStripMenuItem.Name = "setOutputFileToolStripMenuItem";
            resources.ApplyResources(setOutputFileToolStripMenuItem, "setOutputFileToolStripMenuItem");
            setOutputFileToolStripMenuItem.Click += new System.EventHandler(setOutputFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // useFFMPEG64bitToolStripMenuItem
            // 
            useFFMPEG64bitToolStripMenuItem.Name = "useFFMPEG64bitToolStripMenuItem";
            resources.ApplyResources(useFFMPEG64bitToolStripMenuItem, "useFFMPEG64bitToolStripMenuItem");
            useFFMPEG64bitToolStripMenuItem.Click += new System.EventHandler(useFFMPEG64bitToolStripMenuItem_Click);
            // 
            // useFFMPEG32bitToolStripMenuItem
            // 
            useFFMPEG32bitToolStripMenuItem.Name = "useFFMPEG32bitToolStripMenuItem";
            resources.ApplyResources(useFFMPEG32bitToolStripMenuItem, "useFFMPEG32bitToolStripMenuItem");
            useFFMPEG32bitToolStripMenuItem.Click += new System.EventHandler(useFFMPEG32bitToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyEXIFInformationFromSourceVideoToolStripMenuItem
            // 
            copyEXIFInformationFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            copyEXIFInformationFromSourceVideoToolStripMenuItem.Name = "copyEXIFInformationFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(copyEXIFInformationFromSourceVideoToolStripMenuItem, "copyEXIFInformationFromSourceVideoToolStripMenuItem");
            copyEXIFInformationFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(copyEXIFInformationFromSourceVideoToolStripMenuItem_Click);
            // 
            // keepCreationDateFromSourceVideoToolStripMenuItem
            // 
            keepCreationDateFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            keepCreationDateFromSourceVideoToolStripMenuItem.Name = "keepCreationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(keepCreationDateFromSourceVideoToolStripMenuItem, "keepCreationDateFromSourceVideoToolStripMenuItem");
            keepCreationDateFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(keepCreationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // keepLastModificationDateFromSourceVideoToolStripMenuItem
            // 
            keepLastModificationDateFromSourceVideoToolStripMenuItem.CheckOnClick = true;
            keepLastModificationDateFromSourceVideoToolStripMenuItem.Name = "keepLastModificationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(keepLastModificationDateFromSourceVideoToolStripMenuItem, "keepLastModificationDateFromSourceVideoToolStripMenuItem");
            keepLastModificationDateFromSourceVideoToolStripMenuItem.Click += new System.EventHandler(keepLastModificationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // showConversionResultWindowToolStripMenuItem
            // 
            showConversionResultWindowToolStripMenuItem.CheckOnClick = true;
            showConversionResultWindowToolStripMenuItem.Name = "showConversionResultWindowToolStripMenuItem";
            resources.ApplyResources(showConversionResultWindowToolStripMenuItem, "showConversionResultWindowToolStripMenuItem");
            // 
            // showTestConvertOptionsToolStripMenuItem
            // 
            showTestConvertOptionsToolStripMenuItem.CheckOnClick = true;
            showTestConvertOptionsToolStripMenuItem.Name = "showTestConvertOptionsToolStripMenuItem";
            resources.ApplyResources(showTestConvertOptionsToolStripMenuItem, "showTestConvertOptionsToolStripMenuItem");
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mergeMenuItem, testConvertToolStripMenuItem, tiToolsFileSizeBitrates, toolStripMenuItem2, tiToolsPlayOutputCommand, tiToolsOpenOutput, tiToolsExploreOutput, tiToolsCopyPathOutput, tiToolsVideoInfoOutput });
            toolsToolStripMenuItem.Name = "tiToolsPlayOutput";
            resources.ApplyResources(toolsToolStripMenuItem, "tiToolsPlayOutput");
            // 
            // mergeMenuItem
            // 
            mergeMenuItem.Image = App.Localization.ImageResources.video_converter_expert_32;
            mergeMenuItem.Name = "convertVideosToolStripMenuItem";
            resources.ApplyResources(mergeMenuItem, "convertVideosToolStripMenuItem");
            mergeMenuItem.Click += new System.EventHandler(tsbJoinVideos_Click);
            // 
            // testConvertToolStripMenuItem
            // 
            testConvertToolStripMenuItem.Name = "testConvertToolStripMenuItem";
            resources.ApplyResources(testConvertToolStripMenuItem, "testConvertToolStripMenuItem");
            testConvertToolStripMenuItem.Click += new System.EventHandler(testConvertToolStripMenuItem_Click);
            // 
            // tiToolsFileSizeBitrates
            // 
            tiToolsFileSizeBitrates.Name = "tiToolsFileSizeBitrates";
            resources.ApplyResources(tiToolsFileSizeBitrates, "tiToolsFileSizeBitrates");
            tiToolsFileSizeBitrates.Click += new System.EventHandler(tiToolsFileSizeBitrates_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tiToolsPlayOutputCommand
            // 
            resources.ApplyResources(tiToolsPlayOutputCommand, "tiToolsPlayOutputCommand");
            tiToolsPlayOutputCommand.Image = App.Localization.ImageResources.media_play;
            tiToolsPlayOutputCommand.Name = "tiToolsPlayOutputCommand";
            tiToolsPlayOutputCommand.Click += new System.EventHandler(tiToolsPlayOutputCommand_Click);
            // 
            // tiToolsOpenOutput
            // 
            resources.ApplyResources(tiToolsOpenOutput, "tiToolsOpenOutput");
            tiToolsOpenOutput.Image = App.Localization.ImageResources.flash;
            tiToolsOpenOutput.Name = "tiToolsOpenOutput";
            tiToolsOpenOutput.Click += new System.EventHandler(tiToolsOpenOutput_Click);
            // 
            // tiToolsExploreOutput
            // 
            resources.ApplyResources(tiToolsExploreOutput, "tiToolsExploreOutput");
            tiToolsExploreOutput.Image = App.Localization.ImageResources.folder;
            tiToolsExploreOutput.Name = "tiToolsExploreOutput";
            tiToolsExploreOutput.Click += new System.EventHandler(tiToolsExploreOutput_Click);
            // 
            // tiToolsCopyPathOutput
            // 
            resources.ApplyResources(tiToolsCopyPathOutput, "tiToolsCopyPathOutput");
            tiToolsCopyPathOutput.Image = App.Localization.ImageResources.copy;
            tiToolsCopyPathOutput.Name = "tiToolsCopyPathOutput";
            tiToolsCopyPathOutput.Click += new System.EventHandler(tiToolsCopyPathOutput_Click);
            // 
            // tiToolsVideoInfoOutput
            // 
            resources.ApplyResources(tiToolsVideoInfoOutput, "tiToolsVideoInfoOutput");
            tiToolsVideoInfoOutput.Image = App.Localization.ImageResources.information;
            tiToolsVideoInfoOutput.Name = "tiToolsVideoInfoOutput";
            tiToolsVideoInfoOutput.Click += new System.EventHandler(tiToolsVideoInfoOutput_Click);
            // 
            // languageToolStripMenuItem
            // 
            languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { languages1ToolStripMenuItem, languages2ToolStripMenuItem });
            languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // languages1ToolStripMenuItem
            // 
            languages1ToolStripMenuItem.Name = "languages1ToolStripMenuItem";
            resources.ApplyResources(languages1ToolStripMenuItem, "languages1ToolStripMenuItem");
            // 
            // languages2ToolStripMenuItem
            // 
            languages2ToolStripMenuItem.Name = "languages2ToolStripMenuItem";
            resources.ApplyResources(languages2ToolStripMenuItem, "languages2ToolStripMenuItem");
            // 
            // downloadFreeApplicationsToolStripMenuItem
            // 
            downloadFreeApplicationsToolStripMenuItem.Name = "downloadFreeApplicationsToolStripMenuItem";
            resources.ApplyResources(downloadFreeApplicationsToolStripMenuItem, "downloadFreeApplicationsToolStripMenuItem");
            // 
            // buyToolStripMenuItem
            // 
            buyToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            buyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { buyApplicationToolStripMenuItem, enterLicenseKeyToolStripMenuItem });
            resources.ApplyResources(buyToolStripMenuItem, "buyToolStripMenuItem");
            buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            // 
            // buyApplicationToolStripMenuItem
            // 
            buyApplicationToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
            buyApplicationToolStripMenuItem.Image = App.Localization.ImageResources.cart_icon_b_24;
            buyApplicationToolStripMenuItem.Name = "buyApplicationToolStripMenuItem";
            resources.ApplyResources(buyApplicationToolStripMenuItem, "buyApplicationToolStripMenuItem");
            buyApplicationToolStripMenuItem.Click += new System.EventHandler(buyApplicationToolStripMenuItem_Click);
            // 
            // enterLicenseKeyToolStripMenuItem
            // 
            enterLicenseKeyToolStripMenuItem.Name = "enterLicenseKeyToolStripMenuItem";
            resources.ApplyResources(enterLicenseKeyToolStripMenuItem, "enterLicenseKeyToolStripMenuItem");
            enterLicenseKeyToolStripMenuItem.Click += new System.EventHandler(enterLicenseKeyToolStripMenuItem_Click);
            // 
            // pleaseShareToolStripMenuItem
            // 
            pleaseShareToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { shareOnFacebookToolStripMenuItem, shareOnTwitterToolStripMenuItem, shareOnGooglePlusToolStripMenuItem, shareOnLinkedinToolStripMenuItem, shareWithEmailToolStripMenuItem });
            pleaseShareToolStripMenuItem.Name = "pleaseShareToolStripMenuItem";
            resources.ApplyResources(pleaseShareToolStripMenuItem, "pleaseShareToolStripMenuItem");
            // 
            // shareOnFacebookToolStripMenuItem
            // 
            shareOnFacebookToolStripMenuItem.Image = App.Localization.ImageResources.facebook_24;
            shareOnFacebookToolStripMenuItem.Name = "shareOnFacebookToolStripMenuItem";
            resources.ApplyResources(shareOnFacebookToolStripMenuItem, "shareOnFacebookToolStripMenuItem");
            shareOnFacebookToolStripMenuItem.Click += new System.EventHandler(shareOnFacebookToolStripMenuItem_Click);
            // 
            // shareOnTwitterToolStripMenuItem
            // 
            shareOnTwitterToolStripMenuItem.Image = App.Localization.ImageResources.twitter_24;
            shareOnTwitterToolStripMenuItem.Name = "shareOnTwitterToolStripMenuItem";
            resources.ApplyResources(shareOnTwitterToolStripMenuItem, "shareOnTwitterToolStripMenuItem");
            shareOnTwitterToolStripMenuItem.Click += new System.EventHandler(shareOnTwitterToolStripMenuItem_Click);
            // 
            // shareOnGooglePlusToolStripMenuItem
            // 
            shareOnGooglePlusToolStripMenuItem.Image = App.Localization.ImageResources.googleplus_24;
            shareOnGooglePlusToolStripMenuItem.Name = "shareOnGooglePlusToolStripMenuItem";
            resources.ApplyResources(shareOnGooglePlusToolStripMenuItem, "shareOnGooglePlusToolStripMenuItem");
            shareOnGooglePlusToolStripMenuItem.Click += new System.EventHandler(shareOnGooglePlusToolStripMenuItem_Click);
            // 
            // shareOnLinkedinToolStripMenuItem
            // 
            shareOnLinkedinToolStripMenuItem.Image = App.Localization.ImageResources.linkedin_24;
            shareOnLinkedinToolStripMenuItem.Name = "shareOnLinkedinToolStripMenuItem";
            resources.ApplyResources(shareOnLinkedinToolStripMenuItem, "shareOnLinkedinToolStripMenuItem");
            shareOnLinkedinToolStripMenuItem.Click += new System.EventHandler(shareOnLinkedinToolStripMenuItem_Click);
            // 
            // shareWithEmailToolStripMenuItem
            // 
            shareWithEmailToolStripMenuItem.Image = App.Localization.ImageResources.mail;
            shareWithEmailToolStripMenuItem.Name = "shareWithEmailToolStripMenuItem";
            resources.ApplyResources(shareWithEmailToolStripMenuItem, "shareWithEmailToolStripMenuItem");
            shareWithEmailToolStripMenuItem.Click += new System.EventHandler(shareWithEmailToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { helpUsersManualToolStripMenuItem, commandLineArgumentsToolStripMenuItem, toolStripMenuItem4, pleaseDonateToolStripMenuItem, dordeRoPRODUCTCATALOGToolStripMenuItem, followUsOnTwitterToolStripMenuItem, visit4dordeRoWebpageToolStripMenuItem, toolStripMenuItem9, checkForNewVersionEachWeekToolStripMenuItem, feedbackToolStripMenuItem, checkForNewVersionToolStripMenuItem, aboutMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpUsersManualToolStripMenuItem
            // 
            helpUsersManualToolStripMenuItem.Image = App.Localization.ImageResources.help2;
            helpUsersManualToolStripMenuItem.Name = "helpUsersManualToolStripMenuItem";
            resources.ApplyResources(helpUsersManualToolStripMenuItem, "helpUsersManualToolStripMenuItem");
            helpUsersManualToolStripMenuItem.Click += new System.EventHandler(helpUsersManualToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // pleaseDonateToolStripMenuItem
            // 
            pleaseDonateToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(pleaseDonateToolStripMenuItem, "pleaseDonateToolStripMenuItem1");
            pleaseDonateToolStripMenuItem.Name = "pleaseDonateToolStripMenuItem1";
            pleaseDonateToolStripMenuItem.Click += new System.EventHandler(donateToolStripMenuItem_Click);
            // 
            // dordeRoPRODUCTCATALOGToolStripMenuItem
            // 
            resources.ApplyResources(dordeRoPRODUCTCATALOGToolStripMenuItem, "dordeRoPRODUCTCATALOGToolStripMenuItem");
            dordeRoPRODUCTCATALOGToolStripMenuItem.ForeColor = System.Drawing.Color.DarkBlue;
            dordeRoPRODUCTCATALOGToolStripMenuItem.Name = "dordeRoPRODUCTCATALOGToolStripMenuItem";
            dordeRoPRODUCTCATALOGToolStripMenuItem.Click += new System.EventHandler(dordeRoPRODUCTCATALOGToolStripMenuItem_Click);
            // 
            // followUsOnTwitterToolStripMenuItem
            // 
            followUsOnTwitterToolStripMenuItem.Image = App.Localization.ImageResources.social_twitter_box_white_icon_24;
            followUsOnTwitterToolStripMenuItem.Name = "followUsOnTwitterToolStripMenuItem";
            resources.ApplyResources(followUsOnTwitterToolStripMenuItem, "followUsOnTwitterToolStripMenuItem");
            followUsOnTwitterToolStripMenuItem.Click += new System.EventHandler(followUsOnTwitterToolStripMenuItem_Click);
            // 
            // visit4dordeRoWebpageToolStripMenuItem
            // 
            visit4dordeRoWebpageToolStripMenuItem.Image = App.Localization.ImageResources.earth;
            visit4dordeRoWebpageToolStripMenuItem.Name = "visit4dordeRoWebpageToolStripMenuItem";
            resources.ApplyResources(visit4dordeRoWebpageToolStripMenuItem, "visit4dordeRoWebpageToolStripMenuItem");
            visit4dordeRoWebpageToolStripMenuItem.Click += new System.EventHandler(visit4dordeRoWebpageToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // checkForNewVersionEachWeekToolStripMenuItem
            // 
            checkForNewVersionEachWeekToolStripMenuItem.CheckOnClick = true;
            checkForNewVersionEachWeekToolStripMenuItem.Name = "checkForNewVersonEachWeekToolStripMenuItem";
            resources.ApplyResources(checkForNewVersionEachWeekToolStripMenuItem, "checkForNewVersonEachWeekToolStripMenuItem");
            // 
            // feedbackToolStripMenuItem
            // 
            feedbackToolStripMenuItem.Image = App.Localization.ImageResources.edit;
            feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            resources.ApplyResources(feedbackToolStripMenuItem, "feedbackToolStripMenuItem");
            feedbackToolStripMenuItem.Click += new System.EventHandler(feedbackToolStripMenuItem_Click);

            // 
            // checkForNewVersionToolStripMenuItem
            // 
            checkForNewVersionToolStripMenuItem.Name = "checkForNewVersionToolStripMenuItem";
            resources.ApplyResources(checkForNewVersionToolStripMenuItem, "checkForNewVersionToolStripMenuItem");
            checkForNewVersionToolStripMenuItem.Click += new System.EventHandler(checkForNewVersionToolStripMenuItem_Click);
            // 
            // aboutMenuItem
            // 
            aboutMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(aboutMenuItem, "aboutToolStripMenuItem");
            aboutMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // dgVideo
            // 
            dgVideo.AllowDrop = true;
            dgVideo.AllowUserToAddRows = false;
            dgVideo.AllowUserToDeleteRows = false;
            resources.ApplyResources(dgVideo, "dgVideo");
            dgVideo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgVideo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgVideo.BackgroundColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgVideo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgVideo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgVideo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { indexColumn, thumbnailColumn });
            dgVideo.ContextMenuStrip = fileListContextMenu;
            dgVideo.Name = "dgVideo";
            dgVideo.RowHeadersVisible = false;
            dgVideo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgVideo.DragDrop += new System.Windows.Forms.DragEventHandler(dgVideo_DragDrop);
            dgVideo.DragEnter += new System.Windows.Forms.DragEventHandler(dgVideo_DragEnter);
            dgVideo.DragOver += new System.Windows.Forms.DragEventHandler(dgVideo_DragOver);
            // 
            // indexColumn
            // 
            indexColumn.DataPropertyName = "ind";
            resources.ApplyResources(indexColumn, "colIndex");
            indexColumn.Name = "colIndex";
            indexColumn.ReadOnly = true;
            // 
            // thumbnailColumn
            // 
            thumbnailColumn.DataPropertyName = "videoimg";
            resources.ApplyResources(thumbnailColumn, "colVideo");
            thumbnailColumn.Name = "colVideo";
            thumbnailColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "ind";
            resources.ApplyResources(dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // videoImageColumn
            // 
            videoImageColumn.DataPropertyName = "videoimg";
            resources.ApplyResources(videoImageColumn, "dataGridViewImageColumn1");
            videoImageColumn.Name = "dataGridViewImageColumn1";
            videoImageColumn.ReadOnly = true;
            // 
            // commandLineArgumentsToolStripMenuItem
            // 
            commandLineArgumentsToolStripMenuItem.Name = "commandLineArgumentsToolStripMenuItem";
            resources.ApplyResources(commandLineArgumentsToolStripMenuItem, "commandLineArgumentsToolStripMenuItem");
            commandLineArgumentsToolStripMenuItem.Click += new System.EventHandler(commandLineArgumentsToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(previewBox);
            Controls.Add(mediaPanel);
            Controls.Add(mainStatusBar);
            Controls.Add(mainToolStrip);
            Controls.Add(mainMenuStrip);
            Controls.Add(dgVideo);
            MainMenuStrip = mainMenuStrip;
            Name = "frmMain";
            ShowInTaskbar = true;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmMain_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmMain_FormClosed);
            Load += new System.EventHandler(frmMain_Load);
            fileListContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(previewBox)).EndInit();
            mediaPanel.ResumeLayout(false);
            mediaPanel.PerformLayout();
            mainStatusBar.ResumeLayout(false);
            mainStatusBar.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            mainMenuStrip.ResumeLayout(false);
            mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgVideo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
