/*
 * Icon a dialog shows: none, error or success.
 */
namespace Common.DravotoDialogs
{
    public enum DravotoDialogIcon
    {
        None,
        Error,
        Success
    }
}
