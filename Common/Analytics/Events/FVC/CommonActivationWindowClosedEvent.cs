/*
 * An event with no data, so its type is all an instance carries.
 */
namespace Analytics.Events.FVC
{
    public class CommonActivationWindowClosedEvent
    {
    }
}
