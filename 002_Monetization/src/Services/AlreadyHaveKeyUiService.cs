/*
 * Drives the already-have-key window. InitializeViewModel builds its view model and wires the
 * key-change, accept, reactivate and cancel events to a result handler. ShowEnterKey and
 * CloseEnterKey then pass that same instance to the navigator, and ApplyKeyValidationResult pushes
 * a check result into it. InitializeViewModel must run first, since the other methods use the
 * field it sets.
 */
using Common.Services.Interfaces;
using Common.Tools;
using Monetization.ResultHandlers;
using Monetization.ViewModels;

namespace Monetization.Services
{
    /// <summary>
    /// Shows the already-have-key window through the navigator and passes what the user does in it
    /// to the wizard's handler.
    /// </summary>
    public class AlreadyHaveKeyUiService : IAlreadyHaveKeyUiService
    {
        private readonly INavigator _navigator;
        private IAlreadyHaveKeyViewModel _viewModel;

        public AlreadyHaveKeyUiService(INavigator navigator)
        {
            _navigator = navigator;
        }

        /// <summary>
        /// Calling it again replaces the view model that the other methods use.
        /// </summary>
        public void InitializeViewModel(IAlreadyHaveKeyTextProvider textProvider, IAlreadyHaveKeyResultHandler resultHandler)
        {
            _viewModel = new AlreadyHaveKeyViewModel(textProvider);
            _viewModel.OnKeyPropertyChanged += resultHandler.HandleKeyChanged;
            _viewModel.OnAcceptButtonClicked += resultHandler.HandleEnteredKeyAccept;
            _viewModel.OnReactivateLinkClicked += resultHandler.HandleReactivateKey;
            _viewModel.OnCancel += resultHandler.HandleCancel;
        }

        public void ShowEnterKey()
        {
            _navigator.Show(_viewModel);
        }

        public void CloseEnterKey()
        {
            _navigator.Close(_viewModel);
        }

        public void ApplyKeyValidationResult(KeyValidationResult keyValidationResult)
        {
            _viewModel.KeyValidationResult = keyValidationResult;
        }
    }
}
