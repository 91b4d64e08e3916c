/*
 * Contract for the infinite pack sale flow: callers drive it with Fire and react to the events it
 * raises on entering the barrier, offer, key-entry and success states.
 */
using System;

namespace Monetization.Packs
{
    public interface IInfinitePackStateMachine
    {
        /// <summary>
        /// Offer and key triggers expect their value as the first parameter.
        /// </summary>
        void Fire(InfinitePackStateMachineTrigger trigger, params object[] param);

        event EventHandler<OfferAcceptedEventArgs> UrlFastspringOpening;
        event EventHandler<OfferAcceptedEventArgs> UrlPayPalOpening;
        event EventHandler OfferShow;
        event EventHandler EnterKeyShow;
        event EventHandler BarrierShow;
        event EventHandler<KeyChangedEventArgs> EnterKeyTyping;
        event EventHandler<KeyChangedEventArgs> EnterKeyAccept;
        event EventHandler SuccessDialog;
        event EventHandler<KeyChangedEventArgs> EnterKeyInstalled;
        /// <summary>
        /// Handed to the executor before the machine resets itself to Initial.
        /// </summary>
        event Action Completed;
        event Action NewOfferWindowShown;

    }
}
