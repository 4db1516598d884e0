namespace VideoConverterExpert
{
    /// <summary>
    /// The outcome of a batch: the converted files, and the failed ones with their messages.
    /// </summary>
    public partial class frmBatchResult : CustomForm
    {
        public frmBatchResult()
        {
            InitializeComponent();
        }
    }
}
