using System;
using System.Windows.Input;

namespace Monetization.ViewModels
{
    /// <summary>
    /// The barrier that tells of the audio duration limit before the infinite pack offer.
    /// </summary>
    public class AudioDurationConstraintPopupViewModel : IBarrierViewModel
    {
        public AudioDurationConstraintPopupViewModel(IAudioDurationConstraintTextProvider texts)
        {
            Texts = texts;
            AcceptCommand = new RelayCommand(_ => AcceptOfferPressed?.Invoke());
            CloseCommand = new RelayCommand(_ => ClosePressed?.Invoke());
        }

        public event Action AcceptOfferPressed;
        public event Action ClosePressed;

        public IAudioDurationConstraintTextProvider Texts { get; }
        public ICommand AcceptCommand { get; }
        public ICommand CloseCommand { get; }
    }
}
