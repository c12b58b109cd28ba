using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        /// <summary>
        /// The number a cell holds, given the cell or its value; text that is no number gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetCellDoubleValue(object cell)
        {
            return Utils.ToDouble(cell is Range range ? range.Value2 : cell);
        }

        /// <summary>
        /// The text a cell holds, given the cell or its value; an empty cell gives an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCellValue(object cell)
        {
            return Utils.ToString(cell is Range range ? range.Value2 : cell);
        }

        /// <summary>
        /// True when a visible, enabled input of the form, other than the skipped ones, is marked
        /// invalid; with showMessage the user is told so.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool HasMissedInput(List<Control> skippedControls, bool showMessage)
        {
            if (showMessage)
                return CheckMissedInput(skippedControls);
            return FindMissedInput(this, skippedControls ?? new List<Control>()) != null;
        }
    }
}
