/*
 * The list item lets the user edit a track title inline in the lblTitle text box. Editing starts
 * with the pencil button, a double click on the title grid, or a binding update on
 * lblOpacityForTitle. Enter or losing focus accepts the text; Escape restores the title saved when
 * editing began. _isInputState, _oldTitle and _stillDeleteVisible are shared across these
 * handlers. Other binding updates switch between the selected and unselected icon sets and pin the
 * delete button. lblTitle.Tag is set to "0", "1" or "2" as the pointer and edit state change.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ConverterCommon.Models;

namespace AudioConverter.Views
{
    /// <summary>
    /// Interaction logic for TrackListBoxItem.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
        Justification =
            "A lot of coupling is just a natural consequence of using WPF to draw UIs."
        )]
    public partial class TrackListBoxItem : UserControl
    {
        /// <summary>
        /// Holds the title captured when editing starts. Cancel restores it, and accept falls back
        /// to it when the cleaned text is empty.
        /// </summary>
        private string _oldTitle = "";
        /// <summary>
        /// True while the item is in the selected state; it keeps the delete button visible after
        /// the mouse leaves.
        /// </summary>
        private bool _stillDeleteVisible;

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
    Justification =
        "A lot of coupling is just a natural consequence of using WPF to draw UIs.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
    Justification =
        "Reviewed. Constructors are exceptions to this rule.")]
        public TrackListBoxItem()
        {
            InitializeComponent();
        }

        private void lblTitle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    // Enter is consumed only while editing. Otherwise it is left unhandled so it
                    // can reach handlers further up.
                    if (_isInputState)
                    {
                        // Passing nulls is safe here because the accept handler never reads its
                        // arguments.
                        acceptInput_Click(null, null);
                        MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                    break;
                case Key.Escape:
                    // Escape is handled whether or not editing is active: it resets the text to
                    // _oldTitle and leaves the event unhandled.
                    cancelInput_Click(null, null);
                    MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                    break;
            }
        }

        private void btnDelete_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marking the double click handled keeps it from reaching handlers further up the
            // tree.
            e.Handled = true;
        }

        private bool _isInputState;

        private void lblTitle_LostFocus(object sender, RoutedEventArgs e)
        {
            // While the pointer is over the accept or cancel button, the focus loss is ignored so
            // that button's click decides the outcome. Any other focus loss counts as accepting.
            if (!acceptInput.IsMouseOver && 
                !cancelInput.IsMouseOver
                )
            {
                acceptInput_Click(null, null);
                pencil.Visibility = Visibility.Collapsed;
                lblTitle.Tag = "0";
                // The pencil was just collapsed. If the pointer is still over the item, the delete
                // button is shown again as on mouse enter.
                if (borderMain.IsMouseOver)
                {
                    UserControl_MouseEnter(null, null);
                }
            }
        }
        
        private void pencil_Click(object sender, RoutedEventArgs e)
        {
            if (!_isInputState)
            {
                // The current text is saved before editing so that cancel, or an empty result on
                // accept, can restore it.
                _oldTitle = lblTitle.Text;
                _isInputState = true;
                // The box is normally disabled and unfocusable. Edit mode enables it and selects
                // all, so typing replaces the whole title.
                lblTitle.Focusable = true;
                lblTitle.IsEnabled = true;
                lblTitle.Focus();
                lblTitle.SelectAll();
                acceptInput.Visibility = Visibility.Visible;
                cancelInput.Visibility = Visibility.Visible;
                pencil.Visibility = Visibility.Collapsed;
            }

            // e is null when this is called from code, from Label_TargetUpdated or
            // gridTitle_MouseDown.
            if (e != null)
            {
                e.Handled = true;
            }
        }

        private void acceptInput_Click(object sender, RoutedEventArgs e)
        {
            string text = lblTitle.Text;
            // The text is passed by ref so the call can rewrite it. If the result is empty, the
            // old title is used, e.g. a cleared title "" becomes the saved "Track 1" again.
            ConverterBase.ContainsUnwantedSymbols(ref text);
            if (text == "")
            {
                text = _oldTitle;
            }
            // Writing back only on a change avoids a needless update of lblTitle.Text.
            if (text != lblTitle.Text)
            {
                lblTitle.Text = text;
            }
            
            _isInputState = false;
            lblTitle.Focusable = false;
            lblTitle.IsEnabled = false;
            acceptInput.Visibility = Visibility.Collapsed;
            cancelInput.Visibility = Visibility.Collapsed;
            pencil.Visibility = Visibility.Visible;
            lblTitle.Tag = "2";
        }

        private void cancelInput_Click(object sender, RoutedEventArgs e)
        {
            _isInputState = false;
            lblTitle.Text = _oldTitle;
            lblTitle.Focusable = false;
            lblTitle.IsEnabled = false;
            acceptInput.Visibility = Visibility.Collapsed;
            cancelInput.Visibility = Visibility.Collapsed;
            pencil.Visibility = Visibility.Visible;
            lblTitle.Tag = "2";
        }
        
        public void PlayShine()
        {
            // FindResource throws if "Shine" cannot be found, unlike the TryFindResource used for
            // styles.
            var storyboard = (Storyboard)FindResource("Shine");
            BeginStoryboard(storyboard);
        }

        private void Label_TargetUpdated(object sender, DataTransferEventArgs e)
        {
            // A binding update on lblOpacityForTitle starts edit mode from code, just as a pencil
            // click does.
            pencil.Visibility = Visibility.Visible;
            lblTitle.Tag = "2";
            pencil_Click(null, null);
        }

        void LabelForSelect_TargetUpdated(object sender, DataTransferEventArgs e)
        {
            // Selected state: the selected icon variants replace the normal ones, and the delete
            // button stays pinned until the item is unselected.
            imgWeightSelected.Visibility = Visibility.Visible;
            imgClocksSelected.Visibility = Visibility.Visible;
            imgAudioSelected.Visibility = Visibility.Visible;

            imgWeight.Visibility = Visibility.Collapsed;
            imgClocks.Visibility = Visibility.Collapsed;
            imgAudio.Visibility = Visibility.Collapsed;

            btnDelete.Visibility = Visibility.Visible;
            _stillDeleteVisible = true;
        }

        private void LabelForUnSelect_TargetUpdated(object sender, DataTransferEventArgs e)
        {
            imgWeightSelected.Visibility = Visibility.Collapsed;
            imgClocksSelected.Visibility = Visibility.Collapsed;
            imgAudioSelected.Visibility = Visibility.Collapsed;

            imgWeight.Visibility = Visibility.Visible;
            imgClocks.Visibility = Visibility.Visible;
            imgAudio.Visibility = Visibility.Visible;

            btnDelete.Visibility = Visibility.Hidden;
            _stillDeleteVisible = false;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // TargetUpdated is raised only by bindings that have NotifyOnTargetUpdated enabled.
            lblOpacityForTitle.TargetUpdated += Label_TargetUpdated;
            lblOpacityForSelect.TargetUpdated += LabelForSelect_TargetUpdated;
            lblOpacityForUnSelect.TargetUpdated += LabelForUnSelect_TargetUpdated;
        }

        private void lblTitle_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Outside edit mode the context menu is removed, so right-click shows none. ClearValue
            // drops that local value again, letting the style or default menu apply while editing.
            if (!lblTitle.IsEnabled)
            {
                lblTitle.ContextMenu = null;
                
            }
            else
            {
                lblTitle.ClearValue(FrameworkElement.ContextMenuProperty);
            }
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            btnDelete.Visibility = Visibility.Visible;
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            // On mouse leave, the delete button hides unless the item is selected.
            if (!_stillDeleteVisible)
            {
                btnDelete.Visibility = Visibility.Hidden;
            }
        }

        private void lblTitle_MouseLeave(object sender, MouseEventArgs e)
        {
            // The pencil hides when the pointer leaves the title, unless the pointer moved onto
            // the pencil itself.
            if (!pencil.IsMouseOver && pencil.Visibility == Visibility.Visible)
            {
                lblTitle.Tag = "0";
                pencil.Visibility = Visibility.Collapsed;
            }
        }

        private void lblTitle_MouseEnter(object sender, MouseEventArgs e)
        {
            // During editing the accept and cancel buttons take the pencil's place, so only the
            // Tag changes.
            if (!_isInputState)
            {
                pencil.Visibility = Visibility.Visible;
            }
            lblTitle.Tag = "1";
        }

        private void gridTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A double click on the title grid starts editing. Tag becomes "2" only when the
            // pencil was not already shown.
            if (e.ClickCount == 2 && gridTitle.IsMouseOver)
            {
                e.Handled = true;
                if (pencil.Visibility != Visibility.Visible)
                {
                    lblTitle.Tag = "2";
                }
                pencil_Click(null, null);
            }
        }

        private void lblTitle_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1 &&
                lblTitle.IsEnabled &&
                !acceptInput.IsMouseOver &&
                !cancelInput.IsMouseOver)
            {
                // After the select-all from starting an edit, a single click clears that selection
                // and puts the caret at the end. For "Track 01", the caret goes to index 8 with
                // nothing selected.
                if (lblTitle.SelectedText.Length == lblTitle.Text.Length)
                {
                    lblTitle.Select(lblTitle.Text.Length, 0);
                }
                lblTitle.CaretIndex = lblTitle.Text.Length;
            }
        }

        private void lblTitle_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (lblTitle.IsEnabled)
            {
                // While editing, the double click is consumed here. If no text is selected, the
                // whole title is selected instead.
                e.Handled = true;
                if (!acceptInput.IsMouseOver &&
                    !cancelInput.IsMouseOver &&
                    lblTitle.SelectedText.Length == 0)
                {
                    lblTitle.SelectAll();
                }
            }
        }
    }
}
