/*
 * Loads several control and style assemblies by constructing one object from each and discarding
 * it, so Load's only effect is that loading plus whatever the constructors do.
 */
using SoltaRix.Wpf.Common;
using SoltaRix.Wpf.Controls;
using SoltaRix.Wpf.Extensions;
using SoltaRix.Wpf.Styles;
using Ac.WpfControls;
using SoltaRix.TreeListViewControl.TreeListViewCustom;
using SoltaRix.HelpWindow.ToolTipModlessWindow;
using Microsoft.Xaml.Behaviors.Media;

namespace SoltaRix.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// It is used for import dll,for use in runtimes.json,see also https://github.com/dotnet/aspnetcore/issues/29035#issuecomment-734999477
        /// </summary>
        public static void Load()
        {
            // The two WpfStylesPreload classes sit in different namespaces, so full names keep
            // them apart.
            _ = new SoltaRix.Wpf.Extensions.WpfStylesPreload();
            _ = new SoltaRix.Wpf.Styles.WpfStylesPreload();
            _ = new Controls.Preload();
            _ = new SoltaRix.Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();

            // Constructing these types loads their assemblies as well.
            _ = new SoltaRix.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new SoltaRix.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }

    }
}
