using Monetization.ViewModels;

namespace Monetization.Services
{
    public interface IPackViewModelsFactory
    {
        /// <summary>
        /// Builds a view model for half-opacity container that diaplays EnterKey and Offer users controls
        /// </summary>
        IPackStateViewModel CreatePackContainerViewModel();

        /// <summary>
        /// Builds a view model responsible for handling key input
        /// </summary>
        IEnterKeyViewModel CreateEnterKeyViewModel();

        /// <summary>
        /// Builds a view model that is responsible for handling purchase offer options
        /// </summary>
        IOfferViewModel CreateOfferViewModel();
    }
}
