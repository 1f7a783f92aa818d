/*
 * Load creates one throwaway instance of each of several types from different libraries, so
 * calling it makes the runtime load their assemblies and run their constructors.
 */
using System.Windows;

using ZalveNia.Wpf.Common;
using ZalveNia.Wpf.Controls;
using ZalveNia.Wpf.Extensions;
using ZalveNia.Wpf.Styles;

using Microsoft.Xaml.Behaviors.Media;

using Ac.WpfControls;
using ZalveNia.HelpWindow.ToolTipModlessWindow;
using System.Windows.Controls;
using ZalveNia.TreeListViewControl.TreeListViewCustom;

namespace ZalveNia.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // The namespace prefixes are needed because Extensions and Styles both define a type
            // named WpfStylesPreload.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new IntegerUpDown();
            new TextChangedBehavior();
            new HelpItem();
            new PlaySoundAction();
        }

    }
}
