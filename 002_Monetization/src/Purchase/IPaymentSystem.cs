/*
 * Starts payment for the given session and offer details.
 */
namespace Monetization.Purchase
{
    public interface IPaymentSystem
    {
        void Pay(IPaymentInfo paymentInfo);
    }
}
