/*
 * Drives the pack sale windows through the navigator. InitializeViewModels must run first: it
 * builds one container holding the offer and key-entry parts and wires their events to the offer
 * and key handlers. ShowOffer and ShowEnterKey then switch which part is visible and show that
 * same container. Barriers are shown separately, each wired to its own handler, and the last one
 * shown is the one CloseBarrier closes.
 */
using System.ComponentModel;
using Common.DravotoDialogs;
using Common.Services.Interfaces;
using Common.Tools;
using Monetization.ResultHandlers;
using Monetization.ViewModels;

namespace Monetization.Services
{
    /// <summary>
    /// Shows the pack sale windows through the navigator and passes what the user does in them
    /// to the wizard's handlers.
    /// </summary>
    public class PackSaleUiService : IPackSaleUiService
    {
        private readonly IPackViewModelsFactory _viewModelsFactory;
        private readonly INavigator _navigator;
        private readonly INotifyDialogShower _successDialogShower;
        /// <summary>
        /// Holds both parts; set by InitializeViewModels and used by the offer and key-entry
        /// methods.
        /// </summary>
        private IPackStateViewModel _container;
        private IEnterKeyResultHandler _enterKeyHandler;
        private IBarrierViewModel _barrier;
        /// <summary>
        /// True only while ShowEnterKeyInstalled writes the key itself, so that write is not
        /// reported to the key handler as user input.
        /// </summary>
        private bool _isKeyChangeSilent;

        public PackSaleUiService(IPackViewModelsFactory viewModelsFactory, INavigator navigator, INotifyDialogShower successDialogShower)
        {
            _viewModelsFactory = viewModelsFactory;
            _navigator = navigator;
            _successDialogShower = successDialogShower;
        }

        public void InitializeViewModels(IOfferResultHandler handler, IEnterKeyResultHandler enterKeyHandler)
        {
            _enterKeyHandler = enterKeyHandler;
            _container = _viewModelsFactory.CreatePackContainerViewModel();
            _container.OnCloseClicked += handler.HandleClose;

            var offer = _container.OfferViewModel;
            offer.OnPayPalButtonClicked += handler.HandlePayWithPayPal;
            offer.OnFastSpringButtonClicked += handler.HandlePayWithFastSpring;
            offer.OnAlreadyHaveKeyButtonClicked += handler.HandleAlreadyHaveKey;

            var enterKey = _container.EnterKeyViewModel;
            enterKey.PropertyChanged += EnterKeyPropertyChanged;
            enterKey.OnAcceptButtonClicked += enterKeyHandler.HandleEnteredKeyAccept;
            // The lambdas drop sender and args; reactivation reads the key at click time.
            enterKey.OnGetKeyLinkClicked += (s, e) => enterKeyHandler.HandleGetKeyLink();
            enterKey.OnReactivateKeyClicked += (s, e) => enterKeyHandler.HandleReactivateKeyLink(enterKey.Key);
        }

        public void ShowBarrier(IBarrierViewModel barrierViewModel, IBarrierHandler handler)
        {
            _barrier = barrierViewModel;
            barrierViewModel.AcceptOfferPressed += handler.HandleAccept;
            barrierViewModel.ClosePressed += handler.HandleClose;
            _navigator.Show(barrierViewModel);
            // HandleShown runs after the navigator's Show call returns.
            handler.HandleShown();
        }

        public void ShowOffer()
        {
            // The key part is hidden before the offer part is shown, so only one part of the
            // container is visible.
            _container.EnterKeyViewModel.IsVisible = false;
            _container.OfferViewModel.IsVisible = true;
            _navigator.Show(_container);
        }

        public void ShowEnterKey()
        {
            _container.OfferViewModel.IsVisible = false;
            _container.EnterKeyViewModel.IsVisible = true;
            _navigator.Show(_container);
        }

        public void ShowEnterKeyInstalled(string key)
        {
            var enterKey = _container.EnterKeyViewModel;
            // Suppress the handler for this key write, then disable the field; in
            // EnterKeyViewModel that also disables accepting, since CanAcceptKey checks the flag.
            _isKeyChangeSilent = true;
            enterKey.Key = key;
            _isKeyChangeSilent = false;
            enterKey.IsEnterKeyFieldDisabled = true;
            ShowEnterKey();
        }

        public void ApplyKeyValidationResult(KeyValidationResult keyValidationResult)
        {
            _container.EnterKeyViewModel.KeyValidationResult = keyValidationResult;
        }

        public void CloseBarrier()
        {
            _navigator.Close(_barrier);
        }

        public void ShowSuccessDialog()
        {
            _successDialogShower.Show();
        }

        public void CloseEnterKey()
        {
            _navigator.Close(_container);
        }

        private void EnterKeyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Key changes reach the handler; changes to visibility or to the validation
            // result are ignored.
            if (e.PropertyName == nameof(IEnterKeyViewModel.Key) && !_isKeyChangeSilent)
            {
                _enterKeyHandler.HandleKeyChanged(_container.EnterKeyViewModel.Key);
            }
        }
    }
}
