/*
 * Wizard contract started through Start that also handles already-have-key results through its
 * inherited interface.
 */
using Monetization.ResultHandlers;

namespace Monetization.Wizards
{
    public interface IAlreadyHaveKeyWizard :
        IAlreadyHaveKeyResultHandler
    {
        void Start();
    }
}
