using System;
using System.Windows.Forms;
using App.Localization;

namespace VideoConverterExpert
{
    /// <summary>
    /// The progress of a join, or of a batch with its overall bar and job count. Pause calls the
    /// method that toggles the pause of the running job; Stop stops it.
    /// </summary>
    public partial class frmProgress : CustomForm
    {
        public static frmProgress Instance = null;
        public int PreviousTotalProgress = 0;
        private readonly bool batch;
        private int elapsedSecs = 0;

        public frmProgress() : this(false)
        {
        }

        public frmProgress(bool batch)
        {
            InitializeComponent();
            Instance = this;
            this.batch = batch;
            pbarTotal.Visible = batch;
            lblJoinNumber.Visible = batch;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (batch)
            {
                frmMain.Instance.ExecuteBatchJoins(frmMain.Instance.lstJoinArgs, 0);
            }
            else
            {
                frmMain.Instance.tsbJoinVideos_Click(sender, e);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            frmMain.Instance.tsbStopJoin_Click(sender, e);
        }

        private void timTime_Tick(object sender, EventArgs e)
        {
            elapsedSecs++;
            lblTime.Text = Localizer.Translate("Elapsed Time") + " : " + TimeSpan.FromSeconds(elapsedSecs).ToString();
        }

        private void frmProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            timTime.Enabled = false;
            Instance = null;
        }
    }
}
