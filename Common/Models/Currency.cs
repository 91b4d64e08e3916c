/*
 * Currencies that an offer price can be given in.
 */
namespace Common.Models
{
    public enum Currency
    {
        USD,
        EUR,
        GBP,
        JPY
    }
}
