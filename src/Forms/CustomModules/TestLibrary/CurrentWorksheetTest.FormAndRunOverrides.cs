/*
 * Keeps a test-settings form's controls in step with the stored test for three source kinds: an
 * Excel worksheet, a delimited file or an import-wizard template. UpdateWorksheet reads sheet
 * names from the chosen workbook through a hidden workbook, then passes the remembered sheet name
 * to SetValueWorksheetComboBox_, which reselects it or clears the selection and writes the result
 * back into the test. UpdateDefaultButton enables and shows controls from the radio-button state,
 * and UpdateForm refreshes the panels before calling it. The run overrides branch on the same
 * source kind to log settings, record an analytics segment, validate and prepare the run.
 */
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
            // An empty name list resets worksheetsUpdated, so the list is reloaded even if an
            // earlier call marked it current.
            if (!Loaded) return;
            if (_worksheetNames.Count == 0)
                worksheetsUpdated = false;

            // A non-forced call returns when the list is already current or the form is not
            // initialised; a forced call also keeps the fields instead of clearing them.
            if (!forceUpdate && (worksheetsUpdated || !Inited))
                return;
            if (!forceUpdate)
                ClearFields(false);

            // Leaving the block by any path, including the early returns below, disposes the
            // suppressor on the combo box.
            using (var evUpdating = new EventSuppressor(WorksheetComboBox_T))
            {
                if (WorksheetOtherRadioButton_T.Checked)
                {
                    worksheetsUpdated = true;
                    // An empty stored combo value keeps the previous _sheetName, so that name is
                    // still the one reselected after loading.
                    var newValue = test.GetValue(WorksheetComboBox_T);
                    if (!string.IsNullOrEmpty(newValue)) _sheetName = newValue;

                    string message;
                    test.SetValue(WorkbookFileTextBox_T, WorkbookFileTextBox_T.Text);
                    _worksheetNames.Clear();
                    // The combo starts out marked invalid and stays so if the load fails; a
                    // successful load recolours it through SetValueWorksheetComboBox_.
                    WorksheetComboBox_T.BackColor = OwnColors.InvalidValue;
                    // For the current workbook the path is taken from the active sheet's parent;
                    // for another workbook an empty file name ends the update after recolouring
                    // the combo.
                    if (!WorkbookOtherRadioButton_T.Checked)
                    {
                        message = _activeSheet.Parent.Path;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(test.GetValue(WorkbookFileTextBox_T)))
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

                            // One hidden workbook is kept across calls and reopened for the
                            // current test settings.
                            if (_hiddenWorkbook == null)
                                _hiddenWorkbook = new HiddenWorkbook(test);
                            else _hiddenWorkbook.Open(test);
                            foreach (var s in _hiddenWorkbook.GetSheets())
                            {
                                _worksheetNames.Add(s);
                            }
                        }
                        catch (Exception ex)
                        {
                            // On failure the file box is marked invalid and the name list stays
                            // empty, so the next call resets worksheetsUpdated and tries again.
                            WorkbookFileTextBox_T.BackColor = OwnColors.InvalidValue;
                            return;
                        }
                    }

                    SetValueWorksheetComboBox_(_sheetName);
                }
                else
                {
                    // With the current worksheet chosen, no list is loaded; clearing the flag
                    // makes a later switch to another worksheet reload the names.
                    worksheetsUpdated = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetValueWorksheetComboBox_(string oldValue)
        {
            // For example, with old value "Sheet2" among the items, it is selected and stored; if
            // it is absent or empty, SelectedIndex -1 clears the selection and the test stores an
            // empty string.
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
                test.SetValue(WorksheetComboBox_T, WorksheetComboBox_T.SelectedItem);
            }
            else
            {
                test.SetValue(WorksheetComboBox_T, string.Empty);
            }

            WorksheetComboBox_T.UpdateBackColor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateDefaultButton()
        {
            // The file controls follow the other-workbook radio, and the current-worksheet radio
            // is disabled, so choosing another workbook also forces and stores the other-worksheet
            // option.
            SetEnabled(SelectWorkbookButton_T, WorkbookOtherRadioButton_T.Checked);
            SetEnabled(WorkbookFileTextBox_T, WorkbookOtherRadioButton_T.Checked);
            SetEnabled(WorksheetCurrentRadioButton_T, !WorkbookOtherRadioButton_T.Checked);
            if (WorkbookOtherRadioButton_T.Checked)
            {
                WorksheetOtherRadioButton_T.Checked = true;
                test.SetValue(WorksheetOtherRadioButton_T, WorksheetOtherRadioButton_T.Checked);
            }

            SetEnabled(WorksheetComboBox_T, WorksheetOtherRadioButton_T.Checked);

            // Each panel is shown only while the radio for its source kind is checked.
            SetVisible(panel2, excelRadioButton.Checked);
            SetVisible(worksheetPanel, excelRadioButton.Checked);
            SetVisible(panel3, CSVRadioButton_T.Checked);
            SetVisible(importWizardPanel, importWizardRadioButton.Checked);

            // The prepare button's enabled state is updated only while the worksheet panel shows,
            // but its colour is always updated.
            if (worksheetPanel.Visible) UpdateStatusPrepareButton();
            UpdateColorPrepareButton(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateStatusPrepareButton()

        {
            // In design mode the button is left as it is; an Excel run with another worksheet
            // needs a valid colour and a selected sheet, and the current worksheet always enables
            // it.
            if (!module_.IsDesignMode)
            {
                if (CSVRadioButton_T.Checked)
                    SetEnabled(PrepareButton_T,
                        FilenameTextBox_T.BackColor != OwnColors.InvalidValue);
                else if (excelRadioButton.Checked)
                {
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
            // Setting the flag first makes non-forced UpdateWorksheet calls skip the reload while
            // the panels refresh.
            worksheetsUpdated = true;
            UpdateCSVPanel(false);
            UpdateWBPanel(true);
            UpdateFormIWPanel(false);
            UpdateDefaultButton();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            // Only the settings of the chosen source kind are logged.
            if (IsCSV)
            {
                AuditLog(null, DelimitedFileSettingForm.ToString(test), DelimiterLogEnum.CR, null);
            }
            else if (IsExcel)
            {
                // Excel settings are logged only when another workbook or worksheet is chosen, so
                // the current-workbook defaults add no lines.
                if (Utils.ToBoolean(test.GetValue(WorkbookOtherRadioButton_T)))
                    AuditLog(WorkbookOtherRadioButton_T, GetTextValueControl(WorkbookFileTextBox_T, null, false, false, ""),
                        DelimiterLogEnum.CR, this);
                if (Utils.ToBoolean(test.GetValue(WorksheetOtherRadioButton_T)))
                    AuditLog(WorksheetOtherRadioButton_T, test.GetValue(WorksheetComboBox_T), DelimiterLogEnum.CR, this);
            }
            else if (IsImportWizard)
            {
                AuditLog(templateFileLabel, GetTextValueControl(iwTemplateFileTextBox, null, false, false, ""),
                    DelimiterLogEnum.CR, null);
                AuditLog(dataFileLabel, GetTextValueControl(iwDataFileTextBox, null, false, false, ""),
                    DelimiterLogEnum.CR, null);
                AuditLog(fileTypeLabel, GetTextValueControl(IWFileTypeComboBox_T, typeof(SourceFileType), false, false, ""),
                    DelimiterLogEnum.CR, null);

                // File type value 2 logs the chosen sheet; any other value logs the description of
                // the encoding stored in the config setting.
                if (Utils.ToInt(test.GetValue(IWFileTypeComboBox_T)) == 2)
                    AuditLog(sheetLabel, test.GetValue(iwSheetComboBox), DelimiterLogEnum.CR, null);
                else
                    AuditLog(IWFileSetButton_T,
                        MessagesRes.CurrentWorksheetTest_Encoding,
                        Utils.GetEnumDescription((EncodingEnum)Utils.ToInt(test.GetValue(config.Encoding))),
                        DelimiterLogEnum.CR, "");
            }

            // When report is false, the not-refreshed message is added after the settings.
            if (!report)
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
            // Only import-wizard runs are checked; they pass when the import model opens for this
            // test.
            return !IsImportWizard ||
                   importModel.OpenIWModel(test, module_.IsDesignMode);
        }

        #region Segment Countly Log

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateSegmentCountlyLog()
        {
            // One segment text is recorded per source kind, and none is recorded when no kind
            // matches.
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
            // Preparation goes to the routine for the chosen source kind, and nothing runs when no
            // kind is set.
            if (IsExcel)
                PrepareExcelRun();
            else if (IsCSV)
                PrepareCSVRun();
            else if (IsImportWizard) PrepareImportWizardRun();
        }
        #endregion


    }
}
