/*
 * Creates a notify dialog shower for the named pack.
 */
using Common.DravotoDialogs;

namespace Monetization.Services
{
    public interface INotifyDialogShowerFactory
    {
        INotifyDialogShower CreateInstance(string packName);
    }
}
