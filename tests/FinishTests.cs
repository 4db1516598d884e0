/*
 * Exercises the main window's Options and Tools menus around a finished join: the when-finished
 * actions, the output-file tools, test conversion and the file-size bitrate calculator. Commands
 * that are started are checked through the lines of Ui.StubsLog. Those lines are sorted wherever
 * several commands run at once, since they may finish in any order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

namespace VideoJoiner.Tests
{
    /// <summary>
    /// What the Options and Tools menus offer around a join.
    /// </summary>
    public class FinishTests
    {

        [Fact]
        public void WhenFinishedActionsReachTheirCommandsAndTheOutputToolsActOnTheJoinedFile()
        {
            var f = Ui.Start(Ui.Clip("w1.mp4", "160x120", 1));
            Assert.False(Ui.MenuItem(f, "tiToolsOpenOutput").Enabled);
            var actions = f.whenFinishedToolStripMenuItem.DropDownItems;
            actions[7].PerformClick();
            // Checking item 7 leaves it the only checked item of the nine.
            Assert.Equal(new[] { 7 }, Enumerable.Range(0, 9).Where(i => ((ToolStripMenuItem)actions[i]).Checked).ToArray());
            string output = JoinTests.Join(f, Path.Combine(Ui.Dir, "finished.mp4"));
            Ui.Pump(300);
            Assert.Equal(new[] { "explorer /e, /select, " + output }, File.ReadAllLines(Ui.StubsLog));
            foreach (int i in new[] { 0, 1, 2, 3, 4, 5 })
            {
                actions[i].PerformClick();
                // Each action is applied directly rather than through a join, so all six commands
                // land in the log.
                Ui.Call(f, "ApplyWhenFinishedAction");
            }
            Ui.Pump(500);
            // Skip(1) drops the explorer line left by the join above, and sorting makes the order
            // in which commands finish irrelevant.
            Assert.Equal(new[] { "rundll32.exe powrprof.dll,SetSuspendState 0,1,0", "rundll32.exe user32.dll,LockWorkStation", "shutdown.exe /h", "shutdown.exe /l", "shutdown.exe /r /t 0", "shutdown.exe /s /t 0" },
                File.ReadAllLines(Ui.StubsLog).Skip(1).OrderBy(l => l).ToArray());

            File.WriteAllText(Ui.StubsLog, "");
            Ui.MenuItem(f, "tiToolsOpenOutput").PerformClick();
            Ui.MenuItem(f, "tiToolsExploreOutput").PerformClick();
            Ui.MenuItem(f, "tiToolsCopyPathOutput").PerformClick();
            Assert.Equal(output, Clipboard.GetText());
            string info = "";
            Ui.AnswerMessage(DialogResult.OK, m => info = m);
            Ui.MenuItem(f, "tiToolsVideoInfoOutput").PerformClick();
            Assert.Contains("Duration : 00:00:01", info);
            Ui.MenuItem(f, "tiToolsPlayOutputCommand").PerformClick();
            // Play loads the joined file into the main window's player rather than starting a
            // program.
            Assert.Equal(output, Ui.Field<VideoPlayer>(f, "videoPlayer").Filepath);
            Ui.Pump(500);
            // The five tools clicked above leave just these two command lines.
            Assert.Equal(new[] { "explorer /e, /select, " + output, "xdg-open " + output }, File.ReadAllLines(Ui.StubsLog).OrderBy(l => l).ToArray());
            f.Dispose();
        }

        [Fact]
        public void TestConvertJoinsTheFirstSecondsOfEachVideoAndTheCalculatorSetsTheBitrate()
        {
            var f = Ui.Start(Ui.Clip("t1.mp4", "160x120", 5), Ui.Clip("t2.mp4", "160x120", 5));
            Ui.MenuItem(f, "showTestConvertOptionsToolStripMenuItem").PerformClick();
            Ui.Answer<frmInputBox>(d => { d.txtValue.Text = "2"; d.DialogResult = DialogResult.OK; });
            f.ExplicitOutputFilepath = Path.Combine(Ui.Dir, "test.mp4");
            Ui.Answer<frmOutputFormat>(d => d.DialogResult = DialogResult.OK);
            Ui.MenuItem(f, "testConvertToolStripMenuItem").PerformClick();
            // Two seconds from each of the two 5-second clips gives 4 seconds.
            Assert.Equal(4.0, Ui.Duration(f.ExplicitOutputFilepath), 0);
            Assert.Equal(2, Settings.Default.TestConvertSeconds);

            string bitrate = "";
            Ui.Answer<frmFileSizeBitrates>(c => { c.nudSize.Value = 10; c.nudAudio.Value = 128; bitrate = c.txtVideoBitrate.Text; ((Button)c.Controls["btnApply"]).PerformClick(); });
            // The handler above runs only when the calculator opens below, so it sees these
            // durations: 80 seconds in all instead of the clips' real 10.
            f.videoTable.Rows[0]["durationmsecs"] = 40000;
            f.videoTable.Rows[1]["durationmsecs"] = 40000;
            Ui.MenuItem(f, "tiToolsFileSizeBitrates").PerformClick();
            // 920 agrees with 10 × 1,048,576 bytes × 8 bits over 80 seconds, which is 1,048,576
            // bit/s or about 1048 kbit/s, less the 128 given for audio.
            Assert.Equal("920", bitrate);
            Assert.Equal("920k", Settings.Default.OFVideoBitrate);
            f.Dispose();
        }
    }
}
