using System.Windows.Controls;

namespace Graphics.Objects
{
    /// <summary>
    /// The graphic object of a net control: a list of rows.
    /// </summary>
    public class GNetControl : ListBox
    {
    }
}
