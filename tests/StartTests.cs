/*
 * Starts the main window with reset settings and checks what it shows: the top menu captions in
 * order, text on every drop-down entry but separators, the convert button's caption, the grid's
 * two column headers, and that the picture box, panel and status strip are visible.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VideoJoiner.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenusToolbarAndColumnsLabelled()
        {
            var f = Ui.Start();
            MenuStrip menu = f.MainMenuStrip;
            Assert.Equal(new[] { "&File", "&Edit", "&Options", "&Tools", "&Language", "Download Free Applications", "&Buy", "&Share", "&Help" },
                menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            foreach (ToolStripMenuItem top in menu.Items)
            {
                foreach (ToolStripItem item in top.DropDownItems)
                {
                    // The item's Name is the failure message, so a blank entry is reported by
                    // name.
                    Assert.True(item is ToolStripSeparator || item.Text != "", item.Name);
                }
            }
            // The toolbar is taken as the first ToolStrip among the form's controls that is
            // neither the menu nor the status strip.
            Assert.Equal("Convert Videos", f.Controls.OfType<ToolStrip>().First(t => !(t is MenuStrip) && !(t is StatusStrip)).Items["tsbConvertVideos"].Text);
            Assert.Equal(new[] { "#", "Video" }, f.dgVideo.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            Assert.True(f.Controls["picVideoPlayer"].Visible && f.Controls["panel1"].Visible && f.Controls["statusStrip1"].Visible);
            f.Dispose();
        }
    }
}
