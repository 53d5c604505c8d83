using System.ComponentModel;
using IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices.Core;

namespace IxnoLin.LocalAgent.Backup.Mvvm
{
    /// <summary>
    /// A view model: notifies the view of changed properties and finds the services it shows
    /// dialogs through.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected T GetService<T>() where T : class
        {
            return ServiceContainer.GetService<T>();
        }
    }
}
