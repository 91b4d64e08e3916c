/*
 * Product kinds sold: two pack types, each available unlimited or for one year.
 */
namespace Monetization.Purchase
{
    public enum Products
    {
        Unknown,
        InfinitePackUnlimited,
        InfinitePackOneYear,
        MegaPackUnlimited,
        MegaPackOneYear
    }
}
