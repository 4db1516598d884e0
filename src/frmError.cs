namespace VideoConverterExpert
{
    /// <summary>
    /// An error with its details, such as the encoder's lines.
    /// </summary>
    public partial class frmError : CustomForm
    {
        public frmError(string title, string text)
        {
            InitializeComponent();
            lblTitle.Text = title;
            txtError.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
