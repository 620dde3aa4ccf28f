/*
 * Base class for bindable filter models; subclasses call NotifyPropertyChanged after they change a
 * property.
 */
using System.ComponentModel;

namespace EntityServices.Models
{
    public class BaseFilterProperties : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
