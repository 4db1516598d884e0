/*
 * Declares the user-scoped settings as typed properties over the base class's name-keyed store,
 * with one shared instance reached through Default. Each getter casts the stored object back to
 * its type and each setter stores it under the same name; DefaultSettingValue gives the text a
 * setting takes before any is saved, converted to the property's type. Save writes every value
 * back to the user's settings file, and the Category attribute is what the dialogs go by to choose
 * what to show.
 */
using System;
using System.ComponentModel;
using System.Configuration;

namespace VideoConverterExpert.Properties
{
    /// <summary>
    /// The user's settings. The output format dialog shows the "Output" category and the options
    /// dialog the "Program" one; the menus keep the rest.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One instance for the program, wrapped by Synchronized so reads and writes from several
        /// threads go one at a time; it is made the first time the class is used.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Called by AppSettings.SaveSettings2; the loop must come before base.Save, which writes
        /// what the store holds at that moment.
        /// </summary>
        public override void Save()
        {
            // Mono writes a setting that was never assigned as empty, so each one is assigned its
            // own value first.
            foreach (SettingsProperty p in Properties)
            {
                // The read yields the saved or default value, so the write changes nothing but
                // makes the value count as set.
                this[p.Name] = this[p.Name];
            }
            base.Save();
        }
        /// <summary>
        /// No Category, so neither dialog shows it; the class comment leaves it to the menus.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public int OFFormat { get { return (int)this["OFFormat"]; } set { this["OFFormat"] = value; } }
        /// <summary>
        /// The text in the indexer must equal the property name, the name the store knows the
        /// setting by; any other text fails at run time instead of compiling.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFAdditionalParameters { get { return (string)this["OFAdditionalParameters"]; } set { this["OFAdditionalParameters"] = value; } }
        /// <summary>
        /// Output values like this one are text, empty by default; given to GetJoinArgs, an empty
        /// or blank one adds no option, and a set bitrate also strips a -q:v from the format's
        /// parameters.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFVideoBitrate { get { return (string)this["OFVideoBitrate"]; } set { this["OFVideoBitrate"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFFrameRate { get { return (string)this["OFFrameRate"]; } set { this["OFFrameRate"] = value; } }
        /// <summary>
        /// As text such as "1280x720"; GetInputsAndFilters takes the two numbers around an x,
        /// rounds each down to even, 1279 to 1278, and keeps the first video's size when there is
        /// no match.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFVideoSize { get { return (string)this["OFVideoSize"]; } set { this["OFVideoSize"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFAspectRatio { get { return (string)this["OFAspectRatio"]; } set { this["OFAspectRatio"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFCRF { get { return (string)this["OFCRF"]; } set { this["OFCRF"] = value; } }
        /// <summary>
        /// Bool defaults are written "False" or "True" and converted when the value is loaded.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDeinterlace { get { return (bool)this["OFDeinterlace"]; } set { this["OFDeinterlace"] = value; } }
        /// <summary>
        /// When on, GetJoinArgs adds a pass log file and lists its two log files among those
        /// deleted after the job.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFTwoPass { get { return (bool)this["OFTwoPass"]; } set { this["OFTwoPass"] = value; } }
        /// <summary>
        /// -f null sends the output to the encoder's null muxer, which writes no file.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("-fps_mode cfr -f null"), Category("Output")] public string OF1stPassParameters { get { return (string)this["OF1stPassParameters"]; } set { this["OF1stPassParameters"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OF2ndPassParameters { get { return (string)this["OF2ndPassParameters"]; } set { this["OF2ndPassParameters"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFAudioBitrate { get { return (string)this["OFAudioBitrate"]; } set { this["OFAudioBitrate"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFSampleRate { get { return (string)this["OFSampleRate"]; } set { this["OFSampleRate"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFAudioChannels { get { return (string)this["OFAudioChannels"]; } set { this["OFAudioChannels"] = value; } }
        /// <summary>
        /// A percentage: 100 leaves the sound as it is, and any other value adds a volume filter,
        /// so given to GetInputsAndFilters 150 becomes volume=1.5.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100"), Category("Output")] public int OFVolume { get { return (int)this["OFVolume"]; } set { this["OFVolume"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFMute { get { return (bool)this["OFMute"]; } set { this["OFMute"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFAudioNormalize { get { return (bool)this["OFAudioNormalize"]; } set { this["OFAudioNormalize"] = value; } }
        /// <summary>
        /// The fade settings are in the Output category without the OF prefix; the dialog goes by
        /// the category, not the name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool FadeIn { get { return (bool)this["FadeIn"]; } set { this["FadeIn"] = value; } }
        /// <summary>
        /// Whole seconds, used as the fade's d= value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1"), Category("Output")] public int FadeInSecondsVal { get { return (int)this["FadeInSecondsVal"]; } set { this["FadeInSecondsVal"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool FadeOut { get { return (bool)this["FadeOut"]; } set { this["FadeOut"] = value; } }
        /// <summary>
        /// With a join of 60 seconds and 2 here, the fade out starts at st=58 and lasts 2.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1"), Category("Output")] public int FadeOutSecondsVal { get { return (int)this["FadeOutSecondsVal"]; } set { this["FadeOutSecondsVal"] = value; } }
        /// <summary>
        /// Replace drops the joined sound for the other file's; mix keeps both and blends them with
        /// amix, the joined sound setting the length.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFReplaceAudio { get { return (bool)this["OFReplaceAudio"]; } set { this["OFReplaceAudio"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFMixAudio { get { return (bool)this["OFMixAudio"]; } set { this["OFMixAudio"] = value; } }
        /// <summary>
        /// The saved value is found by this exact name, so renaming the property or the key loses
        /// what users have saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFMixAudioFIle { get { return (string)this["OFMixAudioFIle"]; } set { this["OFMixAudioFIle"] = value; } }
        /// <summary>
        /// Same scale as OFVolume: 100 becomes volume=1 on the other file's sound.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100"), Category("Output")] public int OFMixVolume { get { return (int)this["OFMixVolume"]; } set { this["OFMixVolume"] = value; } }
        /// <summary>
        /// Off gives -map_metadata -1, which drops the inputs' tags; on copies the first video's
        /// tags.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFKeepMetadata { get { return (bool)this["OFKeepMetadata"]; } set { this["OFKeepMetadata"] = value; } }
        /// <summary>
        /// On, the join skips the filter graph, so the graph's size, frame rate, fades and volume
        /// don't apply.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFQuickJoin { get { return (bool)this["OFQuickJoin"]; } set { this["OFQuickJoin"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDrawText { get { return (bool)this["OFDrawText"]; } set { this["OFDrawText"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFDrawTextText { get { return (string)this["OFDrawTextText"]; } set { this["OFDrawTextText"] = value; } }
        /// <summary>
        /// Font names and colours are stored as text and placed in the drawtext filter as typed.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Sans"), Category("Output")] public string OFDrawTextFont { get { return (string)this["OFDrawTextFont"]; } set { this["OFDrawTextFont"] = value; } }
        [UserScopedSetting, DefaultSettingValue("24"), Category("Output")] public int OFDrawTextFontSize { get { return (int)this["OFDrawTextFontSize"]; } set { this["OFDrawTextFontSize"] = value; } }
        [UserScopedSetting, DefaultSettingValue("white"), Category("Output")] public string OFDrawTextFontColor { get { return (string)this["OFDrawTextFontColor"]; } set { this["OFDrawTextFontColor"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDrawTextShadow { get { return (bool)this["OFDrawTextShadow"]; } set { this["OFDrawTextShadow"] = value; } }
        [UserScopedSetting, DefaultSettingValue("black"), Category("Output")] public string OFDrawTextShadowColor { get { return (string)this["OFDrawTextShadowColor"]; } set { this["OFDrawTextShadowColor"] = value; } }
        /// <summary>
        /// Text rather than a number, so it may hold an expression; it goes inside quotes as
        /// x='10', and scrolling replaces it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10"), Category("Output")] public string OFDrawTextX { get { return (string)this["OFDrawTextX"]; } set { this["OFDrawTextX"] = value; } }
        [UserScopedSetting, DefaultSettingValue("10"), Category("Output")] public string OFDrawTextY { get { return (string)this["OFDrawTextY"]; } set { this["OFDrawTextY"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDrawTextFrom { get { return (bool)this["OFDrawTextFrom"]; } set { this["OFDrawTextFrom"] = value; } }
        /// <summary>
        /// Seconds; with only To on, the start is 0, and with only From on, the end is 1e9, so the
        /// text stays to the end.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0"), Category("Output")] public int OFDrawTextFromTime { get { return (int)this["OFDrawTextFromTime"]; } set { this["OFDrawTextFromTime"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDrawTextTo { get { return (bool)this["OFDrawTextTo"]; } set { this["OFDrawTextTo"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0"), Category("Output")] public int OFDrawTextToTime { get { return (int)this["OFDrawTextToTime"]; } set { this["OFDrawTextToTime"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFDrawTextScroll { get { return (bool)this["OFDrawTextScroll"]; } set { this["OFDrawTextScroll"] = value; } }
        /// <summary>
        /// Pixels per second of the scroll: at 100, two seconds in, x is w minus mod(200, w+tw).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100"), Category("Output")] public int OFDrawTextScrollSpeed { get { return (int)this["OFDrawTextScrollSpeed"]; } set { this["OFDrawTextScrollSpeed"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False"), Category("Output")] public bool OFOverlay { get { return (bool)this["OFOverlay"]; } set { this["OFOverlay"] = value; } }
        [UserScopedSetting, DefaultSettingValue(""), Category("Output")] public string OFOverlayImageFile { get { return (string)this["OFOverlayImageFile"]; } set { this["OFOverlayImageFile"] = value; } }
        /// <summary>
        /// Whole pixels, unlike the text position, and put into the overlay filter as X:Y.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10"), Category("Output")] public int OFOverlayX { get { return (int)this["OFOverlayX"]; } set { this["OFOverlayX"] = value; } }
        [UserScopedSetting, DefaultSettingValue("10"), Category("Output")] public int OFOverlayY { get { return (int)this["OFOverlayY"]; } set { this["OFOverlayY"] = value; } }
        /// <summary>
        /// Program settings are the ones the options dialog shows.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True"), Category("Program")] public bool ShowMsgOnSuccess { get { return (bool)this["ShowMsgOnSuccess"]; } set { this["ShowMsgOnSuccess"] = value; } }
        /// <summary>
        /// The settings from here on without a category stay outside both dialogs.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool CheckWeek { get { return (bool)this["CheckWeek"]; } set { this["CheckWeek"] = value; } }
        /// <summary>
        /// A DateTime default written as text and converted on load.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2000-01-01")] public DateTime LastVersionCheck { get { return (DateTime)this["LastVersionCheck"]; } set { this["LastVersionCheck"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CopyEXIF { get { return (bool)this["CopyEXIF"]; } set { this["CopyEXIF"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool KeepCreationDate { get { return (bool)this["KeepCreationDate"]; } set { this["KeepCreationDate"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool KeepLastModDate { get { return (bool)this["KeepLastModDate"]; } set { this["KeepLastModDate"] = value; } }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ShowResultWindow { get { return (bool)this["ShowResultWindow"]; } set { this["ShowResultWindow"] = value; } }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ShowTestConvertOptions { get { return (bool)this["ShowTestConvertOptions"]; } set { this["ShowTestConvertOptions"] = value; } }
        [UserScopedSetting, DefaultSettingValue("10")] public int TestConvertSeconds { get { return (int)this["TestConvertSeconds"]; } set { this["TestConvertSeconds"] = value; } }
        /// <summary>
        /// Read by FFMPEGInfo.RunEncoder: 1 runs the 64-bit encoder name and any other value the
        /// 32-bit one.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")] public int FFMPEG64Bit { get { return (int)this["FFMPEG64Bit"]; } set { this["FFMPEG64Bit"] = value; } }
        /// <summary>
        /// Each recent list is a single string; Save writes it with every other setting.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string RecentFiles { get { return (string)this["RecentFiles"]; } set { this["RecentFiles"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")] public string RecentFolders { get { return (string)this["RecentFolders"]; } set { this["RecentFolders"] = value; } }
        /// <summary>
        /// Program strings like this one can be changed in the options dialog.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("version.txt"), Category("Program")] public string UpdateUrl { get { return (string)this["UpdateUrl"]; } set { this["UpdateUrl"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/"), Category("Program")] public string WebPage { get { return (string)this["WebPage"]; } set { this["WebPage"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/manual"), Category("Program")] public string ManualUrl { get { return (string)this["ManualUrl"]; } set { this["ManualUrl"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/donate"), Category("Program")] public string DonateUrl { get { return (string)this["DonateUrl"]; } set { this["DonateUrl"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/catalog"), Category("Program")] public string CatalogUrl { get { return (string)this["CatalogUrl"]; } set { this["CatalogUrl"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/twitter"), Category("Program")] public string TwitterUrl { get { return (string)this["TwitterUrl"]; } set { this["TwitterUrl"] = value; } }
        [UserScopedSetting, DefaultSettingValue("https://example.com/feedback"), Category("Program")] public string FeedbackUrl { get { return (string)this["FeedbackUrl"]; } set { this["FeedbackUrl"] = value; } }
        /// <summary>
        /// Like the rest, stored by the property's own name, so adding a setting takes a new
        /// property with a matching key.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("https://example.com/buy"), Category("Program")] public string BuyUrl { get { return (string)this["BuyUrl"]; } set { this["BuyUrl"] = value; } }
    }
}
