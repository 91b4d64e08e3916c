/*
 * Sends an application event, with an optional label and extra data.
 */
using Common.Utils;

namespace GAnalytics.Common
{
    public interface IAnalyticsCollector
    {
        void Send(ApplicationEvents applicationEvent);
        void Send(ApplicationEvents applicationEvent, string label, object data);
    }
}
