/*
 * Code-behind for a modal window that hands its lifecycle to the ViewModelBase in its DataContext.
 * On load it calls ViewLoaded and listens for the view model's Close request. On closing it asks
 * CanClose before detaching and calling the view model's CloseView.
 */
using System.ComponentModel;
using System.Windows;
using SoltaRix.Wpf.Extensions.Base;
using SoltaRix.Wpf.Preload;

namespace SoltaRix.BimTreeCore.UI.Grouping
{
    /// <summary>
    ///     Interaction logic for SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) DataContext).ViewLoaded();
            ((ViewModelBase) DataContext).Close += CloseView;
            // Unhooks itself so that a repeated Loaded event cannot subscribe CloseView a second
            // time.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var modelBase = (ViewModelBase) DataContext;
            if (!modelBase.CanClose(null))
            {
                // Vetoes the close while the view model's CanClose returns false.
                e.Cancel = true;
                return;
            }

            modelBase.Close -= CloseView;

            modelBase.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
