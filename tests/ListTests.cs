/*
 * Covers how videos get into the join list and how it is edited: command line paths, folders with
 * and without subfolders, drag and drop, recent menus, moving, selecting, removing, the context
 * menu, and lists read from text, CSV and Excel files. Every check goes through the main form's
 * videoTable, whose rows carry ind, videoinfo and videoimg, and through the status strip totals.
 * Rows are selected on dgVideo before the handlers act on the selection. Names reads the list
 * order that a join would use.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

namespace VideoJoiner.Tests
{
    /// <summary>
    /// Adding videos to the list, editing it, and importing and saving lists.
    /// </summary>
    public class ListTests
    {
        /// <summary>
        /// Reads the file names from each row's videoinfo in table order, which is the join order
        /// the assertions compare.
        /// </summary>
        private static string[] Names(frmMain f)
        {
            return f.videoTable.Rows.Cast<DataRow>().Select(r => Path.GetFileName(((FFMPEGInfo)r["videoinfo"]).Filepath)).ToArray();
        }

        /// <summary>
        /// Clears the selection first, so only the given rows end up selected, whatever order they
        /// are listed in.
        /// </summary>
        private static void Select(frmMain f, params int[] rows)
        {
            f.dgVideo.ClearSelection();
            foreach (int r in rows)
            {
                f.dgVideo.Rows[r].Selected = true;
            }
        }

        [Fact]
        public void CommandLinePathsLandAsNumberedCardsWithTheirDetailsAndTotals()
        {
            var f = Ui.Start(Ui.Clip("l1.mp4", "320x240", 2), Ui.Clip("l2.avi", "160x120", 3, sound: false));
            // ind numbers start at 1 and follow the order in which the paths were given.
            Assert.Equal(new[] { 1, 2 }, f.videoTable.Rows.Cast<DataRow>().Select(r => (int)r["ind"]).ToArray());
            var info = (FFMPEGInfo)f.videoTable.Rows[1]["videoinfo"];
            // The second clip was made without sound, so its audio encoder is empty. Its 3 seconds
            // show as 3000 ms.
            Assert.Equal(new object[] { 3000, "160x120", "mpeg4", "25 fps", "" }, new object[] { info.DurationMsecs, info.VideoSize, info.VideoEncoder, info.VideoFrameRate, info.AudioEncoder });
            Assert.Equal("aac", ((FFMPEGInfo)f.videoTable.Rows[0]["videoinfo"]).AudioEncoder);
            Assert.IsType<System.Drawing.Bitmap>(f.videoTable.Rows[0]["videoimg"]);
            var status = f.Controls.OfType<StatusStrip>().First().Items;
            Assert.Equal("Total Videos : 2", status["slblTotalVideos"].Text);
            // 2 s + 3 s makes 5 s, shown as hh:mm:ss.
            Assert.Equal("Total Duration : 00:00:05", status["slblTotalDuration"].Text);
            f.Dispose();
        }

        [Fact]
        public void FolderAsksForSubfoldersLeavesOutTextNamedMp4AndIsKeptAsRecentAfterRestart()
        {
            string folder = Path.Combine(Ui.Dir, "folder");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.Copy(Ui.Clip("top.mp4", "160x120", 1), Path.Combine(folder, "top.mp4"), true);
            File.Copy(Ui.Clip("deep.mp4", "160x120", 1), Path.Combine(folder, "sub", "deep.mp4"), true);
            // A text file with an .mp4 name must be left out, so the file's content decides and
            // not its extension.
            File.WriteAllText(Path.Combine(folder, "fake.mp4"), "text");
            var f = Ui.Start();
            // Answering No to the subfolder question keeps only the top folder's clip.
            Ui.AnswerMessage(DialogResult.No);
            f.AddFolder(folder);
            Assert.Equal(new[] { "top.mp4" }, Names(f));
            Ui.AnswerMessage(DialogResult.Yes);
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Ui.Call(f, "dgVideo_DragDrop", null, drop);
            // Yes on the drop takes the subfolder too. top.mp4 appears twice because the earlier
            // add is still in the list, so adding the same file again is not refused.
            Assert.Equal(new[] { "deep.mp4", "top.mp4", "top.mp4" }, Names(f).OrderBy(n => n).ToArray());

            // The recent folder menu is reduced to this one folder before it is clicked.
            f.tsbAddFolder.DropDownItems.Clear();
            f.tsbAddFolder.DropDownItems.Add(folder);
            Ui.AnswerMessage(DialogResult.No);
            Ui.Call(f, "RecentFolderMenuClick", null, new ToolStripItemClickedEventArgs(f.tsbAddFolder.DropDownItems[0]));
            // Settings are written, the form goes, and Reload reads them from storage. reset:
            // false then starts a form that keeps them, so the recent menus come back from the
            // saved values.
            AppSettings.SaveSettings2();
            f.Dispose();
            Settings.Default.Reload();
            var again = Ui.Start(reset: false);
            Assert.Equal(folder, again.tsbAddFolder.DropDownItems[0].Text);
            Assert.Equal(Path.Combine(folder, "top.mp4"), again.tsbAdd.DropDownItems[0].Text);
            // Clicking the recent file adds it again to the new, empty list.
            Ui.Call(again, "tsbAdd_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(again.tsbAdd.DropDownItems[0]));
            Assert.Equal(new[] { "top.mp4" }, Names(again));
            again.Dispose();
        }
    
        [Fact]
        public void RemoveClearMoveAndSelectionLeaveTheRightList()
        {
            var f = Ui.Start(Ui.Clip("e1.mp4", "160x120", 1), Ui.Clip("e2.mp4", "160x120", 2), Ui.Clip("e3.mp4", "160x120", 3));
            Select(f, 0, 1);
            // Rows 0 and 1 move down as a block: e1, e2, e3 becomes e3, e1, e2.
            Ui.Call(f, "moveDownToolStripMenuItem_Click");
            Assert.Equal(new[] { "e3.mp4", "e1.mp4", "e2.mp4" }, Names(f));
            // A second move down leaves the order as it is.
            Ui.Call(f, "moveDownToolStripMenuItem_Click");
            Assert.Equal(new[] { "e3.mp4", "e1.mp4", "e2.mp4" }, Names(f));
            Select(f, 0, 1);
            Ui.Call(f, "MoveSelectedRowsUp");
            Assert.Equal(new[] { "e3.mp4", "e1.mp4", "e2.mp4" }, Names(f));
            // Rows already at the top can't move up, and they stay selected.
            Assert.Equal(new[] { 0, 1 }, f.dgVideo.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray());
            Select(f, 2);
            // Row 2 (e2) moves up past e1, and the selection follows it to row 1.
            Ui.Call(f, "MoveSelectedRowsUp");
            Assert.Equal(new[] { "e3.mp4", "e2.mp4", "e1.mp4" }, Names(f));
            Ui.Call(f, "invertSelectionToolStripMenuItem_Click");
            // With only row 1 selected, inverting selects rows 0 and 2.
            Assert.Equal(new[] { 0, 2 }, f.dgVideo.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray());
            Ui.Call(f, "tsbRemove_Click");
            Assert.Equal(new[] { "e2.mp4" }, Names(f));
            // Removing e3 and e1 leaves e2, renumbered to 1, and the total becomes its 2 seconds.
            Assert.Equal(1, (int)f.videoTable.Rows[0]["ind"]);
            Assert.Equal("Total Duration : 00:00:02", f.Controls.OfType<StatusStrip>().First().Items["slblTotalDuration"].Text);
            Ui.Call(f, "selectAllToolStripMenuItem_Click");
            // The list now holds one row, so select all selects just that row.
            Assert.Single(f.dgVideo.SelectedRows.Cast<DataGridViewRow>());
            Ui.Call(f, "unselectAllToolStripMenuItem_Click");
            Assert.Empty(f.dgVideo.SelectedRows.Cast<DataGridViewRow>());
            Ui.Call(f, "clearToolStripMenuItem_Click");
            Assert.Empty(Names(f));
            Assert.Equal("Total Videos : 0", f.Controls.OfType<StatusStrip>().First().Items["slblTotalVideos"].Text);
            f.Dispose();
        }

        [Fact]
        public void ContextMenuCopiesShowsInfoOpensAndExploresTheVideo()
        {
            string clip = Ui.Clip("ctx.mp4", "160x120", 1);
            var f = Ui.Start(clip);
            Select(f, 0);
            Ui.Call(f, "copyFullPathToolStripMenuItem_Click");
            Assert.Equal(clip, Clipboard.GetText());
            string info = "";
            Ui.AnswerMessage(DialogResult.OK, m => info = m);
            Ui.Call(f, "videoInfoToolStripMenuItem_Click");
            // Pumps messages so the info message has been shown and answered before it is read.
            Ui.Pump(300);
            Assert.Contains("Size : 160x120", info);
            Assert.Contains("Audio : aac", info);
            Ui.Call(f, "openToolStripMenuItem_Click");
            Ui.Call(f, "exploreToolStripMenuItem_Click");
            Ui.Pump(500);
            // Explore runs the explorer command with /select and Open runs xdg-open. The lines are
            // sorted because both are launched outside the test.
            Assert.Equal(new[] { "explorer /e, /select, " + clip, "xdg-open " + clip }, File.ReadAllLines(Ui.StubsLog).OrderBy(l => l));
            f.Dispose();
        }

        [Fact]
        public void TextCsvExcelAndTypedListsAddTheirVideosInOrderAndASavedSelectionReadsBack()
        {
            // Each list names b, then a missing file, then a. The missing path is dropped and the
            // order is kept, so i2 must come before i1.
            string a = Ui.Clip("i1.mp4", "160x120", 1), b = Ui.Clip("i2.mp4", "160x120", 1), missing = Path.Combine(Ui.Dir, "missing.mp4");
            string text = Path.Combine(Ui.Dir, "list.txt"), csv = Path.Combine(Ui.Dir, "list.csv"), xlsx = Path.Combine(Ui.Dir, "list.xlsx");
            File.WriteAllLines(text, new[] { b, missing, a });
            // The CSV quotes only the first path. Only the first column is a path, and the second
            // must be ignored.
            File.WriteAllText(csv, "\"" + b + "\",x\n" + missing + ",y\n" + a + ",z\n");
            Ui.WriteXlsx(xlsx, b, missing, a);
            var f = Ui.Start();
            foreach (string list in new[] { text, csv, xlsx })
            {
                // ReadList's result is handed straight to AddFiles, the same path a list import
                // takes.
                Ui.Call(f, "AddFiles", Ui.Call(f, "ReadList", list));
                Assert.Equal(new[] { "i2.mp4", "i1.mp4" }, Names(f));
                Ui.Call(f, "clearToolStripMenuItem_Click");
            }
            // The typed list puts one path per line, separated by CRLF.
            Ui.Answer<frmInputBox>(d => { d.txtValue.Text = b + "\r\n" + missing + "\r\n" + a; d.DialogResult = DialogResult.OK; });
            Ui.Call(f, "enterListOfVideosToJoinToolStripMenuItem_Click");
            // Adding a again gives the rows i2, i1, i1.
            Ui.Call(f, "AddFiles", (object)new[] { a });
            // Selects rows 2 and 0 (i1 and i2). The saved file must read back as i2, i1, which is
            // row order and not the order of selection.
            Select(f, 2, 0);
            string saved = Path.Combine(Ui.Dir, "saved.txt");
            Ui.Call(f, "SaveSelection", saved);
            Ui.Call(f, "clearToolStripMenuItem_Click");
            Ui.Call(f, "AddFiles", Ui.Call(f, "ReadList", saved));
            Assert.Equal(new[] { "i2.mp4", "i1.mp4" }, Names(f));
            f.Dispose();
        }
    }
}
