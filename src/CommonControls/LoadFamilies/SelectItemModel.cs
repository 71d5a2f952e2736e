using System.ComponentModel;
using SoltaRix.Wpf.Extensions.Base;

namespace SoltaRix.CommonControls.LoadFamilies;

/// <summary>
/// Local and web loading are mutually exclusive, so at most one flag is ever true.
/// </summary>
public class SelectItemModel<T> : INotifyPropertyChanged
{
    private T _item;
    private bool _isSelectedLoad;
    private bool _isSelectedWebLoad;

    public SelectItemModel()
    {
    }

    public bool IsSelectedLoad
    {
        get { return _isSelectedLoad; }
        set
        {
            // Setting true clears the web flag, while setting false leaves the other flag
            // unchanged.
            if (value)
            {
                _isSelectedLoad = value;

                _isSelectedWebLoad = false;
            }
            else
            {
                _isSelectedLoad = value;
            }

            // Both names are raised because either flag may have changed.
            OnPropertyChanged("IsSelectedLoad");
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }

    public bool IsSelectedWebLoad
    {
        get { return _isSelectedWebLoad; }
        set
        {
            if (value)
            {
                _isSelectedLoad = false;

                _isSelectedWebLoad = value;
            }
            else
            {
                _isSelectedWebLoad = value;
            }

            OnPropertyChanged("IsSelectedLoad");
            OnPropertyChanged("IsSelectedWebLoad");
        }
    }

    public T Item
    {
        get { return _item; }
        set { _item = value; }
    }

    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        IsSelectedLoad = isSelectedLoad;

        // This runs after IsSelectedLoad, so if both arguments are true, web loading wins.
        IsSelectedWebLoad = isSelectedWebLoad;

        Item = item;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
