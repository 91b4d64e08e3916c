/*
 * Describes a purchasable offer by its price, currency and product.
 */
using Common.Models;

namespace Monetization.Purchase
{
    public interface IOffer
    {
        double Price { get; }
        Currency Currency { get; }
        Products Product { get; }
    }
}
