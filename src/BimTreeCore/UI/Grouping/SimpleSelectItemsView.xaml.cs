/*
 * Code-behind for the select-items view, which runs Preloader.Load before InitializeComponent
 * parses the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using SoltaRix.Common.ExtensionMethods;
using SoltaRix.Wpf.Extensions.Base;
using SoltaRix.Wpf.Preload;

namespace SoltaRix.BimTreeCore.UI.Grouping
{
    /// <summary>
    ///     Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();

            InitializeComponent();
        }
    }
}
