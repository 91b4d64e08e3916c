/*
 * Immutable offer: a product with its price and currency, fixed at construction and read through
 * get-only properties.
 */
using Common.Models;

namespace Monetization.Purchase
{
    public class Offer : IOffer
    {
        public Offer(double price, Products product, Currency currency)
        {
            Price = price;
            Product = product;
            Currency = currency;
        }

        public double Price { get; }
        public Currency Currency { get; }
        public Products Product { get; }
    }
}
