/*
 * Handles the main window's video list and menus: videos come in through the open dialog, the
 * recent drop-down, drag and drop or an imported list, each through AddFile, and become rows of
 * videoTable, which dgVideo shows. Every change to the rows ends in DataGridViewHighlightRows,
 * which renumbers them, refreshes the status bar totals and turns the preview controls on or off.
 * Commands on the selection go through SelectedDataRows, which maps selected grid rows back to
 * their DataRows. Menu check marks come from Settings at start and go back through
 * KeepMenuSettings. The open and save dialogs are shared, so each use resets their file name,
 * filter and flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using App.Localization;
using ExcelDataReader;
using LumenWorks.Framework.IO.Csv;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    public partial class frmMain : CustomForm
    {
        private System.Windows.Forms.Timer previewTimer;
        // Seconds of each video that a test convert joins; 0 for a whole join.
        public int TestConvertSecs = 0;
        /// <summary>
        /// Position in milliseconds of the frame last drawn in previewBox; -1 means none, so the
        /// next ShowPreview always draws.
        /// </summary>
        private int shownPreviewMsecs = -1;

        private void ResizeControls()
        {
            // The list and the preview start under the tool bar, whatever height it has here.
            int top = mainToolStrip.Bottom;
            // The list fills the width up to 4 pixels left of the preview and the height down to
            // the status bar.
            dgVideo.SetBounds(0, top, previewBox.Left - 4, mainStatusBar.Top - top);
            // The preview keeps its own left edge and width and ends 4 pixels above the media
            // panel.
            previewBox.SetBounds(previewBox.Left, top, previewBox.Width, mediaPanel.Top - top - 4);
        }

        private void SetupForegroundColor()
        {
            // Cell text takes the header text colour, so both match under the current colour
            // scheme.
            dgVideo.DefaultCellStyle.ForeColor = dgVideo.ColumnHeadersDefaultCellStyle.ForeColor;
        }

        /// <summary>
        /// Shows the settings in the menus, fills the when-finished and recent drop-downs.
        /// </summary>
        private void LoadMenuSettings()
        {
            copyEXIFInformationFromSourceVideoToolStripMenuItem.Checked = Settings.Default.CopyEXIF;
            keepCreationDateFromSourceVideoToolStripMenuItem.Checked = Settings.Default.KeepCreationDate;
            keepLastModificationDateFromSourceVideoToolStripMenuItem.Checked = Settings.Default.KeepLastModDate;
            showConversionResultWindowToolStripMenuItem.Checked = Settings.Default.ShowResultWindow;
            showTestConvertOptionsToolStripMenuItem.Checked = Settings.Default.ShowTestConvertOptions;
            checkForNewVersionEachWeekToolStripMenuItem.Checked = Settings.Default.CheckWeek;
            // Only the value 1 selects 64-bit; any other stored value shows the 32-bit item
            // checked.
            useFFMPEG64bitToolStripMenuItem.Checked = Settings.Default.FFMPEG64Bit == 1;
            useFFMPEG32bitToolStripMenuItem.Checked = !useFFMPEG64bitToolStripMenuItem.Checked;
            // ApplyWhenFinishedAction reads these by position; the last one is never read.
            foreach (string action in new string[] { "Shut down", "Sleep", "Hibernate", "Log off", "Lock", "Restart", "Exit", "Open the output's folder", "Do nothing" })
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Localizer.Translate(action));
                item.Click += new EventHandler(whenFinishedItem_Click);
                whenFinishedToolStripMenuItem.DropDownItems.Add(item);
            }
            ((ToolStripMenuItem)whenFinishedToolStripMenuItem.DropDownItems[8]).Checked = true;
            RecentItems.Fill();
        }

        /// <summary>
        /// Copies the menu check marks into the in-memory Settings.Default values; the ffmpeg
        /// bitness is not copied here because its two handlers write FFMPEG64Bit themselves.
        /// </summary>
        public void KeepMenuSettings()
        {
            Settings.Default.CopyEXIF = copyEXIFInformationFromSourceVideoToolStripMenuItem.Checked;
            Settings.Default.KeepCreationDate = keepCreationDateFromSourceVideoToolStripMenuItem.Checked;
            Settings.Default.KeepLastModDate = keepLastModificationDateFromSourceVideoToolStripMenuItem.Checked;
            Settings.Default.ShowResultWindow = showConversionResultWindowToolStripMenuItem.Checked;
            Settings.Default.ShowTestConvertOptions = showTestConvertOptionsToolStripMenuItem.Checked;
            Settings.Default.CheckWeek = checkForNewVersionEachWeekToolStripMenuItem.Checked;
        }

        private void whenFinishedItem_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in whenFinishedToolStripMenuItem.DropDownItems)
            {
                // Works like a radio group: the clicked item is checked and all others are
                // unchecked, so exactly one stays checked even when a checked item is clicked
                // again.
                item.Checked = item == sender;
            }
        }

        /// <summary>
        /// Numbers the rows and shows the count and the total duration in the status bar.
        /// </summary>
        private void DataGridViewHighlightRows()
        {
            for (int i = 0; i < videoTable.Rows.Count; i++)
            {
                // The ind column is 1-based and follows table order, so after a removal or move
                // the numbers close up again.
                videoTable.Rows[i]["ind"] = i + 1;
            }
            slblTotalVideos.Text = Localizer.Translate("Total Videos") + " : " + videoTable.Rows.Count;
            // The hh format shows the hours part of the TimeSpan only, so whole days are not
            // shown: a total of 25 hours reads 01:00:00.
            slblTotalDuration.Text = Localizer.Translate("Total Duration") + " : " + TimeSpan.FromMilliseconds(ListDurationMsecs()).ToString(@"hh\:mm\:ss");
            // With an empty list this also stops and lets go of the preview player.
            SetPreviewEnabled(videoTable.Rows.Count > 0);
            dgVideo.AutoResizeColumns();
            dgVideo.AutoResizeRows();
        }

        /// <summary>
        /// The summed duration of the list's videos.
        /// </summary>
        private int ListDurationMsecs()
        {
            int total = 0;
            foreach (DataRow dr in videoTable.Rows)
            {
                // The cast needs every row's durationmsecs to hold a boxed int; any other type
                // there throws InvalidCastException.
                total += (int)dr["durationmsecs"];
            }
            return total;
        }

        private void SetPreviewEnabled(bool val)
        {
            mediaPanel.Enabled = val;
            tsbCutPlayPreview.Enabled = val;
            tsbStopPreview.Enabled = val;
            // With no video left in the list the preview is stopped, emptied and let go, so that
            // Play opens a video of the next list.
            if (!val && videoPlayer != null)
            {
                videoPlayer.Open(null, 0);
                // The player must still be set when btnStop_Click runs, since that handler does
                // nothing with a null player; it is nulled only afterwards.
                btnStop_Click(null, null);
                videoPlayer = null;
            }
        }

        #region Adding videos

        private void tsbAdd_ButtonClick(object sender, EventArgs e)
        {
            openVideoDialog.FileName = "";
            // The shared dialog may still have Multiselect off from ImportList, so it is turned
            // back on for adding videos.
            openVideoDialog.Multiselect = true;
            openVideoDialog.Filter = Messages.VideoFilter;
            if (openVideoDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string filepath in openVideoDialog.FileNames)
                {
                    AddFile(filepath);
                }
            }
        }

        private void tsbAdd_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu item's text is the file path itself.
            if (!File.Exists(e.ClickedItem.Text))
            {
                Messages.Show(Localizer.Translate("File does not exist !") + "\n\n" + e.ClickedItem.Text);
                return;
            }
            AddFile(e.ClickedItem.Text);
        }

        private void dgVideo_DragEnter(object sender, DragEventArgs e)
        {
            // Only a file drop is accepted; anything else, such as dragged text, shows the no-drop
            // cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void dgVideo_DragOver(object sender, DragEventArgs e)
        {
            // DragOver repeats the check so the cursor stays right while the mouse moves over the
            // grid.
            dgVideo_DragEnter(sender, e);
        }

        private void dgVideo_DragDrop(object sender, DragEventArgs e)
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            foreach (string path in paths)
            {
                if (Directory.Exists(path))
                {
                    // Folders go to AddFolder; every other path, even one that no longer exists,
                    // goes to AddFile.
                    AddFolder(path);
                }
                else
                {
                    AddFile(path);
                }
            }
        }

        #endregion

        #region Editing the list

        /// <summary>
        /// Returns a separate list in grid order, not in the order rows were clicked, so callers
        /// may remove or move table rows while walking it.
        /// </summary>
        private List<DataRow> SelectedDataRows()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow row in dgVideo.Rows)
            {
                if (row.Selected)
                {
                    // Each grid row is bound to a DataRowView, whose Row is the videoTable row
                    // behind it.
                    rows.Add(((DataRowView)row.DataBoundItem).Row);
                }
            }
            return rows;
        }

        private void tsbRemove_Click(object sender, EventArgs e)
        {
            // The loop walks the copied list, so removing rows from videoTable does not disturb
            // the enumeration.
            foreach (DataRow dr in SelectedDataRows())
            {
                videoTable.Rows.Remove(dr);
            }
            DataGridViewHighlightRows();
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            videoTable.Rows.Clear();
            DataGridViewHighlightRows();
        }

        /// <summary>
        /// The mirror of MoveSelectedRowsUp: selected rows move one place down, bottom first; a row
        /// already at the bottom stays.
        /// </summary>
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataRow> drs = SelectedDataRows();
            List<int> moved = new List<int>();
            // Going bottom first means a move only shifts rows at idx and idx+1, so the indices of
            // the selected rows above stay valid. Example with five rows and rows 1 and 3
            // selected: row 3 goes to 4, then row 1 goes to 2, and moved ends as [4, 2].
            for (int i = drs.Count - 1; i >= 0; i--)
            {
                int idx = videoTable.Rows.IndexOf(drs[i]);
                // A row cannot pass the last place or a selected row that has already settled
                // below it: with rows 3 and 4 of five selected, row 4 stays (4 is the last index)
                // and row 3 stays because 4 is in moved, so the block keeps its order.
                if (idx < videoTable.Rows.Count - 1 && !moved.Contains(idx + 1))
                {
                    // The row is copied into a new DataRow and the old one removed, so the moved
                    // row is a different object from the one in drs.
                    DataRow dr = videoTable.NewRow();
                    dr.ItemArray = drs[i].ItemArray;
                    videoTable.Rows.Remove(drs[i]);
                    videoTable.Rows.InsertAt(dr, idx + 1);
                    idx++;
                }
                moved.Add(idx);
            }
            dgVideo.ClearSelection();
            // The selection is put back by index on the moved rows, because the grid rows change
            // when the table is rearranged.
            foreach (int idx in moved)
            {
                dgVideo.Rows[idx].Selected = true;
            }
            DataGridViewHighlightRows();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgVideo.SelectAll();
        }

        private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgVideo.ClearSelection();
        }

        private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgVideo.Rows)
            {
                row.Selected = !row.Selected;
            }
        }

        private void cmsVideos_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The row under the mouse becomes the selection; with none there the menu stays shut.
            Point p = dgVideo.PointToClient(Control.MousePosition);
            // HitTest gives a RowIndex of -1 over the column headers and over empty space below
            // the last row.
            int row = dgVideo.HitTest(p.X, p.Y).RowIndex;
            if (row < 0)
            {
                e.Cancel = true;
                return;
            }
            dgVideo.ClearSelection();
            dgVideo.Rows[row].Selected = true;
        }

        /// <summary>
        /// The probe result of the first selected row, or null with no selection.
        /// </summary>
        private FFMPEGInfo SelectedVideo()
        {
            List<DataRow> rows = SelectedDataRows();
            // Only the first selected row in grid order counts when several are selected.
            return rows.Count > 0 ? (FFMPEGInfo)rows[0]["videoinfo"] : null;
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlayFile(SelectedVideo());
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile(SelectedVideo().Filepath);
        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExploreFile(SelectedVideo().Filepath);
        }

        private void copyFullPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(SelectedVideo().Filepath);
        }

        private void videoInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Messages.Show(SelectedVideo().ToString());
        }

        /// <summary>
        /// Opens a file or an address with the system's default program. Mono on Linux does not
        /// hand either to the desktop, so xdg-open is asked there.
        /// </summary>
        public static void OpenFile(string filepath)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The path is wrapped in double quotes so that a path with spaces reaches xdg-open
                // as one argument.
                Process.Start("xdg-open", "\"" + filepath + "\"");
            }
            else
            {
                Process.Start(filepath);
            }
        }

        private void ExploreFile(string filepath)
        {
            // The /select, switch opens the file's folder with the file highlighted.
            Process.Start(new ProcessStartInfo("explorer", String.Format("/e, /select, \"{0}\"", filepath)) { UseShellExecute = true });
        }

        #endregion

        #region Importing lists

        private void AddFiles(IEnumerable<string> filepaths)
        {
            foreach (string filepath in filepaths)
            {
                // Each path is trimmed, and lines that name no existing file, such as blank lines
                // or a heading row of a CSV or Excel list, are skipped without a message.
                if (File.Exists(filepath.Trim()))
                {
                    AddFile(filepath.Trim());
                }
            }
        }

        /// <summary>
        /// Asks for a list file and adds its videos: the first column of a CSV file or of the
        /// first sheet of an Excel file, else one path on each line.
        /// </summary>
        private void ImportList(string filter)
        {
            openVideoDialog.FileName = "";
            // One list file is read at a time, so multiple selection is turned off on the shared
            // dialog.
            openVideoDialog.Multiselect = false;
            // An All files entry is added after the given filter, so a list with another extension
            // can still be picked.
            openVideoDialog.Filter = filter + "|" + Localizer.Translate("All files") + "|*.*";
            if (openVideoDialog.ShowDialog() == DialogResult.OK)
            {
                AddFiles(ReadList(openVideoDialog.FileName));
            }
        }

        private static List<string> ReadList(string filepath)
        {
            List<string> paths = new List<string>();
            // The extension is lowered, so a.CSV and a.Xlsx are read as CSV and Excel.
            string extension = Path.GetExtension(filepath).ToLower();
            if (extension == ".csv")
            {
                // The false argument tells the reader there is no header row, so the first line is
                // read as a path too; a heading that is not a file is dropped later in AddFiles.
                using (CsvReader csv = new CsvReader(new StreamReader(filepath), false))
                {
                    while (csv.ReadNextRecord())
                    {
                        paths.Add(csv[0]);
                    }
                }
            }
            else if (extension == ".xlsx" || extension == ".xls")
            {
                using (FileStream stream = File.OpenRead(filepath))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // The reader runs through the rows of the first sheet only; other sheets are
                    // not read.
                    while (reader.Read())
                    {
                        // Convert.ToString turns a number or other cell value into text and an
                        // empty cell into an empty string, which AddFiles then skips.
                        paths.Add(Convert.ToString(reader.GetValue(0)));
                    }
                }
            }
            else
            {
                // Any other extension, including .txt, is read as plain text with one path per
                // line.
                paths.AddRange(File.ReadAllLines(filepath));
            }
            return paths;
        }

        private void importVideosFromTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportList(Localizer.Translate("Text files") + "|*.txt");
        }

        private void importVideosFromCSVFIleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportList(Localizer.Translate("CSV files") + "|*.csv");
        }

        private void importVideosFromExcelFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportList(Localizer.Translate("Excel files") + "|*.xlsx;*.xls");
        }

        private void enterListOfVideosToJoinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInputBox f = new frmInputBox(Localizer.Translate("Enter List of Videos"), Localizer.Translate("One video path on each line :"), "", true);
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // Lines splits the box text at line breaks, so each line is checked and added on
                // its own.
                AddFiles(f.txtValue.Lines);
            }
        }

        private void saveCurrentSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveVideoDialog.FileName = "";
            // Overwrite is asked for here, while AskOutputFile turns it off, so each use of the
            // shared dialog sets the flag again.
            saveVideoDialog.OverwritePrompt = true;
            saveVideoDialog.Filter = Localizer.Translate("Text files") + "|*.txt";
            if (saveVideoDialog.ShowDialog() == DialogResult.OK)
            {
                SaveSelection(saveVideoDialog.FileName);
            }
        }

        /// <summary>
        /// Writes the paths of the selected rows, in list order, one on each line.
        /// </summary>
        private void SaveSelection(string filepath)
        {
            List<string> paths = new List<string>();
            foreach (DataRow dr in SelectedDataRows())
            {
                paths.Add(((FFMPEGInfo)dr["videoinfo"]).Filepath);
            }
            // With no row selected an empty file is written.
            File.WriteAllLines(filepath, paths);
        }

        #endregion
    }
}
