using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Model
{
    public partial class TestForm
    {
        /// <summary>Height the module form gives the test's panel; 0 keeps the module's default.</summary>
        public int HeightTest;
        /// <summary>Kind of step: analysis (the default), preparation or data source.</summary>
        public TypeTestEnum TypeTest;

        /// <summary>The fields that hold dates.</summary>
        public List<CustomColumn> DateFields => AnyFields.Where(x => x.Type2 == DataTypeTest.Date).ToList();
        /// <summary>Every incoming field.</summary>
        public List<CustomColumn> AllFields => AnyFields.ToList();
        /// <summary>The fields that hold times.</summary>
        public List<CustomColumn> TimeFields => AnyFields.Where(x => x.Type2 == DataTypeTest.Time).ToList();
        /// <summary>The fields that hold numbers or dates.</summary>
        public List<CustomColumn> NumberDateFields => AnyFields.Where(x => x.IsForMeasure() || x.Type2 == DataTypeTest.Date).ToList();

        /// <summary>
        /// The control's stored value as the audit log shows it (or the value stored under
        /// valueName, when one is given): an enum-bound value gives its enum description, others
        /// their text. The two flags are passed only as false by the callers.
        /// </summary>
        public string GetTextValueControl(Control control, Type enumType, bool flag1 = false, bool flag2 = false, string valueName = "")
        {
            string value = string.IsNullOrEmpty(valueName) ? test.GetValue(control) : test.GetValue(valueName);
            if (enumType != null)
                return string.IsNullOrEmpty(value) ? string.Empty : Utils.GetEnumDescription((Enum)Enum.ToObject(enumType, Utils.ToInt(value)));
            return string.IsNullOrEmpty(valueName) ? GetTextValueControl(control) : value;
        }

        /// <summary>
        /// Logs a value under the control's caption; when a form is given, a control without a stored
        /// caption is named by that form's default text for it.
        /// </summary>
        public void AuditLog(Control controlLog, string valueLog, DelimiterLogEnum dlEnu = DelimiterLogEnum.CR, TestForm form = null)
        {
            AuditLog(controlLog, controlLog == null ? string.Empty : test.GetText(controlLog, form?.GetDefaultText(controlLog)), valueLog, dlEnu);
        }

        /// <summary>
        /// The columns this step passes on. indexConnector -1 reads every parent, another index only
        /// that parent; a step without parents passes its own saved fields. Incoming columns are the
        /// parents' outputs as they arrive; outgoing ones add this step's calculated columns (when
        /// isIncludeCalc) and take the settings saved for them on the step.
        /// </summary>
        public virtual List<CustomColumn> GetOutputColumns(int indexConnector = -1, bool isIncludeCalc = true, bool IsIncoming = false)
        {
            List<CustomColumn> columns = new List<CustomColumn>();
            TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
            List<TestNodeViewModelBase> parents = node == null ? new List<TestNodeViewModelBase>() : module_.dataDiagram.GetParents(node.NodeID);
            if (parents.Count == 0)
            {
                columns.AddRange(test.FieldItems2.Select(x => (CustomColumn)x.Clone()));
            }
            for (int i = 0; i < parents.Count; i++)
            {
                if (indexConnector < 0 || indexConnector == i)
                    columns.AddRange(parents[i].Frm.GetOutputColumns(-1, true, false));
            }
            if (IsIncoming)
                return columns;
            if (isIncludeCalc)
                columns.AddRange(GetCalculateColumns());
            foreach (CustomColumn column in columns)
            {
                CustomColumn saved = test.FieldItems2.FirstOrDefault(x => x.ID == column.ID);
                if (saved != null && saved != column)
                    column.SetCustomValue(saved);
            }
            return columns;
        }

        /// <summary>The output columns that are available to the next steps.</summary>
        public List<CustomColumn> GetActiveOutputColumns(int indexConnector = -1, bool isIncludeCalc = true, bool IsIncoming = false)
        {
            return GetOutputColumns(indexConnector, isIncludeCalc, IsIncoming).Where(x => x.IsAvailable).ToList();
        }

        public List<CustomColumn> GetActiveOutputColumnsWithouRecordID(int indexConnector = -1, bool isIncludeCalc = true)
        {
            return GetActiveOutputColumns(indexConnector, isIncludeCalc, false).Where(x => !x.IsRECORD_ID).ToList();
        }

        /// <summary>The step's record-ID column, when the step has one.</summary>
        public List<CustomColumn> GetColumnRecordID()
        {
            List<CustomColumn> list = new List<CustomColumn>();
            if (string.IsNullOrEmpty(test.RECORD_ID_NAME))
                return list;
            list.Add(new CustomColumn
            {
                Frm = this,
                test = test,
                IsCalc = true,
                IsRECORD_ID = true,
                Name = test.RECORD_ID_NAME,
                ColumnName = test.RECORD_ID_NAME,
                Type2 = DataTypeTest.Numeric,
                ID = string.Format("RECORD_ID_{0}", test.idxControl)
            });
            return list;
        }
    }
}
