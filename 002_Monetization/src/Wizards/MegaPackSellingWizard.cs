/*
 * Connects the mega pack sale UI to a mega pack state machine. The flow has no barrier step: Start
 * fires OfferShow directly. UI callbacks fire triggers, and the state machine's events drive the
 * private handlers that show windows, start payments, activate the pack and send analytics. The
 * reactivate-key link is forwarded to the reactivation service when the feature toggle allows it.
 * The state machine's Completed is re-raised through this object's Completed event.
 */
namespace Monetization.Wizards {
	using System;
	using Common.Models;
	using Common.Tools;
	using Common.Utils;
	using GAnalytics.Common;
	using Packs;
	using Purchase;
	using ResultHandlers;
	using Services;
	using Toggling;

	public class MegaPackSellingWizard: IMegaPackSellingWizard, IOfferResultHandler, ICloseHandler, IEnterKeyResultHandler {
		private readonly IPack _megaPack;
		private readonly ILicenseChecker _licenseChecker;
		private readonly IMegaPackStateMachine _stateMachine;
		private readonly IPackSaleUiService _packSaleUiService;
		private readonly IKeyActivationStatisticsSender _keyActivationStatisticsSender;
		private readonly IAnalyticsCollector _analyticsCollector;
		private readonly IPaymentSystem _payPalPaymentSystem;
		private readonly IPaymentSystem _fastSpringPaymentSystem;
		private readonly IReactivateKeyService _reactivateKeyService;

		public MegaPackSellingWizard(
			IPack megaPack,
			ILicenseChecker licenseChecker,
			IMegaPackStateMachine stateMachine,
			IPackSaleUiService packSaleUiService,
			IKeyActivationStatisticsSender keyActivationStatisticsSender,
			IAnalyticsCollector analyticsCollector,
			IPaymentSystem payPalPaymentSystem,
			IPaymentSystem fastSpringPaymentSystem,
			IReactivateKeyService reactivateKeyService)
		{
			_megaPack = megaPack;
			_licenseChecker = licenseChecker;
			_stateMachine = stateMachine;
			_packSaleUiService = packSaleUiService;
			_keyActivationStatisticsSender = keyActivationStatisticsSender;
			_analyticsCollector = analyticsCollector;
			_payPalPaymentSystem = payPalPaymentSystem;
			_fastSpringPaymentSystem = fastSpringPaymentSystem;
			// This object implements the offer, close and enter-key handler interfaces, so it
			// serves as both handler arguments for the view models.
			_packSaleUiService.InitializeViewModels(this, this);
			_stateMachine.OfferShow += ShowOffer;
			_stateMachine.EnterKeyShow += KeyEnter;
			_stateMachine.UrlPayPalOpening += UrlPayPalOpening;
			_stateMachine.UrlFastspringOpening += UrlFastspringOpening;
			_stateMachine.EnterKeyTyping += KeyEnterTyping;
			_stateMachine.EnterKeyAccept += KeyEnterAccept;
			_stateMachine.SuccessDialog += ShowSuccessDialog;
			_stateMachine.EnterKeyInstalled += EnterKeyInstalled;
			// The event is read when the lambda runs, so subscribers attached after construction
			// are notified. When no one has subscribed, completion is ignored.
			_stateMachine.Completed += ()=> Completed?.Invoke();
			_reactivateKeyService = reactivateKeyService;
		}

		private void EnterKeyInstalled(object sender, KeyChangedEventArgs e) {
			_packSaleUiService.ShowEnterKeyInstalled(e.Key);
		}

		private void ShowSuccessDialog(object sender, EventArgs e) {
			_packSaleUiService.ShowSuccessDialog();
		}

		/// <summary>
		/// Activates the mega pack with a license built from the accepted key and sends statistics
		/// if a sender exists. It then fires SuccessDialogShow and closes the key entry window, in
		/// that order.
		/// </summary>
		private void KeyEnterAccept(object sender, KeyChangedEventArgs e) {
			var license = new License(_licenseChecker, e.Key);
			_megaPack.Activate(license);
			_keyActivationStatisticsSender?.SendKeyActivation(e.Key);
			_stateMachine.Fire(MegaPackStateMachineTrigger.SuccessDialogShow);
			_packSaleUiService.CloseEnterKey();
		}

