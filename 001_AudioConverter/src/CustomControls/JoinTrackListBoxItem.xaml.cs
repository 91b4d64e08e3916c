/*
 * A WPF user control for one join-track list entry whose title text box can be renamed in place.
 * Editing starts from the pencil button, a double-click on the title grid, or a binding update on
 * lblOpacity, and pencil_Click saves the current text in oldTitle before enabling the box. Accept,
 * Enter, focus loss or a click elsewhere in the control commits the text; cancel or Escape
 * restores oldTitle. The isInputState flag is shared by all these handlers, and the title's Tag
 * string is set to "0", "1" or "2" as hover and edit state change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ConverterCommon.Models;
using AudioConverter.ViewModels;

namespace AudioConverter.CustomControls
{
    public partial class JoinTrackListBoxItem : UserControl
    {
        /// <summary>
        /// True from pencil_Click until accept or cancel; decides whether Enter and outside clicks
        /// commit.
        /// </summary>
        private bool isInputState;
        /// <summary>
        /// Captured when editing begins; restored on cancel and used when the cleaned input ends up
        /// empty.
        /// </summary>
        private string oldTitle = "";
        public JoinTrackListBoxItem()
        {
            InitializeComponent();
            
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each binding transfer into lblOpacity's target opens the editor, so a data change
            // can start a rename without a click.
            lblOpacity.TargetUpdated += Label_TargetUpdated;
        }

        void Label_TargetUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            this.pencil.Visibility = Visibility.Visible;
            this.lblTitle.Tag = "2";
            // Null arguments make pencil_Click skip its e.Handled step.
            pencil_Click(null,null);
        }

        #region Edit name

        private void lblTitle_LostFocus(object sender, RoutedEventArgs e)
        {
            // Clicking accept or cancel takes focus from the box first; returning here lets that
            // button's own handler decide instead of committing twice.
            if (acceptInput.IsMouseOver || cancelInput.IsMouseOver)
            {
                return;
            }

            acceptInput_Click(null, null);
            this.pencil.Visibility = Visibility.Hidden;
            this.lblTitle.Tag = "0";
        }

        private void pencil_Click(object sender, RoutedEventArgs e)
        {
            // A repeat call while already editing leaves oldTitle alone, so partly edited text
            // never replaces it.
            if (!isInputState)
            {
                oldTitle = lblTitle.Text;
                isInputState = true;

                lblTitle.Focusable = true;
                lblTitle.IsEnabled = true;
                lblTitle.Focus();
                lblTitle.SelectAll();

                this.acceptInput.Visibility = Visibility.Visible;
                this.cancelInput.Visibility = Visibility.Visible;
                this.pencil.Visibility = Visibility.Hidden;
            }

            if (e != null)
            {
                e.Handled = true;
            }
        }

        private void acceptInput_Click(object sender, RoutedEventArgs e)
        {

            var t = lblTitle.Text;
            // The text is passed by ref, so the method can replace t; the returned value is what
            // gets checked and stored.
            ConverterBase.ContainsUnwantedSymbols(ref t);
            // If the user clears the box, "" falls back to oldTitle rather than leaving an empty
            // title.
            if (t == "")
                t = oldTitle;
            // Writes back only when cleanup or the empty fallback changed the text.
            if (t != lblTitle.Text)
                lblTitle.Text = t;
            isInputState = false;
            lblTitle.Focusable = false;
            lblTitle.IsEnabled = false;

            this.acceptInput.Visibility = Visibility.Hidden;
            this.cancelInput.Visibility = Visibility.Hidden;
            this.pencil.Visibility = Visibility.Visible;
            this.lblTitle.Tag = "2";
            // Set on every commit, even when the title is unchanged.
            if (DataContext != null && DataContext is JoinTrackViewModel)
                (DataContext as JoinTrackViewModel).TitleUpdatedByUser = true;

        }

        private void cancelInput_Click(object sender, RoutedEventArgs e)
        {
            isInputState = false;
            lblTitle.Text = oldTitle;
            lblTitle.Focusable = false;
            lblTitle.IsEnabled = false;

            this.acceptInput.Visibility = Visibility.Hidden;
            this.cancelInput.Visibility = Visibility.Hidden;
            this.pencil.Visibility = Visibility.Visible;
            this.lblTitle.Tag = "2";
        }

        private void lblTitle_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.Key)
            {
                case Key.Escape:
                    cancelInput_Click(null, null);
                    // Moving focus to the first element takes it off the title box after leaving
                    // edit mode.
                    this.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                    break;
                case Key.Return:
                    // Outside edit mode Enter is left unhandled so it keeps routing to parent
                    // elements.
                    if (isInputState)
                    {
                        acceptInput_Click(null, null);
                        this.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }

                    break;
            }
        }

        private void lblTitle_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A disabled box gets no context menu; once enabled, ClearValue drops the local null
            // so the inherited or styled menu applies again.
            if (!lblTitle.IsEnabled)
            {
                lblTitle.ContextMenu = null;
            }
            else
            {
                this.lblTitle.ClearValue(ContextMenuProperty);
            }

        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Any exception raised while committing is swallowed.
            try
            {
                if (!isInputState) return;
                // Clicks in the title box or on cancel are left to those elements; any other click
                // inside the control commits.
                if (e.Source == lblTitle || e.Source == cancelInput) return;
                acceptInput_Click(null, null);
                this.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
            }
            catch (Exception)
            {

            }
        }

        private void Grid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only a double-click over the title grid starts editing.
            if (e.ClickCount != 2 || !gridTitle.IsMouseOver)
                return;
            e.Handled = true;
            if (pencil.Visibility != Visibility.Visible)
            {
                lblTitle.Tag = "2";
            }
            pencil_Click(null, null);
        }

        private void Grid_MouseLeave(object sender, MouseEventArgs e)
        {
            // Nothing changes while the pointer is over the pencil or while editing, when the
            // pencil is hidden.
            if (pencil.IsMouseOver || pencil.Visibility != Visibility.Visible)
                return;
            lblTitle.Tag = "0";
            pencil.Visibility = Visibility.Hidden;
        }

        private void lblTitle_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!lblTitle.IsEnabled)
                return;
            e.Handled = true;
            // A double-click selects everything only when nothing is selected yet.
            if (!acceptInput.IsMouseOver && !cancelInput.IsMouseOver && lblTitle.SelectedText.Length == 0)
            {
                this.lblTitle.SelectAll();
            }
        }

        private void lblTitle_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 1 && lblTitle.IsEnabled && !acceptInput.IsMouseOver && !cancelInput.IsMouseOver)
            {
                // A single click on fully selected text collapses it: for "Track 1", Select(7, 0)
                // and caret 7 put the cursor at the end.
                if (lblTitle.SelectedText.Length == lblTitle.Text.Length)
                    lblTitle.Select(lblTitle.Text.Length, 0);
                lblTitle.CaretIndex = lblTitle.Text.Length;
            }
        }

        private void Grid_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!isInputState)
            {
                pencil.Visibility = Visibility.Visible;
            }

            // Tag becomes "1" on every enter, even during editing.
            lblTitle.Tag = "1";
        }


        #endregion
    }
}
