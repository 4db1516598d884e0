/*
 * Holds the command-line state set at startup, the list of video extensions with the file-dialog
 * filter and check built from it, and the helpers that show a message or ask a question, each
 * through a message box or, on the command line, the console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Localization;

namespace VideoConverterExpert
{
    /// <summary>
    /// Messages to the user. Run from the command line no window may open, so every message goes
    /// to the console and a question is answered yes.
    /// </summary>
    public static class Messages
    {
        public static string[] Args = new string[0];
        public static bool IsConvertOnly = false;
        public static bool RunFromCommandLine = false;

        /// <summary>
        /// Kept lowercase with the dot, matching how IsValidVideo lowercases the extension:
        /// "CLIP.MP4" passes, a name with no extension does not.
        /// </summary>
        public static readonly string[] VideoExtensions = { ".mp4", ".m4v", ".avi", ".mkv", ".webm", ".mov", ".wmv", ".flv", ".mpg", ".mpeg", ".ts", ".3gp", ".ogv", ".vob" };

        public static string VideoFilter
        {
            // Gives "Video files|*.mp4;*.m4v;...|All files|*.*".
            get { return Localizer.Translate("Video files") + "|*" + string.Join(";*", VideoExtensions) + "|" + Localizer.Translate("All files") + "|*.*"; }
        }

        public static bool IsValidVideo(string filepath)
        {
            return Array.IndexOf(VideoExtensions, Path.GetExtension(filepath).ToLower()) >= 0;
        }

        public static DialogResult AskYesNo(string text, string title)
        {
            if (RunFromCommandLine)
            {
                Console.WriteLine(Localizer.Translate(text) + " " + Localizer.Translate("Yes"));
                return DialogResult.Yes;
            }
            // Only the text is translated here; the title is shown as given.
            return MessageBox.Show(Localizer.Translate(text), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowError(string text)
        {
            Show(text, MessageBoxIcon.Error);
        }

        public static void Info(string text)
        {
            Show(text, MessageBoxIcon.Information);
        }

        public static void Show(string text)
        {
            Show(text, MessageBoxIcon.None);
        }

        private static void Show(string text, MessageBoxIcon icon)
        {
            if (RunFromCommandLine)
            {
                Console.WriteLine(Localizer.Translate(text));
                return;
            }
            MessageBox.Show(Localizer.Translate(text), Application.ProductName, MessageBoxButtons.OK, icon);
        }

        public static void LogMessage(string text)
        {
            // The prefix is the 24-hour time of day, as in "14:05:09 text".
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);
        }
    }
}
