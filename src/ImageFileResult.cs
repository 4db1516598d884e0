using System.Drawing;
using System.IO;

namespace VideoConverterExpert
{
    /// <summary>
    /// The frame of a video at a position, scaled to the given size by the encoder. Img is null
    /// when the frame can't be had.
    /// </summary>
    public class ImageFileResult
    {
        public Image Img;

        public ImageFileResult(string filepath, string position, int width, int height)
        {
            string imagefile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            FFMPEGInfo.RunEncoder("-y -ss " + position + " -i \"" + filepath + "\" -frames:v 1 -s " + width + "x" + height + " \"" + imagefile + "\"");
            if (File.Exists(imagefile))
            {
                // Copied into a Bitmap, so the file can be deleted at once and a PictureBox under
                // Mono draws it.
                using (Image decoded = Image.FromStream(new MemoryStream(File.ReadAllBytes(imagefile))))
                {
                    Img = new Bitmap(decoded);
                }
                File.Delete(imagefile);
            }
        }
    }
}
