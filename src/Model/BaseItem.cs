/*
 * Gives model items a PropertyChanged event raised through NotifyPropertyChanged.
 */
using System.ComponentModel;
namespace ImageEditor.Model {
	internal abstract class BaseItem : INotifyPropertyChanged {
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void NotifyPropertyChanged(string propertyName) {
			// With no subscribers, nothing is raised.
			if(PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
