/*
 * Holds the key the user types and the result of the latest check of that key, which is set from
 * outside through KeyValidationResult. Setting either that result or the disabled flag raises the
 * accept command's CanExecuteChanged, so the accept button's enabled state follows them; a plain
 * Key change does not re-check acceptance. Accepting raises OnEnterKeyButtonClicked and then
 * OnAcceptButtonClicked with the key.
 */
using System;
using System.Windows.Input;
using Common.Tools;
using Monetization.Services;

namespace Monetization.ViewModels
{
    /// <summary>
    /// Key entry. The key can be accepted only while the last check found it valid and the field
    /// is not disabled.
    /// </summary>
    public class EnterKeyViewModel : PackPartViewModel, IEnterKeyViewModel
    {
        /// <summary>
        /// Kept as RelayCommand rather than ICommand so the setters can call
        /// RaiseCanExecuteChanged.
        /// </summary>
        private readonly RelayCommand _enterKeyCommand;
        private string _key;
        private bool _isEnterKeyFieldDisabled;
        private KeyValidationResult _keyValidationResult;

        public EnterKeyViewModel(IKeyValidationTextProvider texts)
        {
            Texts = texts;
            _enterKeyCommand = new RelayCommand(_ => AcceptKey(), CanAcceptKey);
            GetKeyLinkCommand = new RelayCommand(_ => OnGetKeyLinkClicked?.Invoke(this, EventArgs.Empty));
            ReactivateKeyCommand = new RelayCommand(_ => OnReactivateKeyClicked?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Fired with the key as it stands at accept time.
        /// </summary>
        public event Action<string> OnAcceptButtonClicked;
        public event EventHandler OnEnterKeyButtonClicked;
        public event EventHandler OnGetKeyLinkClicked;
        public event EventHandler OnReactivateKeyClicked;

        public IKeyValidationTextProvider Texts { get; }

        public string Key
        {
            get { return _key; }
            set
            {
                _key = value;
                OnPropertyChanged(nameof(Key));
            }
        }

        public bool IsEnterKeyFieldDisabled
        {
            get { return _isEnterKeyFieldDisabled; }
            set
            {
                _isEnterKeyFieldDisabled = value;
                OnPropertyChanged(nameof(IsEnterKeyFieldDisabled));
                _enterKeyCommand.RaiseCanExecuteChanged();
            }
        }

        public KeyValidationResult KeyValidationResult
        {
            get { return _keyValidationResult; }
            set
            {
                _keyValidationResult = value;
                OnPropertyChanged(nameof(KeyValidationResult));
                _enterKeyCommand.RaiseCanExecuteChanged();
            }
        }

        public ICommand EnterKeyCommand
        {
            get { return _enterKeyCommand; }
        }

        public ICommand GetKeyLinkCommand { get; }
        public ICommand ReactivateKeyCommand { get; }

        private bool CanAcceptKey()
        {
            // A null result counts as not valid, so before the first check the accept button stays
            // disabled.
            return !IsEnterKeyFieldDisabled && KeyValidationResult != null && KeyValidationResult.IsKeyValid;
        }

        /// <summary>
        /// Reached only through the command, whose Execute rechecks CanAcceptKey; the parameterless
        /// event fires before the one carrying the key.
        /// </summary>
        private void AcceptKey()
        {
            OnEnterKeyButtonClicked?.Invoke(this, EventArgs.Empty);
            OnAcceptButtonClicked?.Invoke(Key);
        }
    }
}
