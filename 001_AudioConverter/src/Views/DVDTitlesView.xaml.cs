/*
 * A modal dialog that reports true only when OK is clicked; closing it any other way, including
 * with Escape, gives a false result.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Freemake.CustomControls;

namespace AudioConverter.Views
{
    /// <summary>
    /// Interaction logic for DVDTitlesView.xaml
    /// </summary>
    public partial class DVDTitlesView : NonRectWindow
    {
        public DVDTitlesView()
        {
            InitializeComponent();
            Style = (Style) TryFindResource("MyWindowStyle");

        }

        private void NonRectWindow_Closing(object sender, CancelEventArgs e)
        {
            // DialogResult is still null when the window closes via Escape or the close box, so it
            // is forced to false here. A true set by OK is kept.
            if (DialogResult != true)
            {
                DialogResult = false;
            }
        }

        private void lblOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog also closes it, which then
            // runs the Closing handler above.
            DialogResult = true;
        }

        private void NonRectWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
