/*
 * Runs a diagram of test nodes against Excel and collects the output in a result workbook. Run
 * switches Excel to manual calculation and the xlsx default save format, saves an image of the
 * diagram to a temporary PNG, and trims the result workbook to a single summary sheet. It then
 * prepares every to-be-done node in step order, runs them in that same order, restores automatic
 * calculation, and turns each source node's sheet into a coloured, protected table. The preview
 * handler opens the sheet-preparation dialog for the first source node, and UpdateAllComboboxes
 * re-runs the combo box text handler.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        public override void Run()
        {
            OleMessageFilter.Register();
            SchedulerHelper.SetCodeError(CodeErrorEnum.NoError);
            if (Cancel(false, true))
            {
                return;
            }
            // The current default save format is kept here so the end of Run can put it back after
            // forcing xlsx.
            XlFileFormat defaultSaveFormat = BaseForm.model_.ExcelApplication.DefaultSaveFormat;
            BaseForm.model_.ExcelApplication.DefaultSaveFormat = XlFileFormat.xlOpenXMLWorkbook;
            BaseForm.model_.ExcelApplication.Calculation = XlCalculation.xlCalculationManual;
            module_.IsFirstSource = true;
            module_.ActiveSheet = (Worksheet)BaseForm.model_.ExcelApplication.ActiveSheet;

            SetStep(MessagesRes.Preparing, true);
            if (!BaseForm.model_.MSI)
            {
                SnapshotWindow();
            }
            // Builds a random file name in the temp folder with a png extension, so a random name
            // such as "a1b2.c3d" becomes "a1b2.png".
            logFile_ = Path.GetRandomFileName();
            logFile_ = Path.ChangeExtension(logFile_, "png");
            logFile_ = Path.Combine(Path.GetTempPath(), logFile_);
            WindowDiagram windowDiagram = new WindowDiagram();
            windowDiagram.SmDiagram.Load();
            windowDiagram.Show();
            Bitmap bitmap;
            // The exported image is copied into a new Bitmap before the using block disposes it,
            // so the copy stays valid for Save.
            using (Image image = windowDiagram.Export())
            {
                bitmap = new Bitmap(image);
            }
            bitmap.Save(logFile_);
            windowDiagram.Close();
            windowDiagram = null;
            if (Cancel(false, true))
            {
                return;
            }
            BaseForm.model_.ExcelApplication.Calculation = XlCalculation.xlCalculationManual;
            SetStep(MessagesRes.Preparing, true);
            // A new workbook is added unless MSI is set and a result workbook already exists, in
            // which case that workbook is reused.
            if (!BaseForm.model_.MSI || module_.ResultWorkbook == null)
            {
                module_.ResultWorkbook = BaseForm.model_.ExcelApplication.Workbooks.Add(Type.Missing);
            }
            SheetHelper.CopyWorkbookStyles(module_.ActiveSheet.Parent, module_.ResultWorkbook);
            // Always deletes the sheet at index 2 until one remains, so a workbook with three
            // sheets loses its second sheet twice and keeps only the first.
            while (module_.ResultWorkbook.Worksheets.Count > 1)
            {
                ((Worksheet)module_.ResultWorkbook.Worksheets[2]).Delete();
            }
            BookHelper.SetSheetName(module_.ResultWorkbook.Worksheets[1], BaseForm.model_, MessagesRes.SM_Sheet_Summary, progress_);

            // Only nodes in the ToBeDone state, ordered by StepNumber; this one list drives both
            // the preparation loop and the run loop.
            List<TestNodeViewModelBase> nodesToRun = module_.dataDiagram.NodeViews.Where((TestNodeViewModelBase n) => n.NodeState == TestNodeViewModelBase.NodeStateCode.ToBeDone).OrderBy((TestNodeViewModelBase n) => n.StepNumber).ToList();
            string sheetName = "";
            foreach (TestNodeViewModelBase nodeC in nodesToRun)
            {
                SourceSM destinationData = module_.GetDestinationData(nodeC.Test);
                SetStep(string.Format(MessagesRes.ModuleSMRun_Preparing, nodeC.NameNode), true);
                System.Windows.Forms.Application.DoEvents();
                // Cached values are flushed when this node's test is a source, or when its
                // destination table differs from the previous node's.
                if (ToolbarTestLibrary.LibraryTest_.FirstOrDefault((TestStructItem info) => info.TestID == nodeC.TestID).IsSourse || !destinationData.TableName.Equals(sheetName))
                {
                    AnyValuesCM.FlushAllData();
                }
                sheetName = destinationData.TableName;
                PrepareRun(nodeC);
                // The destination data is read again after PrepareRun, so the row check sees the
                // state that preparation left.
                destinationData = module_.GetDestinationData(nodeC.Test);
                // A node with no destination rows gets no virtual tables for its children.
                if (destinationData.CountRows <= 0)
                {
                    continue;
                }
                List<TestNodeViewModelBase> children = module_.dataDiagram.GetChilden(nodeC.NodeID);
                if (children.Count > 1)
                {
                    AnyValuesCM.FlushAllData();
                }
                // Starts at index 1, so the first child never gets a virtual table.
                for (int index = 1; index < children.Count; index++)
                {
                    TestNodeViewModelBase child = children[index];
                    // A child gets a virtual table only when its test is not a source and its
                    // branch holds at least one canceled node.
                    if (TestForm.GetTestStruct(child.TestID).IsSourse || module_.dataDiagram.GetNodesChildBranch(child.NodeID, true).Count((TestNodeViewModelBase node) => node.NodeState == TestNodeViewModelBase.NodeStateCode.Canceled) == 0)
                    {
                        continue;
                    }
                    SetStep(string.Format(MessagesRes.ModuleSMRun_CreatingVT, nodeC.NameNode), true);
                    VirtualTableTest virtualTableTest = new VirtualTableTest();
                    virtualTableTest.UpdateFields(child.Test, true);
                    virtualTableTest.PrepareRun();
                }
            }
            // Flushes once more so the run loop does not reuse values cached during preparation.
            AnyValuesCM.FlushAllData();
            foreach (TestNodeViewModelBase nodeView2 in nodesToRun)
            {
                System.Windows.Forms.Application.DoEvents();
                SetStep(string.Format(MessagesRes.ModuleSMRun_Run, nodeView2.NameNode), true);
                Run(nodeView2);
            }
            SetStep(string.Format(MessagesRes.ModuleSMRun_Converting), true);
            // Calculation is switched back to automatic and forced once, so formulas written
            // during the runs are up to date before conversion.
            BaseForm.model_.ExcelApplication.Calculation = XlCalculation.xlCalculationAutomatic;
            BaseForm.model_.ExcelApplication.Calculate();
            foreach (TestNodeViewModelBase nodeView in module_.dataDiagram.NodeViews)
            {
                TestNodeViewModelBase sourceNode = module_.dataDiagram.GetSourceNode(nodeView.NodeID);
                // Skips nodes that are not their own source node, so only source nodes are
                // formatted.
                if (sourceNode == null || sourceNode.NodeID != nodeView.NodeID)
                {
                    continue;
                }
                Worksheet sheet = module_.GetDestinationData(nodeView.Test).Sheet;
                if (sheet == null)
                {
                    continue;
                }
                System.Windows.Forms.Application.DoEvents();
                // The tab is coloured and converted to a table before protection is applied,
                // because protection comes last in this sequence.
                SheetHelper.FillTab(sheet, Color.FromArgb(75, 208, 255));
                ConvertToTable(sheet, true, false, true);
                SheetHelper.ProtectCustomModules(sheet);
            }
            tmpStepError.Clear();
            BaseForm.model_.ExcelApplication.DefaultSaveFormat = defaultSaveFormat;
            OleMessageFilter.Revoke();
        }

        /// <summary>
        /// Uses the first entry of GetSourceNodes, and closing the dialog with OK triggers
        /// ValidateOnClosePrepareSheets only when the second Init call also returns true.
        /// </summary>
        private void previewButton__Click(object sender, EventArgs e)
        {
            CustomTestItem customTestItem = module_.GetSourceNodes()[0].Test;
            PrepareSheetsRunForm prepareSheetsRunForm = new PrepareSheetsRunForm();
            prepareSheetsRunForm.Init(module_, customTestItem);
            if (prepareSheetsRunForm.Init(BaseForm.model_, true, true, null) && prepareSheetsRunForm.ShowDialog() == DialogResult.OK)
            {
                ValidateOnClosePrepareSheets();
            }
        }

        /// <summary>
        /// Calls the text-changed handler with null event args for every OwnComboBox in each group,
        /// so any combo box logic that depends on the current text runs again.
        /// </summary>
        public void UpdateAllComboboxes()
        {
            foreach (GroupControls groupControls in gcList)
            {
                List<Control> controls = groupControls.Controls;
                foreach (Control item in controls)
                {
                    if (item is OwnComboBox)
                    {
                        OwnComboBox_TextChanged(item, null);
                    }
                }
            }
        }
    }
}
