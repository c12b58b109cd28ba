// Stand-in for Excel's Validation object (Microsoft.Office.Interop.Excel): a range's data validation rule, kept as set.
namespace Microsoft.Office.Interop.Excel
{
    public class Validation
    {
        public dynamic Type { get; private set; }

        public dynamic AlertStyle { get; private set; }

        public dynamic Operator { get; private set; }

        public dynamic Formula1 { get; private set; }

        public dynamic Formula2 { get; private set; }

        public bool IgnoreBlank { get; set; } = true;

        public bool InCellDropdown { get; set; } = true;

        public string InputTitle { get; set; } = string.Empty;

        public string ErrorTitle { get; set; } = string.Empty;

        public string InputMessage { get; set; } = string.Empty;

        public string ErrorMessage { get; set; } = string.Empty;

        public bool ShowInput { get; set; } = true;

        public bool ShowError { get; set; } = true;

        /// <summary>
        /// Overwrites any rule already set, while Excel's Add fails when the range already has
        /// validation, so callers there call Delete first.
        /// </summary>
        public void Add(XlDVType Type, object AlertStyle = null, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            this.Type = Type;
            this.AlertStyle = AlertStyle;
            this.Operator = Operator;
            this.Formula1 = Formula1;
            this.Formula2 = Formula2;
        }

        public void Delete()
        {
            Type = null;
            AlertStyle = null;
            Operator = null;
            Formula1 = null;
            Formula2 = null;
        }
    }
}
