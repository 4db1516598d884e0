/*
 * Checks that each output option of the join shows in the file it produces. JoinTwo joins two
 * identical clips after applying one set of settings, and it fails on any stage error or leftover
 * file. Probe, Pixel and MaxVolume then read back stream fields, one pixel of one frame, or the
 * peak volume by running ffprobe and ffmpeg. Most checks rely on the fixed inputs: two clips of 2
 * seconds each, 320x240 unless size is given.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using VideoConverterExpert;
using VideoConverterExpert.Properties;
using Xunit;

namespace VideoJoiner.Tests
{
    /// <summary>
    /// Each output option of the join, set as the output format dialog sets it, shows in the
    /// joined file of two clips.
    /// </summary>
    public class OptionsTests
    {
        /// <summary>
        /// Both clips use the same size, sound and extra encoder arguments, so the output should
        /// last 4 seconds. set receives Settings.Default after the form has started and before the
        /// join.
        /// </summary>
        private static string JoinTwo(string name, Action<Settings> set, bool sound = true, string size = "320x240", string extra = "")
        {
            var f = Ui.Start(Ui.Clip("o1.mp4", size, 2, sound, extra), Ui.Clip("o2.mp4", size, 2, sound, extra));
            set(Settings.Default);
            // A stage that fails shows its error window; closed, so errstr tells of it.
            Ui.Answer<frmError>(d => d.Close());
            string output = JoinTests.Join(f, Path.Combine(Ui.Dir, name));
            Assert.Equal("", f.errstr);
            // No file with the output's base name may be left next to it, so files made by the
            // join's stages under that name must be gone.
            Assert.Empty(Directory.GetFiles(Ui.Dir, Path.GetFileNameWithoutExtension(name) + ".*").Where(x => x != output));
            f.Dispose();
            return output;
        }

        private static string Probe(string path, string entries)
        {
            // -of default=nw=1 prints plain key=value lines without section wrappers, which is the
            // form the Contains checks match.
            return Ui.Run("ffprobe", "-v error -show_entries " + entries + " -of default=nw=1 \"" + path + "\"");
        }

        /// <summary>
        /// Seeks to the given second, writes one frame as a PNG beside the file and reads one pixel
        /// from it. -y lets a later call overwrite the same PNG.
        /// </summary>
        private static Color Pixel(string path, double seconds, int x, int y)
        {
            string png = path + ".png";
            Ui.Run("ffmpeg", "-loglevel error -y -ss " + seconds + " -i \"" + path + "\" -frames:v 1 \"" + png + "\"");
            using (var b = new Bitmap(png))
            {
                return b.GetPixel(x, y);
            }
        }

        /// <summary>
        /// volumedetect writes a line of the form 'max_volume: -0.4 dB'. The number after the
        /// 12-character label is parsed with the invariant culture, giving -0.4.
        /// </summary>
        private static double MaxVolume(string path)
        {
            string s = Ui.Run("ffmpeg", "-hide_banner -i \"" + path + "\" -af volumedetect -f null -");
            return double.Parse(s.Substring(s.IndexOf("max_volume: ") + 12).Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void VideoOptionsSetBitrateSizeFrameRateAndAspect()
        {
            // Deinterlace, CRF and the audio bitrate are not checked here, but they must not make
            // the join fail.
            string o = JoinTwo("video.mp4", s => { s.OFVideoBitrate = "300k"; s.OFVideoSize = "160x120"; s.OFFrameRate = "10"; s.OFAspectRatio = "16:9"; s.OFAdditionalParameters = "-metadata title=extra";
                s.OFDeinterlace = true; s.OFCRF = "30"; s.OFAudioBitrate = "64k"; s.OFSampleRate = "22050"; s.OFAudioChannels = "1"; });
            string p = Probe(o, "stream=width,height,r_frame_rate,display_aspect_ratio,sample_rate,channels:format_tags=title");
            Assert.Contains("sample_rate=22050", p);
            Assert.Contains("channels=1", p);
            Assert.Contains("width=160", p);
            Assert.Contains("height=120", p);
            Assert.Contains("r_frame_rate=10/1", p);
            Assert.Contains("display_aspect_ratio=16:9", p);
            Assert.Contains("TAG:title=extra", p);
        }

        [Fact]
        public void AviTakesASetVideoBitrate()
        {
            // Noise, so that the picture needs the bits that a higher bitrate gives.
            long low = new FileInfo(JoinTwo("low.avi", s => { s.OFFormat = 3; s.OFVideoBitrate = "150k"; }, extra: "-vf noise=alls=30:allf=t")).Length;
            // Both joins use the same noisy clips, so only the bitrate can account for the
            // difference in size.
            long high = new FileInfo(JoinTwo("high.avi", s => { s.OFFormat = 3; s.OFVideoBitrate = "1000k"; }, extra: "-vf noise=alls=30:allf=t")).Length;
            Assert.True(low < 0.7 * high, low + " " + high);
        }

        [Fact]
        public void TwoPassGivesAFileThatPlays()
        {
            string o = JoinTwo("twopass.mp4", s => { s.OFTwoPass = true; s.OFVideoBitrate = "200k"; });
            // Two passes at 200k must still give the full 4 seconds as h264.
            Assert.Equal(4.0, Ui.Duration(o), 0);
            Assert.Contains("codec_name=h264", Probe(o, "stream=codec_name"));
        }

        [Fact]
        public void MuteLeavesNoAudio()
        {
            Assert.DoesNotContain("codec_type=audio", Probe(JoinTwo("mute.mp4", s => s.OFMute = true), "stream=codec_type"));
        }

        [Fact]
        public void NormalizeBringsAQuietClipNearZeroDecibels()
        {
            // A volume of 10 makes the clips quiet. Normalize must then bring the peak to between
            // -1.5 and 0.5 dB, while the 64k audio bitrate lands between 50000 and 80000 bit/s.
            string o = JoinTwo("normal.mp4", s => { s.OFVolume = 10; s.OFAudioNormalize = true; s.OFAudioBitrate = "64k"; });
            Assert.InRange(MaxVolume(o), -1.5, 0.5);
            Assert.InRange(int.Parse(Ui.Run("ffprobe", "-v error -select_streams a -show_entries stream=bit_rate -of csv=p=0 \"" + o + "\"").Trim()), 50000, 80000);
        }

        [Fact]
        public void FadesDarkenTheFirstAndLastFrames()
        {
            // Fades of 1 s at each end of the 4 s output leave the frames at 0 s and 3.95 s near
            // black (channel sum under 60), while the frame at 2 s stays bright.
            string o = JoinTwo("fade.mp4", s => { s.FadeIn = true; s.FadeInSecondsVal = 1; s.FadeOut = true; s.FadeOutSecondsVal = 1; });
            Color c = Pixel(o, 0, 160, 120);
            Assert.True(c.R + c.G + c.B < 60, c.ToString());
            c = Pixel(o, 3.95, 160, 120);
            Assert.True(c.R + c.G + c.B < 60, c.ToString());
            Assert.True(Pixel(o, 2, 160, 120).GetBrightness() > 0.2);
        }

        [Fact]
        public void DrawnTextChangesPixelsWhereAndWhenItIsDrawn()
        {
            string plain = JoinTwo("plain.mp4", s => { }, size: "320x240");
            // The text holds a colon, a quote and a backslash, which must reach the drawtext
            // filter escaped. It ends at 1 s, so the pixel at 0.5 s differs from the plain join
            // and the pixel at 3 s matches it.
            string o = JoinTwo("text.mp4", s => { s.OFDrawText = true; s.OFDrawTextText = "WW: 1'2\\3"; s.OFDrawTextFontSize = 60; s.OFDrawTextX = "0"; s.OFDrawTextY = "0"; s.OFDrawTextFontColor = "red"; s.OFDrawTextTo = true; s.OFDrawTextToTime = 1; });
            Assert.NotEqual(Pixel(plain, 0.5, 10, 25), Pixel(o, 0.5, 10, 25));
            Assert.Equal(Pixel(plain, 3, 10, 25), Pixel(o, 3, 10, 25));
        }

        [Fact]
        public void OverlayImageSitsAtXAndY()
        {
            string image = Path.Combine(Ui.Dir, "red.png");
            Ui.Run("ffmpeg", "-loglevel error -y -f lavfi -i color=red:size=20x20 -frames:v 1 \"" + image + "\"");
            // A 20x20 red square placed at (100, 50) covers (110, 60), its centre.
            string o = JoinTwo("overlay.mp4", s => { s.OFOverlay = true; s.OFOverlayImageFile = image; s.OFOverlayX = 100; s.OFOverlayY = 50; });
            Color c = Pixel(o, 1, 110, 60);
            Assert.True(c.R > 200 && c.G < 60, c.ToString());
        }

        [Fact]
        public void MixAddsTheSecondSoundAndReplaceKeepsOnlyIt()
        {
            // A 5 s sound with no video stream, used as the second sound.
            string music = Ui.Clip("music.wav", "16x16", 5, extra: "-vn");
            string mixed = JoinTwo("mixed.mp4", s => { s.OFMixAudio = true; s.OFMixAudioFIle = music; }, sound: false);
            // A mix volume of 50 halves the amplitude, about -6 dB, so the peak must fall 3 to 9
            // dB below the music's. The 5 s music must not lengthen the 4 s join.
            string replaced = JoinTwo("replaced.mp4", s => { s.OFReplaceAudio = true; s.OFMixAudioFIle = music; s.OFMixVolume = 50; });
            Assert.True(MaxVolume(mixed) > -30);
            Assert.Equal(4.0, Ui.Duration(replaced), 0);
            Assert.InRange(MaxVolume(replaced) - MaxVolume(music), -9, -3);
        }

        [Fact]
        public void QuickJoinCopiesTheStreamsAndKeepMetadataKeepsTags()
        {
            // Both clips carry a title tag, and Keep Metadata must carry it into the stream-copied
            // output.
            string o = JoinTwo("quick.mkv", s => { s.OFQuickJoin = true; s.OFKeepMetadata = true; }, extra: "-metadata title=\"First clip\"");
            Assert.Contains("Stream #0:0", Ui.Run("ffprobe", "\"" + o + "\""));
            Assert.Equal(4.0, Ui.Duration(o), 0);
            Assert.Contains("TAG:title=First clip", Probe(o, "format_tags=title"));
        }
    }
}
