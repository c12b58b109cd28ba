/*
 * Supplies the control binding, default-value capture, sheet tracking and field-list refresh
 * shared by test forms. SetControl links each child control to a matching "_Controls" property and
 * tags its name with the control index. UpdateFields loads the form's field lists from the module
 * for one test item and can run OnInit. RunTest wraps the overridable Run with a snapshot of the
 * result workbook's sheet names, so CreatedSheets holds only the sheets the run added. GetRange
 * and GetColumnIndexByCaptionGeneralTest find a field's data column on a sheet through
 * AllModuleFields. Most virtual members are empty hooks for derived forms.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public partial class TestForm : SectionTestForm
    {
        public void SetControl(Control ctrl, int idxControl)
        {
            try
            {
                string name = ctrl.Name;
                PropertyInfo val = null;
                // Keeps everything up to and including the last underscore, then appends
                // "_Controls": "txt_Amount" gives "txt__Controls". With no underscore, LastIndexOf
                // returns -1, the substring is empty, and the result is "_Controls".
                name = name.Substring(0, name.LastIndexOf("_") + 1) + "_Controls";
                val = GetType().GetProperty(name);
                // Controls with no matching property keep their name unchanged.
                if (val == null)
                {
                    return;
                }
                if (ctrl is ListBox)
                {
                    val.SetValue(this, (ListBox)ctrl, null);
                }
                else
                {
                    val.SetValue(this, ctrl, null);
                }
                // The index suffix is added only after the property is set. If SetValue throws,
                // the empty catch leaves the name as it was.
                ctrl.Name = string.Format("{0}_{1}", ctrl.Name, idxControl);
            }
            catch (Exception ex)
            {
            }
        }
        public string GetDefaultText(Control ctrl)
        {
            string text = null;
            // The localized resource text for the control name wins. The control's own Text is
            // used only when no resource is found.
            text = SectionModules2.GetResourseText(this, ctrl.Name, false);
            if (text == null)
                text = ctrl.Text;
            return text;
        }

        public virtual void PrepareRun()
        {
        }

        public virtual void UpdateColumns()
        {
        }

        public virtual void SetDefaultValue()
        {
        }

        /// <summary>
        /// Goes only one level into a Panel, so controls in nested panels are skipped. Only
        /// buttons, check boxes, text boxes and radio buttons are stored, each under its base name.
        /// </summary>
        public virtual void SetDefaultValue(List<Control> lstCtrl)
        {
            foreach (Control ctrl in lstCtrl)
            {
                if (ctrl is Panel)
                {
                    foreach (Control child in ctrl.Controls)
                    {
                        if (child is Button || child is CheckBox || child is TextBox || child is RadioButton)
                        {
                            test.SetValue(GetBaseName(child), Utils.ValueControlToString(child));
                        }
                    }
                }
                else if (ctrl is Button || ctrl is CheckBox || ctrl is TextBox || ctrl is RadioButton)
                {
                    test.SetValue(GetBaseName(ctrl), Utils.ValueControlToString(ctrl));
                }
            }
        }

        public void FrozenSheet()
        {
            // GetNewSheets compares against this snapshot, so FrozenSheet must run before it.
            this.exitSheets = BookHelper.GetExistSheets(module_.ResultWorkbook, false);
        }
        public List<string> GetNewSheets()
        {
            List<string> ss = BookHelper.GetExistSheets(module_.ResultWorkbook, false);
            List<string> newSheets = new List<string>();

            foreach (var s in ss)
            {
                // Sheets are matched by name only, so a sheet deleted and re-added under the same
                // name is not counted as new.
                if (!exitSheets.Contains(s))
                {
                    newSheets.Add(s);
                }
            }
            return newSheets;
        }

        public virtual List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>();
        }

        public virtual List<CustomColumn> GetOutputSheet()
        {
            return new List<CustomColumn>();
        }
        public virtual List<CustomColumn> GetCalculateColumns()
        {
            List<CustomColumn> list = new List<CustomColumn>();
            int num = 1;
            // Only the form's top-level Controls are scanned. Calculated fields placed inside
            // containers are not picked up.
            foreach (Control control in Controls)
            {
                if (control is IOwnControlTest)
                {
                    IOwnControlTest control_ = (IOwnControlTest)control;
                    // A calculated field is output only when its caption is not visible.
                    if (control_.TestTypeControl == OwnControlTestType.CalculatedField && control_.TestVisibleCaption == OwnControlTestVisible.False)
                    {
                        string text = test.GetText(control.Name);
                        var col = new CustomColumn
                        {
                            Frm = this,
                            test = this.test,
                            IsCalc = true,
                            Name = text,
                            ColumnName = text,
                            Required = test.GetTypeLockTest() != TypeLockButton.Unlocked,
                            ID = string.Format("calcField_{0}_{1}", test.idxControl, num++)

                        };
                        list.Add(col);
                    }
                }
            }
            return list;
        }
        public virtual void RunTest()
        {
            FrozenSheet();
            Run();
            CreatedSheets = GetNewSheets();
        }

        public virtual void FinishRun()
        {
            // Nothing happens unless a temporary sheet exists.
            if (temporySheet != null)
            {
                temporySheet.Delete();

                temporySheet = null;

                // The active sheet is captured before a worksheet is added and deleted, so that
                // sheet is the one re-activated afterwards.
                Worksheet worksheet = base.ActiveSheet;
                Worksheet worksheet2 = BookHelper.AddWorksheet(TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication);
                worksheet2.Delete();
                worksheet.Activate();
            }
        }

        public virtual void UpdateForm()
        {
        }

        public virtual void UpdateLabels()
        {
        }




        /// <summary>
        /// Returns false when the cached field lists still match the module and only their columns
        /// were refreshed. Returns true after a full rebuild.
        /// </summary>
        public bool UpdateFields(CustomTestItem test_, bool InitControls = true)
        {
            this.Tag = test_.idxControl;
            test = test_;


            int countName = 0;


            var visF = module_.GetVisualFieldsSM(test, null).ToList(); ;
            var incomF0 = module_.GetIncomingFieldItemsSM(test).ToList(); ;
            var incomF1 = module_.GetIncomingFieldItemsSM(test, null, 1).ToList(); ;

            // Index 0 of AnyFields and AnyFields2 holds the "Not used" entry, so a list matches
            // the module when its count is the module count plus one.
            if (AnyFields.Count == incomF0.Count + 1)
            {
                countName = 0;
                incomF0.ForEach(u =>
                {
                    u.Frm = this;
                    countName++;
                });

                if (countName == incomF0.Count && AnyFields2.Count == incomF1.Count + 1)
                {
                    countName = 0;
                    incomF1.ForEach(u =>
                    {
                        u.Frm = this;
                        countName++;
                    });

                    if (countName == incomF0.Count)
                    {
                        // Starts at 1 to skip the placeholder and copies ColumnIndex and
                        // ColumnName by ID. A missing ID stops this loop but leaves the method
                        // running.
                        for (int i = 1; i < AnyFields.Count; i++)
                        {
                            var field = incomF0.FirstOrDefault(u => u.ID == AnyFields[i].ID);
                            if (field == null)
                                break;
                            AnyFields[i].ColumnIndex = field.ColumnIndex;
                            AnyFields[i].ColumnName = field.ColumnName;
                        }

                        for (int i = 1; i < AnyFields2.Count; i++)
                        {
                            var field = incomF1.FirstOrDefault(u => u.ID == AnyFields2[i].ID);
                            // In the second list, a missing ID ends the method at once with false.
                            if (field == null)
                                return false;
                            AnyFields2[i].ColumnIndex = field.ColumnIndex;
                            AnyFields2[i].ColumnName = field.ColumnName;
                        }
                        return false;
                    }
                }
            }

            AnyFields.Clear();
            // Each rebuilt list starts with an entry that has an empty ID and the "Not used" name,
            // followed by clones of the module items.
            AnyFields.Add(new CustomColumn { ID = string.Empty, IsCalc = false, Name = MessagesRes.functionEnum_NotUsed, IsUsed = 1 });

            AnyFields2.Clear();
            AnyFields2.Add(new CustomColumn { ID = string.Empty, IsCalc = false, Name = MessagesRes.functionEnum_NotUsed, IsUsed = 1 });

            VisualTestSheetsFields.Clear();
            VisualTestSheetsFields.Add(new CustomColumn { ID = string.Empty, IsCalc = false, IsColumn = false, Name = MessagesRes.functionEnum_NotUsed, IsUsed = 1 });

            foreach (var u in visF)
            {
                VisualTestSheetsFields.Add(Utils.Clone<CustomColumn>(u));
            }

            foreach (var u in incomF0)
            {
                AnyFields.Add(Utils.Clone<CustomColumn>(u));
            }

            foreach (var u in incomF1)
            {
                AnyFields2.Add(Utils.Clone<CustomColumn>(u));
            }

            // The Excel application and the function and pivot wrappers are created only on the
            // first call.
            if (!IsInit)
            {
                excelApplication_ = BaseForm.model_.ExcelApplication;
                function_ = new FunctionsWrap(excelApplication_);
                pivot_ = new PivotWrap(excelApplication_);
            }

            // Records the sheet active at refresh time as the source sheet.
            activeSourceSheet = base.ActiveSheet;
            if (InitControls)
            {
                // OnInit runs only when InitControls is true, so callers can refresh the lists
                // without reinitializing controls.
                OnInit();
            }

            IsInit = true;
            HdkKwktrjo = null;
            return true;
        }
        public int GetColumnIndexByCaptionGeneralTest(Microsoft.Office.Interop.Excel.Worksheet sheet, object caption, XlFindLookIn xlFind = XlFindLookIn.xlValues)
        {

            string text = Utils.ToString(caption);


            // Returns -1 when the caption has no module field or no matching column on the sheet.
            Range val = GetRange(text, module_.ModuleID, sheet);
            if (val != null)
            {
                return val.Column;
            }
            return -1;
        }

        public static string GetNameRange(string column, string ModuleID)
        {
            // Joins the converted column name and the module ID with an underscore.
            return $"{Utils.ConvertName(column)}_{ModuleID}";
        }

        public Microsoft.Office.Interop.Excel.Range GetRange(string column, string ModuleID, Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            try
            {
                // The lookup matches columnName, but the sheet header search uses ColumnName.
                CustomColumn col = AllModuleFields.FirstOrDefault(u => u.columnName == column);
                if (col == null)
                    return null;

                var lastIndexRow = SheetHelper.GetLastRowIndex(sheet);

                var i = SheetHelper.GetColumnIndexByName(sheet, col.ColumnName);
                if (i < 0)
                    return null;

                try
                {
                    // Spans from row 2 to the last used row, so row 1 is treated as the header.
                    // Column 4 with a last row of 50 gives D2:D50.
                    return sheet.Range[sheet.Cells[2, i], sheet.Cells[lastIndexRow, i]];

                }
                catch { return null; }
            }
            catch
            {
                return null;
            }
        }
        public virtual void UpdateAuditLog()
        {
        }

        public virtual void Reset()
        {

        }

        public virtual double GetCountResultRow()
        {
            // Derived forms can override this to report a different result count.
            return CountResult;
        }
    }
}
