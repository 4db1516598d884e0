using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using App.Localization;

namespace VideoConverterExpert
{
    /// <summary>
    /// Builds the encoder's commands that join the videos of a table, in its row order, into one
    /// file with the output options.
    /// </summary>
    public class JoinArgsHelper
    {
        private readonly List<FFMPEGInfo> videos = new List<FFMPEGInfo>();

        public JoinArgsHelper(DataTable table)
        {
            foreach (DataRow dr in table.Rows)
            {
                videos.Add((FFMPEGInfo)dr["videoinfo"]);
            }
        }

        public JoinArgs GetJoinArgs(string extension, string ffMpegParameters, string first_Pass_Parameters, string second_Pass_Parameters,
            string videoBitrate, string frameRate, string videoSize, string aspectRatio, bool twoPass, bool deinterlace,
            string audioBitrate, string sampleRate, string audioChannels, int volume, bool audioNormalize, bool mute, bool keepMetaData,
            bool fadeIn, bool fadeOut, int fadeInSecondsVal, int fadeOutSecondsVal, bool replaceAudio, bool mixAudio, int mixVolume,
            string mixAudioFiles, DrawTextArgs drawTextArgs, OverlayArgs overlayArgs, bool quickJoin, string crf)
        {
            JoinArgs ja = new JoinArgs();
            ja.OutputFormatResult = new OutputFormatResult("", extension.TrimStart('.'), ffMpegParameters);
            ja.JoinFile = GetOutputFile(extension);
            if (ja.JoinFile == "-1")
            {
                return ja;
            }
            // A test convert takes only the first seconds of each video.
            int limit = frmMain.Instance.TestConvertSecs;
            foreach (FFMPEGInfo fi in videos)
            {
                ja.InputFiles.Add(fi.Filepath);
                ja.DurationMsecs += limit > 0 ? Math.Min(fi.DurationMsecs, limit * 1000) : fi.DurationMsecs;
            }
            double seconds = ja.DurationMsecs / 1000.0;
            string basename = Path.Combine(Path.GetDirectoryName(ja.JoinFile), Path.GetFileNameWithoutExtension(ja.JoinFile));
            bool video = !ffMpegParameters.Contains("-vn");
            bool audio = !mute;

            // A video bitrate that is set takes the place of a format's fixed quality (AVI's -q:v).
            if (videoBitrate.Trim() != "")
            {
                ffMpegParameters = Regex.Replace(ffMpegParameters, @"-q:v \S+ ?", "");
            }
            string videoOptions = Option("-b:v", videoBitrate) + Option("-r", frameRate) + Option("-aspect", aspectRatio) + Option("-crf", crf);
            string audioOptions = Option("-b:a", audioBitrate) + Option("-ar", sampleRate) + Option("-ac", audioChannels);
            string metadata = (keepMetaData ? " -map_metadata 0" : " -map_metadata -1") + (mute ? " -an" : "");
            string options = videoOptions + audioOptions + metadata;
            if (twoPass)
            {
                string passlog = basename + ".passlog";
                options += " -passlogfile \"" + passlog + "\"";
                ja.ResizeOutputFilepaths.Add(passlog + "-0.log");
                ja.ResizeOutputFilepaths.Add(passlog + "-0.log.mbtree");
            }

            if (quickJoin)
            {
                // The concat demuxer copies the streams as they are, so the inputs must share
                // their format.
                string listfile = basename + ".list.txt";
                string list = "";
                foreach (string f in ja.InputFiles)
                {
                    list += "file '" + f.Replace("'", "'\\''") + "'\n" + (limit > 0 ? "outpoint " + limit + "\n" : "");
                }
                File.WriteAllText(listfile, list);
                ja.ResizeOutputFilepaths.Add(listfile);
                if (keepMetaData && ja.InputFiles.Count > 0)
                {
                    // The list has no tags of its own, so the first video is a second input
                    // for its metadata alone.
                    metadata = " -i \"" + ja.InputFiles[0] + "\" -map 0 -map_metadata 1" + (mute ? " -an" : "");
                }
                ja.Args = "-y -f concat -safe 0 -i \"" + listfile + "\"" + metadata + " -c copy";
            }
            else
            {
                ja.Args = "-y" + GetInputsAndFilters(limit, seconds, video, audio, deinterlace, videoSize, frameRate, fadeIn, fadeOut, fadeInSecondsVal, fadeOutSecondsVal,
                    volume, replaceAudio, mixAudio, mixVolume, mixAudioFiles) + options + " " + ffMpegParameters;
            }

            if (audioNormalize && audio)
            {
                ja.NormalizeFile = basename + ".normalize" + extension;
                ja.NormalizeArgs1 = "-hide_banner -i \"" + ja.NormalizeFile + "\" -vn -af volumedetect -f null -";
                ja.NormalizeArgs2 = "-y -i \"" + ja.NormalizeFile + "\" " + ffMpegParameters + videoOptions + audioOptions + " -c:v copy -af volume={0}dB";
            }
            if (drawTextArgs.drawText && video)
            {
                ja.DrawTextFile = basename + ".drawtext" + extension;
                ja.DrawTextArgs = "-y -i \"" + ja.DrawTextFile + "\" -vf \"" + GetDrawTextFilter(drawTextArgs) + "\" " + ffMpegParameters + videoOptions + " -c:a copy";
            }
            if (overlayArgs.Overlay && video)
            {
                ja.JoinFileWithNoFilter = basename + ".nofilter" + extension;
                ja.JoinArgsWithNoFilter = "-y -i \"" + ja.JoinFileWithNoFilter + "\" -i \"" + overlayArgs.OverlayImageFile + "\" -filter_complex \"[0:v][1:v]overlay="
                    + overlayArgs.OverlayX + ":" + overlayArgs.OverlayY + "\" " + ffMpegParameters + videoOptions + " -c:a copy";
            }
            return ja;
        }

