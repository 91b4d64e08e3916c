/*
 * Describes one destination entry (a drive, a folder or ISO path, or a save-to-folder or
 * create-ISO action) by holding its type and path. The constructor picks the bitmap icon from the
 * type. The type has a private setter and is only assigned in the constructor, so Icon and
 * ElementMargin stay consistent with it. Selecting an entry raises a change notification for
 * ElementMargin, although the margin depends only on the type.
 */
namespace AudioConverter.ViewModels {

    public class DestinationPathViewModel : ViewModelBase {

        #region props

        private const string ElementMarginString = "ElementMargin";

        #endregion

        private bool _isSelected;

        public enum DestinationPathType {

            Drive,
            FolderPath,
            ISOPath,
            SaveToFolder,
            CreateISO
        }

        // serv fields

        public DestinationPathType DestinationType { get; private set; }

        public string DestinationPathToForm {
            get {
                // Underscores are doubled because WPF access-key text treats a single underscore
                // as a mnemonic marker, so "D:\my_dir" becomes "D:\my__dir" and still shows one
                // underscore. A null path stays null.
                return DestinationPath == null ? null : DestinationPath.Replace( "_", "__" );
            }
        }

        public string DestinationPath { get; set; }

        public System.Drawing.Bitmap Icon { get; private set; }

        public bool IsSelected {
            get { return _isSelected; }
            set {

                _isSelected = value;

                OnPropertyChanged( ElementMarginString );
            }
        }

        public System.Windows.Thickness ElementMargin {
            get {

                // Folder and ISO path entries are indented 20 units on the left, and every other
                // type gets no margin.
                if( DestinationType == DestinationPathType.ISOPath || DestinationType == DestinationPathType.FolderPath ) {
                    return new System.Windows.Thickness( 20, 0, 0, 0 );
                }
                return new System.Windows.Thickness( 0 );
            }
        }

        public DestinationPathViewModel( DestinationPathType destinationType, string path ) {

            DestinationPath = path;
            DestinationType = destinationType;

            // Each enum member has a case here; a value outside the enum leaves Icon null.
            switch( destinationType ) {

            case DestinationPathType.CreateISO:
                Icon = Properties.Resources.iso_;
                break;
            case DestinationPathType.Drive:
                Icon = Properties.Resources.cddvdbd;
                break;
            case DestinationPathType.FolderPath:
                
                Icon = Properties.Resources.hdd;
                break;
            case DestinationPathType.ISOPath:
                Icon = Properties.Resources.iso;
                break;
            case DestinationPathType.SaveToFolder:
                Icon = Properties.Resources.hdd_;
                break;
            }
        }
    }
}
