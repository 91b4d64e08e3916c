/*
 * Tells which currency the pack offers are priced in.
 */
using Common.Models;

namespace Common.Services
{
    public interface IOfferCurrencyProvider
    {
        Currency GetCurrency();
    }
}
