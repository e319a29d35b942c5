using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PRIDELOR.Common
{
	/// <summary>
	/// ViewModelBase is a base for Xamarin.Forms view models, (like WPF).
	/// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// SetProperty sets the storage and raises PropertyChanged when the value has changed.
        /// <para>
        /// Only call this if you give the correct new logical value 
        /// </para>
        /// </summary>
        protected bool SetProperty<T>(
            ref T storage, T value,
            [CallerMemberName]String propertyName = null)
        {
            // Object.Equals handles null on either side, so setting null to null raises no event.
            if (Object.Equals(storage, value))
                return false;

            storage = value;

            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The handler is copied first so that a subscriber removed between the check and the
            // call cannot cause a null call.
            var eventHandler = this.PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
