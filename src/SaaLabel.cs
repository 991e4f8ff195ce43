using System.Windows.Forms;

namespace SaaUI
{
    /// <summary>
    /// The label of the library's forms.
    /// </summary>
    public class SaaLabel : Label
    {
    }
}
