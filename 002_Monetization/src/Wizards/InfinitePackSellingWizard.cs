/*
 * Connects the infinite pack sale UI to an infinite pack state machine. UI callbacks, implemented
 * as explicit interface methods, only fire triggers. The state machine raises events, and the
 * private handlers turn them into window changes, payments, key activation and analytics. Start
 * fires BarrierShow, which opens the audio duration barrier first. StartWithoutBarrier goes
 * straight to the offer. The state machine's Completed is re-raised as this object's Completed
 * event.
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
	using ViewModels;

	public class InfinitePackSellingWizard: IInfinitePackSellingWizard, IOfferResultHandler, ICloseHandler, IEnterKeyResultHandler, IBarrierHandler {
		private readonly IPack _infinitePack;
		private readonly ILicenseChecker _licenseChecker;
		private readonly IInfinitePackStateMachine _stateMachine;
		private readonly IPackSaleUiService _packSaleUiService;
		private readonly IKeyActivationStatisticsSender _keyActivationStatisticsSender;
		private readonly IAnalyticsCollector _analyticsCollector;
		private readonly IPaymentSystem _payPalPaymentSystem;
		private readonly IPaymentSystem _fastSpringPaymentSystem;

		public InfinitePackSellingWizard(
			IPack infinitePack,
			ILicenseChecker licenseChecker,
			IInfinitePackStateMachine stateMachine,
			IPackSaleUiService packSaleUiService,
			IKeyActivationStatisticsSender keyActivationStatisticsSender,
			IAnalyticsCollector analyticsCollector,
			IPaymentSystem payPalPaymentSystem,
			IPaymentSystem fastSpringPaymentSystem)
		{
			_infinitePack = infinitePack;
			_licenseChecker = licenseChecker;
			_stateMachine = stateMachine;
			_packSaleUiService = packSaleUiService;
			_keyActivationStatisticsSender = keyActivationStatisticsSender;
			_analyticsCollector = analyticsCollector;
			_payPalPaymentSystem = payPalPaymentSystem;
			_fastSpringPaymentSystem = fastSpringPaymentSystem;
			// This object implements the offer, close, enter-key and barrier handler interfaces,
			// so it is passed for both handler parameters. The view models therefore report every
			// click back here.
			_packSaleUiService.InitializeViewModels(this, this);
			// Events are subscribed in the constructor, so triggers fired from Start or other
			// public methods always find a handler attached.
			_stateMachine.BarrierShow += ShowBarrier;
			_stateMachine.OfferShow += ShowOffer;
			_stateMachine.EnterKeyShow += KeyEnter;
			_stateMachine.UrlPayPalOpening += UrlPayPalOpening;
			_stateMachine.UrlFastspringOpening += UrlFastspringOpening;
			_stateMachine.EnterKeyTyping += KeyEnterTyping;
			_stateMachine.EnterKeyAccept += KeyEnterAccept;
			_stateMachine.SuccessDialog += ShowSuccessDialog;
			_stateMachine.EnterKeyInstalled += EnterKeyInstalled;
			// The lambda reads Completed when it is invoked, so subscribers added after
			// construction still hear it, and a wizard with no subscriber simply ignores
			// completion.
			_stateMachine.Completed += () => { Completed?.Invoke(); };
			_stateMachine.NewOfferWindowShown += () => _analyticsCollector.Send(ApplicationEvents.AppInfinityNewWindowOfferShown);
		}

		private void EnterKeyInstalled(object sender, KeyChangedEventArgs e) {
			_packSaleUiService.ShowEnterKeyInstalled(e.Key);
		}

		private void ShowSuccessDialog(object sender, EventArgs e) {
			_packSaleUiService.ShowSuccessDialog();
		}

		/// <summary>
		/// Builds a license from the checker and the accepted key and activates the pack with it.
		/// It then sends statistics, which are skipped if no sender was given. It fires
		/// SuccessDialogShow and finally closes the key entry window.
		/// </summary>
		private void KeyEnterAccept(object sender, KeyChangedEventArgs e) {
			var license = new License(_licenseChecker, e.Key);
			_infinitePack.Activate(license);
			_keyActivationStatisticsSender?.SendKeyActivation(e.Key);
			_stateMachine.Fire(InfinitePackStateMachineTrigger.SuccessDialogShow);
			_packSaleUiService.CloseEnterKey();
		}

		private void KeyEnterTyping(object sender, KeyChangedEventArgs e) {
			// Each keystroke is checked again from scratch, so the UI always shows the verdict for
			// the full current text.
			_packSaleUiService.ApplyKeyValidationResult(_licenseChecker.CheckKey(e.Key, true));
		}

		private void ShowBarrier(object o, EventArgs eventArgs) {
			// A new barrier view model is built on every show, so no state carries over from an
			// earlier display.
			var viewModel = new AudioDurationConstraintPopupViewModel(new AudioDurationConstraintTextProvider());
			_packSaleUiService.ShowBarrier(viewModel, this);
		}

		private void UrlFastspringOpening(object sender, OfferAcceptedEventArgs offerAcceptedEventArgs) {
			// Each click gets a new Guid, so pressing pay twice produces two separate payment
			// records. UrlOpened is fired only after Pay returns.
			var paymentInfo = new PaymentInfo(Guid.NewGuid(), offerAcceptedEventArgs.Offer);
			_fastSpringPaymentSystem.Pay(paymentInfo);
			_analyticsCollector.Send(ApplicationEvents.AppInfinityFastSpringOpened, "FastSpringSystem", paymentInfo);
			_stateMachine.Fire(InfinitePackStateMachineTrigger.UrlOpened);
		}

		private void UrlPayPalOpening(object sender, OfferAcceptedEventArgs offerAcceptedEventArgs) {
			var paymentInfo = new PaymentInfo(Guid.NewGuid(), offerAcceptedEventArgs.Offer);
			_analyticsCollector.Send(ApplicationEvents.AppInfinityFastSpringOpened, "PayPalSystem", paymentInfo);
			_payPalPaymentSystem.Pay(paymentInfo);
			_stateMachine.Fire(InfinitePackStateMachineTrigger.UrlOpened);
		}

		private void KeyEnter(object sender, EventArgs e) {
			_packSaleUiService.ShowEnterKey();
		}

		private void ShowOffer(object sender, EventArgs e) {
			_packSaleUiService.ShowOffer();
		}

		public void StartWithoutBarrier() {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.OfferShow);
		}

		public void Start() {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.BarrierShow);
		}

		public void ShowEnterKeyInstalled() {
			// Passes the key of the pack's current license as the trigger argument, so GetLicense
			// must return a license when this is called.
			_stateMachine.Fire(InfinitePackStateMachineTrigger.EnterKeyInstalledShow, _infinitePack.GetLicense().Key);
		}

		public event Action Completed;

		void IOfferResultHandler.HandleAlreadyHaveKey() {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.OfferAlreadyHaveKeyClicked);
		}

		void IOfferResultHandler.HandlePayWithPayPal(IOffer offer) {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.OfferPayPalButtonClicked, offer);
		}

		void IOfferResultHandler.HandlePayWithFastSpring(IOffer offer) {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.OfferFastSpringButtonClicked, offer);
		}

		void ICloseHandler.HandleClose() {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.CloseClicked);
		}

		void IBarrierHandler.HandleAccept() {
			// The barrier is closed before OfferShow fires, so the offer window is never opened on
			// top of it.
			_packSaleUiService.CloseBarrier();
			_stateMachine.Fire(InfinitePackStateMachineTrigger.OfferShow);
		}

		void IBarrierHandler.HandleShown() {
			// Uses a null-conditional call, so a wizard built without an analytics collector still
			// works when the barrier appears.
			_analyticsCollector?.Send(ApplicationEvents.AppInfinityWindowShown);
		}

		void IEnterKeyResultHandler.HandleKeyChanged(string key) {
			// The trigger carries the raw key, and the state machine passes it back through
			// KeyChangedEventArgs to KeyEnterTyping.
			_stateMachine.Fire(InfinitePackStateMachineTrigger.EnterKeyKeyChanged, key);
		}

		void IEnterKeyResultHandler.HandleEnteredKeyAccept(string key) {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.EnterKeyAccept, key);
		}

		void IEnterKeyResultHandler.HandleGetKeyLink() {
			_stateMachine.Fire(InfinitePackStateMachineTrigger.EnterKeyGetKey);
		}

		public void HandleReactivateKeyLink(string key) { }
	}
}
