/*
 * Gives a pack's two prices: one year and unlimited.
 */
namespace Common.Services
{
    public interface IPackTwoPricesProvider
    {
        double GetOneYearPrice();
        double GetUnlimitedPrice();
    }
}
