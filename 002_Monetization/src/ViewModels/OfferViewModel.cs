/*
 * Exposes the one-year and unlimited offers with their texts and the pack feature list. The PayPal
 * and FastSpring commands cast their command parameter to IOffer and raise the matching event with
 * it, so the view must bind the chosen offer as the parameter; the already-have-key command
 * ignores its parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Monetization.Purchase;
using Monetization.Services;

namespace Monetization.ViewModels
{
    /// <summary>
    /// The two offers of a pack; the payment commands take the chosen offer as their parameter.
    /// </summary>
    public class OfferViewModel : PackPartViewModel, IOfferViewModel
    {
        public OfferViewModel(IPackFormsTextProvider texts, IPackFeaturesTextProvider featuresTexts, IOffer oneYear, IOffer unlimited)
        {
            Texts = texts;
            FeaturesTexts = featuresTexts;
            OneYear = oneYear;
            Unlimited = unlimited;
            // A parameter that is not an IOffer throws InvalidCastException; null passes through
            // as a null offer.
            PayPalCommand = new RelayCommand(offer => OnPayPalButtonClicked?.Invoke((IOffer)offer));
            FastSpringCommand = new RelayCommand(offer => OnFastSpringButtonClicked?.Invoke((IOffer)offer));
            AlreadyHaveKeyCommand = new RelayCommand(_ => OnAlreadyHaveKeyButtonClicked?.Invoke());
        }

        public event Action<IOffer> OnPayPalButtonClicked;
        public event Action<IOffer> OnFastSpringButtonClicked;
        public event Action OnAlreadyHaveKeyButtonClicked;

        public IPackFormsTextProvider Texts { get; }
        public IPackFeaturesTextProvider FeaturesTexts { get; }

        public IOffer OneYear { get; }
        public IOffer Unlimited { get; }

        public bool IsPackFeaturesVisible
        {
            // False when the features text provider or its list is null, or when the list is
            // empty.
            get { return PackFeatures != null && PackFeatures.Count > 0; }
        }

        public List<string> PackFeatures
        {
            get { return FeaturesTexts?.PackFeatures; }
        }

        public ICommand PayPalCommand { get; }
        public ICommand FastSpringCommand { get; }
        public ICommand AlreadyHaveKeyCommand { get; }
    }
}
