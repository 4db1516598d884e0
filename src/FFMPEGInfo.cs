/*
 * Runs the encoder on a file with only an input, so it prints the file's details on stderr, and
 * picks the duration and the first video and audio stream lines out of that text with regular
 * expressions. Each detail is one capture's text, empty when its pattern finds nothing. RunEncoder
 * is also how ImageFileResult starts the encoder.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using VideoConverterExpert.Properties;

namespace VideoConverterExpert
{
    /// <summary>
    /// What the encoder prints about a file: its duration and the details of its first video and
    /// audio streams. Success is false when the file is not a video.
    /// </summary>
    public class FFMPEGInfo
    {
        public string Filepath;
        public bool Success;
        public bool HasAudio;
        public int DurationMsecs;
        public string DurationStr = "";
        public int Width;
        public int Height;
        public string VideoEncoder = "";
        public string VideoSize = "";
        public string VideoBitRate = "";
        public string VideoFrameRate = "";
        public string VideoPixelFormat = "";
        public string AudioEncoder = "";
        public string AudioSamplingRate = "";
        public string AudioBitRate = "";
        public string AudioChannels = "";
        public string AudioSampleFormat = "";

        public FFMPEGInfo(string filepath)
        {
            Filepath = filepath;
            string output = RunEncoder("-hide_banner -i \"" + filepath + "\"");
            // Example: "Duration: 00:01:02.50" gives DurationStr "00:01:02.50" and DurationMsecs
            // 62500.
            Match duration = Regex.Match(output, @"Duration: (\d+:\d+:\d+\.\d+)");
            // The dot stops at a line end, so each of these holds one line, that of the first
            // stream of its kind, or is empty.
            string video = Regex.Match(output, @"Stream #.*Video: .*").Value;
            string audio = Regex.Match(output, @"Stream #.*Audio: .*").Value;
            // Leaving here keeps Success false and every field at its initial value, zero or
            // empty.
            if (!duration.Success || video == "")
            {
                return;
            }
            DurationStr = duration.Groups[1].Value;
            DurationMsecs = (int)TimeSpan.Parse(DurationStr).TotalMilliseconds;
            // For "Video: h264 (High), yuv420p, 1280x720, 2000 kb/s, 30 fps" these give h264,
            // yuv420p, 1280x720, 2000 kb/s and 30 fps.
            VideoEncoder = Find(video, @"Video: (\w+)");
            VideoPixelFormat = Find(video, @"Video: [^,]*, (\w+)");
            // Two digits or more on each side of the x, so a hex number written 0x..., with one
            // digit before the x, is passed over.
            VideoSize = Find(video, @"(\d{2,}x\d{2,})");
            VideoBitRate = Find(video, @"(\d+ kb/s)");
            VideoFrameRate = Find(video, @"([\d.]+ fps)");
            string[] size = VideoSize.Split('x');
            Width = int.Parse(size[0]);
            Height = int.Parse(size[1]);
            HasAudio = audio != "";
            AudioEncoder = Find(audio, @"Audio: (\w+)");
            AudioSamplingRate = Find(audio, @"(\d+ Hz)");
            // For "44100 Hz, stereo, fltp, 128 kb/s" these give stereo and fltp.
            AudioChannels = Find(audio, @"Hz, ([^,]+)");
            AudioSampleFormat = Find(audio, @"Hz, [^,]+, (\w+)");
            AudioBitRate = Find(audio, @"(\d+ kb/s)");
            Success = DurationMsecs > 0;
        }

        private static string Find(string line, string pattern)
        {
            // A failed match's group value is empty, so a missing detail gives "" rather than an
            // exception.
            return Regex.Match(line, pattern).Groups[1].Value;
        }

        /// <summary>
        /// Runs the encoder that the settings choose, as CreateFFMpegProcess does, and returns what
        /// it printed on stderr.
        /// </summary>
        public static string RunEncoder(string arguments)
        {
            Process p = new Process();
            // Only the value 1 picks the 64-bit name; any other value runs the 32-bit one.
            p.StartInfo.FileName = Settings.Default.FFMPEG64Bit == 1 ? "ffmpeg64" : "ffmpeg32";
            p.StartInfo.Arguments = arguments;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.RedirectStandardError = true;
            using (p)
            {
                p.Start();
                // stderr is read to its end before waiting, so the encoder can't stall on a full
                // pipe while this waits for it to exit.
                string output = p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public override string ToString()
        {
            return Filepath + "\n\n" + "Duration : " + DurationStr
                + "\n\nVideo : " + VideoEncoder + "\nSize : " + VideoSize + "\nBitrate : " + VideoBitRate + "\nFrame rate : " + VideoFrameRate + "\nPixel format : " + VideoPixelFormat
                + "\n\nAudio : " + AudioEncoder + "\nSampling rate : " + AudioSamplingRate + "\nBitrate : " + AudioBitRate + "\nChannels : " + AudioChannels + "\nSample format : " + AudioSampleFormat;
        }
    }
}
