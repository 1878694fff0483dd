// Stand-in for the RichTextBoxLinks library (RichTextBoxLinks.RichTextBoxEx, a RichTextBox
// with hyperlink support). The program calls none of the library's own members, only what it
// inherits from RichTextBox, so the stand-in is a plain RichTextBox under that name.

using System.Windows.Forms;

namespace RichTextBoxLinks
{
    public class RichTextBoxEx : RichTextBox
    {
    }
}
