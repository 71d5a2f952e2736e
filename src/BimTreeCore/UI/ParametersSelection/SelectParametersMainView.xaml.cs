/*
 * Window code-behind that delegates loading and closing to the ViewModelBase set as DataContext.
 * Loaded triggers ViewLoaded and subscribes to the view model's Close event. Closing consults
 * CanClose, then detaches and lets the view model run CloseView.
 */
using System.ComponentModel;
using System.Windows;
using SoltaRix.Wpf.Extensions.Base;
using SoltaRix.Wpf.Preload;

namespace SoltaRix.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            ((ViewModelBase)DataContext).Close += CloseView;
            // Removes this handler after its first run, keeping the Close subscription single if
            // Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var modelBase = (ViewModelBase)DataContext;
            if (!modelBase.CanClose(null))
            {
                // Cancelling here keeps the window open whenever the view model refuses to close.
                e.Cancel = true;
                return;
            }

            modelBase.Close -= CloseView;

            modelBase.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
