/*
 * Button sets a dialog offers: a single OK, or Yes and No.
 */
namespace Common.DravotoDialogs
{
    public enum DravotoDialogButton
    {
        OK,
        YesNo
    }
}
