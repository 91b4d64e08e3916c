/*
 * Summarizes a list of tracks to be joined: the total duration, a track-count label and the join
 * title. The title and transition flag live in the shared JoinSettings singleton, not in this
 * object. The constructor stores a reference to the caller's collection and switches transitions
 * off. Commands are created lazily, and remove-all and paste are forwarded as Mediator messages.
 * The owner must call Update after the list or title changes so bound text refreshes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using AudioConverter.Commands;
using ConverterCommon.DataConverters;
using ConverterCommon.Tools.Mediator;
using ConverterCommon.Models.ConvertSettings;
using Common;

namespace AudioConverter.ViewModels {
    public class JoinTrackViewModel : ViewModelBase {

        #region props

        private const string DurationString = "Duration";

        private const string OpacityLabelString = "OpacityLabel";

        private const string TracksString = "Tracks";

        private const string TitleString = "Title";

        #endregion

        // Data fields

        private readonly ObservableCollection<TrackViewModel> _tracks;

        public TimeSpan CurrentTime = TimeSpan.Zero;

        private string _opacityLabel = "d";

        private DelegateCommand _renameCommand;

        private DelegateCommand _removeAllCommand;

        private DelegateCommand _pasteCommand;

        public delegate void TrackEventHandler( TrackViewModel trackViewModel );

        public JoinTrackViewModel( ObservableCollection<TrackViewModel> tracks ) {

            _tracks = tracks;
            // Constructing this view model clears the global transition flag, which changes the
            // result for every other reader of JoinSettings.
            JoinSettings.Instance.HasTransition = false;
        }

        public virtual void Dispose() {}

        public string Title {
			get { return JoinSettings.Instance.Title; }
            set { JoinSettings.Instance.Title = value; }
        }

        public string Duration {
            get {

                TimeSpan duration = TimeSpan.Zero;

				// With transitions on, an adjacent pair overlaps by one TransitionDuration only
				// when both tracks exceed twice that length. Example: with a 2 s transition,
				// tracks of 10, 10 and 10 s give 30 - 2 - 2 = 26 s. Tracks of 10, 3 and 10 s give
				// 23 s, because 3 is not greater than 4.
				if(JoinSettings.Instance.HasTransition) {

                    for(int i = 0; i < _tracks.Count(); i++) {

                        // Entries with a null Track add nothing and create no overlap with the
                        // next track.
                        if(_tracks[i].Track != null) {

                            duration += _tracks[i].Track.Duration;
                            
                            if(i < _tracks.Count - 1) {
                                
                                if(_tracks[i].Track.Duration.TotalSeconds > JoinSettings.TransitionDuration.TotalSeconds * 2) {
                                    
                                    if(_tracks[i + 1].Track != null && _tracks[i + 1].Track.Duration.TotalSeconds > JoinSettings.TransitionDuration.TotalSeconds * 2) {
                                       
                                        duration -= JoinSettings.TransitionDuration;
                                    }
                                }
                            }
                        }
                    }
                } else {

                    for(int i = 0; i < _tracks.Count(); i++) {
                        
                        if(_tracks[i].Track != null) {
                            duration += _tracks[i].Track.Duration;
                        }
					}
				}
				// The summed duration is formatted as text through TimeSpanToStringConverter.
				return TimeSpanToStringConverter.Convert(duration);
            }
        }

        public string Tracks {
            // The count includes entries whose Track is null.
            get { return String.Concat(FenreTix.WndLblTracks, " ", _tracks.Count); }
        }

        public string OpacityLabel {
            get { return _opacityLabel; }
        }

        /// <summary>
        /// Write-only: it records in JoinSettings whether the user edited the title.
        /// </summary>
        public bool TitleUpdatedByUser {
            set { JoinSettings.Instance.TitleUpdated = value; }
        }

        public System.Windows.Input.ICommand RemoveAllCommand {
            get {

                // The command is built on first access and cached, so bindings always receive the
                // same instance.
                if( _removeAllCommand == null ) {
                    _removeAllCommand = new DelegateCommand( RemoveAll );
                }
                return _removeAllCommand;
			}
        }

        public System.Windows.Input.ICommand PasteCommand {
            get {

                if( _pasteCommand == null ) {
                    _pasteCommand = new DelegateCommand( Paste, CanPaste );
                }
                return _pasteCommand;
			}
        }

        public System.Windows.Input.ICommand RenameCommand {
            get {

                if( _renameCommand == null ) {
                    _renameCommand = new DelegateCommand( Rename );
                }
                return _renameCommand;
			}
		}

        private void Rename() {

            // A fresh timestamp gives OpacityLabel a different value on every call before the
            // change is raised.
            _opacityLabel = DateTime.Now.ToString();
            OnPropertyChanged( OpacityLabelString );
        }

        private static void RemoveAll() {
            // Broadcasts the message with no payload; the actual removal is done by whichever
            // colleagues handle it.
            Mediator.Instance.NotifyColleagues( ViewModelMessage.CommandRemoveAllTrack, null );
        }

        private static void Paste() {
            Mediator.Instance.NotifyColleagues( ViewModelMessage.CommandPaste, null );
        }

        public bool CanPaste() {
            // Delegates to the static MainViewModel check, which DelegateCommand uses to enable or
            // disable paste.
            return MainViewModel.CanPaste();
        }

        public void Update() {
            
            // OpacityLabel is not refreshed here; it changes only through Rename.
            OnPropertyChanged( DurationString );
			OnPropertyChanged( TracksString );
            OnPropertyChanged( TitleString );
         
        }
    }
}
