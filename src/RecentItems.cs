using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// The recent files and folders, newest first and without repeats, kept in the settings and
    /// listed in the drop-downs of the Add and Add folder buttons.
    /// </summary>
    public static class RecentItems
    {
        private const int MaxItems = 10;

        public static void AddRecentFile(string filepath)
        {
            Settings.Default.RecentFiles = AddToList(Settings.Default.RecentFiles, filepath);
            Fill();
        }

        public static void AddRecentFolder(string folder_path)
        {
            Settings.Default.RecentFolders = AddToList(Settings.Default.RecentFolders, folder_path);
            Fill();
        }

        public static void Fill()
        {
            FillMenu(frmMain.Instance.tsbAdd, Settings.Default.RecentFiles);
            FillMenu(frmMain.Instance.tsbAddFolder, Settings.Default.RecentFolders);
        }

        private static string[] Split(string list)
        {
            return list.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string AddToList(string list, string item)
        {
            List<string> items = new List<string>(Split(list));
            items.Remove(item);
            items.Insert(0, item);
            if (items.Count > MaxItems)
            {
                items.RemoveRange(MaxItems, items.Count - MaxItems);
            }
            return string.Join("|", items);
        }

        private static void FillMenu(ToolStripSplitButton button, string list)
        {
            button.DropDownItems.Clear();
            foreach (string item in Split(list))
            {
                button.DropDownItems.Add(item);
            }
        }
    }
}
