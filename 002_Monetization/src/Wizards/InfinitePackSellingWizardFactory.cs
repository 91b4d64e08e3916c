/*
 * Holds the shared services for the infinite pack sale and builds a new wizard on every
 * CreateInstance call. Each wizard gets its own state machine starting in Initial. It also gets
 * its own UI service, wrapped around a view model factory that carries the one-year and unlimited
 * offers. Prices are read from the price provider at creation time, and both offers are in USD.
 */
namespace Monetization.Wizards {
	using Common.DravotoDialogs;
	using Common.Models;
	using Common.Services;
	using Common.Services.Interfaces;
	using Common.Tools;
	using GAnalytics.Common;
	using Packs;
	using Purchase;
	using Services;

	public class InfinitePackSellingWizardFactory: IInfinitePackSellingWizardFactory {
		private readonly IPack _infinitePack;
		private readonly INavigator _navigator;
		private readonly IPackTwoPricesProvider _packTwoPricesProvider;
		private readonly IKeyValidationTextProvider _keyValidationTextProvider;
		private readonly ILicenseChecker _infinitePackLicenseChecker;
		private readonly INotifyDialogShower _dialogShower;
		/// <summary>
		/// Passed only to each new state machine, which takes it as its executor.
		/// </summary>
		private readonly IExecutor _asyncExecutor;
		private readonly IKeyActivationStatisticsSender _keyActivationStatisticsSender;
		private readonly IPaymentSystem _payPalPaymentSystem;
		private readonly IPaymentSystem _fastSpringPaymentSystem;
		private readonly IAnalyticsCollector _analyticsCollector;
		private readonly IPackFormsTextProvider _packFormsTextProvider;
		private readonly IPackFeaturesTextProvider _packFeaturesTextProvider;

		public InfinitePackSellingWizardFactory(
			IPack infinitePack,
			INavigator navigator,
			IPackTwoPricesProvider packTwoPricesProvider,
			IKeyValidationTextProvider keyValidationTextProvider,
			ILicenseChecker infinitePackLicenseChecker,
			INotifyDialogShower dialogShower,
			IExecutor asyncExecutor,
			IKeyActivationStatisticsSender keyActivationStatisticsSender,
			IAnalyticsCollector analyticsCollector,
			IPaymentSystem payPalPaymentSystem,
			IPaymentSystem fastSpringPaymentSystem,
			IPackFormsTextProvider packFormsTextProvider,
			IPackFeaturesTextProvider packFeaturesTextProvider
		) {
			_infinitePack = infinitePack;
			_navigator = navigator;
			_packTwoPricesProvider = packTwoPricesProvider;
			_keyValidationTextProvider = keyValidationTextProvider;
			_infinitePackLicenseChecker = infinitePackLicenseChecker;
			_dialogShower = dialogShower;
			_asyncExecutor = asyncExecutor;
			_keyActivationStatisticsSender = keyActivationStatisticsSender;
			_payPalPaymentSystem = payPalPaymentSystem;
			_fastSpringPaymentSystem = fastSpringPaymentSystem;
			_analyticsCollector = analyticsCollector;
			_packFormsTextProvider = packFormsTextProvider;
			_packFeaturesTextProvider = packFeaturesTextProvider;
		}

		/// <summary>
		/// Because the state machine and UI service are created per call, two wizards never share
		/// progress. A second sale starts at Initial even if an earlier one was left open.
		/// </summary>
		public IInfinitePackSellingWizard CreateInstance() {
			return new InfinitePackSellingWizard(
				_infinitePack,
				_infinitePackLicenseChecker,
				new InfinitePackStateMachine(_asyncExecutor, InfinitePackStateMachine.State.Initial),
				new PackSaleUiService(
					new PackViewModelsFactory(
						_keyValidationTextProvider,
						_packFormsTextProvider,
						_packFeaturesTextProvider,
						new Offer(_packTwoPricesProvider.GetOneYearPrice(), Products.InfinitePackOneYear, Common.Models.Currency.USD),
						new Offer(_packTwoPricesProvider.GetUnlimitedPrice(), Products.InfinitePackUnlimited, Common.Models.Currency.USD)
					),
					_navigator,
					_dialogShower
				),
				_keyActivationStatisticsSender,
				_analyticsCollector,
				_payPalPaymentSystem,
				_fastSpringPaymentSystem
			);
		}
	}
}
