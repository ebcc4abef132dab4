// Stand-in for the view-model base of the UI library, which is not served by NuGet: it only
// raises PropertyChanged.
using System.ComponentModel;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Raises PropertyChanged for the property name it is given.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
