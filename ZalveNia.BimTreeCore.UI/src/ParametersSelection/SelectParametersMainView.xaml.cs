/*
 * Code-behind for a dialog window that tells its ViewModelBase data context once when the window
 * has loaded, and lets that view model veto or complete closing.
 */
using System.Windows;
using ZalveNia.Wpf.Extensions.Base;
using ZalveNia.Wpf.Preload;

namespace ZalveNia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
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
            ((ViewModelBase) DataContext).ViewLoaded();
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var vm = (ViewModelBase) DataContext;
            // If CanClose returns false, the close is cancelled and the window stays open; the
            // view model is not told to close.
            if (!vm.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        public void CloseView(bool result)
        {
            // WPF accepts DialogResult only on a window opened with ShowDialog and throws
            // InvalidOperationException otherwise.
            DialogResult = result;
            ((ViewModelBase) DataContext).Close -= CloseView;
            Close();
        }
    }
}
