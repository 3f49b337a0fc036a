/*
 * Helpers for selections. Contains returns true for any value when All is set and otherwise
 * searches the item list. ToSelectedItemsStrict turns a list into a strict selection.
 */
using System.Collections.Generic;

namespace Gardalor
{
    public static class SelectedItemsExtension
    {
        public static bool Contains<T>(this SelectedItems<T> selectedItems, T checkValue)
        {
            if (selectedItems.All)
            {
                return true;
            }

            return selectedItems.Items.Contains(checkValue);
        }

        public static SelectedItemsStrict<T> ToSelectedItemsStrict<T>(this List<T> list){
            return SelectedItemsStrict<T>.CreateStrictSelective(list);
        }
    }
}
