/*
 * Code-behind for the horizontal order-items user control, which does nothing beyond building the
 * content declared in its XAML.
 */
using System.Windows.Controls;

namespace ZalveNia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
