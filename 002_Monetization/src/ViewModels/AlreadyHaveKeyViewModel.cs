using System;
using System.Windows.Input;
using Monetization.Services;

namespace Monetization.ViewModels
{
    /// <summary>
    /// The already-have-key window: the key entry of the pack window, with its own close command and
    /// events that pass the current key.
    /// </summary>
    public class AlreadyHaveKeyViewModel : EnterKeyViewModel, IAlreadyHaveKeyViewModel
    {
        public AlreadyHaveKeyViewModel(IAlreadyHaveKeyTextProvider texts) : base(texts)
        {
            CloseCommand = new RelayCommand(_ => OnCancel?.Invoke());
            OnReactivateKeyClicked += (s, e) => OnReactivateLinkClicked?.Invoke(Key);
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Key))
                {
                    OnKeyPropertyChanged?.Invoke(Key);
                }
            };
        }

        public event Action<string> OnKeyPropertyChanged;
        public event Action<string> OnReactivateLinkClicked;
        public event Action OnCancel;

        public ICommand AcceptCommand
        {
            get { return EnterKeyCommand; }
        }

        public ICommand CloseCommand { get; }
    }
}
