/*
 * Inputs that move the infinite pack sale machine; CompletedEventFired is fired by the machine
 * itself to leave Completed.
 */
namespace Monetization.Packs
{
    public enum InfinitePackStateMachineTrigger
    {
        OfferPayPalButtonClicked,
        OfferFastSpringButtonClicked,
        UrlOpened,
        OfferShow,
        BarrierShow,
        OfferAlreadyHaveKeyClicked,
        CloseClicked,
        EnterKeyKeyChanged,
        EnterKeyGetKey,
        EnterKeyAccept,
        EnterKeyInstalledShow,
        SuccessDialogOkClicked,
        SuccessDialogShow,
        CompletedEventFired
    }
}
