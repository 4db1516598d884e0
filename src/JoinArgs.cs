using System.Collections.Generic;

namespace VideoConverterExpert
{
    /// <summary>
    /// One encoder job: the main command (Args, to which the run loops add the output file) and
    /// the commands of its later stages, each empty when the stage is not needed. The stages
    /// move JoinFile to their own file and write JoinFile again.
    /// </summary>
    public class JoinArgs
    {
        public string JoinFile = "";
        public string Args = "";
        public int DurationMsecs = 0;
        public List<string> InputFiles = new List<string>();
        // Temporary files of the job, deleted when it ends.
        public List<string> ResizeOutputFilepaths = new List<string>();
        public List<string> ResizeFadeOutputArgs = new List<string>();
        public string AudioVolumeFile = "";
        public string MixAudioArgs = "";
        public string NormalizeArgs1 = "";
        public string NormalizeArgs2 = "";
        public string NormalizeFile = "";
        public string DrawTextArgs = "";
        public string DrawTextFile = "";
        public string JoinArgsWithNoFilter = "";
        public string JoinFileWithNoFilter = "";
        public OutputFormatResult OutputFormatResult;
    }

    public class DrawTextArgs
    {
        public bool drawText;
        public string drawTextText;
        public string drawTextFont;
        public int drawTextFontSize;
        public string drawTextFontColor;
        public bool drawTextShadow;
        public string drawTextShadowColor;
        public string drawTextX;
        public string drawTextY;
        public bool drawTextFrom;
        public int drawTextFromTime;
        public bool drawTextTo;
        public int drawTextToTime;
        public bool scrollText;
        public int scrollTextSpeed;
    }

    public class OverlayArgs
    {
        public bool Overlay;
        public string OverlayImageFile;
        public int OverlayX;
        public int OverlayY;
    }

    /// <summary>
    /// An output format: its name in the list, the extension without the dot, the encoder's
    /// parameters for it and the user's additional parameters.
    /// </summary>
    public class OutputFormatResult
    {
        public string name;
        public string extension;
        public string ffmpegParameters;
        public string additionalArgs = "";

        public OutputFormatResult(string name, string extension, string ffmpegParameters)
        {
            this.name = name;
            this.extension = extension;
            this.ffmpegParameters = ffmpegParameters;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
