using System.Windows;

namespace Freemake.CustomControls
{
    /// <summary>
    /// The program's dialog window; the views build on it.
    /// </summary>
    public class NonRectWindow : Window
    {
    }
}
