namespace VideoConverterExpert {
    public partial class frmMain : CustomForm {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            openVideoDialog = new System.Windows.Forms.OpenFileDialog();
            fileListContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            playMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            removeContextItem = new System.Windows.Forms.ToolStripMenuItem();
            clearContextItem = new System.Windows.Forms.ToolStripMenuItem();
            openFolderContextItem = new System.Windows.Forms.ToolStripMenuItem();
            showInExplorerContextItem = new System.Windows.Forms.ToolStripMenuItem();
            progressTimer = new System.Windows.Forms.Timer(components);
            toolTipHelp = new System.Windows.Forms.ToolTip(components);
            playButton = new GlowButton.GlowButton();
            pauseButton = new GlowButton.GlowButton();
            addButton = new GlowButton.GlowButton();
            removeButton = new GlowButton.GlowButton();
            clearButton = new GlowButton.GlowButton();
            folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            saveVideoDialog = new System.Windows.Forms.SaveFileDialog();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            previewTimer = new System.Windows.Forms.Timer(components);
            previewBox = new System.Windows.Forms.PictureBox();
            mediaPanel = new System.Windows.Forms.Panel();
            seekSlider = new MediaSlider.MediaSlider();
            volumeSlider = new MediaSlider.MediaSlider();
            durationLabel = new System.Windows.Forms.Label();
            mainStatusBar = new System.Windows.Forms.StatusStrip();
            statusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            statusDurationLabel = new System.Windows.Forms.ToolStripStatusLabel();
            statusInfoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            conversionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            tsbAdd = new System.Windows.Forms.ToolStripSplitButton();
            tsbAddFolder = new System.Windows.Forms.ToolStripSplitButton();
            tsbStart = new System.Windows.Forms.ToolStripButton();
            toolbarSeparator = new System.Windows.Forms.ToolStripSeparator();
            tsbMoveUp = new System.Windows.Forms.ToolStripButton();
            tsbMoveDown = new System.Windows.Forms.ToolStripButton();
            tsbPause = new System.Windows.Forms.ToolStripButton();
            tsbStop = new System.Windows.Forms.ToolStripButton();
            playMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            tsbClear = new System.Windows.Forms.ToolStripButton();
            mainMenuStrip = new System.Windows.Forms.MenuStrip();
            fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            profileSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            profileLoadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingsSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            profileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveOutputDialog = new System.Windows.Forms.ToolStripMenuItem();
            settingsSeparator = new System.Windows.Forms.ToolStripSeparator();
            editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            splitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            trimMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cropMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            rotateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            flipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            finishSeparator = new System.Windows.Forms.ToolStripSeparator();
            shutdownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            sleepMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hibernateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scaleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            watermarkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            actualSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            whenFinishedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewSeparator = new System.Windows.Forms.ToolStripSeparator();
            filterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editSeparator = new System.Windows.Forms.ToolStripSeparator();
            undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            redoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            historySeparator = new System.Windows.Forms.ToolStripSeparator();
            zoomInMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zoomOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            minimizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            closeWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            logMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mergeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            maximizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            folderSeparator = new System.Windows.Forms.ToolStripSeparator();
            openFirstOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            renameFirstOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteFirstOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            playFirstOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            showFirstOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            audioMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languages1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languages2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            formatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewSourceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            checkUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            presetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            outputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            convertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            resetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            fullscreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dgVideo = new System.Windows.Forms.DataGridView();
            indexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            thumbnailColumn = new System.Windows.Forms.DataGridViewImageColumn();
            durationColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            fileListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { playMenuItem, removeContextItem, clearContextItem, openFolderContextItem, showInExplorerContextItem });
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
            // removeContextItem
            // 
            removeContextItem.Image = App.Localization.ImageResources.flash;
            removeContextItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(removeContextItem, "openToolStripMenuItem");
            removeContextItem.Click += new System.EventHandler(openToolStripMenuItem_Click);
            // 
            // clearContextItem
            // 
            clearContextItem.Image = App.Localization.ImageResources.folder;
            clearContextItem.Name = "exploreToolStripMenuItem";
            resources.ApplyResources(clearContextItem, "exploreToolStripMenuItem");
            clearContextItem.Click += new System.EventHandler(exploreToolStripMenuItem_Click);
            // 
            // openFolderContextItem
            // 
            openFolderContextItem.Image = App.Localization.ImageResources.copy;
            openFolderContextItem.Name = "copyFullPathToolStripMenuItem";
            resources.ApplyResources(openFolderContextItem, "copyFullPathToolStripMenuItem");
            openFolderContextItem.Click += new System.EventHandler(copyFullPathToolStripMenuItem_Click);
            // 
            // showInExplorerContextItem
            // 
            showInExplorerContextItem.Image = App.Localization.ImageResources.information;
            showInExplorerContextItem.Name = "videoInfoToolStripMenuItem";
            resources.ApplyResources(showInExplorerContextItem, "videoInfoToolStripMenuItem");
            showInExplorerContextItem.Click += new System.EventHandler(videoInfoToolStripMenuItem_Click);
            // 
            // progressTimer
            // 
            progressTimer.Interval = 1000;
            progressTimer.Tick += new System.EventHandler(OnProgressTimerTick);
            // 
            // playButton
            // 
            resources.ApplyResources(playButton, "btnMute");
            playButton.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            playButton.Checked = false;
            playButton.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            playButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.Image;
            playButton.ContextMenuStrip = null;
            playButton.FocusedMask = false;
            playButton.FocusOnHover = false;
            playButton.Image = App.Localization.ImageResources.mute;
            playButton.ImageCheckedColor = System.Drawing.Color.Firebrick;
            playButton.ImageDisabledColor = System.Drawing.Color.Transparent;
            playButton.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            playButton.ImageGlowColor = System.Drawing.Color.SteelBlue;
            playButton.ImageGlowFactor = 2;
            playButton.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            playButton.ImageMirror = true;
            playButton.ImagePressedColor = System.Drawing.Color.SteelBlue;
            playButton.Name = "btnMute";
            playButton.Tag = "Mute";
            toolTipHelp.SetToolTip(playButton, resources.GetString("btnMute.ToolTip"));
            playButton.Click += new System.EventHandler(btnMute_Click);
            // 
            // pauseButton
            // 
            resources.ApplyResources(pauseButton, "btnStop");
            pauseButton.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            pauseButton.Checked = false;
            pauseButton.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            pauseButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            pauseButton.ContextMenuStrip = null;
            pauseButton.FocusedMask = false;
            pauseButton.FocusOnHover = false;
            pauseButton.Image = App.Localization.ImageResources.stop;
            pauseButton.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            pauseButton.ImageDisabledColor = System.Drawing.Color.Transparent;
            pauseButton.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            pauseButton.ImageGlowColor = System.Drawing.Color.SteelBlue;
            pauseButton.ImageGlowFactor = 2;
            pauseButton.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            pauseButton.ImageMirror = true;
            pauseButton.ImagePressedColor = System.Drawing.Color.SteelBlue;
            pauseButton.Name = "btnStop";
            pauseButton.Tag = "Stop";
            toolTipHelp.SetToolTip(pauseButton, resources.GetString("btnStop.ToolTip"));
            pauseButton.Click += new System.EventHandler(btnStop_Click);
            // 
            // addButton
            // 
            resources.ApplyResources(addButton, "btnPlay");
            addButton.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            addButton.Checked = false;
            addButton.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            addButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            addButton.ContextMenuStrip = null;
            addButton.FocusedMask = false;
            addButton.FocusOnHover = false;
            addButton.Image = App.Localization.ImageResources.play;
            addButton.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            addButton.ImageDisabledColor = System.Drawing.Color.Transparent;
            addButton.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            addButton.ImageGlowColor = System.Drawing.Color.SteelBlue;
            addButton.ImageGlowFactor = 2;
            addButton.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            addButton.ImageMirror = true;
            addButton.ImagePressedColor = System.Drawing.Color.SteelBlue;
            addButton.Name = "btnPlay";
            addButton.Tag = "Play/Pause";
            toolTipHelp.SetToolTip(addButton, resources.GetString("btnPlay.ToolTip"));
            addButton.Click += new System.EventHandler(btnPlay_Click);
            // 
            // removeButton
            // 
            resources.ApplyResources(removeButton, "btnFastForward");
            removeButton.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            removeButton.Checked = false;
            removeButton.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            removeButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            removeButton.ContextMenuStrip = null;
            removeButton.FocusedMask = false;
            removeButton.FocusOnHover = false;
            removeButton.Image = App.Localization.ImageResources.ff;
            removeButton.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            removeButton.ImageDisabledColor = System.Drawing.Color.Transparent;
            removeButton.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            removeButton.ImageGlowColor = System.Drawing.Color.SteelBlue;
            removeButton.ImageGlowFactor = 2;
            removeButton.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            removeButton.ImageMirror = true;
            removeButton.ImagePressedColor = System.Drawing.Color.SteelBlue;
            removeButton.Name = "btnFastForward";
            removeButton.Tag = "Fast Forward";
            toolTipHelp.SetToolTip(removeButton, resources.GetString("btnFastForward.ToolTip"));
            removeButton.Click += new System.EventHandler(btnFastForward_Click);
            // 
            // clearButton
            // 
            resources.ApplyResources(clearButton, "btnRewind");
            clearButton.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            clearButton.Checked = false;
            clearButton.CheckedBorderColor = System.Drawing.Color.WhiteSmoke;
            clearButton.CheckStyle = GlowButton.GlowButton.CheckedStyle.None;
            clearButton.ContextMenuStrip = null;
            clearButton.FocusedMask = false;
            clearButton.FocusOnHover = false;
            clearButton.Image = App.Localization.ImageResources.fr;
            clearButton.ImageCheckedColor = System.Drawing.Color.SteelBlue;
            clearButton.ImageDisabledColor = System.Drawing.Color.Transparent;
            clearButton.ImageFocusedColor = System.Drawing.Color.SkyBlue;
            clearButton.ImageGlowColor = System.Drawing.Color.SteelBlue;
            clearButton.ImageGlowFactor = 2;
            clearButton.ImageHoverColor = System.Drawing.Color.LightSkyBlue;
            clearButton.ImageMirror = true;
            clearButton.ImagePressedColor = System.Drawing.Color.SteelBlue;
            clearButton.Name = "btnRewind";
            clearButton.Tag = "Reverse";
            toolTipHelp.SetToolTip(clearButton, resources.GetString("btnRewind.ToolTip"));
            clearButton.Click += new System.EventHandler(btnRewind_Click);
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
            mediaPanel.Controls.Add(seekSlider);
            mediaPanel.Controls.Add(playButton);
            mediaPanel.Controls.Add(pauseButton);
            mediaPanel.Controls.Add(addButton);
            mediaPanel.Controls.Add(removeButton);
            mediaPanel.Controls.Add(clearButton);
            mediaPanel.Controls.Add(volumeSlider);
            mediaPanel.Controls.Add(durationLabel);
            mediaPanel.Name = "panel1";
            // 
            // seekSlider
            // 
            seekSlider.Animated = false;
            seekSlider.AnimationSize = 0.2F;
            seekSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(seekSlider, "msVolume");
            seekSlider.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            seekSlider.BackGroundImage = null;
            seekSlider.ButtonAccentColor = System.Drawing.Color.FromArgb(128, 32, 32, 32);
            seekSlider.ButtonBorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            seekSlider.ButtonColor = System.Drawing.Color.Black;
            seekSlider.ButtonCornerRadius = 4U;
            seekSlider.ButtonSize = new System.Drawing.Size(12, 12);
            seekSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.Round;
            seekSlider.ContextMenuStrip = null;
            seekSlider.IsForRangeSelect = false;
            seekSlider.IsForShowMeter = false;
            seekSlider.IsForShowSegment = false;
            seekSlider.LargeChange = 2;
            seekSlider.Maximum = 255;
            seekSlider.Minimum = 0;
            seekSlider.Name = "msVolume";
            seekSlider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            seekSlider.RangeEndPixels = 1;
            seekSlider.RangeStartPixels = 0;
            seekSlider.ShowButtonOnHover = false;
            seekSlider.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            seekSlider.SmallChange = 1;
            seekSlider.SmoothScrolling = true;
            seekSlider.TickColor = System.Drawing.Color.DarkGray;
            seekSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            seekSlider.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            seekSlider.TrackBorderColor = System.Drawing.Color.FromArgb(160, 255, 255, 255);
            seekSlider.TrackDepth = 4;
            seekSlider.TrackFillColor = System.Drawing.Color.Transparent;
            seekSlider.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            seekSlider.TrackShadow = true;
            seekSlider.TrackShadowColor = System.Drawing.Color.DarkGray;
            seekSlider.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            seekSlider.Value = 127;
            seekSlider.ValueChanged += new System.EventHandler(msVolume_ValueChanged);
            // 
            // volumeSlider
            // 
            volumeSlider.Animated = false;
            volumeSlider.AnimationSize = 0.2F;
            volumeSlider.AnimationSpeed = MediaSlider.MediaSlider.AnimateSpeed.Normal;
            resources.ApplyResources(volumeSlider, "msPosition");
            volumeSlider.BackColor = System.Drawing.Color.Transparent;
            volumeSlider.BackGroundImage = null;
            volumeSlider.ButtonAccentColor = System.Drawing.Color.LightSkyBlue;
            volumeSlider.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            volumeSlider.ButtonColor = System.Drawing.Color.FromArgb(61, 131, 235);
            volumeSlider.ButtonCornerRadius = 6U;
            volumeSlider.ButtonSize = new System.Drawing.Size(14, 8);
            volumeSlider.ButtonStyle = MediaSlider.MediaSlider.ButtonType.RoundedRectInline;
            volumeSlider.ContextMenuStrip = null;
            volumeSlider.IsForRangeSelect = false;
            volumeSlider.IsForShowMeter = false;
            volumeSlider.IsForShowSegment = false;
            volumeSlider.LargeChange = 2;
            volumeSlider.Maximum = 10;
            volumeSlider.Minimum = 0;
            volumeSlider.Name = "msPosition";
            volumeSlider.Orientation = System.Windows.Forms.Orientation.Horizontal;
            volumeSlider.RangeEndPixels = 1;
            volumeSlider.RangeStartPixels = 0;
            volumeSlider.ShowButtonOnHover = false;
            volumeSlider.SliderFlyOut = MediaSlider.MediaSlider.FlyOutStyle.None;
            volumeSlider.SmallChange = 1;
            volumeSlider.SmoothScrolling = true;
            volumeSlider.TickColor = System.Drawing.Color.DarkGray;
            volumeSlider.TickStyle = System.Windows.Forms.TickStyle.None;
            volumeSlider.TickType = MediaSlider.MediaSlider.TickMode.Standard;
            volumeSlider.TrackBorderColor = System.Drawing.Color.FromArgb(160, 255, 255, 255);
            volumeSlider.TrackDepth = 4;
            volumeSlider.TrackFillColor = System.Drawing.Color.Transparent;
            volumeSlider.TrackProgressColor = System.Drawing.Color.LightSkyBlue;
            volumeSlider.TrackShadow = true;
            volumeSlider.TrackShadowColor = System.Drawing.Color.DarkGray;
            volumeSlider.TrackStyle = MediaSlider.MediaSlider.TrackType.Progress;
            volumeSlider.Value = 0;
            volumeSlider.Scroll += new System.EventHandler(msPosition_Scroll);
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
            mainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { statusMessageLabel, statusDurationLabel, statusInfoLabel, conversionStatusLabel });
            resources.ApplyResources(mainStatusBar, "statusStrip1");
            mainStatusBar.Name = "statusStrip1";
            // 
            // statusMessageLabel
            // 
            statusMessageLabel.Name = "toolStripStatusLabel1";
            resources.ApplyResources(statusMessageLabel, "toolStripStatusLabel1");
            statusMessageLabel.Spring = true;
            // 
            // statusDurationLabel
            // 
            statusDurationLabel.ForeColor = System.Drawing.Color.DimGray;
            statusDurationLabel.Name = "slblTotalVideos";
            resources.ApplyResources(statusDurationLabel, "slblTotalVideos");
            // 
            // statusInfoLabel
            // 
            statusInfoLabel.ForeColor = System.Drawing.Color.DimGray;
            statusInfoLabel.Name = "slblTotalDuration";
            resources.ApplyResources(statusInfoLabel, "slblTotalDuration");
            // 
            // conversionStatusLabel
            // 
            conversionStatusLabel.Name = "lblElapsedTime";
            resources.ApplyResources(conversionStatusLabel, "lblElapsedTime");
            // 
            // mainToolStrip
            // 
            resources.ApplyResources(mainToolStrip, "tsCut");
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbAdd, tsbAddFolder, tsbStart, toolbarSeparator, tsbMoveUp, tsbMoveDown, tsbPause, tsbStop, playMenuSeparator, tsbClear });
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
            // tsbStart
            // 
            resources.ApplyResources(tsbStart, "tsbRemove");
            tsbStart.Image = App.Localization.ImageResources.delete1;
            tsbStart.Name = "tsbRemove";
            tsbStart.Click += new System.EventHandler(tsbRemove_Click);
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
            // tsbPause
            // 
            resources.ApplyResources(tsbPause, "tsbCutPlayPreview");
            tsbPause.Image = App.Localization.ImageResources.media_play;
            tsbPause.Name = "tsbCutPlayPreview";
            tsbPause.Click += new System.EventHandler(btnPlay_Click);
            // 
            // tsbStop
            // 
            resources.ApplyResources(tsbStop, "tsbStopPreview");
            tsbStop.Image = App.Localization.ImageResources.media_stop;
            tsbStop.Name = "tsbStopPreview";
            tsbStop.Click += new System.EventHandler(btnStop_Click);
            // 
            // playMenuSeparator
            // 
            playMenuSeparator.Name = "toolStripSeparator1";
            resources.ApplyResources(playMenuSeparator, "toolStripSeparator1");
            // 
            // tsbClear
            // 
            resources.ApplyResources(tsbClear, "tsbConvertVideos");
            tsbClear.ForeColor = System.Drawing.Color.DarkBlue;
            tsbClear.Image = App.Localization.ImageResources.video_converter_expert_24;
            tsbClear.Name = "tsbConvertVideos";
            tsbClear.Click += new System.EventHandler(tsbConvertVideos_Click);
            // 
            // mainMenuStrip
            // 
            mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileMenuItem, splitMenuItem, scaleMenuItem, logMenuItem, audioMenuItem, formatMenuItem, viewLogMenuItem, checkUpdateMenuItem, convertMenuItem });
            resources.ApplyResources(mainMenuStrip, "menuStrip1");
            mainMenuStrip.Name = "menuStrip1";
            // 
            // fileMenuItem
            // 
            fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { profileSaveMenuItem, profileLoadMenuItem, helpLinkMenuItem, settingsMenuItem, settingsSaveMenuItem, profileMenuItem, saveOutputDialog, settingsSeparator, editMenuItem });
            fileMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(fileMenuItem, "fileToolStripMenuItem");
            // 
            // profileSaveMenuItem
            // 
            profileSaveMenuItem.Image = App.Localization.ImageResources.@add;
            profileSaveMenuItem.Name = "addFileToolStripMenuItem";
            resources.ApplyResources(profileSaveMenuItem, "addFileToolStripMenuItem");
            profileSaveMenuItem.Click += new System.EventHandler(tsbAdd_ButtonClick);
            // 
            // profileLoadMenuItem
            // 
            profileLoadMenuItem.Image = App.Localization.ImageResources.folder_add;
            profileLoadMenuItem.Name = "addFolderToolStripMenuItem";
            resources.ApplyResources(profileLoadMenuItem, "addFolderToolStripMenuItem");
            profileLoadMenuItem.Click += new System.EventHandler(BrowseFolderClick);
            // 
            // helpLinkMenuItem
            // 
            helpLinkMenuItem.Image = App.Localization.ImageResources.import1;
            helpLinkMenuItem.Name = "importVideosFromTextFileToolStripMenuItem";
            resources.ApplyResources(helpLinkMenuItem, "importVideosFromTextFileToolStripMenuItem");
            helpLinkMenuItem.Click += new System.EventHandler(importVideosFromTextFileToolStripMenuItem_Click);
            // 
            // settingsMenuItem
            // 
            settingsMenuItem.Image = App.Localization.ImageResources.import1;
            settingsMenuItem.Name = "importVideosFromCSVFIleToolStripMenuItem";
            resources.ApplyResources(settingsMenuItem, "importVideosFromCSVFIleToolStripMenuItem");
            settingsMenuItem.Click += new System.EventHandler(importVideosFromCSVFIleToolStripMenuItem_Click);
            // 
            // settingsSaveMenuItem
            // 
            settingsSaveMenuItem.Image = App.Localization.ImageResources.import1;
            settingsSaveMenuItem.Name = "importVideosFromExcelFileToolStripMenuItem";
            resources.ApplyResources(settingsSaveMenuItem, "importVideosFromExcelFileToolStripMenuItem");
            settingsSaveMenuItem.Click += new System.EventHandler(importVideosFromExcelFileToolStripMenuItem_Click);
            // 
            // profileMenuItem
            // 
            profileMenuItem.Name = "enterListOfVideosToJoinToolStripMenuItem";
            resources.ApplyResources(profileMenuItem, "enterListOfVideosToJoinToolStripMenuItem");
            profileMenuItem.Click += new System.EventHandler(enterListOfVideosToJoinToolStripMenuItem_Click);
            // 
            // saveOutputDialog
            // 
            saveOutputDialog.Image = App.Localization.ImageResources.disk_blue;
            saveOutputDialog.Name = "saveCurrentSelectionToolStripMenuItem";
            resources.ApplyResources(saveOutputDialog, "saveCurrentSelectionToolStripMenuItem");
            saveOutputDialog.Click += new System.EventHandler(saveCurrentSelectionToolStripMenuItem_Click);
            // 
            // settingsSeparator
            // 
            settingsSeparator.Name = "toolStripMenuItem1";
            resources.ApplyResources(settingsSeparator, "toolStripMenuItem1");
            // 
            // editMenuItem
            // 
            editMenuItem.Image = App.Localization.ImageResources.exit;
            editMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(editMenuItem, "exitToolStripMenuItem");
            editMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // splitMenuItem
            // 
            splitMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { trimMenuItem, cropMenuItem, rotateMenuItem, flipMenuItem, finishSeparator, shutdownMenuItem, sleepMenuItem, hibernateMenuItem });
            splitMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(splitMenuItem, "editToolStripMenuItem");
            // 
            // trimMenuItem
            // 
            trimMenuItem.Image = App.Localization.ImageResources.delete;
            trimMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(trimMenuItem, "removeToolStripMenuItem");
            trimMenuItem.Click += new System.EventHandler(tsbRemove_Click);
            // 
            // cropMenuItem
            // 
            cropMenuItem.Image = App.Localization.ImageResources.brush2;
            cropMenuItem.Name = "clearToolStripMenuItem";
            resources.ApplyResources(cropMenuItem, "clearToolStripMenuItem");
            cropMenuItem.Click += new System.EventHandler(clearToolStripMenuItem_Click);
            // 
            // rotateMenuItem
            // 
            rotateMenuItem.Image = App.Localization.ImageResources.arrow_up_green;
            rotateMenuItem.Name = "moveUpToolStripMenuItem";
            resources.ApplyResources(rotateMenuItem, "moveUpToolStripMenuItem");
            rotateMenuItem.Click += new System.EventHandler(MoveSelectedRowsUp);
            // 
            // flipMenuItem
            // 
            flipMenuItem.Image = App.Localization.ImageResources.arrow_down_green;
            flipMenuItem.Name = "moveDownToolStripMenuItem";
            resources.ApplyResources(flipMenuItem, "moveDownToolStripMenuItem");
            flipMenuItem.Click += new System.EventHandler(moveDownToolStripMenuItem_Click);
            // 
            // finishSeparator
            // 
            finishSeparator.Name = "toolStripSeparator2";
            resources.ApplyResources(finishSeparator, "toolStripSeparator2");
            // 
            // shutdownMenuItem
            // 
            shutdownMenuItem.Name = "selectAllToolStripMenuItem";
            resources.ApplyResources(shutdownMenuItem, "selectAllToolStripMenuItem");
            shutdownMenuItem.Click += new System.EventHandler(selectAllToolStripMenuItem_Click);
            // 
            // sleepMenuItem
            // 
            sleepMenuItem.Name = "unselectAllToolStripMenuItem";
            resources.ApplyResources(sleepMenuItem, "unselectAllToolStripMenuItem");
            sleepMenuItem.Click += new System.EventHandler(unselectAllToolStripMenuItem_Click);
            // 
            // hibernateMenuItem
            // 
            hibernateMenuItem.Name = "invertSelectionToolStripMenuItem";
            resources.ApplyResources(hibernateMenuItem, "invertSelectionToolStripMenuItem");
            hibernateMenuItem.Click += new System.EventHandler(invertSelectionToolStripMenuItem_Click);
            // 
            // scaleMenuItem
            // 
            scaleMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { watermarkMenuItem, actualSizeMenuItem, whenFinishedToolStripMenuItem, viewSeparator, filterMenuItem, editSeparator, undoMenuItem, redoMenuItem, historySeparator, zoomInMenuItem, zoomOutMenuItem, fitMenuItem, minimizeMenuItem, closeWindowMenuItem });
            scaleMenuItem.Name = "optionsToolStripMenuItem1";
            resources.ApplyResources(scaleMenuItem, "optionsToolStripMenuItem1");
            // 
            // watermarkMenuItem
            // 
            watermarkMenuItem.Image = App.Localization.ImageResources.preferences;
            watermarkMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(watermarkMenuItem, "optionsToolStripMenuItem");
            watermarkMenuItem.Click += new System.EventHandler(optionsToolStripMenuItem_Click);
            // 
            // actualSizeMenuItem
            // 
            actualSizeMenuItem.Name = "defaultOutputFormatToolStripMenuItem";
            resources.ApplyResources(actualSizeMenuItem, "defaultOutputFormatToolStripMenuItem");
            actualSizeMenuItem.Click += new System.EventHandler(defaultOutputFormatToolStripMenuItem_Click);
            // 
            // whenFinishedToolStripMenuItem
            // 
            whenFinishedToolStripMenuItem.Name = "whenFinishedToolStripMenuItem";
            resources.ApplyResources(whenFinishedToolStripMenuItem, "whenFinishedToolStripMenuItem");
            // 
            // viewSeparator
            // 
            viewSeparator.Name = "toolStripMenuItem3";
            resources.ApplyResources(viewSeparator, "toolStripMenuItem3");
            // 
            // filterMenuItem
            // 
            filterMenuItem.Name = "setOutputFileToolStripMenuItem";
            resources.ApplyResources(filterMenuItem, "setOutputFileToolStripMenuItem");
            filterMenuItem.Click += new System.EventHandler(setOutputFileToolStripMenuItem_Click);
            // 
            // editSeparator
            // 
            editSeparator.Name = "toolStripMenuItem6";
            resources.ApplyResources(editSeparator, "toolStripMenuItem6");
            // 
            // undoMenuItem
            // 
            undoMenuItem.Name = "useFFMPEG64bitToolStripMenuItem";
            resources.ApplyResources(undoMenuItem, "useFFMPEG64bitToolStripMenuItem");
            undoMenuItem.Click += new System.EventHandler(useFFMPEG64bitToolStripMenuItem_Click);
            // 
            // redoMenuItem
            // 
            redoMenuItem.Name = "useFFMPEG32bitToolStripMenuItem";
            resources.ApplyResources(redoMenuItem, "useFFMPEG32bitToolStripMenuItem");
            redoMenuItem.Click += new System.EventHandler(useFFMPEG32bitToolStripMenuItem_Click);
            // 
            // historySeparator
            // 
            historySeparator.Name = "toolStripSeparator3";
            resources.ApplyResources(historySeparator, "toolStripSeparator3");
            // 
            // zoomInMenuItem
            // 
            zoomInMenuItem.CheckOnClick = true;
            zoomInMenuItem.Name = "copyEXIFInformationFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(zoomInMenuItem, "copyEXIFInformationFromSourceVideoToolStripMenuItem");
            zoomInMenuItem.Click += new System.EventHandler(copyEXIFInformationFromSourceVideoToolStripMenuItem_Click);
            // 
            // zoomOutMenuItem
            // 
            zoomOutMenuItem.CheckOnClick = true;
            zoomOutMenuItem.Name = "keepCreationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(zoomOutMenuItem, "keepCreationDateFromSourceVideoToolStripMenuItem");
            zoomOutMenuItem.Click += new System.EventHandler(keepCreationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // fitMenuItem
            // 
            fitMenuItem.CheckOnClick = true;
            fitMenuItem.Name = "keepLastModificationDateFromSourceVideoToolStripMenuItem";
            resources.ApplyResources(fitMenuItem, "keepLastModificationDateFromSourceVideoToolStripMenuItem");
            fitMenuItem.Click += new System.EventHandler(keepLastModificationDateFromSourceVideoToolStripMenuItem_Click);
            // 
            // minimizeMenuItem
            // 
            minimizeMenuItem.CheckOnClick = true;
            minimizeMenuItem.Name = "showConversionResultWindowToolStripMenuItem";
            resources.ApplyResources(minimizeMenuItem, "showConversionResultWindowToolStripMenuItem");
            // 
            // closeWindowMenuItem
            // 
            closeWindowMenuItem.CheckOnClick = true;
            closeWindowMenuItem.Name = "showTestConvertOptionsToolStripMenuItem";
            resources.ApplyResources(closeWindowMenuItem, "showTestConvertOptionsToolStripMenuItem");
            // 
            // logMenuItem
            // 
            logMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mergeMenuItem, restoreMenuItem, maximizeMenuItem, folderSeparator, openFirstOutputMenuItem, renameFirstOutputMenuItem, deleteFirstOutputMenuItem, playFirstOutputMenuItem, showFirstOutputMenuItem });
            logMenuItem.Name = "tiToolsPlayOutput";
            resources.ApplyResources(logMenuItem, "tiToolsPlayOutput");
            // 
            // mergeMenuItem
            // 
            mergeMenuItem.Image = App.Localization.ImageResources.video_converter_expert_32;
            mergeMenuItem.Name = "convertVideosToolStripMenuItem";
            resources.ApplyResources(mergeMenuItem, "convertVideosToolStripMenuItem");
            mergeMenuItem.Click += new System.EventHandler(tsbJoinVideos_Click);
            // 
            // restoreMenuItem
            // 
            restoreMenuItem.Name = "testConvertToolStripMenuItem";
            resources.ApplyResources(restoreMenuItem, "testConvertToolStripMenuItem");
            restoreMenuItem.Click += new System.EventHandler(testConvertToolStripMenuItem_Click);
            // 
            // maximizeMenuItem
            // 
            maximizeMenuItem.Name = "tiToolsFileSizeBitrates";
            resources.ApplyResources(maximizeMenuItem, "tiToolsFileSizeBitrates");
            maximizeMenuItem.Click += new System.EventHandler(tiToolsFileSizeBitrates_Click);
            // 
            // folderSeparator
            // 
            folderSeparator.Name = "toolStripMenuItem2";
            resources.ApplyResources(folderSeparator, "toolStripMenuItem2");
            // 
            // openFirstOutputMenuItem
            // 
            resources.ApplyResources(openFirstOutputMenuItem, "tiToolsPlayOutputCommand");
            openFirstOutputMenuItem.Image = App.Localization.ImageResources.media_play;
            openFirstOutputMenuItem.Name = "tiToolsPlayOutputCommand";
            openFirstOutputMenuItem.Click += new System.EventHandler(tiToolsPlayOutputCommand_Click);
            // 
            // renameFirstOutputMenuItem
            // 
            resources.ApplyResources(renameFirstOutputMenuItem, "tiToolsOpenOutput");
            renameFirstOutputMenuItem.Image = App.Localization.ImageResources.flash;
            renameFirstOutputMenuItem.Name = "tiToolsOpenOutput";
            renameFirstOutputMenuItem.Click += new System.EventHandler(tiToolsOpenOutput_Click);
            // 
            // deleteFirstOutputMenuItem
            // 
            resources.ApplyResources(deleteFirstOutputMenuItem, "tiToolsExploreOutput");
            deleteFirstOutputMenuItem.Image = App.Localization.ImageResources.folder;
            deleteFirstOutputMenuItem.Name = "tiToolsExploreOutput";
            deleteFirstOutputMenuItem.Click += new System.EventHandler(tiToolsExploreOutput_Click);
            // 
            // playFirstOutputMenuItem
            // 
            resources.ApplyResources(playFirstOutputMenuItem, "tiToolsCopyPathOutput");
            playFirstOutputMenuItem.Image = App.Localization.ImageResources.copy;
            playFirstOutputMenuItem.Name = "tiToolsCopyPathOutput";
            playFirstOutputMenuItem.Click += new System.EventHandler(tiToolsCopyPathOutput_Click);
            // 
            // showFirstOutputMenuItem
            // 
            resources.ApplyResources(showFirstOutputMenuItem, "tiToolsVideoInfoOutput");
            showFirstOutputMenuItem.Image = App.Localization.ImageResources.information;
            showFirstOutputMenuItem.Name = "tiToolsVideoInfoOutput";
            showFirstOutputMenuItem.Click += new System.EventHandler(tiToolsVideoInfoOutput_Click);
            // 
            // audioMenuItem
            // 
            audioMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { languages1ToolStripMenuItem, languages2ToolStripMenuItem });
            audioMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(audioMenuItem, "languageToolStripMenuItem");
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
            // formatMenuItem
            // 
            formatMenuItem.Name = "downloadFreeApplicationsToolStripMenuItem";
            resources.ApplyResources(formatMenuItem, "downloadFreeApplicationsToolStripMenuItem");
            // 
            // viewLogMenuItem
            // 
            viewLogMenuItem.BackColor = System.Drawing.SystemColors.Control;
            viewLogMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { viewSourceMenuItem, copyMenuItem });
            resources.ApplyResources(viewLogMenuItem, "buyToolStripMenuItem");
            viewLogMenuItem.Name = "buyToolStripMenuItem";
            // 
            // viewSourceMenuItem
            // 
            viewSourceMenuItem.BackColor = System.Drawing.Color.Gold;
            viewSourceMenuItem.Image = App.Localization.ImageResources.cart_icon_b_24;
            viewSourceMenuItem.Name = "buyApplicationToolStripMenuItem";
            resources.ApplyResources(viewSourceMenuItem, "buyApplicationToolStripMenuItem");
            viewSourceMenuItem.Click += new System.EventHandler(buyApplicationToolStripMenuItem_Click);
            // 
            // copyMenuItem
            // 
            copyMenuItem.Name = "enterLicenseKeyToolStripMenuItem";
            resources.ApplyResources(copyMenuItem, "enterLicenseKeyToolStripMenuItem");
            copyMenuItem.Click += new System.EventHandler(enterLicenseKeyToolStripMenuItem_Click);
            // 
            // checkUpdateMenuItem
            // 
            checkUpdateMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { languageMenuItem, viewMenuItem, zoomMenuItem, presetMenuItem, outputMenuItem });
            checkUpdateMenuItem.Name = "pleaseShareToolStripMenuItem";
            resources.ApplyResources(checkUpdateMenuItem, "pleaseShareToolStripMenuItem");
            // 
            // languageMenuItem
            // 
            languageMenuItem.Image = App.Localization.ImageResources.facebook_24;
            languageMenuItem.Name = "shareOnFacebookToolStripMenuItem";
            resources.ApplyResources(languageMenuItem, "shareOnFacebookToolStripMenuItem");
            languageMenuItem.Click += new System.EventHandler(shareOnFacebookToolStripMenuItem_Click);
            // 
            // viewMenuItem
            // 
            viewMenuItem.Image = App.Localization.ImageResources.twitter_24;
            viewMenuItem.Name = "shareOnTwitterToolStripMenuItem";
            resources.ApplyResources(viewMenuItem, "shareOnTwitterToolStripMenuItem");
            viewMenuItem.Click += new System.EventHandler(shareOnTwitterToolStripMenuItem_Click);
            // 
            // zoomMenuItem
            // 
            zoomMenuItem.Image = App.Localization.ImageResources.googleplus_24;
            zoomMenuItem.Name = "shareOnGooglePlusToolStripMenuItem";
            resources.ApplyResources(zoomMenuItem, "shareOnGooglePlusToolStripMenuItem");
            zoomMenuItem.Click += new System.EventHandler(shareOnGoogleGlusToolStripMenuItem_Click);
            // 
            // presetMenuItem
            // 
            presetMenuItem.Image = App.Localization.ImageResources.linkedin_24;
            presetMenuItem.Name = "shareOnLinkedinToolStripMenuItem";
            resources.ApplyResources(presetMenuItem, "shareOnLinkedinToolStripMenuItem");
            presetMenuItem.Click += new System.EventHandler(shareOnLinkedinToolStripMenuItem_Click);
            // 
            // outputMenuItem
            // 
            outputMenuItem.Image = App.Localization.ImageResources.mail;
            outputMenuItem.Name = "shareWithEmailToolStripMenuItem";
            resources.ApplyResources(outputMenuItem, "shareWithEmailToolStripMenuItem");
            outputMenuItem.Click += new System.EventHandler(shareWithEmailToolStripMenuItem_Click);
            // 
            // convertMenuItem
            // 
            convertMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { addMenuItem, resetMenuItem, fileMenuSeparator, pasteMenuItem, openMenuItem, saveMenuItem, exitMenuItem, toolsMenuSeparator, fullscreenMenuItem, optionsMenuItem, helpMenuItem, aboutMenuItem });
            convertMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(convertMenuItem, "helpToolStripMenuItem");
            // 
            // addMenuItem
            // 
            addMenuItem.Image = App.Localization.ImageResources.help2;
            addMenuItem.Name = "helpUsersManualToolStripMenuItem";
            resources.ApplyResources(addMenuItem, "helpUsersManualToolStripMenuItem");
            addMenuItem.Click += new System.EventHandler(helpUsersManualToolStripMenuItem_Click);
            // 
            // fileMenuSeparator
            // 
            fileMenuSeparator.Name = "toolStripMenuItem4";
            resources.ApplyResources(fileMenuSeparator, "toolStripMenuItem4");
            // 
            // pasteMenuItem
            // 
            pasteMenuItem.BackColor = System.Drawing.Color.Gold;
            resources.ApplyResources(pasteMenuItem, "pleaseDonateToolStripMenuItem1");
            pasteMenuItem.Name = "pleaseDonateToolStripMenuItem1";
            pasteMenuItem.Click += new System.EventHandler(donateToolStripMenuItem_Click);
            // 
            // openMenuItem
            // 
            resources.ApplyResources(openMenuItem, "dordeRoPRODUCTCATALOGToolStripMenuItem");
            openMenuItem.ForeColor = System.Drawing.Color.DarkBlue;
            openMenuItem.Name = "dordeRoPRODUCTCATALOGToolStripMenuItem";
            openMenuItem.Click += new System.EventHandler(dordeRoPRODUCTCATALOGToolStripMenuItem_Click);
            // 
            // saveMenuItem
            // 
            saveMenuItem.Image = App.Localization.ImageResources.social_twitter_box_white_icon_24;
            saveMenuItem.Name = "followUsOnTwitterToolStripMenuItem";
            resources.ApplyResources(saveMenuItem, "followUsOnTwitterToolStripMenuItem");
            saveMenuItem.Click += new System.EventHandler(followUsOnTwitterToolStripMenuItem_Click);
            // 
            // exitMenuItem
            // 
            exitMenuItem.Image = App.Localization.ImageResources.earth;
            exitMenuItem.Name = "visit4dordeRoWebpageToolStripMenuItem";
            resources.ApplyResources(exitMenuItem, "visit4dordeRoWebpageToolStripMenuItem");
            exitMenuItem.Click += new System.EventHandler(visit4dordeRoWebpageToolStripMenuItem_Click);
            // 
            // toolsMenuSeparator
            // 
            toolsMenuSeparator.Name = "toolStripMenuItem9";
            resources.ApplyResources(toolsMenuSeparator, "toolStripMenuItem9");
            // 
            // fullscreenMenuItem
            // 
            fullscreenMenuItem.CheckOnClick = true;
            fullscreenMenuItem.Name = "checkForNewVersonEachWeekToolStripMenuItem";
            resources.ApplyResources(fullscreenMenuItem, "checkForNewVersonEachWeekToolStripMenuItem");
            // 
            // optionsMenuItem
            // 
            optionsMenuItem.Image = App.Localization.ImageResources.edit;
            optionsMenuItem.Name = "feedbackToolStripMenuItem";
            resources.ApplyResources(optionsMenuItem, "feedbackToolStripMenuItem");
            optionsMenuItem.Click += new System.EventHandler(feedbackToolStripMenuItem_Click);

            // 
            // helpMenuItem
            // 
            helpMenuItem.Name = "checkForNewVersionToolStripMenuItem";
            resources.ApplyResources(helpMenuItem, "checkForNewVersionToolStripMenuItem");
            helpMenuItem.Click += new System.EventHandler(checkForNewVersionToolStripMenuItem_Click);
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
            // durationColumn
            // 
            durationColumn.DataPropertyName = "ind";
            resources.ApplyResources(durationColumn, "dataGridViewTextBoxColumn1");
            durationColumn.Name = "dataGridViewTextBoxColumn1";
            durationColumn.ReadOnly = true;
            // 
            // videoImageColumn
            // 
            videoImageColumn.DataPropertyName = "videoimg";
            resources.ApplyResources(videoImageColumn, "dataGridViewImageColumn1");
            videoImageColumn.Name = "dataGridViewImageColumn1";
            videoImageColumn.ReadOnly = true;
            // 
            // resetMenuItem
            // 
            resetMenuItem.Name = "commandLineArgumentsToolStripMenuItem";
            resources.ApplyResources(resetMenuItem, "commandLineArgumentsToolStripMenuItem");
            resetMenuItem.Click += new System.EventHandler(commandLineArgumentsToolStripMenuItem_Click);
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
