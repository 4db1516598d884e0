// Stand-in for the MediaSlider control library, which no package registry serves: a TrackBar with
// the properties and enums the designer sets. The drawing options are kept but not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace MediaSlider
{
    public class MediaSlider : TrackBar
    {
        public enum AnimateSpeed { Fast, Normal, Slow }
        public enum ButtonType { Round, RoundedRectInline, RoundedRectOverlap, PointerUpRight, PointerDownLeft, Hybrid, GlassInline, GlassOverlap }
        public enum FlyOutStyle { None, OnFocus, Persistant }
        public enum TickMode { Standard, Composite, Precision, LargeStepped }
        public enum TrackType { Progress, Value }

        public MediaSlider()
        {
            // The designer gives the sliders a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Nothing reads these auto-properties, so whatever the designer sets, the slider looks and
        /// acts as a plain TrackBar, unlike the real control, which draws with them.
        /// </summary>
        public bool Animated { get; set; }
        public float AnimationSize { get; set; }
        public AnimateSpeed AnimationSpeed { get; set; }
        public Image BackGroundImage { get; set; }
        public Color ButtonAccentColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public uint ButtonCornerRadius { get; set; }
        public Size ButtonSize { get; set; }
        public ButtonType ButtonStyle { get; set; }
        public bool IsForRangeSelect { get; set; }
        public bool IsForShowMeter { get; set; }
        public bool IsForShowSegment { get; set; }
        public int RangeEndPixels { get; set; }
        public int RangeStartPixels { get; set; }
        public bool ShowButtonOnHover { get; set; }
        public FlyOutStyle SliderFlyOut { get; set; }
        public bool SmoothScrolling { get; set; }
        public Color TickColor { get; set; }
        public TickMode TickType { get; set; }
        public Color TrackBorderColor { get; set; }
        public int TrackDepth { get; set; }
        public Color TrackFillColor { get; set; }
        public Color TrackProgressColor { get; set; }
        public bool TrackShadow { get; set; }
        public Color TrackShadowColor { get; set; }
        public TrackType TrackStyle { get; set; }
    }
}
