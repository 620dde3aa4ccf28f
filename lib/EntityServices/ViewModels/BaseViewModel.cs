/*
 * Properties store their values in one dictionary whose key CallerMemberName fills in, so each
 * subclass property is a one-line Get/Set pair. Set raises PropertyChanged only on a real change,
 * and GetList creates list values on first read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace EntityServices.ViewModels
{
    // Base of the view models: change notification for the screens' bindings, values kept by property name, and the row's check-box selection that the grids bind.
    public class BaseViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Selected { get => Get<bool>(); set => Set(value); }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected T Get<T>([CallerMemberName] string propertyName = null)
        {
            // A missing key reads as default(T). The cast holds because each key is written only
            // by Set with that property's own type.
            return _values.TryGetValue(propertyName, out var v) ? (T)v : default(T);
        }

        protected T GetList<T>([CallerMemberName] string propertyName = null) where T : new()
        {
            // A missing or null entry is replaced by a new stored T, so later reads return the
            // same instance; this creation raises no PropertyChanged.
            if (!_values.TryGetValue(propertyName, out var v) || v == null) _values[propertyName] = v = new T();
            return (T)v;
        }

        protected void Set<T>(T value, [CallerMemberName] string propertyName = null)
        {
            // A first Set always stores and notifies, even for the default value. For example,
            // Set(false) on a fresh Selected raises PropertyChanged, and a second Set(false) does
            // nothing.
            if (_values.TryGetValue(propertyName, out var v) && EqualityComparer<T>.Default.Equals((T)v, value)) return;
            _values[propertyName] = value;
            NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// A no-op hook that subclasses may override.
        /// </summary>
        public virtual void CleanUp()
        {
        }
    }
}
