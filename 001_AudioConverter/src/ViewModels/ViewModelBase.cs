/*
 * Base for view models that implements INotifyPropertyChanged. The handler is copied to a local
 * before the null check, so an unsubscribe between the check and the invocation cannot cause a
 * null call.
 */
using System.ComponentModel;

namespace AudioConverter.ViewModels {


    public abstract class ViewModelBase : INotifyPropertyChanged {
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged( string propertyName ) {

            var handler = PropertyChanged;
            if( handler != null ) {

                handler( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }
    }
}
