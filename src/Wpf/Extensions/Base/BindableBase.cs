using System.ComponentModel;

namespace SoltaRix.Wpf.Extensions.Base;

/// <summary>
/// Base of the view models that WPF bindings watch.
/// </summary>
public class BindableBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
