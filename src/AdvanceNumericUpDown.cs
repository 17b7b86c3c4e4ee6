using System.Windows.Forms;

namespace QualaDex
{
    /// <summary>
    /// The numeric box of the command pages.
    /// </summary>
    public class AdvanceNumericUpDown : NumericUpDown
    {
    }
}
