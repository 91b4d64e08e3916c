/*
 * Builds the pack sale view models from injected text providers and the one-year and unlimited
 * offers. CreatePackContainerViewModel makes a new offer part and a new key-entry part on each
 * call and puts them under the purchase header, so every container gets its own parts and events.
 */
using Monetization.Purchase;
using Monetization.ViewModels;

namespace Monetization.Services
{
    public class PackViewModelsFactory : IPackViewModelsFactory
    {
        private readonly IKeyValidationTextProvider _keyValidationTextProvider;
        private readonly IPackFormsTextProvider _packFormsTextProvider;
        private readonly IPackFeaturesTextProvider _packFeaturesTextProvider;
        private readonly IOffer _oneYear;
        private readonly IOffer _unlimited;

        public PackViewModelsFactory(IKeyValidationTextProvider keyValidationTextProvider, IPackFormsTextProvider packFormsTextProvider,
            IPackFeaturesTextProvider packFeaturesTextProvider, IOffer oneYear, IOffer unlimited)
        {
            _keyValidationTextProvider = keyValidationTextProvider;
            _packFormsTextProvider = packFormsTextProvider;
            _packFeaturesTextProvider = packFeaturesTextProvider;
            _oneYear = oneYear;
            _unlimited = unlimited;
        }

        public IPackStateViewModel CreatePackContainerViewModel()
        {
            return new PackStateViewModel(_packFormsTextProvider.PurchaseHeader, CreateOfferViewModel(), CreateEnterKeyViewModel());
        }

        public IEnterKeyViewModel CreateEnterKeyViewModel()
        {
            // The key part receives only the key validation texts, none of the form texts.
            return new EnterKeyViewModel(_keyValidationTextProvider);
        }

        public IOfferViewModel CreateOfferViewModel()
        {
            // The same two offer objects go to every offer part this factory creates.
            return new OfferViewModel(_packFormsTextProvider, _packFeaturesTextProvider, _oneYear, _unlimited);
        }
    }
}
