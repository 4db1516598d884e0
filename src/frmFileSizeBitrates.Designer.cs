namespace VideoConverterExpert
{
    public partial class frmFileSizeBitrates
    {
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label lblSize;
        public System.Windows.Forms.NumericUpDown nudSize;
        private System.Windows.Forms.Label lblAudio;
        public System.Windows.Forms.NumericUpDown nudAudio;
        private System.Windows.Forms.Label lblVideo;
        public System.Windows.Forms.TextBox txtVideoBitrate;
        private System.Windows.Forms.Button btnApply;

        private void InitializeComponent()
        {
            lblDuration = new System.Windows.Forms.Label();
            lblSize = new System.Windows.Forms.Label();
            nudSize = new System.Windows.Forms.NumericUpDown();
            lblAudio = new System.Windows.Forms.Label();
            nudAudio = new System.Windows.Forms.NumericUpDown();
            lblVideo = new System.Windows.Forms.Label();
            txtVideoBitrate = new System.Windows.Forms.TextBox();
            btnApply = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblDuration
            // 
            lblDuration.Location = new System.Drawing.Point(12, 12);
            lblDuration.Name = "lblDuration";
            lblDuration.Size = new System.Drawing.Size(336, 20);
            // 
            // lblSize
            // 
            lblSize.Location = new System.Drawing.Point(12, 44);
            lblSize.Name = "lblSize";
            lblSize.Size = new System.Drawing.Size(200, 20);
            lblSize.Text = "Output file size (MB) :";
            // 
            // nudSize
            // 
            nudSize.Location = new System.Drawing.Point(218, 42);
            nudSize.Maximum = 100000;
            nudSize.Name = "nudSize";
            nudSize.Size = new System.Drawing.Size(130, 24);
            nudSize.Value = 100;
            nudSize.ValueChanged += new System.EventHandler(Calculate);
            // 
            // lblAudio
            // 
            lblAudio.Location = new System.Drawing.Point(12, 76);
            lblAudio.Name = "lblAudio";
            lblAudio.Size = new System.Drawing.Size(200, 20);
            lblAudio.Text = "Audio bitrate (kbit/s) :";
            // 
            // nudAudio
            // 
            nudAudio.Location = new System.Drawing.Point(218, 74);
            nudAudio.Maximum = 1000;
            nudAudio.Name = "nudAudio";
            nudAudio.Size = new System.Drawing.Size(130, 24);
            nudAudio.Value = 128;
            nudAudio.ValueChanged += new System.EventHandler(Calculate);
            // 
            // lblVideo
            // 
            lblVideo.Location = new System.Drawing.Point(12, 108);
            lblVideo.Name = "lblVideo";
            lblVideo.Size = new System.Drawing.Size(200, 20);
            lblVideo.Text = "Video bitrate (kbit/s) :";
            // 
            // txtVideoBitrate
            // 
            txtVideoBitrate.Location = new System.Drawing.Point(218, 106);
            txtVideoBitrate.Name = "txtVideoBitrate";
            txtVideoBitrate.ReadOnly = true;
            txtVideoBitrate.Size = new System.Drawing.Size(130, 24);
            // 
            // btnApply
            // 
            btnApply.Location = new System.Drawing.Point(148, 142);
            btnApply.Name = "btnApply";
            btnApply.Size = new System.Drawing.Size(200, 28);
            btnApply.Text = "Use as video bitrate";
            btnApply.Click += new System.EventHandler(btnApply_Click);
            // 
            // frmFileSizeBitrates
            // 
            ClientSize = new System.Drawing.Size(360, 182);
            Controls.Add(lblDuration);
            Controls.Add(lblSize);
            Controls.Add(nudSize);
            Controls.Add(lblAudio);
            Controls.Add(nudAudio);
            Controls.Add(lblVideo);
            Controls.Add(txtVideoBitrate);
            Controls.Add(btnApply);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "frmFileSizeBitrates";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "File Size and Bitrates";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
