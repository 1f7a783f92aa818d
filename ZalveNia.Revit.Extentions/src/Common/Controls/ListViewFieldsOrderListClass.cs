/*
 * Holds the state of each row while ListView fields are reordered: a ListViewItem, its current and
 * default positions, and a checked flag. It also translates three known group names when the
 * language is not "en", and gives a comparer that puts rows back in their default order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveNia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        /// <summary>
        /// Only defaultIndex is read by ListViewItemSorterForDefaultIndexes.
        /// </summary>
        public int currentIndex, defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // On "en" the value is returned unchanged, and no lookup is made.
            if (Ac.Mui.Localization.Language == "en") return value;

            // Only these three names are looked up, each by its own key. Any other value is
            // returned as given.
            if (value == "Identity Data") return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            else if (value == "Other") return Ac.Mui.Localization.GetString("labelOther", "Other.");
            else if (value == "Graphics") return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            else return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            // Sorts in ascending defaultIndex order, so rows with defaults 2, 0, 1 come out as 0,
            // 1, 2.
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
