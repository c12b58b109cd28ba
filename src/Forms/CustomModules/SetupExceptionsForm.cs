/*
 * Edits a module's transaction-logging settings: the logging basis, stored in LogBasedOn as 2 for
 * the exception option, 1 for the fixed number and 0 for pages, a transaction count, and a
 * log-exception flag for each TransactionScoringTest node in the diagram. OnInit builds one
 * checkbox per such node, then loads the current values. UpdateForm re-syncs enablement and
 * colours after every radio or checkbox change. Run writes the values back, finding each
 * checkbox's node through the NodeID kept in its Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class SetupExceptionsForm : BaseForm
    {
        Model.CModule module;
        List<Control> controls;

        public SetupExceptionsForm(Model.CModule module)
        {
            InitializeComponent();
            this.module = module;
        }

        private void UpdateForm()
        {
            // The count box is editable only while the exception radio button is selected.
            numberTransactionsTextBox.Enabled = exceptionRadioButton.Checked;

            if (pagesRadioButton.Checked)
            {
                exceptionsGroupBox.BackColor = Model.OwnColors.Control;
                exceptionsGroupBox.Enabled = false;
                return;
            }

            // If no node checkbox is ticked, for example two nodes both unticked, the group is
            // shown in the invalid colour.
            bool bOneControlIsChecked = false;
            foreach (Control ctrl in exceptionsGroupBox.Controls)
            {
                CheckBox checkBox = ctrl as CheckBox;
                if (checkBox == null)
                    continue;

                bOneControlIsChecked |= checkBox.Checked;
            }

            exceptionsGroupBox.BackColor = bOneControlIsChecked ? Model.OwnColors.Control : Model.OwnColors.InvalidValue;
            exceptionsGroupBox.Enabled = true;
        }

        protected override bool OnInit()
        {
            controls = new List<Control>() {
                exceptionCheckBox
            };

            // Running TabIndex counter for the generated checkboxes, starting at 10.
            int availableColumns = 10;
            int nOrder = 1;
            // The original form height, kept so each resize is computed from it rather than from
            // the already-grown height.
            int rowIndex = Height;
            foreach (var node in module.dataDiagram.NodeViews.Where(x => x.Frm is TestLibrary.TransactionScoringTest).OrderBy(x => x.OrderNode))
            {
                foreach (Control ctrl in controls)
                {
                    Control newCtrl;
                    // The first node reuses the designer checkbox; later nodes get clones named
                    // with a suffix such as _2 or _3 so names stay unique.
                    if (nOrder == 1)
                        newCtrl = ctrl;
                    else
                    {
                        newCtrl = Model.Utils.Clone(ctrl);
                        newCtrl.Name = string.Format("{0}_{1}", ctrl.Name, nOrder);
                    }

                    newCtrl.Visible = true;
                    newCtrl.TabIndex = availableColumns++;
                    exceptionsGroupBox.Controls.Add(newCtrl);
                    // Each row sits 26 scaled pixels below the previous one, so the third checkbox
                    // lands at the template Y plus 52.
                    newCtrl.Location = new System.Drawing.Point(ctrl.Location.X, ctrl.Location.Y + (nOrder - 1) * DPIScaling(26));
                    // Recomputed on every pass, so the last row decides the final height: original
                    // height minus 40, plus 26 per extra row.
                    Height = rowIndex - DPIScaling(40) + (nOrder - 1) * DPIScaling(26);

                    if (newCtrl is CheckBox)
                    {
                        CheckBox checkbox = (CheckBox)newCtrl;
                        checkbox.Text = node.NameNode;
                        checkbox.Tag = node.NodeID;
                        checkbox.Checked = Model.Utils.ToInt(node.Test.GetProperty(TestLibrary.TransactionScoringTest.LogException).Value) > 0;
                        // Subscribed after Checked is set, so loading the stored value does not
                        // fire UpdateForm.
                        checkbox.CheckedChanged += OnCheckedChanged;
                    }

                    ++nOrder;
                }
            }

            int countExceptions = module.dataDiagram.NodeViews.Count(x => x.Frm is TestLibrary.TransactionScoringTest);

            exceptionsGroupBox.Visible = countExceptions > 0;
            panel1.Visible = countExceptions == 0;

            panel1.Location = exceptionsGroupBox.Location;

            numberTransactionsTextBox.Text = module.LogTransactionProperty.NumberTransaction.ToString();

            // A LogBasedOn value outside 0–2 leaves all three unchecked, and Run then saves 0.
            exceptionRadioButton.Checked = module.LogTransactionProperty.LogBasedOn == 2;
            fixedNumberRadioButton.Checked = module.LogTransactionProperty.LogBasedOn == 1;
            pagesRadioButton.Checked = module.LogTransactionProperty.LogBasedOn == 0;

            // Visibility and active status of controls
            UpdateForm();

            return base.OnInit();
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        public override void Run()
        {
            module.LogTransactionProperty.NumberTransaction = Model.Utils.ToInt(numberTransactionsTextBox.Text);

            module.LogTransactionProperty.LogBasedOn = exceptionRadioButton.Checked ? 2 : fixedNumberRadioButton.Checked ? 1 : 0;

            foreach (Control ctrl in exceptionsGroupBox.Controls)
            {
                if (!(ctrl is CheckBox))
                    continue;

                // Checkboxes whose Tag matches no node are skipped.
                var node = module.dataDiagram.NodeViews.FirstOrDefault(x => x.NodeID == Model.Utils.ToInt(ctrl.Tag));
                if (node != null)
                    node.Test.SetValue(TestLibrary.TransactionScoringTest.LogException, ((CheckBox)ctrl).Checked);
            }
        }

        private void OKbutton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        private void logNumberRadiobutton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }
    }
}
