using System.ComponentModel;

namespace Monetization.ViewModels
{
    /// <summary>
    /// A part of the pack window (the offer or the key entry) that is shown or hidden.
    /// </summary>
    public abstract class PackPartViewModel : INotifyPropertyChanged
    {
        private bool _isVisible;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
