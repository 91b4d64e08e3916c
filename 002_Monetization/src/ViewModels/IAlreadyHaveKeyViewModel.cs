/*
 * Declares a bindable view model contract, since it extends INotifyPropertyChanged. It holds a Key
 * string, a flag for disabling the key field and a KeyValidationResult. It also exposes four
 * commands and four events, three of which pass a string to subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Common.Tools;
using Common.ViewModels;

namespace Monetization.ViewModels
{
    public interface IAlreadyHaveKeyViewModel : IViewModelBase, INotifyPropertyChanged
    {
        event Action<string> OnAcceptButtonClicked;
        event Action<string> OnKeyPropertyChanged;
        event Action<string> OnReactivateLinkClicked;
        event Action OnCancel;

        string Key { get; set; }

        bool IsEnterKeyFieldDisabled { get; set; }

        KeyValidationResult KeyValidationResult { get; set; }

        ICommand EnterKeyCommand { get; }
        ICommand AcceptCommand { get; }
        ICommand CloseCommand { get; }
        ICommand ReactivateKeyCommand { get; }
    }
}
