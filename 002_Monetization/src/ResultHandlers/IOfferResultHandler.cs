/*
 * Offer callbacks: closing, switching to key entry, or paying for the chosen offer through either
 * service.
 */
using Monetization.Purchase;

namespace Monetization.ResultHandlers
{
    public interface IOfferResultHandler : ICloseHandler
    {
        void HandleAlreadyHaveKey();
        void HandlePayWithPayPal(IOffer offer);
        void HandlePayWithFastSpring(IOffer offer);
    }
}
