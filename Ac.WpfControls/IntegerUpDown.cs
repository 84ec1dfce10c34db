using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down box for whole numbers.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
