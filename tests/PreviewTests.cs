/*
 * Plays a 10 second clip in the main form's preview and checks the VideoPlayer field, the position
 * trackbar, the time label and the picture box after each control. Pause, fast forward, rewind,
 * seeking, mute, volume and the toolbar's play and stop all act on the same player. The tests pump
 * messages to give playback time to move. Clearing the list resets the player, and Play still
 * works when no row is selected.
 */
using System.Linq;
using System.Windows.Forms;
using VideoConverterExpert;
using Xunit;

namespace VideoJoiner.Tests
{
    public class PreviewTests
    {
        [Fact]
        public void PlayPauseStopSeekAndSoundDriveThePlayerAndThePicture()
        {
            string clip = Ui.Clip("p.mp4", "160x120", 10);
            var f = Ui.Start(clip);
            f.dgVideo.Rows[0].Selected = true;
            var panel = f.Controls["panel1"];
            var position = (TrackBar)panel.Controls["msPosition"];
            var time = panel.Controls["lblTime"];
            var picture = (PictureBox)f.Controls["picVideoPlayer"];
            ((Button)panel.Controls["btnPlay"]).PerformClick();
            var player = Ui.Field<VideoPlayer>(f, "videoPlayer");
            // Kept so that a later frame can be shown to have replaced it.
            var first = picture.Image;
            // Two and a half seconds of pumped messages let playback move the trackbar, label and
            // picture.
            Ui.Pump(2500);
            Assert.True(player.IsPlaying);
            Assert.NotEqual("00:00:00 / 00:00:10", time.Text);
            Assert.True(position.Value >= 1);
            Assert.NotSame(first, picture.Image);

            ((Button)panel.Controls["btnPlay"]).PerformClick();
            string held = time.Text;
            // While paused the label must not move during 1.2 s.
            Ui.Pump(1200);
            Assert.False(player.IsPlaying);
            Assert.Equal(held, time.Text);

            int at = player.Position;
            ((Button)panel.Controls["btnFastForward"]).PerformClick();
            // Fast forward adds 10 s, capped at the clip's 10000 ms.
            Assert.Equal(System.Math.Min(10000, at + 10000), player.Position);
            ((Button)panel.Controls["btnRewind"]).PerformClick();
            // Rewind from the end goes back to 0.
            Assert.Equal(0, player.Position);
            position.Value = 6;
            Ui.Call(f, "msPosition_Scroll");
            // The trackbar counts seconds, so 6 becomes 6000 ms.
            Assert.Equal(6000, player.Position);
            Assert.StartsWith("00:00:06", time.Text);

            ((Button)panel.Controls["btnMute"]).PerformClick();
            Assert.True(player.Mute);
            ((TrackBar)panel.Controls["msVolume"]).Value = 40;
            // Moving the volume trackbar sets the player's volume to the same number.
            Assert.Equal(40, player.Volume);

            var toolbar = f.Controls.OfType<ToolStrip>().First(t => t.Name == "tsCut");
            toolbar.Items["tsbCutPlayPreview"].PerformClick();
            Assert.True(player.IsPlaying);
            toolbar.Items["tsbStopPreview"].PerformClick();
            Assert.False(player.IsPlaying);
            // Stop returns to 0 as well as stopping.
            Assert.Equal(0, player.Position);
            Assert.StartsWith("00:00:00", time.Text);

            // At the end the player has stopped: a seek shows its position, and Play goes on from it.
            toolbar.Items["tsbCutPlayPreview"].PerformClick();
            ((Button)panel.Controls["btnFastForward"]).PerformClick();
            Ui.Pump(700);
            ((Button)panel.Controls["btnRewind"]).PerformClick();
            Ui.Pump(700);
            Assert.Equal("00:00:00 / 00:00:10", time.Text);
            ((Button)panel.Controls["btnPlay"]).PerformClick();
            Ui.Pump(1500);
            Assert.True(player.IsPlaying);
            Assert.StartsWith("00:00:01", time.Text);

            Ui.Call(f, "clearToolStripMenuItem_Click");
            Assert.False(player.IsPlaying);
            // Clearing the list stops the player and sets both times on the label to zero.
            Assert.Equal("00:00:00 / 00:00:00", time.Text);
            f.AddFile(clip);
            f.dgVideo.ClearSelection();
            ((Button)panel.Controls["btnPlay"]).PerformClick();
            // With no row selected, Play still starts the clip in the list.
            Assert.True(Ui.Field<VideoPlayer>(f, "videoPlayer").IsPlaying);
            f.Dispose();
        }
    }
}