		private void KeyEnterTyping(object sender, KeyChangedEventArgs e) {
			// The validation runs on the full key text each time, so the UI reflects the latest
			// input only.
			_packSaleUiService.ApplyKeyValidationResult(_licenseChecker.CheckKey(e.Key, true));
		}

		private void UrlFastspringOpening(object sender, OfferAcceptedEventArgs offerAcceptedEventArgs) {
			// A new Guid identifies each payment attempt. UrlOpened is fired once Pay has
			// returned, which lets the state machine move past the payment step.
			var paymentInfo = new PaymentInfo(Guid.NewGuid(), offerAcceptedEventArgs.Offer);
			_fastSpringPaymentSystem.Pay(paymentInfo);
			_analyticsCollector.Send(ApplicationEvents.AppMegaPackFastSpringOpened, "FastSpringSystem", paymentInfo);
			_stateMachine.Fire(MegaPackStateMachineTrigger.UrlOpened);
		}

		private void UrlPayPalOpening(object sender, OfferAcceptedEventArgs offerAcceptedEventArgs) {
			var paymentInfo = new PaymentInfo(Guid.NewGuid(), offerAcceptedEventArgs.Offer);
			_payPalPaymentSystem.Pay(paymentInfo);
			_analyticsCollector.Send(ApplicationEvents.AppMegaPackFastSpringOpened, "PayPalSystem", paymentInfo);
			_stateMachine.Fire(MegaPackStateMachineTrigger.UrlOpened);
		}

		private void KeyEnter(object sender, EventArgs e) {
			_packSaleUiService.ShowEnterKey();
		}

		private void ShowOffer(object sender, EventArgs e) {
			_packSaleUiService.ShowOffer();
		}

		public void Start() {
			_stateMachine.Fire(MegaPackStateMachineTrigger.OfferShow);
		}

		public void ShowEnterKeyInstalled() {
			// Uses the key of the pack's current license, so this requires the pack to already
			// hold a license.
			_stateMachine.Fire(MegaPackStateMachineTrigger.EnterKeyInstalledShow, _megaPack.GetLicense().Key);
		}

		public event Action Completed;

		void IOfferResultHandler.HandleAlreadyHaveKey() {
			_stateMachine.Fire(MegaPackStateMachineTrigger.OfferAlreadyHaveKeyClicked);
		}

		void IOfferResultHandler.HandlePayWithPayPal(IOffer offer) {
			_stateMachine.Fire(MegaPackStateMachineTrigger.OfferPayPalButtonClicked, offer);
		}

		void IOfferResultHandler.HandlePayWithFastSpring(IOffer offer) {
			_stateMachine.Fire(MegaPackStateMachineTrigger.OfferFastSpringButtonClicked, offer);
		}

		void ICloseHandler.HandleClose() {
			_stateMachine.Fire(MegaPackStateMachineTrigger.CloseClicked);
		}

		void IEnterKeyResultHandler.HandleKeyChanged(string key) {
			// Key edits fire EnterKeyTyping with the key as argument, and the state machine routes
			// it back to KeyEnterTyping.
			_stateMachine.Fire(MegaPackStateMachineTrigger.EnterKeyTyping, key);
		}

		void IEnterKeyResultHandler.HandleEnteredKeyAccept(string key) {
			_stateMachine.Fire(MegaPackStateMachineTrigger.EnterKeyAccept, key);
		}

		void IEnterKeyResultHandler.HandleGetKeyLink() {
			_stateMachine.Fire(MegaPackStateMachineTrigger.EnterKeyGetKey);
		}

		public void HandleReactivateKeyLink(string key) {
			// With the toggle off, clicking the link does nothing.
			if (IncompleteFeatures.IsEnabled<ReactivateKeyFeature>()) {
				_reactivateKeyService.TryReactivateKey(key);
			}
		}
	}
}
