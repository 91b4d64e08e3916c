using System.Windows;

namespace AudioConverter.ViewModels
{
    /// <summary>
    /// The main window's view model belongs to the program; the parts here need only its paste
    /// rule.
    /// </summary>
    public class MainViewModel
    {
        /// <summary>
        /// Paste is possible while the clipboard holds files.
        /// </summary>
        public static bool CanPaste()
        {
            return Clipboard.ContainsFileDropList();
        }
    }
}
