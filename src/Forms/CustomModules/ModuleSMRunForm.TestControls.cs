/*
 * Handles the run form's per-test controls and the pass that finishes a run. AfterRun walks the
 * module's data diagram from a node down through its children and finishes every checked test it
 * reaches. The control handlers find the test's GroupControls from the group index held in a
 * control's or parent's Tag, write the control's value into that test, and revalidate dependent
 * tests where needed. EnableBasicControlEvents must run on a group before edits to its controls
 * reach these handlers. SetGroupVisible enables or disables a test's group and refreshes the
 * status of its controls.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using System.Linq;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        /// <summary>
        /// Returns true for nodes already in testTemp without visiting them again. It returns false
        /// only when a checked node starts its branch, its test is not a source, and the diagram
        /// has no child-branch nodes for it. The results of the recursive calls are not used.
        /// </summary>
        bool AfterRun(TestNodeViewModelBase node)
        {
            if (testTemp.Contains(node))
                return true;
            // A node starts its branch when the diagram gives the node itself as its own source
            // node.
            bool isFirstNodeInBranch = node.NodeID == module_.dataDiagram.GetSourceNode(node.NodeID).NodeID;
            if (node.Test.IsChecked)
            {
                ProgressFactory.AdditionalDescription = node.Test.GetText(SuperModules.ViewModels.SQLite.config.TestName);
                // For a branch start that is not a source, a temporary VirtualTableTest is filled
                // from the node's test and finished before the node's own form finishes.
                if (isFirstNodeInBranch & !TestForm.GetTestStruct(node.TestID).IsSourse)
                {
                    if (module_.dataDiagram.GetNodesChildBranch(node.NodeID, true).Count() == 0)
                        return false;
                    VirtualTableTest test = new VirtualTableTest();
                    test.UpdateFields(node.Test, true);
                    test.FinishRun();
                }
                node.Frm.FinishRun();
                AddNodeCountlyLog(node);
            }
            var list = module_.dataDiagram.GetChilden(node.NodeID);
            // Walks the children in reverse order. A child is visited only from its first parent,
            // so a child with parents A and B, where A comes first, is finished once, during the
            // recursion from A.
            for (var i = list.Count() - 1; i >= 0; i--)
            {
                if (node.NodeID != module_.dataDiagram.GetParents(list[i].NodeID)[0].NodeID)
                    continue;

                AfterRun(list[i]);
            }
            return true;

        }

        protected override bool OnInit()
        {
            // Fails when no module is loaded. Otherwise the form is titled with the module's name.
            if (!hasModule_)
                return false;
     
            this.Text = module_.moduleName;
            return true;
        }

        protected override void checkBox_Click(object sender, EventArgs e)
        {
            var cb = (CheckBox)sender;
            using (new DrawingChanges(mainPanel))
            {
                var checkBox = gcList.FirstOrDefault(p => p.checkBox == cb).checkBox;
                // The check box Tag holds the group index. The state before the toggle is stored
                // in IsCheckedFirstState, and then the box is flipped.
                var idx = (int)checkBox.Tag;
                var gc = GetControlsByIdx(idx);
                gc.test.IsCheckedFirstState = !checkBox.Checked;
                checkBox.Checked = !checkBox.Checked;
                // Tests that depend on this one are revalidated only when this test passes
                // validation.
                if (ValidationTest(gc))
                {
                    ValidateDependedTests(idx);
                }
            }
        }
        /// <summary>
        /// Resets the back colour first. It marks the box invalid only when it is enabled on the
        /// form, has an index other than 0, has non-empty text and fails IsValidControl.
        /// </summary>
        private void UpdateComboBox(OwnComboBox cb)
        {
            cb.UpdateBackColor();
            if (!cb.EnableOnForm)
                return;
            if (cb.SelectedIndex == 0)
                return;
            if (string.IsNullOrEmpty(cb.Text))
                return;
            if (!IsValidControl(cb))
                cb.BackColor = OwnColors.InvalidValue;
        }

        protected override void UpdateDbProperty(object sender, EventArgs eventArgs)
        {
            UpdateDbProperyButton();
        }

        protected override void SourceChanged(object sender, EventArgs eventArgs)
        {
            CustomTestItem cti = (sender as TestForm).test;

            GroupControls gc;
            // Append and duplicate tests are validated straight away. Their dependents may then be
            // revalidated a second time by the loaded-form step below.
            if (sender is SimpleAppendTest || sender is DuplicateTest)
                if (ValidationTest(gc = GetControlsByIdx(cti.idxControl)))
                    ValidateDependedTests(cti.idxControl);

            using (new DrawingChanges(mainPanel))
            {
                if (IsLoaded)
                    ValidateDependedTests(cti.idxControl);
            }
            
            UpdateDbProperyButton();
        }

        private void OwnComboBox_TextChanged(object sender, EventArgs e)
        {
            Control cb = (Control)sender;
            GroupControls gc;
            OwnComboBox comboBox;

            gc = GetControlsByIdx(cb);
            // The value is always stored. Colouring and clearing the pivot property happen only
            // for combo boxes, after loading, when event args are given.
            gc.test.SetValue(cb, Utils.ValueControlToString(cb));
            if (cb is OwnComboBox && (IsLoaded & e != null))
            {
                UpdateComboBox(comboBox = cb as OwnComboBox);
                if (comboBox.SelectedItem is CustomColumn || comboBox.IsContainPivotTableProperty)
                    gc.frm.ClearPivotProperty(false);
            }
        }

        public bool SetGroupVisible(CustomTestItem test, bool visible)
        {
            var idx = test.idxControl;
            GroupControls gc = GetControlsByIdx(test.idxControl);
            // IsVisibleTest can be unset. In that case the state is always applied, and when it
            // already matches, the method returns early.
            if (gc.frm.IsVisibleTest != null)
                if (gc.frm.IsVisibleTest == visible)
                    return true;
            gc.frm.IsVisibleTest = visible;

            using (new DrawingChanges(mainPanel))
            {
               // The group's containers are found by name from the index: index 3 gives "panel3"
               // and "GroupBox3".
               Panel panel = (Panel)mainPanel.Controls["panel" + idx];
                var gpId = "GroupBox" + idx;
                var gp = (GroupBox)panel.Controls[gpId];


                Application.DoEvents();
                gp.Enabled = visible;
                gc.ParentGroupBox.Enabled = visible;


                // When hiding, only the group boxes are disabled and the child controls are left
                // as they are. When showing, controls are enabled in tab order, with their events
                // suppressed, before the status pass below.
                if (visible)
                {
                    foreach (Control c in gc.Controls.OrderBy(p => p.TabIndex).ToList())
                    {
                        if (c is PictureBox)
                            continue;
                        using (new EventSuppressor(c))
                        {
                            gc.frm.SetEnabled(c, visible);
                        }
                    }
                }


                Application.DoEvents();

                // A second tab-order pass refreshes each control's status after all the controls
                // have been enabled.
                if (visible)
                {
                    foreach (Control c in gc.Controls.OrderBy(p => p.TabIndex).ToList())
                    {
                        using (new EventSuppressor(c))
                        {
                            if (c is PictureBox)
                                continue;
                            if (c is OwnTextBox)
                                ((OwnTextBox)c).UpdateStatus(true);
                            if (c is OwnDatePicker)
                                ((OwnDatePicker)c).UpdateStatus();
                            if (c is OwnSpecificDatesButton)
                                ((OwnSpecificDatesButton)c).UpdateStatus();
                            if (c is OwnDateTimePicker)
                                ((OwnDateTimePicker)c).Update();
                            if (c is ISerializableButton)
                                ((ISerializableButton)c).Update();

                        }
                    }
                }

                Application.DoEvents();
                
            }
            // Always reports true, even when nothing changed.
            return true;
             
        }
        protected override void EnableBasicControlEvents(GroupControls gc)
        {
            // The else-if chain attaches only the first handler that matches, so the order matters
            // for controls that match more than one type. Check boxes that are also OwnButton get
            // no handler here.
            foreach (Control c in gc.Controls.OrderBy(p => p.TabIndex))
            {
                if (c is OwnTextBox)
                    ((OwnTextBox)c).TextChanged += ctrl_TextChanged;
                else if (c is OwnSpecificDatesButton)
                    ((OwnSpecificDatesButton)c).Clicked += control_Click;
                else if (c is OwnDateTimePicker)
                    ((OwnDateTimePicker)c).ValueChanged += ctrl_TextChanged;
                else if (c is OwnChartButton)
                    ((OwnChartButton)c).Clicked += control_Click;
                else if (c is OwnTransactionButton)
                    ((OwnTransactionButton)c).Clicked += control_Click;
                else if (c is ISerializableButton)
                    ((ISerializableButton)c).Clicked += control_Click;
                else if (c is OwnDatePicker)
                    ((OwnDatePicker)c).ValueChanged += ctrl_TextChanged;
                else if (c is OwnRadioButton)
                    ((RadioButton)c).CheckedChanged += ctrl_TextChanged;
                else if (c is OwnCheckBox && !(c is OwnButton))
                    ((CheckBox)c).CheckedChanged += ctrl_TextChanged;

                // Combo boxes are wired separately from the chain, through CustomSelectedIndex.
                if (c is OwnComboBox)
                    ((OwnComboBox)c).CustomSelectedIndex += OwnComboBox_TextChanged; 
            }
        }

        private void control_Click(object sender, EventArgs e)
        {
            int idx;
            GroupControls gc;

            // The parent Tag is parsed as a number that may have a sign, a decimal point and
            // thousands separators, with the null format provider, and then truncated to int. For
            // example, "3.0" gives 3.
            idx = (int)Utils.ToDouble(((Control)sender).Parent.Tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            gc = GetControlsByIdx(idx);

            // Only serializable buttons store a value here. Other clicked buttons change nothing
            // in the test.
            if (sender is ISerializableButton)
            {
                var cb = (ISerializableButton)sender;
                gc.test.SetValue(GetBaseName((Button)sender), cb.Seriazable());
            }


        }

        private void ctrl_TextChanged(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            GroupControls gc;

            // Edits in a DatePicker are handled as its parent control, so the parent supplies the
            // name and the group Tag.
            if (ctrl is CustomControls.DatePicker)
                ctrl = ctrl.Parent;

            // Here the Tag is cast straight to int and is not parsed as in control_Click.
            var IdxParent = (int)ctrl.Parent.Tag;
            gc = GetControlsByIdx(IdxParent);

            gc.test.SetValue(GetBaseName(ctrl), Utils.ValueControlToString(ctrl));
            if (ctrl is OwnRadioButton)
            {
                // The value is stored for both radio buttons that change, but only the newly
                // checked one updates the pivot button.
                if (!(ctrl as OwnRadioButton).Checked)
                    return;
                using (var dc = new DrawingChanges(this))
                    UpdatePivotButton(gc, ctrl);
            }
        }
    }
}
