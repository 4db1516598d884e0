/*
 * Adds an output-format list above the inherited grid, which shows the Output category, and
 * exposes the chosen format's file extension and ffmpeg arguments. The list index is written to
 * Settings.Default.OFFormat on every change, so the base form's OK saves the choice and any other
 * close restores the index it had when the dialog opened.
 */
using System.Windows.Forms;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// The output format and the output options of a join or a conversion.
    /// </summary>
    public partial class frmOutputFormat : frmOptions
    {
        public static readonly OutputFormatResult[] Formats =
        {
            new OutputFormatResult("MP4 (H.264 / AAC)", "mp4", "-c:v libx264 -preset veryfast -c:a aac"),
            new OutputFormatResult("MKV (H.264 / AAC)", "mkv", "-c:v libx264 -preset veryfast -c:a aac"),
            new OutputFormatResult("MOV (H.264 / AAC)", "mov", "-c:v libx264 -preset veryfast -c:a aac"),
            new OutputFormatResult("AVI (MPEG-4 / MP3)", "avi", "-c:v mpeg4 -q:v 4 -c:a libmp3lame"),
            new OutputFormatResult("WebM (VP9 / Opus)", "webm", "-c:v libvpx-vp9 -deadline realtime -cpu-used 8 -c:a libopus"),
            new OutputFormatResult("MP3 (audio only)", "mp3", "-vn -c:a libmp3lame"),
        };

        public static OutputFormatResult SavedFormat
        {
            // OFFormat indexes Formats, so a stored value outside 0 to 5 throws.
            get { return Formats[Settings.Default.OFFormat]; }
        }

        public frmOutputFormat()
        {
            InitializeComponent();
            cmbFormat.Items.AddRange(Formats);
            // This raises SelectedIndexChanged, which only writes the same index back.
            cmbFormat.SelectedIndex = Settings.Default.OFFormat;
        }

        public string Extension
        {
            // For example, index 1 gives ".mkv".
            get { return "." + Formats[cmbFormat.SelectedIndex].extension; }
        }

        public string FFMpegParameters
        {
            get { return Formats[cmbFormat.SelectedIndex].ffmpegParameters; }
        }

        private void cmbFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Settings.Default.OFFormat = cmbFormat.SelectedIndex;
        }
    }
}
