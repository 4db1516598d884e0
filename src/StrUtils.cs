using System;

namespace VideoConverterExpert
{
    public static class StrUtils
    {
        /// <summary>
        /// A position in the encoder's form, for example 83450 gives "00:01:23.450".
        /// </summary>
        public static string GetMsecsAsString(int msecs)
        {
            return TimeSpan.FromMilliseconds(msecs).ToString(@"hh\:mm\:ss\.fff");
        }
    }
}
