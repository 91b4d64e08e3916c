/*
 * Holds the shared services for the mega pack sale and builds a fresh wizard on each
 * CreateInstance call. Every wizard gets a new state machine in Initial, its own UI service and a
 * view model factory. That factory carries one-year and unlimited offers priced by the price
 * provider, in the currency the currency provider gives. The reactivation service is passed
 * through so the wizard can handle the reactivate-key link.
 */
namespace Monetization.Wizards {
	using Common.DravotoDialogs;
	using Common.Services;
	using Common.Services.Interfaces;
	using Common.Tools;
	using GAnalytics.Common;
	using Packs;
	using Purchase;
	using Services;

	public class MegaPackSellingWizardFactory: IMegaPackSellingWizardFactory {
		private readonly IPack _megaPack;
		private readonly INavigator _navigator;
		private readonly IPackTwoPricesProvider _packTwoPricesProvider;
		/// <summary>
		/// Asked for the currency once per offer, so each CreateInstance call makes two GetCurrency
		/// calls.
		/// </summary>
		private readonly IOfferCurrencyProvider _offerCurrencyProvider;
		private readonly IKeyValidationTextProvider _keyValidationTextProvider;
		private readonly ILicenseChecker _megaPackLicenseChecker;
		private readonly INotifyDialogShower _dialogShower;
		/// <summary>
		/// Used only as the executor of each new state machine.
		/// </summary>
		private readonly IExecutor _asyncExecutor;
		private readonly IKeyActivationStatisticsSender _keyActivationStatisticsSender;
		private readonly IPaymentSystem _payPalPaymentSystem;
		private readonly IPaymentSystem _fastSpringPaymentSystem;
		private readonly IAnalyticsCollector _analyticsCollector;
		private readonly IPackFormsTextProvider _packFormsTextProvider;
		private readonly IPackFeaturesTextProvider _packFeaturesTextProvider;
		private readonly IReactivateKeyService _reactivateKeyService;

		public MegaPackSellingWizardFactory(
			IPack megaPack,
			INavigator navigator,
			IPackTwoPricesProvider packTwoPricesProvider,
			IOfferCurrencyProvider offerCurrencyProvider,
			IKeyValidationTextProvider keyValidationTextProvider,
			ILicenseChecker megaPackLicenseChecker,
			INotifyDialogShower dialogShower,
			IExecutor asyncExecutor,
			IKeyActivationStatisticsSender keyActivationStatisticsSender,
			IAnalyticsCollector analyticsCollector,
			IPaymentSystem payPalPaymentSystem,
			IPaymentSystem fastSpringPaymentSystem,
			IPackFormsTextProvider packFormsTextProvider,
			IPackFeaturesTextProvider packFeaturesTextProvider,
			IReactivateKeyService reactivateKeyService
		) {
			_megaPack = megaPack;
			_navigator = navigator;
			_packTwoPricesProvider = packTwoPricesProvider;
			_offerCurrencyProvider = offerCurrencyProvider;
			_keyValidationTextProvider = keyValidationTextProvider;
			_megaPackLicenseChecker = megaPackLicenseChecker;
			_dialogShower = dialogShower;
			_asyncExecutor = asyncExecutor;
			_keyActivationStatisticsSender = keyActivationStatisticsSender;
			_payPalPaymentSystem = payPalPaymentSystem;
			_fastSpringPaymentSystem = fastSpringPaymentSystem;
			_analyticsCollector = analyticsCollector;
			_packFormsTextProvider = packFormsTextProvider;
			_packFeaturesTextProvider = packFeaturesTextProvider;
			_reactivateKeyService = reactivateKeyService;
		}

		/// <summary>
		/// Prices and currency are read at call time, so a wizard built later picks up changed
		/// values. No state is shared between created wizards.
		/// </summary>
		public IMegaPackSellingWizard CreateInstance() {
			return new MegaPackSellingWizard(
				_megaPack,
				_megaPackLicenseChecker,
				new MegaPackStateMachine(_asyncExecutor, MegaPackStateMachine.State.Initial),
				new PackSaleUiService(
					new PackViewModelsFactory(
						_keyValidationTextProvider,
						_packFormsTextProvider,
						_packFeaturesTextProvider,
						new Offer(_packTwoPricesProvider.GetOneYearPrice(), Products.MegaPackOneYear, _offerCurrencyProvider.GetCurrency()),
						new Offer(_packTwoPricesProvider.GetUnlimitedPrice(), Products.MegaPackUnlimited, _offerCurrencyProvider.GetCurrency())
					),
					_navigator,
					_dialogShower
				),
				_keyActivationStatisticsSender,
				_analyticsCollector,
				_payPalPaymentSystem,
				_fastSpringPaymentSystem,
				_reactivateKeyService
			);
		}
	}
}
