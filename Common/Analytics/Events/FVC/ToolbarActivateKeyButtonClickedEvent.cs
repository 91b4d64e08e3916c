/*
 * An empty event class whose type is the only information an instance holds.
 */
namespace Analytics.Events.FVC
{
    public class ToolbarActivateKeyButtonClickedEvent
    {
    }
}
