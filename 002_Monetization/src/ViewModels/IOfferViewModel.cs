/*
 * Bindable contract that presents two read-only IOffer values, OneYear and Unlimited, with a
 * settable visibility flag and a pack feature list whose visibility is reported separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Common.ViewModels;
using Monetization.Purchase;

namespace Monetization.ViewModels
{
    public interface IOfferViewModel : IViewModelBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Both payment events pass the chosen IOffer, so one handler can serve either offer, while
        /// the already-have-key event passes nothing.
        /// </summary>
        event Action<IOffer> OnPayPalButtonClicked;
        event Action<IOffer> OnFastSpringButtonClicked;
        event Action OnAlreadyHaveKeyButtonClicked;

        bool           IsVisible { get; set; }

        IOffer OneYear { get; }
        IOffer Unlimited { get; }

        bool   IsPackFeaturesVisible { get; }
        List<string> PackFeatures { get; }

        ICommand PayPalCommand { get; }
        ICommand FastSpringCommand { get; }
        ICommand AlreadyHaveKeyCommand { get; }
    }
}
