/*
 * Sets up, shows and closes the already-have-key view, and passes a key validation result to it.
 */
using Monetization.ResultHandlers;
using Common.Tools;

namespace Monetization.Services
{
    public interface IAlreadyHaveKeyUiService
    {
        void InitializeViewModel(IAlreadyHaveKeyTextProvider textProvider, IAlreadyHaveKeyResultHandler resultHandler);
        void ShowEnterKey();
        void CloseEnterKey();

        void ApplyKeyValidationResult(KeyValidationResult keyValidationResult);
    }
}
