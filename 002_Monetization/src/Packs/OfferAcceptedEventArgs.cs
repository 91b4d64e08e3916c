/*
 * Carries the offer a user picked to the payment URL opening events.
 */
using System;
using Monetization.Purchase;

namespace Monetization.Packs
{
    public class OfferAcceptedEventArgs : EventArgs
    {
        public OfferAcceptedEventArgs(IOffer offer)
        {
            Offer = offer;
        }

        public IOffer Offer { get; }
    }
}
