/*
 * Presents one track in the list: an editable title with a change notice, a duration formatted
 * from the Track model, and a remove command that sends the mediator a remove-track message
 * carrying this view model. Selecting, deselecting and Rename each store a fresh tick-count string
 * in an opacity property and raise its change, so the track item gets a notice even when the same
 * action repeats.
 */
using System;
using System.Windows.Input;
using AudioConverter.Commands;
using ConverterCommon.DataConverters;
using ConverterCommon.Models.Tracks;
using ConverterCommon.Tools.Mediator;

namespace AudioConverter.ViewModels
{
    /// <summary>
    /// One track of the list. The opacity labels change on rename, select and unselect, so that
    /// the track item reacts to their notices.
    /// </summary>
    public class TrackViewModel : ViewModelBase
    {
        private string _title;
        private bool _isSelected;
        private DelegateCommand _removeCommand;

        public Track Track { get; set; }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        public string Duration
        {
            // Returns null without a Track; otherwise hh:mm:ss, e.g. a duration of 3725 seconds
            // gives 01:02:05.
            get { return Track == null ? null : TimeSpanToStringConverter.Convert(Track.Duration); }
        }

        public string OpacityForTitle { get; private set; }

        public string OpacityForSelect { get; private set; }

        public string OpacityForUnSelect { get; private set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The flag itself raises no notice; only the matching opacity property is raised,
                // so setting true twice raises OpacityForSelect twice.
                _isSelected = value;
                if (value)
                {
                    OpacityForSelect = DateTime.Now.Ticks.ToString();
                    OnPropertyChanged("OpacityForSelect");
                }
                else
                {
                    OpacityForUnSelect = DateTime.Now.Ticks.ToString();
                    OnPropertyChanged("OpacityForUnSelect");
                }
            }
        }

        public ICommand RemoveCommand
        {
            get
            {
                // Built on first read and reused afterwards.
                if (_removeCommand == null)
                {
                    _removeCommand = new DelegateCommand(() => Mediator.Instance.NotifyColleagues(ViewModelMessage.CommandRemoveTrack, this));
                }
                return _removeCommand;
            }
        }

        /// <summary>
        /// Opens the title for editing in the track item.
        /// </summary>
        public void Rename()
        {
            OpacityForTitle = DateTime.Now.Ticks.ToString();
            OnPropertyChanged("OpacityForTitle");
        }
    }
}
