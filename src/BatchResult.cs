using System.Collections.Generic;

namespace VideoConverterExpert
{
    /// <summary>
    /// The outcome of one job of a batch, listed in the result window.
    /// </summary>
    public class BatchResult
    {
        public bool HasError;
        public string Msg;
        public string Outfilepath;
        public List<string> InputFiles;
    }
}
