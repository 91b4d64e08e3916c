/*
 * Ties an offer to the session id of one payment.
 */
using System;

namespace Monetization.Purchase
{
    public interface IPaymentInfo
    {
        Guid PaymentSessionId { get; }
        IOffer Offer { get; }
    }
}
