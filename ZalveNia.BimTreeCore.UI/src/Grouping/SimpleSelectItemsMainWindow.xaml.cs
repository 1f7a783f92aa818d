/*
 * Code-behind for a dialog window whose data context must be a ViewModelBase. It tells the view
 * model once when the window has loaded, lets the view model veto closing, and closes with a
 * dialog result when asked.
 */
using System.Windows;
using System.Windows.Controls;
using ZalveNia.Wpf.Extensions.Base;
using ZalveNia.Wpf.Preload;

namespace ZalveNia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml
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
            // Detaching here means ViewLoaded runs at most once per window instance.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var vm = (ViewModelBase) DataContext;
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // Detached first so that a Close event raised while the view model closes does not
            // call back into CloseView during this closing.
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
