/*
 * Code-behind for the order-items user control; its constructor only builds the XAML content and
 * holds no logic of its own.
 */
using System.Windows.Controls;

namespace ZalveNia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
