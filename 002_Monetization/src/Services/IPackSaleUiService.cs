using Monetization.ResultHandlers;
using Monetization.ViewModels;
using Common.Tools;

namespace Monetization.Services
{
    /// <summary>
    /// <para>Serves </para>
    /// <list type="bullet">
    /// <item>
    /// <description> Initializing their viewModels on context change</description>
    /// </item>
    /// <item>
    /// <description> Showing corresponding views</description> 
    /// </item>
    /// <item>
    /// <description> Closing corresponding views</description>
    /// </item>
    /// <item>
    /// <description> Applying result of key signature check</description>
    /// </item>
    /// <item>
    /// <description> Raising success dialog</description>
    /// </item>
    /// </list>
    /// </summary>
    /// <seealso cref="IPackViewModelsFactory"/>
    public interface IPackSaleUiService
    {
        /// <summary>
        /// Must be called before the show methods, so the views are bound to current handlers.
        /// </summary>
        void InitializeViewModels(IOfferResultHandler handler, IEnterKeyResultHandler enterKeyHandler);
        /// <summary>
        /// The barrier is given its own view model and handler here, not set up by
        /// InitializeViewModels.
        /// </summary>
        void ShowBarrier(IBarrierViewModel barrierViewModel, IBarrierHandler handler);
        void ShowOffer();
        void ShowEnterKey();
        /// <summary>
        /// The key is passed in so the installed dialog can show it.
        /// </summary>
        void ShowEnterKeyInstalled(string key);
        /// <summary>
        /// Applies the result of the key signature check to the open key entry view.
        /// </summary>
        void ApplyKeyValidationResult(KeyValidationResult keyValidationResult);
        void CloseBarrier();
        void ShowSuccessDialog();
        void CloseEnterKey();
    }
}
