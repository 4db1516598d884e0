namespace VideoConverterExpert
{
    public partial class frmProgress
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblOutputFile;
        public System.Windows.Forms.Label lblJoinNumber;
        public TextProgressBar progressBar1;
        public TextProgressBar pbarTotal;
        private System.Windows.Forms.Label lblTime;
        public System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Timer timTime;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblOutputFile = new System.Windows.Forms.Label();
            lblJoinNumber = new System.Windows.Forms.Label();
            progressBar1 = new TextProgressBar();
            pbarTotal = new TextProgressBar();
            lblTime = new System.Windows.Forms.Label();
            btnPause = new System.Windows.Forms.Button();
            btnStop = new System.Windows.Forms.Button();
            timTime = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // lblOutputFile
            // 
            lblOutputFile.AutoEllipsis = true;
            lblOutputFile.Location = new System.Drawing.Point(12, 12);
            lblOutputFile.Name = "lblOutputFile";
            lblOutputFile.Size = new System.Drawing.Size(360, 20);
            // 
            // lblJoinNumber
            // 
            lblJoinNumber.Location = new System.Drawing.Point(378, 12);
            lblJoinNumber.Name = "lblJoinNumber";
            lblJoinNumber.Size = new System.Drawing.Size(90, 20);
            lblJoinNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 38);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(456, 24);
            // 
            // pbarTotal
            // 
            pbarTotal.Location = new System.Drawing.Point(12, 68);
            pbarTotal.Name = "pbarTotal";
            pbarTotal.Size = new System.Drawing.Size(456, 24);
            // 
            // lblTime
            // 
            lblTime.Location = new System.Drawing.Point(12, 104);
            lblTime.Name = "lblTime";
            lblTime.Size = new System.Drawing.Size(276, 20);
            // 
            // btnPause
            // 
            btnPause.Image = App.Localization.ImageResources.media_pause;
            btnPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPause.Location = new System.Drawing.Point(294, 100);
            btnPause.Name = "btnPause";
            btnPause.Size = new System.Drawing.Size(84, 28);
            btnPause.Text = "Pause";
            btnPause.Click += new System.EventHandler(btnPause_Click);
            // 
            // btnStop
            // 
            btnStop.Image = App.Localization.ImageResources.media_stop;
            btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStop.Location = new System.Drawing.Point(384, 100);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(84, 28);
            btnStop.Text = "Stop";
            btnStop.Click += new System.EventHandler(btnStop_Click);
            // 
            // timTime
            // 
            timTime.Interval = 1000;
            timTime.Tick += new System.EventHandler(timTime_Tick);
            // 
            // frmProgress
            // 
            ClientSize = new System.Drawing.Size(480, 160);
            ControlBox = false;
            Controls.Add(lblOutputFile);
            Controls.Add(lblJoinNumber);
            Controls.Add(progressBar1);
            Controls.Add(pbarTotal);
            Controls.Add(lblTime);
            Controls.Add(btnPause);
            Controls.Add(btnStop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "frmProgress";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Progress";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmProgress_FormClosed);
            ResumeLayout(false);
        }
    }
}
