using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class PivotFieldDescr
    {
        /// <summary>A row, column or page field; filter_ holds the item a page field shows.</summary>
        public PivotFieldDescr(string name, XlPivotFieldOrientation orientation, bool ShowAll = false, bool HideSubtotals = false, string filter = "")
        {
            Name = name;
            orientation_ = orientation;
            showAll_ = ShowAll;
            hideSubtotals = HideSubtotals;
            filter_ = filter;
        }

        public PivotFieldDescr(string name, XlPivotFieldOrientation orientation, string filter)
            : this(name, orientation, false, false, filter)
        {
        }
    }

    public partial class PivotDataFieldDescr
    {
        public PivotDataFieldDescr()
        {
        }

        /// <summary>
        /// A data field: the function applied to the named field, with its comment; a static
        /// caption shows the comment as it is instead of the function and field name.
        /// </summary>
        public PivotDataFieldDescr(string name, string comment, Excel.XlConsolidationFunction function, string caption = "", bool isStaticCaption = false)
        {
            Name = name;
            comment_ = comment;
            function_ = function;
            caption_ = caption;
            IsStaticCaption = isStaticCaption;
        }
    }
}
