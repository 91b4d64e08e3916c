/*
 * Names the broadcasts that Mediator keys its callback lists on.
 */
namespace ConverterCommon.Tools.Mediator
{
    public enum ViewModelMessage
    {
        CommandRemoveAllTrack,
        CommandRemoveTrack,
        CommandPaste,
        AddAccountConfirmed,
        AddAccountCancelled,
        HideDropOuts
    }
}
