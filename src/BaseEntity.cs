using System.ComponentModel;

namespace MetaVideoEditorEvolved.UI.Entity
{
    /// <summary>
    /// Base for all display entities; raises PropertyChanged so WPF bindings refresh.
    /// </summary>
    public abstract class BaseEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Lets listeners know when a property has changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the listener of a property change
        /// </summary>
        /// <param name="propertyName">Property that has changed</param>
        protected void OnNotifyPropertyChanged(string propertyName)
        {
            // Skips raising when nobody is subscribed, avoiding a null delegate call.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
