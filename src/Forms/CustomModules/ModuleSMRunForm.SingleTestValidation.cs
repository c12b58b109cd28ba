/*
 * Handles the run form's large-file check and the check-box logic that keeps each test and the
 * tests linked to it consistent. CheckLargeFileModeCM estimates the source cell count against a
 * threshold from settings. If the count is too high, it shows a large-mode dialog that can close
 * other workbooks and set module flags. A check-box change goes through checkBox_CheckedChanged to
 * UpdateSingleTest, which refreshes that test's group. ValidateDependedTests then revalidates the
 * test's parent and child nodes in the data diagram until no check state changes.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {

        public bool CheckLargeFileModeCM()
        {
            // check optimizaton
            var maxCount = 0L;
            // LargeFileEnabled 0 uses the global cell limit and 1 makes the threshold zero, so any
            // positive sum counts as too large. Any other value reads the limit from
            // LargeFileCellsOver. The dialog below needs LargeFileEnabled other than 0, so with 0
            // the sum never leads to a dialog.
            if (model_.Settings.LargeFileEnabled == 0)
            {
                maxCount = AddInModel.MaxCountCells;
            }
            else if (model_.Settings.LargeFileEnabled == 1)
            {
                maxCount = 0L;
            }
            else
            {
                maxCount = Utils.ToLong(model_.Settings.LargeFileCellsOver);
            }

            // Holds the file names of current-worksheet sources. It stops one workbook from being
            // counted twice, and later those workbooks are kept open when the others are closed.
            var listOptimalTest = new List<string>();

            var lSource = module_.GetSourceNodes();

            long sum = 0;
            bool optimized = false;
            foreach (var node in lSource)
            {
                var c = (TestLibrary.CurrentWorksheetTest)node.Frm;

                if (c.IsCurrentWorksheet)
                {
                    // Several tests can read the same workbook, but only its first appearance is
                    // added to the sum. The HiddenWorkbook is disposed in both cases.
                    var hw = new HiddenWorkbook(node.Test);
                    if (!listOptimalTest.Exists(delegate (string s) { return s == hw.FileName; }))
                    {
                        listOptimalTest.Add(hw.FileName);
                        // Once the threshold is passed, later workbooks are still added to the
                        // list, so they stay open, but they are no longer counted.
                        if (!optimized)
                        {
                            c.UpdaterRecordCount();
                            // Counts columns times estimated rows plus one, for example 10 columns
                            // and EstRows 999 give 10 × 1000 = 10000 cells.
                            sum += node.Test.SourceData.LastCol * (c.EstRows + 1L);
                            if (sum > maxCount)
                                optimized = true;
                        }
                    }
                    hw.Dispose();
                    continue;
                }

                if (c.IsCSV || c.IsImportWizard)
                {
                    c.UpdaterRecordCount();
                    // CSV and import-wizard sources use the field count without the record ID and
                    // no extra row, for example 5 fields × 2000 rows = 10000.
                    var m = module_.GetFieldItemsSMWithoutRecordID(node.Test).Count;

                    sum += m * c.EstRows;

                    if (sum > maxCount)
                        optimized = true;
                }
            }

            // The dialog also appears when the module reports IsEstRowsMore1M, even if the
            // threshold was not passed. It is never shown in schedule mode.
            if ((optimized || module_.IsEstRowsMore1M) && model_.Settings.LargeFileEnabled != 0 && !model_.IsModeSchedule)
            {
                var oLargeModeForm = new LargeModeForm();
                // A failed Init or a dialog that is not confirmed returns false. Every other path,
                // including when no dialog is shown, returns true.
                if (!oLargeModeForm.Init(model_, true, true))
                    return false;

                if (oLargeModeForm.ShowDialog() != DialogResult.OK)
                    return false;

                if (oLargeModeForm.CheckedCloseAll)
                {
                    bool allow;
                    // Closing a workbook changes the Workbooks collection being enumerated, so the
                    // foreach breaks after each close and the scan starts again. The loop ends on
                    // a pass that closes nothing. It keeps the active workbook, the result
                    // workbook when MSI is set, and any workbook in listOptimalTest.
                    do
                    {
                        allow = true;
                        foreach (Workbook workbook in model_.ExcelApplication.Workbooks)
                        {
                            if (workbook.FullName == model_.ExcelApplication.ActiveWorkbook.FullName)
                                continue;

                            if (model_.MSI)
                            {
                                if (workbook.FullName == module_.ResultWorkbook?.FullName)
                                    continue;
                            }

                            allow = false;
                            foreach (var item in listOptimalTest)
                            {
                                if (workbook.FullName == item)
                                {
                                    allow = true;
                                    break;
                                }
                            }

                            if (!allow)
                            {
                                workbook.Close();
                                break;
                            }
                        }
                    } while (!allow);
                }

                // These choices are only stored as module flags here, so they take effect wherever
                // the module reads them.
                if (oLargeModeForm.CheckedCloseCurrent)
                    module_.LargeFileModeClose = true;

                if (oLargeModeForm.CheckedCopy)
                    module_.LargeFileModeCopy = true;
            }

            return true;
        }

        private void DbPropertyButton__Click(object sender, EventArgs e)
        {
            var sf = new DatabaseSettingForm(IsDesignMode);
            if (!sf.Init(model_, true, true))
                return;

            if (sf.ShowDialog() != DialogResult.OK)
                return;

            // After a confirmed dialog, the button colour shows whether the module's database
            // settings are now valid.
            dbPropertyButton.BackColor = (DatabaseSettingForm.IsValid(module_)) ? OwnColors.Control : OwnColors.InvalidValue;
        }

        private void MainPanel_Resize(object sender, EventArgs e)
        {
            foreach (var c in mainPanel.Controls)
            {
                if (c is Panel p)
                {
                    // Each child panel is widened to the main panel's width less a DPI-scaled
                    // margin of 30, and its height is kept.
                    p.Size = new Size(mainPanel.Width - DPIScaling(30), p.Height);
                }
            }
            mainPanel.Update();
        }

        protected void UpdateSingleTest(int idxcontrol, bool forceUpdate = false)
        {

            // Disposed in the finally block, so the early returns below also dispose it.
            var drawingChanges = new DrawingChanges(mainPanel);
            try
            {
                var gp = GetControlsByIdx(idxcontrol);

                // The test's IsChecked is synced before the early returns, so the model follows
                // the check box even when the form is not yet initialised.
                gp.test.IsChecked = gp.checkBox.Checked;


                if (!gp.frm.Inited)
                    return;

                // With forceUpdate, a test whose check state differs from its first state is left
                // untouched.
                if (gp.checkBox.Checked != gp.test.IsCheckedFirstState && forceUpdate)
                    return;

                if (gp.checkBox.Checked)
                {
                    SetGroupVisible(gp.test, true);
                }
                else
                {
                    SetGroupVisible(gp.test, false);
                }

                if (gp.checkBox.Checked)
                {
                    gp.frm.UpdateFields(gp.test, true);

                }

                // A test that is unchecked now and was not checked at first gets no pivot-button
                // or form refresh.
                if (gp.test.IsCheckedFirstState || gp.checkBox.Checked)
                {
                    UpdatePivotButton(gp);
                    gp.frm.UpdateForm();
                }
                if (gp.checkBox.Checked)
                {
                    // Each OwnComboBox in the group is refreshed only while the test is checked.
                    foreach (Control cb in gp.Controls)
                    {
                        if (cb is OwnComboBox)
                        {
                            UpdateComboBox((OwnComboBox)cb);
                        }
                    }
                }

            }
            finally
            {
                drawingChanges?.Dispose();
            }
        }

        private bool ValidateRun(TestNodeViewModelBase node)
        {
            return node.Frm.ValidateRun();
        }

        private bool ValidationTest(GroupControls gc)
        {
            var isChanged = false;

            var isChecked = gc.test.IsCheckedFirstState;

            var idc1 = HasMissedInput2(gc.idxControl);
            using (var t = new EventSuppressor(gc.checkBox))
            {
                // IsCheckedFirstState holds the intended state. A test meant to be checked but now
                // unchecked is checked again once HasMissedInput2 reports nothing missing. An
                // unchecked test is only refreshed. A checked test with missing input is
                // unchecked, while IsCheckedFirstState stays true so it can be checked again
                // later. Returns true only when the check state was changed.
                if (isChecked && !gc.checkBox.Checked)
                {
                    if (!idc1)
                    {
                        gc.SetChecked(true);
                        gc.test.IsCheckedFirstState = true;
                        isChanged = true;
                        UpdateSingleTest(gc.idxControl);
                    }
                }
                else if (!gc.checkBox.Checked)
                {
                    UpdateSingleTest(gc.idxControl);
                }
                else if (idc1)
                {
                    gc.SetChecked(false);
                    gc.test.IsCheckedFirstState = true;
                    UpdateSingleTest(gc.idxControl);
                    isChanged = true;
                }
            }

            return isChanged;
        }

        private void ValidateDependedTests(int idxcontrol)
        {

            var gc = GetControlsByIdx(idxcontrol);
            var node = module_.dataDiagram.GetNode(gc.test);
            var lcNodes = module_.dataDiagram.GetNodesChildBranch(node.NodeID, true);
            var lParentNodes = module_.dataDiagram.GetNodesParentBranch(node.NodeID);

            bool isChangedAny;
            // Parents are revalidated first, and then children are revalidated until a pass
            // changes nothing. If any child changed, the parents are checked again, so the loops
            // end only when the whole branch is stable. The edited test itself is skipped in both
            // lists.
            do
            {
                foreach (var nodeparent in lParentNodes)
                {
                    if (nodeparent.Test.idxControl == gc.idxControl)
                        continue;
                    GroupControls gcparent = GetControlsByIdx(nodeparent.Test.idxControl);

                    var isChecked = false;
                    // Only parents that were checked at first or are checked now are revalidated.
                    if (gcparent.test.IsCheckedFirstState)
                        isChecked = true;
                    if (gcparent.checkBox.Checked)
                        isChecked = true;

                    if (!isChecked)
                        continue;

                    UpdatePivotButton(gcparent);
                    ValidationTest(gcparent);
                }

                isChangedAny = false;
                bool isChanged;
                do
                {
                    isChanged = false;
                    foreach (var nodec in lcNodes)
                    {
                        if (nodec.Test.idxControl == gc.idxControl)
                            continue;
                        var gcchild = GetControlsByIdx(nodec.Test.idxControl);
                        if (gcchild == null)
                            continue;

                        UpdateSingleTest(gcchild.idxControl);


                        // Children that are unchecked and were never checked are skipped, except
                        // CustomFormulaTest forms, which are always validated.
                        if (!gcchild.checkBox.Checked && !gcchild.test.IsCheckedFirstState && !(gcchild.frm is CustomFormulaTest))
                        {
                            continue;
                        }
                        // The call sits on the left of the non-short-circuit operator, so it runs
                        // for every child even after isChanged is already true.
                        isChanged = ValidationTest(gcchild) | isChanged;
                    }

                    if (isChanged)
                        isChangedAny = true;
                } while (isChanged);
            } while (isChangedAny);

        }

        private void UpdateDbProperyButton()
        {
            // The database settings button is shown only when the processing method is not Excel.
            dbPropertyButton.Visible = !module_.processingMethodIsExcel;
        }

        protected override void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The check box's Tag must hold the group's int control index, otherwise the cast
            // throws.
            var chk = (CheckBox)sender;
            UpdatSingleDependedTest((int)chk.Tag);
        }

        private void UpdatSingleDependedTest(int idxcontrol)
        {
            // The edited test is updated first, so the dependent tests are validated against its
            // new state.
            UpdateSingleTest(idxcontrol);
            ValidateDependedTests(idxcontrol);
        }
    }
}
