/*
 * Contract for the mega pack sale flow, driven by Fire and observed through events; it matches the
 * infinite pack contract except that it has no barrier step.
 */
using System;

namespace Monetization.Packs
{
    public interface IMegaPackStateMachine
    {
        void Fire(MegaPackStateMachineTrigger trigger, params object[] param);

        event EventHandler<OfferAcceptedEventArgs> UrlFastspringOpening;
        event EventHandler<OfferAcceptedEventArgs> UrlPayPalOpening;
        event EventHandler OfferShow;
        event EventHandler EnterKeyShow;
        event EventHandler<KeyChangedEventArgs> EnterKeyTyping;
        event EventHandler<KeyChangedEventArgs> EnterKeyAccept;
        event EventHandler SuccessDialog;
        event EventHandler<KeyChangedEventArgs> EnterKeyInstalled;
        event Action Completed;
        event Action NewOfferWindowShown;


    }
}
