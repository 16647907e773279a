/*
 * Gives option objects INotifyPropertyChanged support. NotifyPropertyChanged raises
 * PropertyChanged with this object as sender and the given property name.
 */
#region

using System.ComponentModel;
using System.Runtime.CompilerServices;

#endregion

namespace ImageEditor.Presentation
{
    internal class OptionsBase : INotifyPropertyChanged
    {
        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            // Skipped when no handler has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
