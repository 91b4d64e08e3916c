/*
 * The options window takes part in a shared mediator around the HideDropOuts message. Moving the
 * window, or changing the selected tab, broadcasts HideDropOuts. The window registers handlers for
 * that message and for the add-account confirmed and cancelled messages. All of those handlers
 * lead into the same CloseDropOut method, which currently has an empty body.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Freemake.CustomControls;
using ConverterCommon.Tools.Mediator;

namespace AudioConverter.Views
{
    /// <summary>
    /// Interaction logic for OptionsView.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces",
        Justification = "Options are really more of a window than the Options class itself.")]
    public partial class OptionsView : NonRectWindow
    {
        public OptionsView()
        {
            InitializeComponent();
            Style = (Style)TryFindResource("MyWindowStyle");
            MouseDown += OptionsMouseDown;
            LocationChanged += OptionsLocationChanged;
            tabControl.SelectionChanged += TabControlSelectionChanged;

            // Registration happens in the constructor, so each new OptionsView instance registers
            // its own handlers with the shared Mediator.Instance.
            Mediator.Instance.Register(AddAccountConfirmed, ViewModelMessage.AddAccountConfirmed );
            Mediator.Instance.Register(AddAccountCancelled, ViewModelMessage.AddAccountCancelled);
            Mediator.Instance.Register(CloseDropOut, ViewModelMessage.HideDropOuts);
        }

        private void linkCUDAWebSite_Click(object sender, RoutedEventArgs e)
        {
            // Process.Start with a URL opens it through the shell's default handler. Any exception
            // it throws is swallowed, so a failure leaves the click with no visible effect.
            try
            {
                Process.Start("http://www.nvidia.com/download/index.aspx");
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        private void CloseDropOut(object obj)
        {
        }

        private void AddAccountCancelled(object obj)
        {
            CloseDropOut(null);
        }

        private void AddAccountConfirmed(object obj)
        {
            CloseDropOut(null);
        }

        private static void TabControlSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from lists and combo boxes inside the tabs. Checking the
            // source keeps those inner selections from broadcasting HideDropOuts.
            if (e.Source is TabControl)
            {
                Mediator.Instance.NotifyColleagues(ViewModelMessage.HideDropOuts);
            }
        }

        private static void OptionsLocationChanged(object sender, EventArgs e)
        {
            Mediator.Instance.NotifyColleagues(ViewModelMessage.HideDropOuts);
        }

        private void OptionsMouseDown(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