        /// <summary>
        /// The inputs and the filter graph that brings every video to one size and one audio
        /// format, joins them and applies fades, volume and the mixed or replacing sound.
        /// </summary>
        private string GetInputsAndFilters(int limit, double seconds, bool video, bool audio, bool deinterlace, string videoSize, string frameRate, bool fadeIn, bool fadeOut,
            int fadeInSecs, int fadeOutSecs, int volume, bool replaceAudio, bool mixAudio, int mixVolume, string mixAudioFile)
        {
            // An empty list has no inputs and no filters: the encoder refuses the command and the
            // join reports its error.
            if (videos.Count == 0)
            {
                return "";
            }
            string inputs = "";
            string silence = "";
            int silent = 0;
            string filters = "";
            string concat = "";
            // The joined sound is dropped when another sound replaces it.
            bool joinAudio = audio && !replaceAudio;
            int w = videos[0].Width;
            int h = videos[0].Height;
            Match size = Regex.Match(videoSize, @"(\d+)x(\d+)");
            if (size.Success)
            {
                w = int.Parse(size.Groups[1].Value);
                h = int.Parse(size.Groups[2].Value);
            }
            w -= w % 2;
            h -= h % 2;
            // One frame rate for every part, or the join of parts of other rates may never end.
            string rate = frameRate.Trim() != "" ? frameRate.Trim() : videos[0].VideoFrameRate.Replace(" fps", "");
            for (int i = 0; i < videos.Count; i++)
            {
                inputs += (limit > 0 ? " -t " + limit : "") + " -i \"" + videos[i].Filepath + "\"";
                if (video)
                {
                    filters += "[" + i + ":v]" + (deinterlace ? "yadif," : "") + "scale=" + w + ":" + h + ":force_original_aspect_ratio=decrease,pad="
                        + w + ":" + h + ":(ow-iw)/2:(oh-ih)/2,setsar=1,fps=" + (rate != "" ? rate : "25") + ",format=yuv420p[v" + i + "];";
                    concat += "[v" + i + "]";
                }
                if (joinAudio)
                {
                    // A video without sound gets silence of its own length, an input after the
                    // videos.
                    string source = i + ":a";
                    if (!videos[i].HasAudio)
                    {
                        source = (videos.Count + silent++) + ":a";
                        silence += " -f lavfi -t " + Num(videos[i].DurationMsecs / 1000.0) + " -i anullsrc=r=44100:cl=stereo";
                    }
                    filters += "[" + source + "]aformat=sample_fmts=fltp:sample_rates=44100:channel_layouts=stereo[a" + i + "];";
                    concat += "[a" + i + "]";
                }
            }
            inputs += silence;
            filters += concat + "concat=n=" + videos.Count + ":v=" + (video ? 1 : 0) + ":a=" + (joinAudio ? 1 : 0) + (video ? "[cv]" : "") + (joinAudio ? "[ca]" : "");
            string maps = "";
            string fadeOutStart = Num(seconds - fadeOutSecs);
            if (video)
            {
                List<string> vf = new List<string>();
                if (fadeIn) vf.Add("fade=t=in:st=0:d=" + fadeInSecs);
                if (fadeOut) vf.Add("fade=t=out:st=" + fadeOutStart + ":d=" + fadeOutSecs);
                filters += ";[cv]" + (vf.Count > 0 ? string.Join(",", vf) : "null") + "[v]";
                maps += " -map \"[v]\"";
            }
            if (audio)
            {
                string source = "[ca]";
                if (replaceAudio || mixAudio)
                {
                    inputs += " -i \"" + mixAudioFile + "\"";
                    filters += ";[" + (videos.Count + silent) + ":a]volume=" + Num(mixVolume / 100.0) + ",aformat=sample_fmts=fltp:sample_rates=44100:channel_layouts=stereo,apad,atrim=end=" + Num(seconds) + "[mx]";
                    source = "[mx]";
                    if (joinAudio)
                    {
                        filters += ";[ca][mx]amix=inputs=2:duration=first[am]";
                        source = "[am]";
                    }
                }
                List<string> af = new List<string>();
                if (volume != 100) af.Add("volume=" + Num(volume / 100.0));
                if (fadeIn) af.Add("afade=t=in:st=0:d=" + fadeInSecs);
                if (fadeOut) af.Add("afade=t=out:st=" + fadeOutStart + ":d=" + fadeOutSecs);
                filters += ";" + source + (af.Count > 0 ? string.Join(",", af) : "anull") + "[a]";
                maps += " -map \"[a]\"";
            }
            return inputs + " -filter_complex \"" + filters + "\"" + maps;
        }

