using System;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// The video bitrate that gives a wanted output size for the list's total duration, less the
    /// audio bitrate.
    /// </summary>
    public partial class frmFileSizeBitrates : CustomForm
    {
        private readonly int durationMsecs;

        public frmFileSizeBitrates(int durationMsecs)
        {
            InitializeComponent();
            this.durationMsecs = durationMsecs;
            lblDuration.Text = "Total duration : " + TimeSpan.FromMilliseconds(durationMsecs).ToString(@"hh\:mm\:ss");
            Calculate(null, null);
        }

        /// <summary>
        /// Video kbit/s for a size in MB (1 MB = 1048576 bytes): 10 MB over 80 s with 128 kbit/s
        /// of audio gives 920.
        /// </summary>
        public static int VideoBitrate(decimal sizeMB, int durationMsecs, decimal audioKbps)
        {
            if (durationMsecs <= 0)
            {
                return 0;
            }
            return (int)Math.Max(0, sizeMB * 1048576 * 8 / durationMsecs - audioKbps);
        }

        private void Calculate(object sender, EventArgs e)
        {
            txtVideoBitrate.Text = VideoBitrate(nudSize.Value, durationMsecs, nudAudio.Value).ToString();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Settings.Default.OFVideoBitrate = txtVideoBitrate.Text + "k";
            Settings.Default.Save();
            Close();
        }
    }
}
