// Stand-in for the GlowButton control library, which no package registry serves: a plain Button
// with the properties the designer sets. The glow colours are kept but not drawn; a button whose
// CheckStyle is not None toggles Checked on each click.
using System.Drawing;
using System.Windows.Forms;

namespace GlowButton
{
    public class GlowButton : Button
    {
        public enum CheckedStyle { None, Border, Image }

        public bool Checked { get; set; }
        public Color CheckedBorderColor { get; set; }
        public CheckedStyle CheckStyle { get; set; }
        public bool FocusedMask { get; set; }
        public bool FocusOnHover { get; set; }
        public Color ImageCheckedColor { get; set; }
        public Color ImageDisabledColor { get; set; }
        public Color ImageFocusedColor { get; set; }
        public Color ImageGlowColor { get; set; }
        public int ImageGlowFactor { get; set; }
        public Color ImageHoverColor { get; set; }
        public bool ImageMirror { get; set; }
        public Color ImagePressedColor { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            if (CheckStyle != CheckedStyle.None)
            {
                Checked = !Checked;
            }
            base.OnClick(e);
        }
    }
}
