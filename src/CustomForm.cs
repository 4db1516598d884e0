using System.Windows.Forms;

namespace VideoConverterExpert
{
    /// <summary>
    /// The base of the program's forms.
    /// </summary>
    public class CustomForm : Form
    {
    }
}
