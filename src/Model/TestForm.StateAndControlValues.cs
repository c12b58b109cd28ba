using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Model
{
    public partial class TestForm
    {
        /// <summary>Set once the form's controls are filled the first time.</summary>
        public bool IsInit;
        /// <summary>Set by the module once the test's saved values are loaded.</summary>
        public bool Loaded;
        /// <summary>True when the form runs a saved module, false while it is designed.</summary>
        public bool runTimeMode;
        /// <summary>Rows the test found for its report.</summary>
        public int CountResult;
        public int LastRow;
        public int LastColumn;
        /// <summary>The sheets the result workbook held before the run (see FrozenSheet).</summary>
        public List<string> exitSheets;
        /// <summary>Raised by tests whose source data changes.</summary>
        public EventHandler SourceChanged;

        /// <summary>The fields that hold numbers.</summary>
        public List<CustomColumn> NumberFields => AnyFields.Where(x => x.IsForMeasure()).ToList();

        public bool GetBoolValueControl(Control control)
        {
            return Utils.ToBoolean(test.GetValue(control));
        }

        public string GetTextValueControl(Control control)
        {
            return test.GetText(control, (string)null);
        }

        /// <summary>The report settings saved with the test, or the test's defaults when none are saved.</summary>
        public ReportProperty GetReportProperty(CustomTestItem test_ = null)
        {
            ReportProperty rp = (test_ ?? test).GetObjectValue<ReportProperty>(config.RPROP);
            return rp ?? GetDefaultReportProperty();
        }

        /// <summary>Sets the tool tips of the test's own controls; a test without any keeps none.</summary>
        public virtual void UpdateToolTip(ToolTip tp)
        {
        }
    }
}
