using System.Windows.Controls;

namespace Dravoto.CustomControls
{
    /// <summary>
    /// The menu item of the program's context menus.
    /// </summary>
    public class RadioMenuItem : MenuItem
    {
    }
}
