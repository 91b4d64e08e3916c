/*
 * A dataless event type; an instance holds nothing beyond its type.
 */
namespace Analytics.Events.FVC
{
    public class LicenseKeyActivatedInCommonActivationWindowEvent
    {
    }
}
