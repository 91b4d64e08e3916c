/*
 * Empty marker type; its name in ENABLED_INCOMPLETE_FEATURES switches key reactivation on.
 */
namespace Toggling
{
    public class ReactivateKeyFeature
    {
    }
}
