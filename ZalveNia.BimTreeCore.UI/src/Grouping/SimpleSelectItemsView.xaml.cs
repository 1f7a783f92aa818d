/*
 * Code-behind for a user control that calls Preloader.Load before InitializeComponent, so that
 * call completes before its XAML content is built.
 */
using System.Windows.Controls;
using ZalveNia.Wpf.Preload;

namespace ZalveNia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();

            InitializeComponent();
        }
    }
}
