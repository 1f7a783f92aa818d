namespace ZalveNia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // AvailableItemsDataGrid stays null until this loads the XAML.
            InitializeComponent();
        }
    }
}
