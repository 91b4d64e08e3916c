/*
 * Builds the link string for a payment's session and offer.
 */
namespace Monetization.Purchase
{
    public interface ILinkGenerator
    {
        string GenerateLinkFor(IPaymentInfo paymentInfo);
    }
}
