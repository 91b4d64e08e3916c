/*
 * Marker interface with no members for view models.
 */
namespace Common.ViewModels
{
    public interface IViewModelBase
    {
    }
}
