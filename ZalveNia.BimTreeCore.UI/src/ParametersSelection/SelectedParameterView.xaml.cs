/*
 * Code-behind for a view with two data grids, each of which passes its key presses to the
 * SelectRowByKeyPress extension before the grid handles them.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ZalveNia.Common.ExtensionMethods;

namespace ZalveNia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from SelectRowByKeyPress is swallowed so that it does not propagate
            // out of the key handler. e.Handled is never set, so the grid still processes the key
            // itself.
            try
            {
                if (sender is DataGrid dataGrid)
                    dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dataGrid)
                    dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
