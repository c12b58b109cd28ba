using System.Collections;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// Puts a field back into a combo box's list (its bound list when it has one), after the
        /// "not used" entry at index 0, in the order the fields have in their sheet.
        /// </summary>
        public static void InsertItemToComboBox(ComboBox cb, CustomColumn item)
        {
            IList list = cb.DataSource as IList ?? cb.Items;
            int i = 1;
            while (i < list.Count && list[i] is CustomColumn column && column.ColumnIndex <= item.ColumnIndex)
            {
                i++;
            }
            list.Insert(System.Math.Min(i, list.Count), item);
        }
    }
}
