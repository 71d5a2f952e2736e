using System;
using System.Windows;

namespace SoltaRix.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// A window whose owned, modeless help windows keep their place beside its top right corner when
/// it moves or is resized.
/// </summary>
public class HelpWindowBase : Window
{
    private Point? _lastLocation;

    protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
    {
        if (_lastLocation is Point last)
            MoveOwnedWindows(Left - last.X, Top - last.Y);
        _lastLocation = new Point(Left, Top);
    }

    protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (e.PreviousSize.Width > 0)
            MoveOwnedWindows(e.NewSize.Width - e.PreviousSize.Width, 0);
    }

    private void MoveOwnedWindows(double x, double y)
    {
        foreach (Window window in OwnedWindows)
        {
            window.Left += x;
            window.Top += y;
        }
    }
}
