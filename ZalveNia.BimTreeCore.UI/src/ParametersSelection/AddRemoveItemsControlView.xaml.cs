/*
 * Code-behind for the add/remove items user control, whose constructor only builds the content
 * declared in its XAML.
 */
using System.Windows.Controls;

namespace ZalveNia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
