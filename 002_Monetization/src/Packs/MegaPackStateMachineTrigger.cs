/*
 * Inputs for the mega pack sale machine; unlike the infinite pack set there is no BarrierShow, and
 * typing uses EnterKeyTyping.
 */
namespace Monetization.Packs
{
    public enum MegaPackStateMachineTrigger
    {
        OfferPayPalButtonClicked,
        OfferFastSpringButtonClicked,
        UrlOpened,
        OfferShow,
        OfferAlreadyHaveKeyClicked,
        CloseClicked,
        EnterKeyTyping,
        EnterKeyGetKey,
        EnterKeyAccept,
        EnterKeyInstalledShow,
        SuccessDialogOkClicked,
        SuccessDialogShow,
        CompletedEventFired
    }
}
