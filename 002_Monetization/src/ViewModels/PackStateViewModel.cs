using System;
using System.Windows.Input;

namespace Monetization.ViewModels
{
    /// <summary>
    /// The window that holds the offer and the key entry; one of them is visible at a time.
    /// </summary>
    public class PackStateViewModel : IPackStateViewModel
    {
        public PackStateViewModel(string title, IOfferViewModel offerViewModel, IEnterKeyViewModel enterKeyViewModel)
        {
            Title = title;
            OfferViewModel = offerViewModel;
            EnterKeyViewModel = enterKeyViewModel;
            CloseCommand = new RelayCommand(_ => OnCloseClicked?.Invoke());
        }

        public event Action OnCloseClicked;

        public string Title { get; }
        public IOfferViewModel OfferViewModel { get; set; }
        public IEnterKeyViewModel EnterKeyViewModel { get; set; }
        public ICommand CloseCommand { get; }
    }
}
