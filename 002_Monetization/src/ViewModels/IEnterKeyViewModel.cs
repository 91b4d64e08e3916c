/*
 * Bindable contract for key entry that carries Key, IsVisible, a field-disabled flag and a
 * KeyValidationResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Common;
using Common.Tools;
using Common.ViewModels;

namespace Monetization.ViewModels
{
    public interface IEnterKeyViewModel : IViewModelBase, INotifyPropertyChanged
    {
        event Action<string> OnAcceptButtonClicked;

        /// <summary>
        /// Acceptance raises an Action carrying a string, while these three use EventHandler, so
        /// their subscribers get a sender and EventArgs instead.
        /// </summary>
        event EventHandler OnEnterKeyButtonClicked;
        event EventHandler OnGetKeyLinkClicked;
        event EventHandler OnReactivateKeyClicked;

        string Key { get; set; }
        bool IsVisible { get; set; }

        bool IsEnterKeyFieldDisabled { get; set; }

        KeyValidationResult KeyValidationResult { get; set; }

        ICommand EnterKeyCommand { get; }
        ICommand ReactivateKeyCommand { get; }
    }
}
