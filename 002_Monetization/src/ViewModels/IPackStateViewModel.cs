/*
 * Combines an offer view model and an enter-key view model under a read-only Title, with a close
 * command and a close event.
 */
using System;
using System.Windows.Input;

namespace Monetization.ViewModels
{
    public interface IPackStateViewModel
    {
        event Action OnCloseClicked;


        string Title { get; }
        IOfferViewModel OfferViewModel { get; set; }
        IEnterKeyViewModel EnterKeyViewModel { get; set; }

        ICommand CloseCommand { get; }
    }

}
