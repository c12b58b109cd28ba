/*
 * Lets the user edit a module as a diagram of test nodes and links, shown in a WPF diagram hosted
 * in a WinForms split layout, with a collapsible lower panel that holds settings controls for the
 * selected node. Diagram events (delete, save, preview, options, table and database properties)
 * either change the diagram source or open a dialog built around CMP.module_. Selecting or
 * clicking a node goes through ShowNode, which sizes the lower panel and rebuilds the settings
 * controls into settingsFlowLayoutPanel and gcList. After each save or option change
 * savedHashCode_ is updated, and FormClosing compares it with the module's current hash to decide
 * whether to offer a save. Lock buttons cycle a test's lock state, and unlocking spreads down to
 * dependent child tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Microsoft.Office.Interop.Excel;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;
using Telerik.Windows.Diagrams.Core;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.SuperModules
{
    public partial class SuperModuleForm : ModuleSMBaseForm
    {
        private SMDiagram diagram_;
        private Workbook sheets_;
        private Worksheet worksheet_;
        private string nameBane_;
        private string names_;
        private bool act_;
        public bool RunForce;
        public bool IsSaved;

        /// <summary>
        /// Used only by the save-only path, which writes the module through it without closing the
        /// form.
        /// </summary>
        private SectionModules2 updateModule_;
        /// <summary>
        /// Hash of the module at the last save, compared with the live hash at closing to detect
        /// unsaved edits.
        /// </summary>
        private int savedHashCode_;

        private static int listActivity;

        private IContainer components;
        private SMDiagram diagramView_;
        private ElementHost elementHost_;
        private SplitContainer diagramSplitContainer;
        private SplitContainer settingsSplitContainer;
        private OwnFlowLayoutPanel settingsFlowLayoutPanel;
        private ToolTip toolTip;
        private SMDiagram moduleDiagram;

        /// <summary>
        /// Exposes the module the form edits, as held by CMP.
        /// </summary>
        public CModule Module => CMP.module_;

        /// <summary>
        /// Detaches the WPF child from the element host before disposing the host, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
                this.diagram_ = null;
                this.elementHost_.Child = null;
                var c = this.elementHost_;
                if (c != null)
                    c.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The sender carries the current selection, which may mix nodes and links; a null sender
        /// means nothing is selected.
        /// </summary>
        private void DiagramOnDeleteClicked(object sender, EventArgs e)
        {
            var list = sender as IEnumerable<object>;

            if (sender == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.SuperModuleForm_BlockSelected);
                return;
            }

            this.diagram_.SetAction(false);
            var viewModel = (DiagramContextViewModel) this.diagram_.DataContext;

            // ToList takes a snapshot so removing items cannot disturb the loop over the
            // selection.
            foreach (var item in list.ToList())
            {
                if (item is TestNodeViewModelBase node)
                {
                    // Links touching the node are first collected and then removed in a second
                    // loop, so the Links collection is not changed while it is being enumerated.
                    var links = new List<Link>(); 
                    foreach (var tlink in viewModel.DiagramSource.Links)
                    {
                        var link = (Link)tlink;
                        
                        if (link.Source == node)
                            links.Add(link);
                        else if (link.Target == node)
                            links.Add(link);
                    }

                    foreach (var link in links)
                    {
                        viewModel.DiagramSource.RemoveLink(link);
                    }

                    viewModel.DiagramSource.InternalItems.Remove(node);
                }
                else
                {
                    if (item is Link link)
                        viewModel.DiagramSource.RemoveLink(link);
                }
            }

            this.diagram_.SetAction(true);

            // Node order is recomputed after the removals, and the settings panel is hidden
            // because the node it showed may be gone.
            CMP.module_.dataDiagram.UpdateOrderNodes();
            HideFormPanel();
        }

        private void DiagramOnHelpClicked(object sender, EventArgs e)
        {
            model_.HelpFactory.SetTopic(this.helpTopic_);
        }

        /// <summary>
        /// Makes each settings Panel fill the flow panel minus a vertical scrollbar's width, e.g.
        /// client width 600 with a 17-pixel scrollbar gives panels 583 wide.
        /// </summary>
        private void SettingsPanelOnResize(object sender, EventArgs e)
        {
            this.settingsFlowLayoutPanel.SuspendLayout();
            foreach (Control c in this.settingsFlowLayoutPanel.Controls)
            {
                if (!(c is Panel))
                    continue;
                c.Width = this.settingsFlowLayoutPanel.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            }

            this.settingsFlowLayoutPanel.ResumeLayout();
        }

        private void DiagramOnDbPropertyClicked(object sender, EventArgs e)
        {
            DatabaseSettingForm f = new DatabaseSettingForm(this.IsDesignMode);
            if (!f.Init(model_, true, true, null))
                return;
            f.ShowDialog();
        }

        /// <summary>
        /// The sender is the node whose virtual table properties are edited.
        /// </summary>
        private void DiagramOnTablePropertyClicked(object sender, EventArgs eventArgs)
        {
            TestNodeViewModelBase sm;
            VirtualTablePropertyForm f;
            if (sender == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.SuperModuleForm_BlockSelected);
                return;
            }

            sm = sender as TestNodeViewModelBase;
            f = new VirtualTablePropertyForm(sm.Test);

            if (!f.Init(model_, false, true, null))
                return;
            if (f.ShowDialog() != DialogResult.OK)
                return;

            // forceUpdate is true so the settings controls are rebuilt even when this node is
            // already shown, picking up the edited properties.
            this.ShowNode(sm, true);
        }

        /// <summary>
        /// With onlySave the diagram is saved with false and the module is written through
        /// updateModule_ while the form stays open; otherwise it saves with true and sets
        /// DialogResult OK, which closes the dialog.
        /// </summary>
        private void DiagramOnSaveClicked(object sender, bool onlySave)
        {
            this.RunForce = false;

            if (!this.diagram_.Save(!onlySave))
            {
                // A failed save sets DialogResult to None so the form stays open.
                this.DialogResult = DialogResult.None;
                return;
            }

            this.IsSaved = true;
            
            if (onlySave)
                this.updateModule_.Save(CMP.module_);
            else
                this.DialogResult = DialogResult.OK;

            savedHashCode_ = CMP.module_.GetCustomHashCode();
        }

        /// <summary>
        /// Same as a full save, but RunForce stays true for whoever reads it after the dialog
        /// returns.
        /// </summary>
        private void DiagramOnSaveRunClicked(object sender, EventArgs eventArgs)
        {
            this.RunForce = true;

            if (!this.diagram_.Save(true))
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            this.IsSaved = true;
            savedHashCode_ = CMP.module_.GetCustomHashCode();

            this.DialogResult = DialogResult.OK;
        }

        private void DiagramOnPreviewClicked(object sender, EventArgs eventArgs)
        {
            ModuleSMRunForm f = new ModuleSMRunForm(CMP.module_, -1);

            if (!f.Init(model_, false, true, null))
                return;
            f.ShowDialog(true);
        }

        private void DiagramOnExceptionClicked(object sender, EventArgs eventArgs)
        {
            SetupExceptionsForm f = new SetupExceptionsForm(CMP.module_);

            if (!f.Init(model_, false, true, null))
                return;
            f.ShowDialog();
        }

        private void DiagramOnOptionClicked(object sender, EventArgs eventArgs)
        {
            ModulePropertiesForm f = new ModulePropertiesForm(CMP.module_);
            if (!f.Init(model_, true, true, null))
                return;
            if (f.ShowDialog() != DialogResult.OK)
                return;
            
            // Zeroing the saved hash makes the closing check normally see a mismatch and ask to
            // save the changed options.
            savedHashCode_ = 0;

            CMP.module_ = f.Module;
            this.diagram_.UpdateTitle();
        }

        private void DiagramOnOptionWorksheetClicked(object sender, EventArgs e)
        {
            OrderTestForm f = new OrderTestForm(CMP.module_, this.diagram_);
            if (!f.Init(model_, false, true, null))
                return;
            if (f.ShowDialog() != DialogResult.OK)
                return;

            CMP.module_ = f.Module;
            savedHashCode_ = 0;
        }

        /// <summary>
        /// An empty selection hides the settings panel; a selection that is not a node, such as a
        /// link, leaves the panel as it is.
        /// </summary>
        private void OnSelectionNodeChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            TestNodeViewModelBase node;
            if (diagram_.Diagram_.SelectedItems.Any())
            {
                node = diagram_.Diagram_.SelectedItem as TestNodeViewModelBase;
            }
            else
            {
                HideFormPanel();
                return;
            }

            if (node == null)
                return;
            
            ShowNode(node, false);
        }

        /// <summary>
        /// A non-null eventArgs forces ShowNode to rebuild the controls.
        /// </summary>
        private void OnNodeClicked(object sender, EventArgs eventArgs)
        {
            var node = (TestNodeViewModelBase)sender;
            ShowNode(node, (eventArgs != null));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (diagram_ != null)
            {
                var node = diagram_.Diagram_.SelectedItem as TestNodeViewModelBase;

                if (node != null)
                {
                    // Space left for the diagram is the container height minus the node's panel
                    // height (HeightTest, or 85 when not set, plus 10, DPI scaled); e.g. 700 − 95
                    // = 605 at 100 % scaling.
                    var height = this.diagramSplitContainer.Height - TeamMateVSTO.Model.Utils.DPIScaling(((node.Frm.HeightTest > 0) ? node.Frm.HeightTest : 85) + 10);

                    // The panel is shown only if the diagram would keep more than 140 scaled
                    // pixels; otherwise it is hidden.
                    if (height > TeamMateVSTO.Model.Utils.DPIScaling(140))
                    {
                        ShowFormPanel();
                        diagramSplitContainer.SplitterDistance = height;
                    }
                    else
                    {
                        HideFormPanel();
                    }
                }
            }

            if (mainPanel != null)
                SettingsPanelOnResize(null, null);
        }

        /// <summary>
        /// progress_ refers to a progress object that is disposed when the using block ends.
        /// </summary>
        private void ShowNode(TestNodeViewModelBase node, bool forceUpdate)
        {
            using (var progress = progress_ = new ProgressFactory(model_, true, false))
            {
                ShowFormPanel();

                // Uses the same height rule as OnResize: HeightTest, or 85 when it is not
                // positive, plus 10, DPI scaled.
                diagramSplitContainer.SplitterDistance = diagramSplitContainer.Height - TeamMateVSTO.Model.Utils.DPIScaling((((node.Frm.HeightTest > 0) ? node.Frm.HeightTest : 85) + 10));

                settingsSplitContainer.MinimumSize = new System.Drawing.Size(node.Frm.Width, TeamMateVSTO.Model.Utils.DPIScaling((((node.Frm.HeightTest > 0) ? node.Frm.HeightTest : 85) + 10)));

                // Without forceUpdate, the rebuild is skipped when the first group control already
                // belongs to a test with the same hash as this node's test. The single & evaluates
                // both operands, but the inner if is still reached only when gcList is not empty.
                if (!forceUpdate & gcList.Count > 0)
                    if (gcList[0].test.GetHashCode() == node.Test.GetHashCode())
                        return;

                // Panel2.Tag holds the node shown last, whose form is reset before its controls
                // are dropped.
                var previousNode = diagramSplitContainer.Panel2.Tag as TestNodeViewModelBase;
                if (previousNode != null)
                {
                    previousNode.Frm.Reset();
                }

                gcList.Clear();

                settingsFlowLayoutPanel.Controls.Clear();

                mainPanel = settingsFlowLayoutPanel;

                AddLevel(node, false, false);

                UpdateVisualSheets();
                // The new node is recorded so the next call can reset it.
                diagramSplitContainer.Panel2.Tag = node;
                module_.IsLoaded = true;

                module_.SelectedTestID = node.TestID;
            }
        }

        protected override void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var check = (OwnCheckBox)sender;

            // The checkbox Tag holds the index of its group of controls; the checked state is
            // stored as "1" or "0" and the test is unlocked.
            var idx = (int)Utils.ToDouble(check.Tag);
            var con = GetControlsByIdx(idx);
            
            con.test.SetValue(check, Utils.ToString(check.Checked ? 1 : 0));
            con.SetLockTest(TypeLockButton.Unlocked);
        }

        protected override void checkBox_Click(object sender, EventArgs e)
        {
            var checkBox = (OwnCheckBox)sender;
            checkBox.Checked = !checkBox.Checked;
        }

        private void ShowFormPanel()
        {
            this.diagramSplitContainer.Panel2Collapsed = false;
        }

        private void HideFormPanel()
        {
            this.diagramSplitContainer.Panel2Collapsed = true;
        }

        /// <summary>
        /// Any hash mismatch offers to save; a failed save cancels closing, and answering No closes
        /// without saving.
        /// </summary>
        private void SuperModuleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (savedHashCode_ != CMP.module_.GetCustomHashCode())
            {
                if (TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.SuperModuleForm_ToSave, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!this.diagram_.Save(true))
                    {
                        e.Cancel = true;
                        return;
                    }

                    DialogResult = DialogResult.OK;
                }
            }

            // Every group's form is reset and the hidden workbook and control list are cleared,
            // whether or not a save happened.
            foreach (GroupControls obj in gcList)
            {
                obj.frm.Reset();
            }

            HiddenWorkbook.Clear();

            gcList.Clear();
        }

        /// <summary>
        /// Recursively unlocks the test and then its children in the diagram, skipping any child
        /// for which CheckDependAll returns true, together with that child's own subtree.
        /// </summary>
        private void SetUnlockTest(CustomTestItem test)
        {
            var node = module_.dataDiagram.GetNode(test);

            List<TestNodeViewModelBase> childs = module_.dataDiagram.GetChilden(node.NodeID);

            test.SetLockTest(TypeLockButton.Unlocked);
            
            foreach (var child in childs)
            {
                var g = GetControlsByIdx(child.Test.idxControl);
                
                if (CheckDependAll(g.idxControl, false))
                    continue;

                SetUnlockTest(g.test);
            }
        }

        /// <summary>
        /// Acts only when the group's checkbox is checked, cycling Unlocked → Locked → HiddenField
        /// → Unlocked.
        /// </summary>
        protected override void LockButtonClickMainPicture(object sender, EventArgs e)
        {
            var idx = Utils.ToInt(((PictureBox)sender).Tag);

            var gc = GetControlsByIdx(idx);

            if (!gc.checkBox.Checked)
                return;

            var previous = gc.GetTypeLockTest();

            if (gc.GetTypeLockTest() == TypeLockButton.Locked)
                gc.SetLockTest(TypeLockButton.HiddenField);
            else if (gc.GetTypeLockTest() == TypeLockButton.Unlocked)
                gc.SetLockTest(TypeLockButton.Locked);
            else if (gc.GetTypeLockTest() == TypeLockButton.HiddenField)
                gc.SetLockTest(TypeLockButton.Unlocked);

            // Locking or hiding must pass CheckDependAll, or the previous state is restored; a
            // move to Unlocked instead spreads the unlock to descendants.
            if (gc.GetTypeLockTest() == TypeLockButton.HiddenField || gc.GetTypeLockTest() == TypeLockButton.Locked)
            {
                if (!CheckDependAll(idx, true))
                    gc.SetLockTest(previous);
                return;
            }

            SetUnlockTest(gc.test);
        }

        /// <summary>
        /// Builds the layout: the upper split panel hosts the WPF diagram and the lower one holds a
        /// nested split whose first panel carries the settings flow panel, with its second panel
        /// collapsed; the form opens maximized and hooks FormClosing here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperModuleForm));
            this.elementHost_ = new System.Windows.Forms.Integration.ElementHost();
            this.moduleDiagram = new SMDiagram();
            this.diagramSplitContainer = new System.Windows.Forms.SplitContainer();
            this.settingsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.settingsFlowLayoutPanel = new TeamMateVSTO.Controls.OwnFlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.diagramSplitContainer)).BeginInit();
            this.diagramSplitContainer.Panel1.SuspendLayout();
            this.diagramSplitContainer.Panel2.SuspendLayout();
            this.diagramSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsSplitContainer)).BeginInit();
            this.settingsSplitContainer.Panel1.SuspendLayout();
            this.settingsSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHost_
            // 
            resources.ApplyResources(this.elementHost_, "elementHost_");
            this.elementHost_.Name = "elementHost_";
            this.elementHost_.Child = this.moduleDiagram;
            // 
            // diagramSplitContainer
            // 
            resources.ApplyResources(this.diagramSplitContainer, "splitContainer1");
            this.diagramSplitContainer.Name = "splitContainer1";
            // 
            // diagramSplitContainer.Panel1
            // 
            this.diagramSplitContainer.Panel1.Controls.Add(this.elementHost_);
            // 
            // diagramSplitContainer.Panel2
            // 
            this.diagramSplitContainer.Panel2.Controls.Add(this.settingsSplitContainer);
            // 
            // settingsSplitContainer
            // 
            resources.ApplyResources(this.settingsSplitContainer, "splitContainer2");
            this.settingsSplitContainer.Name = "splitContainer2";
            // 
            // settingsSplitContainer.Panel1
            // 
            this.settingsSplitContainer.Panel1.Controls.Add(this.settingsFlowLayoutPanel);
            this.settingsSplitContainer.Panel2Collapsed = true;
            // 
            // settingsFlowLayoutPanel
            // 
            resources.ApplyResources(this.settingsFlowLayoutPanel, "panel1");
            this.settingsFlowLayoutPanel.Name = "panel1";
            // 
            // SuperModuleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagramSplitContainer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "SuperModuleForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SuperModuleForm_FormClosing);
            this.diagramSplitContainer.Panel1.ResumeLayout(false);
            this.diagramSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagramSplitContainer)).EndInit();
            this.diagramSplitContainer.ResumeLayout(false);
            this.settingsSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.settingsSplitContainer)).EndInit();
            this.settingsSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
