using System;

namespace SoltaRix.Wpf.Extensions.Base;

/// <summary>
/// Base of the view models of the main windows: told when the view is loaded, asked before it
/// closes, and able to close it through Close.
/// </summary>
public class ViewModelBase : BindableBase
{
    /// <summary>
    /// Raised by CloseView with the dialog result.
    /// </summary>
    public event Action<bool> Close;

    public virtual void ViewLoaded()
    {
    }

    public virtual bool CanClose(object parameter)
    {
        return true;
    }

    public void CloseView(bool result)
    {
        Close?.Invoke(result);
    }
}
