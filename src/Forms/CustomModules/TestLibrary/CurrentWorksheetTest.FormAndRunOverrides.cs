using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateWorksheet(bool forceUpdate = false)
        {
            if (!Loaded) return;
            // An empty sheet list clears the loaded flag so the next call reloads the sheets
            // instead of keeping an empty combo box.
            if (ITVZEYH9Kr4.Count == 0)
                ibEZE3m5MdJ = false;

            // Once the sheet list is filled and flagged, later calls skip the reload; only
            // forceUpdate reloads it anyway, and nothing happens before the form is initialised.
            if (!forceUpdate && (ibEZE3m5MdJ || !Inited))
                return;
            // A forced update keeps the current field values; a normal update clears them before
            // reloading.
            if (!forceUpdate)
                ClearFields(false);

            // Changing the list and selection below would raise the combo box's own events; they
            // are held back until this block ends.
            using (var evUpdating = new EventSuppressor(WorksheetComboBox_T))
            {
                if (WorksheetOtherRadioButton_T.Checked)
                {
                    ibEZE3m5MdJ = true;
                    // The stored sheet name is kept before the list is cleared so it can be
                    // selected again after the reload; an empty stored value keeps the previous
                    // one.
                    var newValue = test.GetValue(lHtZETwaybu);
                    if (!string.IsNullOrEmpty(newValue)) l9NZEVU2kbK = newValue;

                    string message;
                    test.SetValue(VdKZEpgLgRV, WorkbookFileTextBox_T.Text);
                    ITVZEYH9Kr4.Clear();
                    // The combo box is marked invalid until a sheet is selected again, so a failed
                    // or empty load leaves it flagged.
                    WorksheetComboBox_T.BackColor = OwnColors.InvalidValue;
                    if (!WorkbookOtherRadioButton_T.Checked)
                    {
                        message = Ge7ZE060vei.Parent.Path;
                    }
                    else
                    {
                        // With another workbook chosen but no file path stored, there is nothing
                        // to open, so the method stops with the combo box left empty.
                        if (string.IsNullOrEmpty(test.GetValue(VdKZEpgLgRV)))
                        {
                            WorksheetComboBox_T.UpdateBackColor();
                            return;
                        }

                        message = WorkbookFileTextBox_T.Text;
                    }

                    using (progress_ = new ProgressFactory(BaseForm.model_, false, true))
                    {
                        try
                        {
                            progress_.SetStep(MessagesRes.Preparing, this, true);

                            // The hidden workbook is created once and reopened on later calls
                            // rather than created again.
                            if (AGXZExi2NUN == null)
                                AGXZExi2NUN = new HiddenWorkbook(test);
                            else AGXZExi2NUN.Open(test);
                            foreach (var s in AGXZExi2NUN.GetSheets())
                            {
                                ITVZEYH9Kr4.Add(s);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure to open the workbook or read its sheets marks the file
                            // box invalid and leaves the sheet list empty, so the flag reset above
                            // forces a retry next time.
                            WorkbookFileTextBox_T.BackColor = OwnColors.InvalidValue;
                            return;
                        }
                    }

                    SetValueWorksheetComboBox_(l9NZEVU2kbK);
                }
                else
                {
                    ibEZE3m5MdJ = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValueWorksheetComboBox_(string oldValue)
        {
            // The old sheet name is selected only if the reloaded workbook still has it; otherwise
            // nothing is selected and the stored sheet name is cleared.
            if (!string.IsNullOrEmpty(oldValue)
                && WorksheetComboBox_T.Items.Contains(oldValue))
            {
                WorksheetComboBox_T.SelectedItem = oldValue;
            }
            else
            {
                WorksheetComboBox_T.SelectedIndex = -1;
            }

            if (WorksheetComboBox_T.SelectedItem != null)
            {
                test.SetValue(lHtZETwaybu, WorksheetComboBox_T.SelectedItem);
            }
            else
            {
                test.SetValue(lHtZETwaybu, string.Empty);
            }

            WorksheetComboBox_T.UpdateBackColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateDefaultButton()
        {
            SetEnabled(SelectWorkbookButton_T, rFyZEWWQLc9.Checked);
            SetEnabled(WorkbookFileTextBox_T, rFyZEWWQLc9.Checked);
            // The current worksheet only exists in the current workbook, so choosing another
            // workbook forces the other-worksheet option and stores that choice.
            SetEnabled(WorksheetCurrentRadioButton_T, !WorkbookOtherRadioButton_T.Checked);
            if (WorkbookOtherRadioButton_T.Checked)
            {
                WorksheetOtherRadioButton_T.Checked = true;
                test.SetValue(atqZE4OxrEN, WorksheetOtherRadioButton_T.Checked);
            }

            SetEnabled(WorksheetComboBox_T, WorksheetOtherRadioButton_T.Checked);

            SetVisible(panel2, InOZE78Yd84.Checked);
            SetVisible(HteZE60kfE5, InOZE78Yd84.Checked);
            SetVisible(RBJZEPILkfj, CSVRadioButton_T.Checked);
            SetVisible(areZEfLxJHU, ki2ZECCuRdF.Checked);

            if (HteZE60kfE5.Visible) UpdateStatusPrepareButton();
            UpdateColorPrepareButton(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatusPrepareButton()

        {
            // In design mode the Prepare button state is left as it is.
            if (!module_.IsDesignMode)
            {
                if (CSVRadioButton_T.Checked)
                    SetEnabled(PrepareButton_T,
                        FilenameTextBox_T.BackColor != OwnColors.InvalidValue);
                else if (InOZE78Yd84.Checked)
                {
                    // With another worksheet chosen, Prepare needs a selected sheet that is not
                    // marked invalid.
                    if (WorksheetOtherRadioButton_T.Checked)
                        SetEnabled(PrepareButton_T,
                            !(WorksheetComboBox_T.BackColor == OwnColors.InvalidValue
                              || WorksheetComboBox_T.SelectedIndex < 0));
                    else
                        SetEnabled(PrepareButton_T, true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateForm()
        {
            // The flag is set before the panels update so the sheet list is not reloaded while
            // they change; UpdateWorksheet(true) still reloads it.
            ibEZE3m5MdJ = true;
            UpdateCSVPanel(false);
            UpdateWBPanel(true);
            UpdateFormIWPanel(false);
            UpdateDefaultButton();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            if (IsCSV)
            {
                AuditLog(null, DelimitedFileSettingForm.ToString(test), DelimiterLogEnum.CR, null);
            }
            else if (IsExcel)
            {
                if (Utils.ToBoolean(test.GetValue(rFyZEWWQLc9)))
                    AuditLog(rFyZEWWQLc9, GetTextValueControl(VdKZEpgLgRV, null, false, false, ""),
                        DelimiterLogEnum.CR, this);
                if (Utils.ToBoolean(test.GetValue(atqZE4OxrEN)))
                    AuditLog(atqZE4OxrEN, test.GetValue(lHtZETwaybu), DelimiterLogEnum.CR, this);
            }
            else if (IsImportWizard)
            {
                AuditLog(xS6ZEitnkBr, GetTextValueControl(NWcZEdMSEeS, null, false, false, ""),
                    DelimiterLogEnum.CR, null);
                AuditLog(dliZE5HLfQ6, GetTextValueControl(vwCZEODTJRN, null, false, false, ""),
                    DelimiterLogEnum.CR, null);
                AuditLog(EqFZE9Xwo2s, GetTextValueControl(hu2ZEXierVY, typeof(SourceFileType), false, false, ""),
                    DelimiterLogEnum.CR, null);

                // Input type 2 logs its own stored value; any other type logs the encoding name
                // instead.
                if (Utils.ToInt(test.GetValue(hu2ZEXierVY)) == 2)
                    AuditLog(lWkZEbstYBP, test.GetValue(Y2aZEJ2IXwF), DelimiterLogEnum.CR, null);
                else
                    AuditLog(qBwZEMIpR67,
                        MessagesRes.CurrentWorksheetTest_Encoding,
                        Utils.GetEnumDescription((EncodingEnum)Utils.ToInt(test.GetValue(config.Encoding))),
                        DelimiterLogEnum.CR, "");
            }

            if (!frXZIPL11gy)
            {
                AuditLog(null, MessagesRes.CurrentWorksheetTest_notbeRrefreshed, DelimiterLogEnum.CR, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterRun()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ValidateRun()
        {
            // Only the import wizard needs its model opened before a run; other sources always
            // pass.
            return !IsImportWizard ||
                   importModel.OpenIWModel(test, module_.IsDesignMode);
        }

        #region Segment Countly Log

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateSegmentCountlyLog()
        {
            if (IsExcel)
            {
                EventLogHelper.AddCountlySegment1(
                    TestLibraryTranslatedHelper.Analytics_t0003_Excel_FromCurrentWorkbook_RunText);
            }
            else if (IsCSV)
            {
                EventLogHelper.AddCountlySegment1(
                    TestLibraryTranslatedHelper.Analytics_t0001_DelimitedFile_Default_Run_RadioButton__RunText);
            }
            else if (IsImportWizard)
            {
                EventLogHelper.AddCountlySegment1(
                    TestLibraryTranslatedHelper.Analytics_t0000_Subsequent_Run_Default_Run_RadioButton_RunText);
            }
        }

        #endregion

        #region PrepareRun

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PrepareRun()
        {
            // Only one source is prepared; if none of the three applies, nothing runs.
            if (IsExcel)
                PrepareExcelRun();
            else if (IsCSV)
                PrepareCSVRun();
            else if (IsImportWizard) PrepareImportWizardRun();
        }
        #endregion


    }
}
