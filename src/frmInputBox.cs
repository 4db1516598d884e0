/*
 * A dialog that asks for one text value, or for a list of lines when multiline, which the caller
 * reads from txtValue.Lines or txtValue.Text after ShowDialog returns OK.
 */
namespace VideoConverterExpert
{
    /// <summary>
    /// Asks for one value, or for several lines when multiline.
    /// </summary>
    public partial class frmInputBox : CustomForm
    {
        public frmInputBox(string title, string prompt, string value, bool multiline)
        {
            InitializeComponent();
            Text = title;
            lblPrompt.Text = prompt;
            txtValue.Text = value;
            txtValue.Multiline = multiline;
            if (multiline)
            {
                txtValue.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                txtValue.AcceptsReturn = true;
                // The multiline box is anchored on all four sides, so the 200 extra pixels all go
                // to the text area while the buttons stay at the bottom.
                Height += 200;
            }
        }
    }
}
