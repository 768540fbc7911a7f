using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Torvevik.Common
{
    /// <summary>
    /// Implements <see cref="INotifyPropertyChanged"/> to simplify the view models.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Event used to communicate a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var eventHandler = this.PropertyChanged;
            if (eventHandler != null)
            {
                eventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sets the target property to the specified value and raises a property changed notification
        /// for each of the changed properties.
        /// </summary>
        /// <typeparam name="T">The type that is being set.</typeparam>
        /// <param name="target">The target property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="changedProperties">The array of changed properties associated with the property.</param>
        protected virtual bool SetValue<T>(ref T target, T value, params string[] changedProperties)
        {
            if (object.Equals(target, value))
            {
                return false;
            }

            target = value;

            foreach (var changedProperty in changedProperties)
            {
                OnPropertyChanged(changedProperty);
            }

            return true;
        }

        /// <summary>
        /// Sets the target property to the specified value and raises a property changed notification.
        /// </summary>
        /// <typeparam name="T">The type that is being set.</typeparam>
        /// <param name="target">The target property to set.</param>
        /// <param name="value">The value to set the property to.</param>
        /// <param name="changedProperty">The property that is associated with the value.</param>
        protected virtual bool SetValue<T>(ref T target, T value, [CallerMemberName] string changedProperty = "")
        {
            if (object.Equals(target, value))
            {
                return false;
            }

            target = value;
            
            OnPropertyChanged(changedProperty);
            return true;
        }
    }
}
