using System.Windows.Controls;
using System.Windows.Input;

namespace ZalveNia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects, and scrolls to, the first row after the selected one, wrapping round, whose
        /// item text starts with the key's letter or digit; any other key changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            char letter;
            if (key >= Key.A && key <= Key.Z) letter = (char) ('A' + (key - Key.A));
            else if (key >= Key.D0 && key <= Key.D9) letter = (char) ('0' + (key - Key.D0));
            else if (key >= Key.NumPad0 && key <= Key.NumPad9) letter = (char) ('0' + (key - Key.NumPad0));
            else return;

            var items = dataGrid.Items;
            for (var step = 1; step <= items.Count; step++)
            {
                var item = items[(dataGrid.SelectedIndex + step) % items.Count];
                var text = item?.ToString();
                if (!string.IsNullOrEmpty(text) && char.ToUpperInvariant(text[0]) == letter)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
