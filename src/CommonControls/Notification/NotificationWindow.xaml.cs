using System.Windows;
using System.Windows.Media.Animation;

namespace SoltaRix.CommonControls.Notification;

public partial class NotificationWindow
{
    public NotificationWindow()
    {
        // Loads the paired XAML markup, which declares only an empty window.
        InitializeComponent();
    }
}
