/*
 * Events that IAnalyticsCollector.Send reports to analytics.
 */
namespace Common.Utils
{
    public enum ApplicationEvents
    {
        AppInfinityNewWindowOfferShown,
        AppInfinityFastSpringOpened,
        AppInfinityWindowShown,
        AppMegaPackFastSpringOpened
    }
}
