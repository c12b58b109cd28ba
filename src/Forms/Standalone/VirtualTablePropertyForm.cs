/*
 * Edits the table settings of a virtual test item: its table name, whether the table is included,
 * and which columns feed the record ID. OnInit looks up the diagram node for test and its source
 * node, fills the text box and check box from the source test, and binds the grid to the output
 * columns of the node returned by GetLastNode. Edits to the record-ID column are checked one cell
 * at a time in the CellBeginEdit handler. OK calls the base TryRun, and Run calls Save, which
 * writes the name, the include flag and the column values back to the source test.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// This form represents the popup-window to show a test item's properties
    /// </summary>
    public partial class VirtualTablePropertyForm : BaseForm
    {
        /// <summary>
        /// The virtual test item being edited. OnInit, the edit guard and the name validation all
        /// read it, so the caller must assign it before the form initialises.
        /// </summary>
        public CustomTestItem test;

        /// <summary>
        /// Holds the same CustomColumn objects the grid edits, so the checkbox changes are already
        /// in these objects when Save reads them.
        /// </summary>
        private BindingList<CustomColumn> boundList;

        /// <summary>
        /// Initializes the controls on the form.
        /// </summary>
        #region OnInit

        protected override bool OnInit()
        {
            // get the data table name from the virtual test item
            var testNodeViewModelBase = CModuleProperty.Instance.module_.dataDiagram.GetNode(test);
            var srcTest = CModuleProperty.Instance.module_.dataDiagram.GetSourceNode(testNodeViewModelBase.NodeID);
            // Without a source node there is nothing to show, so init returns false instead of
            // going on to base.OnInit().
            if (srcTest == null)
            {
                ViewsHelper.ShowMessage(Localization.MessagesRes.PropertyPaneForm_SourceCantBeFound);
                return false;
            }
            var lstOfPrevParents = CModuleProperty.Instance.module_.dataDiagram.GetLastNode(testNodeViewModelBase.NodeID);
            var tName = srcTest.Test.GetTableName("");
            dataTableNameTextBox.Text = tName;

            includeTestItemCheckBox.Checked = srcTest.Test.IsIncludeTable;

            // setup the data grid
            boundList = new BindingList<CustomColumn>(lstOfPrevParents.Frm.GetOutputColumns(-1, true, false));
            // Only the three designer columns are shown, bound by DataPropertyName to Name,
            // ControlSourceDisplay and IsUsedForRecordID.
            fieldsDataGridView.AutoGenerateColumns = false;
            fieldsDataGridView.DataSource = boundList;
            fieldsDataGridView.CellBeginEdit += FieldsDataGridViewOnCellBeginEdit;
            return base.OnInit();
        }

        /// <summary>
        /// Index 2 is columnIsUsedForRecordID, the third column added in InitializeComponent. The
        /// checks run in order, and the first one that matches shows a message and cancels the
        /// edit.
        /// </summary>
        private void FieldsDataGridViewOnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs dataGridViewCellCancelEventArgs)
        {
            // only the record ID column is guarded
            if (dataGridViewCellCancelEventArgs.ColumnIndex != 2)
            {
                return;
            }

            var col = boundList[dataGridViewCellCancelEventArgs.RowIndex];
            if (col.Name.Equals(test.RECORD_ID_NAME))
            {
                ViewsHelper.ShowMessage(MessagesRes.VirtualTablePropertyForm_RecordID);
                dataGridViewCellCancelEventArgs.Cancel = true;
                return;
            }

            // A calculated column with no parent is a root column, and a column already flagged
            // read-only stays locked too.
            if ((col.IsCalc && col.ParentID == null)  // make root column readonly
                || col.IsReadOnly) // make read only core column in child table read only
            {
                ViewsHelper.ShowMessage(MessagesRes.VirtualTablePropertyForm_CalculateField);
                dataGridViewCellCancelEventArgs.Cancel = true;
                return;
            }

            // A column the module reports as used by this test cannot have its record-ID flag
            // changed.
            if (CModuleProperty.Instance.module_.IsUsingColumn(col, test))
            {
                ViewsHelper.ShowMessage(MessagesRes.VirtualTablePropertyForm_CannotDisable);
                dataGridViewCellCancelEventArgs.Cancel = true;
            }
        }

        #endregion // OnInit

        /// <summary>
        /// Performs the process on "Save" button click event
        /// </summary>
        #region protected area functions

        private void Save()
        {
            // Looks up the source node again the same way OnInit did, since the node found there
            // is not kept.
            var node = CModuleProperty.Instance.module_.dataDiagram.GetNode(test);
            var oldTest = CModuleProperty.Instance.module_.dataDiagram.GetSourceNode(node.NodeID);
            oldTest.Test.TableName = dataTableNameTextBox.Text;
            // The record ID name is cleared here, and the IsUsedForRecordID flags on the columns
            // carry the selection instead.
            oldTest.Test.RECORD_ID_NAME = string.Empty;
            oldTest.Test.IsIncludeTable = includeTestItemCheckBox.Checked;
            var oldColumns = oldTest.Test.FieldItems2;
            foreach (var column in boundList)
            {
                // Columns are matched by exact name. A grid column with no match in the source
                // list is skipped in this loop.
                var old = oldColumns.FirstOrDefault(x => x.Name == column.Name);
                if (old == null)
                {
                    continue;
                }

                old.SetCustomValue(column);
            }

            // When DescID is 1, the source list keeps its own members with the updated values.
            // Otherwise the grid list replaces it, which drops source columns missing from the
            // grid and adds grid columns the loop skipped.
            if (oldTest.DescID == 1)
            {
                oldTest.Test.FieldItems2 = oldColumns;
            }
            else
            {
                oldTest.Test.FieldItems2 = boundList.ToList();
            }
        }

        #endregion // protected area functions

        /// <summary>
        /// Handles events on OnOK action
        /// </summary>
        #region ControlActions

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // The OK button's DialogResult is OK, so the dialog result is set alongside this call.
            TryRun(null, true);
        }

        #endregion

        /// <summary>
        /// Executes the actions on form
        /// </summary>
        #region Run

        public override void Run()
        {
            // Save is the only work done when the form runs.
            Save();
        }

        #endregion // Runs the form and perform the action on the test item

        /// <summary>
        /// Validate the user input texts, visual element events group
        /// </summary>
        #region Validation

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tableNameTextBox_CustomValidation(object sender, EventArgs e)
        {
            // Each failing check paints the box InvalidValue and stops. A name that passes every
            // check leaves BackColor unchanged here. Examples: "Sales " fails the trim check,
            // "Orders#1" fails the symbol check, and a 21-character name fails the length check.
            var s = dataTableNameTextBox.Text;
            // The name must come back from GetTableName unchanged, ignoring case.
            if (s.ToLower() != test.GetTableName(s).ToLower())
            {
                dataTableNameTextBox.BackColor = OwnColors.InvalidValue;
                return;
            }

            if (s.Length != s.Trim().Length)
            {
                dataTableNameTextBox.BackColor = OwnColors.InvalidValue;
                return;
            }

            var unacceptedSymbols = "~!@#$%^&*()+{}|:\"<>`?/\\'=";
            foreach (var char1 in s)
            {
                if (unacceptedSymbols.Contains(char1))
                {
                    dataTableNameTextBox.BackColor = OwnColors.InvalidValue;
                    return;
                }
            }

            if (s.Length > 20)
            {
                dataTableNameTextBox.BackColor = OwnColors.InvalidValue;
                return;
            }

            // The name is rejected when CheckCommandInjection returns anything other than the same
            // string.
            if (Utils.CheckCommandInjection(s).Equals(s) == false)
            {
                dataTableNameTextBox.BackColor = OwnColors.InvalidValue;
                return;
            }
        }

        #endregion // Validation

        /// <summary> Clean up any resources being used. </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalisation.
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualTablePropertyForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.dataTableNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.OnWorkingArea = new System.Windows.Forms.Label();
            this.fieldsDataGridView = new TeamMateVSTO.Controls.OwnDataGridView();
            this.includeTestItemCheckBox = new System.Windows.Forms.CheckBox();
            this.columnFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIsUsedForRecordID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // dataTableNameTextBox
            // 
            resources.ApplyResources(this.dataTableNameTextBox, "dataTableNameTextBox");
            this.dataTableNameTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.dataTableNameTextBox.EnableOnForm = true;
            this.dataTableNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataTableNameTextBox.Name = "dataTableNameTextBox";
            this.dataTableNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.dataTableNameTextBox.UseErrorProvider = true;
            this.dataTableNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.dataTableNameTextBox.VisibleOnForm = true;
            this.dataTableNameTextBox.CustomValidation += new System.EventHandler(this.tableNameTextBox_CustomValidation);
            // 
            // OnWorkingArea
            // 
            resources.ApplyResources(this.OnWorkingArea, "OnWorkingArea");
            this.OnWorkingArea.Name = "OnWorkingArea";
            // 
            // fieldsDataGridView
            // 
            this.fieldsDataGridView.AllowDrop = true;
            this.fieldsDataGridView.AllowUserToAddRows = false;
            this.fieldsDataGridView.AllowUserToDeleteRows = false;
            this.fieldsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.fieldsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.fieldsDataGridView, "fieldsDataGridView");
            this.fieldsDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fieldsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fieldsDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.fieldsDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.fieldsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fieldsDataGridView.Columns.AddRange(new DataGridViewColumn[] { this.columnFieldName,
            this.columnSource,
            this.columnIsUsedForRecordID});
            this.fieldsDataGridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.fieldsDataGridView.Name = "fieldsDataGridView";
            this.fieldsDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fieldsDataGridView.RowHeadersVisible = false;
            this.fieldsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // includeTestItemCheckBox
            // 
            resources.ApplyResources(this.includeTestItemCheckBox, "includeTestItemCheckBox");
            this.includeTestItemCheckBox.Checked = true;
            this.includeTestItemCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.includeTestItemCheckBox.Name = "includeTestItemCheckBox";
            this.includeTestItemCheckBox.UseVisualStyleBackColor = true;
            // 
            // columnFieldName
            // 
            this.columnFieldName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnFieldName.DataPropertyName = "Name";
            this.columnFieldName.FillWeight = 50F;
            resources.ApplyResources(this.columnFieldName, "columnFieldName");
            this.columnFieldName.Name = "columnFieldName";
            this.columnFieldName.ReadOnly = true;
            // 
            // columnSource
            // 
            this.columnSource.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnSource.DataPropertyName = "ControlSourceDisplay";
            this.columnSource.FillWeight = 20F;
            resources.ApplyResources(this.columnSource, "columnSource");
            this.columnSource.Name = "columnSource";
            this.columnSource.ReadOnly = true;
            // 
            // columnIsUsedForRecordID
            // 
            this.columnIsUsedForRecordID.DataPropertyName = "IsUsedForRecordID";
            this.columnIsUsedForRecordID.FillWeight = 15F;
            resources.ApplyResources(this.columnIsUsedForRecordID, "IsUsedForRecordID");
            this.columnIsUsedForRecordID.Name = "IsUsedForRecordID";
            // 
            // VirtualTablePropertyForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.includeTestItemCheckBox);
            this.Controls.Add(this.fieldsDataGridView);
            this.Controls.Add(this.dataTableNameTextBox);
            this.Controls.Add(this.OnWorkingArea);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "VirtualTablePropertyForm";
            ((System.ComponentModel.ISupportInitialize)(this.fieldsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Windows Form Designer generated code

        /// <summary>
        /// Disposed in Dispose through ?., so a null container is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox includeTestItemCheckBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label OnWorkingArea;
        private Controls.OwnTextBox dataTableNameTextBox;
        private Controls.OwnDataGridView fieldsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFieldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSource;
        /// <summary>
        /// Bound to IsUsedForRecordID. Its position as the third grid column is the index 2 that
        /// the edit guard tests.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnIsUsedForRecordID;
    }
}