        private static string GetDrawTextFilter(DrawTextArgs d)
        {
            string x = d.scrollText ? "w-mod(t*" + d.scrollTextSpeed + ",w+tw)" : d.drawTextX;
            // The text is quoted twice, for the drawtext option and for the filter graph, so
            // that ":", "\", "'" and the graph's separators are drawn as typed.
            string filter = "drawtext=expansion=none:font='" + d.drawTextFont + "':text=" + Quote(Quote(d.drawTextText)) + ":fontsize=" + d.drawTextFontSize
                + ":fontcolor=" + d.drawTextFontColor + ":x='" + x + "':y='" + d.drawTextY + "'";
            if (d.drawTextShadow)
            {
                filter += ":shadowcolor=" + d.drawTextShadowColor + ":shadowx=2:shadowy=2";
            }
            if (d.drawTextFrom || d.drawTextTo)
            {
                filter += ":enable='between(t," + (d.drawTextFrom ? d.drawTextFromTime : 0) + "," + (d.drawTextTo ? d.drawTextToTime.ToString() : "1e9") + ")'";
            }
            return filter;
        }

        /// <summary>
        /// The output file: ExplicitOutputFilepath when it is set, else the one the user picks.
        /// "-1" when the user declines the name or won't overwrite an existing file.
        /// </summary>
        private static string GetOutputFile(string extension)
        {
            string filepath = frmMain.Instance.ExplicitOutputFilepath;
            if (filepath == "")
            {
                filepath = frmMain.Instance.AskOutputFile(extension);
            }
            if (filepath == "")
            {
                return "-1";
            }
            if (File.Exists(filepath) && Messages.AskYesNo(Localizer.Translate("File already exists. Overwrite it ?") + "\n\n" + filepath, Localizer.Translate("Overwrite ?")) != System.Windows.Forms.DialogResult.Yes)
            {
                return "-1";
            }
            return filepath;
        }

        /// <summary>
        /// Turns the level that the volumedetect run printed into the gain of the second run;
        /// "" when no max_volume was found or the sound is already near 0 dB.
        /// </summary>
        public static string GetNormalizeArgs(string args, string encoderOutput)
        {
            Match m = Regex.Match(encoderOutput, @"max_volume: (-?[\d.]+) dB");
            if (!m.Success)
            {
                return "";
            }
            double max = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            if (max > -0.5)
            {
                return "";
            }
            return string.Format(args, Num(-max));
        }

        /// <summary>
        /// The value in ffmpeg's quotes, inside which every character is itself; a quote closes
        /// them, is escaped and opens them again.
        /// </summary>
        private static string Quote(string value)
        {
            return "'" + value.Replace("'", "'\\''") + "'";
        }

        private static string Option(string name, string value)
        {
            return value.Trim() == "" ? "" : " " + name + " " + value.Trim();
        }

        private static string Num(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }
}
