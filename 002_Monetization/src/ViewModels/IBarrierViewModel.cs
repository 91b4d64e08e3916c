/*
 * Exposes two parameterless events, one for accepting the offer and one for closing.
 */
using System;

namespace Monetization.ViewModels
{
    public interface IBarrierViewModel
    {
        event Action AcceptOfferPressed;
        event Action ClosePressed;
    }
}
