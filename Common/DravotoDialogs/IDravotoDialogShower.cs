/*
 * Shows a dialog with a title and text and returns the chosen answer; the shorter overloads leave
 * out the icon or the button set.
 */
namespace Common.DravotoDialogs
{
    public interface IDravotoDialogShower
    {
        DravotoDialogResult Show(string title, string text, DravotoDialogButton button, DravotoDialogIcon icon);
        DravotoDialogResult Show(string title, string text, DravotoDialogButton button);
        DravotoDialogResult Show(string title, string text, DravotoDialogIcon icon);
    }
}
