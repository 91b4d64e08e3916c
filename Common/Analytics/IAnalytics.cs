/*
 * A single-method contract that accepts any event object for analytics handling.
 */
namespace Analytics
{
    public interface IAnalytics
    {
        void HandleEvent(object analyticsEvent);
    }
}
