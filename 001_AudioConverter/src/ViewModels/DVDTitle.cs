/*
 * Wraps a DVD title track for display and keeps a selection flag that drives a duration brush and
 * two clock icon visibilities. Setting IsSelected raises change notifications for the three
 * derived properties by name. Their getters recompute from the flag on every read instead of
 * storing state.
 */
using ConverterCommon.DataConverters;
using ConverterCommon.Models.Tracks;

namespace AudioConverter.ViewModels {

    public class DVDTitle : ViewModelBase {

        #region props

        private const string DurationColorString = "DurationColor";

        private const string GrayClockVisibilityString = "GrayClockVisibility";

        private const string BlueClockVisibilityString = "BlueClockVisibility";

        #endregion

        private bool _isSelected;

        public bool IsSelected {

            get { return _isSelected; }

            set {

                _isSelected = value;

                // The notification names are string constants, so each one must match its property
                // name exactly or bound views will not refresh that property.
                OnPropertyChanged( DurationColorString );
                OnPropertyChanged( GrayClockVisibilityString );
                OnPropertyChanged( BlueClockVisibilityString );
            }
        }

        /// <summary>
        /// `new` hides the protected base method behind a public one, so code outside the class can
        /// raise notifications for this item.
        /// </summary>
        public new void OnPropertyChanged( string propertyName ) {

            base.OnPropertyChanged( propertyName );
        }

        public DVDTitleTrack Track { get; set; }

        public string TrackTitle { get; set; }

        public string TrackDuration { get; set; }

        public System.Windows.Media.Brush DurationColor {

            get {

                // A new brush is built on each read: blue (0, 113, 179) when selected, gray (128,
                // 128, 128) otherwise.
                if( _isSelected ) {
                    return new System.Windows.Media.SolidColorBrush( System.Windows.Media.Color.FromRgb( 0, 113, 179 ) );
                }
                return new System.Windows.Media.SolidColorBrush( System.Windows.Media.Color.FromRgb( 128, 128, 128 ) );
            }
        }

        public System.Windows.Visibility GrayClockVisibility {

            get {

                // The gray and blue clocks are complementary, so exactly one of them is visible
                // for any value of the flag.
                if( !_isSelected ) {
                    return System.Windows.Visibility.Visible;
                }
                return System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Visibility BlueClockVisibility {

            get {

                if( _isSelected ) {
                    return System.Windows.Visibility.Visible;
                }
                return System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Controls that show items through ToString display the track title, or nothing if it is
        /// null.
        /// </summary>
        public override string ToString() {

            return TrackTitle;
        }
    }
}
