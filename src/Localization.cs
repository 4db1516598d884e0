/*
 * Stands in for translation and image lookups: Translate hands the text back unchanged and every
 * image property paints a new 16 by 16 bitmap of one colour. Nothing is cached, so callers get a
 * fresh object on each read.
 */
using System.Drawing;

namespace App.Localization
{
    /// <summary>
    /// Texts shown to the user go through here. No translation data exists, so the English text
    /// comes back as it is.
    /// </summary>
    public static class Localizer
    {
        /// <summary>
        /// The argument is both the key and the result, so what a caller passes is exactly what the
        /// user sees.
        /// </summary>
        public static string Translate(string text)
        {
            return text;
        }
    }

    /// <summary>
    /// The images the forms name. The art is missing, so each one is a blank placeholder of one
    /// colour that stays visible on the dark media panel.
    /// </summary>
    public static class ImageResources
    {
        private static Bitmap Blank()
        {
            // A new bitmap on each call; the caller owns it, and the Graphics used to paint it is
            // disposed before it is returned.
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.SteelBlue);
            }
            return b;
        }

        /// <summary>
        /// The @ marks add as a plain identifier; this and every property below call Blank on each
        /// access.
        /// </summary>
        public static Bitmap @add { get { return Blank(); } }
        public static Bitmap add1 { get { return Blank(); } }
        public static Bitmap arrow_down_green { get { return Blank(); } }
        public static Bitmap arrow_down_green1 { get { return Blank(); } }
        public static Bitmap arrow_up_green { get { return Blank(); } }
        public static Bitmap arrow_up_green1 { get { return Blank(); } }
        public static Bitmap brush2 { get { return Blank(); } }
        public static Bitmap cart_icon_b_24 { get { return Blank(); } }
        public static Bitmap copy { get { return Blank(); } }
        public static Bitmap delete { get { return Blank(); } }
        public static Bitmap delete1 { get { return Blank(); } }
        public static Bitmap disk_blue { get { return Blank(); } }
        public static Bitmap earth { get { return Blank(); } }
        public static Bitmap edit { get { return Blank(); } }
        public static Bitmap exit { get { return Blank(); } }
        public static Bitmap facebook_24 { get { return Blank(); } }
        public static Bitmap ff { get { return Blank(); } }
        public static Bitmap flash { get { return Blank(); } }
        public static Bitmap flash1 { get { return Blank(); } }
        public static Bitmap folder { get { return Blank(); } }
        public static Bitmap folder_add { get { return Blank(); } }
        public static Bitmap folder_add1 { get { return Blank(); } }
        public static Bitmap fr { get { return Blank(); } }
        public static Bitmap googleplus_24 { get { return Blank(); } }
        public static Bitmap help2 { get { return Blank(); } }
        public static Bitmap import1 { get { return Blank(); } }
        public static Bitmap information { get { return Blank(); } }
        public static Bitmap linkedin_24 { get { return Blank(); } }
        public static Bitmap mail { get { return Blank(); } }
        /// <summary>
        /// Reading the same property twice gives two separate bitmaps, so comparing them by
        /// reference finds them unequal.
        /// </summary>
        public static Bitmap media_pause { get { return Blank(); } }
        public static Bitmap media_play { get { return Blank(); } }
        public static Bitmap media_stop { get { return Blank(); } }
        public static Bitmap mute { get { return Blank(); } }
        public static Bitmap play { get { return Blank(); } }
        public static Bitmap preferences { get { return Blank(); } }
        public static Bitmap social_twitter_box_white_icon_24 { get { return Blank(); } }
        public static Bitmap stop { get { return Blank(); } }
        public static Bitmap twitter_24 { get { return Blank(); } }
        public static Bitmap video_converter_expert_24 { get { return Blank(); } }
        /// <summary>
        /// The number in a name does not set the size: this one, like the 24 variant, is 16 by 16.
        /// </summary>
        public static Bitmap video_converter_expert_32 { get { return Blank(); } }
    }
}
