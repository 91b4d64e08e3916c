/*
 * Answer a dialog returns: OK, Yes or No.
 */
namespace Common.DravotoDialogs
{
    public enum DravotoDialogResult
    {
        OK,
        Yes,
        No
    }
}
