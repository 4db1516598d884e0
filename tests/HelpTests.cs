/*
 * Drives the main form's help menu handlers by name and checks what reaches the outside: the
 * commands that open links, the reply to a license key, and the update check, both on demand and
 * on its weekly schedule. Each test starts a form and sets the Settings values the handlers read.
 * It registers answers to dialogs and message boxes before the call that raises them, and disposes
 * the form at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

namespace VideoJoiner.Tests
{
    public class HelpTests
    {
        [Fact]
        public void LinksReachTheBrowserEncodedAndTheLicenceKeyIsRefused()
        {
            var f = Ui.Start();
            // The web page holds a space, '?' and '&', so the expected lines can tell the two
            // encodings apart: the share link uses lowercase hex with '+' for the space, while the
            // mail body uses uppercase hex with %20.
            Settings.Default.WebPage = "https://example.com/video joiner?x=1&y=2";
            foreach (string handler in new[] { "helpUsersManualToolStripMenuItem_Click", "shareOnFacebookToolStripMenuItem_Click", "shareWithEmailToolStripMenuItem_Click", "buyApplicationToolStripMenuItem_Click" })
            {
                Ui.Call(f, handler);
            }
            // Pumps messages for half a second so that the launched commands have written their
            // lines before the log is read.
            Ui.Pump(500);
            // The lines are sorted because the four launches may finish in any order. Only the
            // share and mail lines carry the WebPage setting.
            Assert.Equal(new[] { "xdg-open https://example.com/buy", "xdg-open https://example.com/manual", "xdg-open https://www.facebook.com/sharer/sharer.php?u=https%3a%2f%2fexample.com%2fvideo+joiner%3fx%3d1%26y%3d2",
                "xdg-open mailto:?subject=Video%20Joiner&body=Join%20and%20convert%20videos%20with%20Video%20Joiner%20%3A%20https%3A%2F%2Fexample.com%2Fvideo%20joiner%3Fx%3D1%26y%3D2" }, File.ReadAllLines(Ui.StubsLog).OrderBy(l => l).ToArray());

            string answer = "";
            // The message answer is registered inside the input box handler, so it is set up only
            // after the key has been typed and OK returned.
            Ui.Answer<frmInputBox>(d => { d.txtValue.Text = "ABCD-1234"; d.DialogResult = DialogResult.OK; Ui.AnswerMessage(DialogResult.OK, m => answer = m); });
            Ui.Call(f, "enterLicenseKeyToolStripMenuItem_Click");
            Assert.Equal("The license key was not accepted !", answer);
            f.Dispose();
        }

        [Fact]
        public void UpdateCheckOffersANewerVersionSaysWhenThereIsNoneAndRunsWeekly()
        {
            var f = Ui.Start();
            string version = Path.Combine(Ui.Dir, "version.txt");
            Settings.Default.UpdateUrl = version;
            // A version above the running one makes the check offer the update, and answering No
            // declines it.
            File.WriteAllText(version, "9.0.0.0");
            string said = "";
            Ui.AnswerMessage(DialogResult.No, m => said = m);
            Ui.Call(f, "checkForNewVersionToolStripMenuItem_Click");
            Assert.StartsWith("A new version is available : 9.0.0.0", said);

            File.WriteAllText(version, "1.0.0.0");
            Ui.AnswerMessage(DialogResult.OK, m => said = m);
            Ui.Call(f, "checkForNewVersionToolStripMenuItem_Click");
            Assert.Equal("You have the latest version.", said);

            File.WriteAllText(version, "9.0.0.0");
            said = "";
            // Six days since the last check is still inside the week, so the weekly run stays
            // silent and said keeps its empty value.
            Settings.Default.LastVersionCheck = DateTime.Now.AddDays(-6);
            UpdateHelper.InitializeCheckVersionWeek();
            Assert.Equal("", said);
            Settings.Default.LastVersionCheck = DateTime.Now.AddDays(-8);
            Ui.AnswerMessage(DialogResult.No, m => said = m);
            UpdateHelper.InitializeCheckVersionWeek();
            Assert.StartsWith("A new version", said);
            // After a check runs, LastVersionCheck is set to the current time, which restarts the
            // week.
            Assert.True(DateTime.Now - Settings.Default.LastVersionCheck < TimeSpan.FromMinutes(1));
            f.Dispose();
        }
    }
}
