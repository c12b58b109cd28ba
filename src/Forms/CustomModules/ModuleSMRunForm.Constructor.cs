/*
 * Builds and runs a module's dialog. UpdateMainPanel rebuilds the panel of level controls from the
 * module's diagram nodes, in node order. It then lets worksheet sources generate matching columns,
 * may show a sheet-preparation dialog, and refreshes dependent tests and sheets.
 * PrepareCreateCredentialsMSI does nothing unless processing is not Excel; in that case it creates
 * a result workbook and walks the import-category nodes and their children. It calls
 * CreateCredentialsMSI for each node, which fills the node's destination data and has its form
 * create credentials. module_.IsFirstSource is shared between the two: set true before the walk
 * and cleared by the first node processed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        #region [Main]
        /// <summary>
        /// Запуск обработки блоков
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public new void UpdateMainPanel()
        {
            // The Resize handler is attached only while IsLoaded is false.
            if (!IsLoaded)
                mainPanel.Resize += MainPanel_Resize;
            // Both objects are disposed when the block ends, including the early return on cancel.
            using (progress_ = new ProgressFactory(BaseForm.model_, true, true))
            using (var drawingChanges = new DrawingChanges(this.mainPanel))
            {
                // IsLoaded stays false for the whole rebuild and is set true only at the end, so a
                // cancelled run leaves it false.
                module_.IsLoaded = false;
                this.SetStep(MessagesRes.Preparing, true);
                this.mainPanel.Controls.Clear();
                activeSourceSheet = BaseForm.model_.ExcelApplication.ActiveSheet;
                // Nodes whose OrderNode is 0 are skipped; the rest are added in ascending
                // OrderNode, for example 3, 1, 2 are added as 1, 2, 3.
                foreach (var nodeC in module_.dataDiagram?.NodeViews.Where(x => x.OrderNode != 0)
                    .OrderBy(x => x.OrderNode).ToList())
                {
                    if (Cancel())
                        return;
                    AddLevel(nodeC, false);
                }
                // Each checkbox's state is recorded only after all levels have been added.
                foreach (var gc in gcList)
                    gc.test.IsCheckedFirstState = gc.checkBox.Checked;
                // Starts true and is ANDed with each worksheet source's result, so one false
                // result makes it false; with no such sources it stays true.
                bool differentColumns = true;
                var sourceNodes = module_.GetSourceNodes();
                foreach (var s in sourceNodes)
                {
                    CurrentWorksheetTest frm = s.Frm as CurrentWorksheetTest;
                    if (frm == null)
                        continue;
                    differentColumns &= frm.AutoGenerateMatchingColumns();
                }
                var trashTestList = module_.GetSourceNodes().Where(x => x.TestID == 40).ToList();
                // The preparation dialog is considered only when exactly one source node has this
                // TestID, the model is not in schedule mode and differentColumns is false.
                if (trashTestList.Count == 1 && !BaseForm.model_.IsModeSchedule && !differentColumns)
                {
                    var node = trashTestList[0];
                    CurrentWorksheetTest test = node.Frm as CurrentWorksheetTest;
                    if (test != null && test.IsCurrentWorksheet)
                    {
                        using (PrepareSheetsRunForm frm = new PrepareSheetsRunForm())
                        {
                            frm.Init(module_, node.Test);
                            // The dialog is shown only if the second Init returns true, and the
                            // matching level's form is refreshed only when it closes with OK.
                            if (frm.Init(BaseForm.model_, true, true, null) && frm.ShowDialog() == DialogResult.OK)
                            {
                                var groupControls = gcList.FirstOrDefault(x => x.frm == node.Frm);
                                if (groupControls != null)
                                    groupControls.frm.UpdateForm();
                            }
                        }
                    }
                }
                // Dependent tests are refreshed after any preparation dialog has run, so they see
                // its result.
                foreach (var nodec in sourceNodes)
                    UpdatSingleDependedTest(nodec.Test.idxControl);
                UpdateVisualSheets();

                // Brings the Excel window, found by its Hwnd, back to the foreground.
                UnsafeNativeMethods.SetForegroundWindow(new System.IntPtr(model_.ExcelApplication.Hwnd));

                module_.IsLoaded = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCredentialsMSI(TestNodeViewModelBase nodeC)
        {
            // Points the node's destination at ResultWorkbook, as Excel or Database according to
            // processingMethodIsExcel, with LastCol set to the number of active output columns.
            SetStep(string.Format(MessagesRes.ModuleSMRun_Preparing, nodeC.NameNode), true);
            CustomTestItem test = nodeC.Test;
            module_.GetDestinationData(test).Workbook = module_.ResultWorkbook;
            module_.GetDestinationData(test).TypeSource = module_.processingMethodIsExcel ? TypeSourceEnum.Excel : TypeSourceEnum.Database;
            module_.GetDestinationData(test).TableName = test.GetTableName("");
            var columns = nodeC.Frm.GetActiveOutputColumnsWithouRecordID(-1, false);
            module_.GetDestinationData(test).LastCol = columns.Count;
            // The enumerator receives the current IsFirstSource and the flag is then cleared, so
            // only the first node after a reset gets true.
            using (var cellEnum = new AnyValuesCM(module_.GetDestinationData(test), module_.IsFirstSource, true, 0))
            {
                module_.IsFirstSource = false;
                cellEnum.Init(columns, 0);
                nodeC.Frm.UpdateFields(test, false);
                nodeC.Frm.CreateCredentials();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PrepareCreateCredentialsMSI()
        {
            // Excel processing needs no preparation, so the method returns true at once.
            if (module_.processingMethodIsExcel)
                return true;
            using (var cmrModel = new ExcelChanges(BaseForm.model_.ExcelApplication))
            {
                List<string> userTokens = new List<string>();
                // For each source node, the module's database file name is added to workbookTemp
                // when dbProperty.NeedDelete is set.
                foreach (var node in module_.GetSourceNodes())
                {
                    string fullFileName = SQLite.config.GetFullFileName(module_);
                    if (module_.dbProperty.NeedDelete && !userTokens.Contains(fullFileName))
                        workbookTemp.Add(fullFileName);
                }
                #region Создание файла
                // The active sheet is captured before Workbooks.Add changes it; it is the target
                // of the Save call below.
                object ActiveSheet = BaseForm.model_.ExcelApplication.ActiveSheet;
                module_.ResultWorkbook = BaseForm.model_.ExcelApplication.Workbooks.Add();
                List<TestNodeViewModelBase> nodes =
                    module_.dataDiagram.NodeViews.Where(x => x.CategoryTest == TestStandartDbImportForm.CategoryTest)
                        .OrderBy(x => x.OrderNode).ToList();
                // Reset so that the first CreateCredentialsMSI call in the walk passes true to its
                // enumerator.
                module_.IsFirstSource = true;
                foreach (var nodeM in nodes)
                {//проход по уровням вглубь и по ветвлению
                    if (TestForm.GetTestStruct(nodeM.TestID).IsSourse)
                        CreateCredentialsMSI(nodeM);
                    var childNodes = module_.dataDiagram.GetChilden(nodeM.NodeID);
                    // Children are taken from index 1; sources and children whose branch has no
                    // undeleted node are skipped.
                    for (int i = 1; i < childNodes.Count; i++)
                    {
                        TestNodeViewModelBase nodeC = childNodes[i];
                        if (TestForm.GetTestStruct(nodeC.TestID).IsSourse)
                            continue;
                        if (module_.dataDiagram.GetNodesChildBranch(nodeC.NodeID).Count(x => !x.Deleted) == 0)
                            continue;
                        CreateCredentialsMSI(nodeC);
                    }
                }
                // Save is called late-bound through reflection on the captured sheet object.
                BaseForm.model_.ExcelApplication.GetType().InvokeMember("Save",
                  System.Reflection.BindingFlags.InvokeMethod, null, ActiveSheet,
                    new object[] { });
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Exposes the level controls built by UpdateMainPanel.
        /// </summary>
        public List<GroupControls> levelsGroupControls => gcList;
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// test is 1 for a module of the standard library, whose runs record no statistics.
        /// </summary>
        public ModuleSMRunForm(CModule module, int test) : base(module)
        {
            InitializeComponent();
            test_ = test;
            // hasModule_ records whether a module was given.
            hasModule_ = module != null;
        }

        /// <summary>
        /// Layout and texts come from resources; OK and Cancel carry DialogResult values, so either
        /// button closes a modal dialog with that result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleSMRunForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.mainPanel = new OwnFlowLayoutPanel();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dbPropertyButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.cancelButton, "btnCancel");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "btnCancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.okButton, "btnOk");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "btnOk";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // btnCreateCredentialsMSI
            // 
            resources.ApplyResources(this.helpButton, "btnCreateCredentialsMSI");
            this.helpButton.Name = "btnCreateCredentialsMSI";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.previewButton__Click);
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.Name = "mainPanel";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.logoPictureBox, "pictureBox1");
            this.logoPictureBox.Cursor = System.Windows.Forms.Cursors.Help;
            this.logoPictureBox.Name = "pictureBox1";
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // DbPropertyButton
            // 
            resources.ApplyResources(this.dbPropertyButton, "DbPropertyButton");
            this.dbPropertyButton.Name = "DbPropertyButton";
            this.dbPropertyButton.UseVisualStyleBackColor = true;
            this.dbPropertyButton.Click += new System.EventHandler(this.DbPropertyButton__Click);
            // 
            // ModuleRunForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(this.dbPropertyButton);
            Controls.Add(this.logoPictureBox);
            Controls.Add(this.cancelButton);
            Controls.Add(this.okButton);
            Controls.Add(this.helpButton);
            Controls.Add(this.mainPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "ModuleRunForm";
            this.Resize += new System.EventHandler(this.ModuleRunForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
