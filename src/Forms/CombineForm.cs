/*
 * Lets the user build an ordered list of sheet columns and literal delimiter strings, then writes
 * each data row's concatenation into a new column just after the sheet's last used column. OnInit
 * records the sheet's extent and fills the list box with column captions. The add, delimiter, up,
 * down and remove handlers all edit the shared selectedValues list, which feeds the grid through
 * selectedValuesSource, and each one ends with UpdateControls to refresh the preview. The OK
 * button calls TryRun, and Run then writes the values row by row and records a comment listing the
 * parts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public class CombineForm : BaseForm
    {
        /// <summary>
        /// Last used row, captured once in OnInit; Run combines rows 2 through this row only.
        /// </summary>
        int lastFilledRow;
        /// <summary>
        /// Last used column at init; the result goes into the next column, e.g. a last column of 5
        /// puts the combined text in column 6.
        /// </summary>
        int oldLastColumnIndex;
        /// <summary>
        /// Parts in concatenation order; list position is both the grid row index and the order
        /// used in Run and in the preview.
        /// </summary>
        BindingList<CombineKey> selectedValues = new BindingList<CombineKey>();
        BindingSource selectedValuesSource = new BindingSource();

        private IContainer components = null;
        private Button cancelButton;
        private Button okButton;
        private ListBox availableColumnsLb;
        private Label selectedColumnsLabel;
        private Label availableColumnsLabel;
        private Button addSelectedButton;
        private OwnTooltipLabel helpLabel;
        private Label delimeterLabel;
        private OwnTextBox delimeterTextBox;
        private Button addDelimeterButton__;
        private Label nameLabel;
        private OwnTextBox nameTb;
        private Button downButton__;
        private Button upButton__;
        private Button removeSelectedButton;
        private OwnDataGridView dataGridView__;
        private DataGridViewTextBoxColumn nameColumn;

        #region Constructor

        public CombineForm()
        {
            InitializeComponent();

            if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                nameTb.EnableOnForm = true;
                delimeterTextBox.EnableOnForm = true;
            }
        }

        #endregion Constructor

        #region OwnForm

        protected override bool OnInit()
        {
            lastFilledRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            oldLastColumnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
            DeterminingTypeColumns(ActiveSheet);

            // These captions are later turned back into column indexes by GetColumnIndexByCaption
            // when the user adds them.
            foreach (string columnName in AnyColumnsDic[ActiveSheet])
            {
                availableColumnsLb.Items.Add(columnName);
            }

            selectedValuesSource.DataSource = selectedValues;

            dataGridView__.AutoGenerateColumns = false;
            dataGridView__.DataSource = selectedValuesSource;
            return true;
        }

        public override void Run()
        {
            SetStep(MessagesRes.Preparing, true);

            // With no parts nothing is written, not even the header, and DialogResult is left
            // unset.
            if (selectedValues.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.SplitForm_Please_select_at_least_one_item);
                return;
            }

            // Row 1 of the new column receives the header; data rows start below it.
            SheetHelper.SetColumnName(ActiveSheet, oldLastColumnIndex + 1, String.Format(MessagesRes.CombineFormnForm_Combine));

            // The range spans columns 1 through the new column, so both source columns and the
            // target column are addressable through tmp.
            using (CellValuesByColumn tmp = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[lastFilledRow, (oldLastColumnIndex + 1)]]))
            {
                // Starts at 2 to skip the header row; e.g. parts [A, "-", B] with row values "x"
                // and "y" give "x-y".
                for (int i = 2; i <= lastFilledRow; i++)
                {
                    string rowValue = "";
                    foreach (var item in selectedValues)
                    {
                        if (item.IsDelimetry)
                        {
                            rowValue += item.Name;
                        }
                        else
                        {
                            // Column parts read this row's cell; delimiter parts above use their
                            // Name text as is.
                            rowValue += Utils.ToString(tmp[i, item.Column]);
                        }
                    }
                    tmp[i, oldLastColumnIndex + 1] = rowValue;
                }
            }
            SetStep(MessagesRes.ProgressForm_Finalising, true);

            AddToolComment(BaseForm.model_.ExcelApplication.ActiveSheet, ToolbarsRes.CombineForm_Text, string.Format(MessagesRes.CombineForm_details, Utils.ListToString(selectedValues.Select(x => x.FullName).ToList(), true, "", "", "")));
            DialogResult = DialogResult.OK;
        }

        #endregion OwnForm

        #region Events

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        private void OnAddSelectedButtonClick(object sender, EventArgs e)
        {
            if (availableColumnsLb.Items.Count == 0)
                return;

            foreach (string item in availableColumnsLb.SelectedItems)
            {
                selectedValues.Add(new CombineKey()
                {
                    IsDelimetry = false,
                    Name = item,
                    Column = BaseForm.GetColumnIndexByCaption(ActiveSheet, item)
                });
            }

            // Highlights the last grid row, which holds the most recently added column.
            if (dataGridView__.RowCount > 0)
                dataGridView__.Rows[dataGridView__.RowCount - 1].Selected = true;

            UpdateControls();
        }

        private void UpdateControls()
        {
            // The grid background signals whether any part has been chosen yet.
            dataGridView__.BackColor = dataGridView__.Rows.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            string name = "";
            foreach (var item in selectedValues)
            {
                if (item.IsDelimetry)
                    name += item.Name;
                else
                    name += ActiveSheet.Cells[2, item.Column].Value2;
            }
            nameTb.Text = name;
        }

        private void upButton__Click(object sender, EventArgs e)
        {
            // The grid allows only one selected row, so this loop acts on at most one item and the
            // break ends it after the move.
            foreach (DataGridViewRow r in dataGridView__.SelectedRows)
            {
                int fromIndex = r.Index;
                int toIndex = r.Index - 1;

                // The top row cannot move up, so it is left in place.
                if (r.Index - 1 < 0) continue;
                CombineKey item = selectedValues[fromIndex];
                selectedValues.RemoveAt(r.Index);
                if (toIndex > fromIndex)
                    toIndex--;

                selectedValues.Insert(toIndex, item);
                // Reselects the moved item at its new index so repeated clicks keep moving the
                // same part.
                dataGridView__.Rows[toIndex].Selected = true;
                break;
            }
            UpdateControls();
        }

        private void downButton__Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView__.SelectedRows)
            {
                int fromIndex = r.Index;
                int toIndex = r.Index + 1;

                // The bottom row cannot move down; e.g. with 3 parts, index 2 gives toIndex 3,
                // which is skipped.
                if (toIndex >= selectedValues.Count) continue;
                CombineKey item = selectedValues[fromIndex];
                selectedValues.RemoveAt(r.Index);
                selectedValues.Insert(toIndex, item);
                dataGridView__.Rows[toIndex].Selected = true;
                break;
            }
            UpdateControls();
        }

        private void AddDelimeterButton__Click(object sender, EventArgs e)
        {
            // Delimiter parts carry no Column; the text is taken exactly as typed, including an
            // empty string.
            selectedValues.Add(new CombineKey()
            {
                IsDelimetry = true,
                Name = delimeterTextBox.Text
            });
            dataGridView__.ClearSelection();
            dataGridView__.Rows[selectedValues.Count - 1].Selected = true;
            UpdateControls();
        }

        private void OnRemoveSelectedButtonClick(object sender, EventArgs e)
        {
            if (selectedValues.Count == 0)
            {
                return;
            }

            // Walks backwards so each RemoveAt does not shift rows still to be checked; grid row i
            // maps to selectedValues[i] because the grid is bound to that list.
            int i = dataGridView__.Rows.Count - 1;
            for (; i >= 0; i--)
            {
                if (dataGridView__.SelectedRows.Contains(dataGridView__.Rows[i]))
                {
                    selectedValues.RemoveAt(i);
                }
            }
            dataGridView__.ClearSelection();
            UpdateControls();
        }

        #endregion Events

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The list box allows several captions to be selected at once, and
        /// the grid shows each part's FullName with a single selectable row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CombineForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.availableColumnsLb = new ListBox();
            this.selectedColumnsLabel = new Label();
            this.availableColumnsLabel = new Label();
            this.addSelectedButton = new Button();
            this.helpLabel = new OwnTooltipLabel();
            this.delimeterLabel = new Label();
            this.delimeterTextBox = new OwnTextBox();
            this.addDelimeterButton__ = new Button();
            this.nameLabel = new Label();
            this.nameTb = new OwnTextBox();
            this.downButton__ = new Button();
            this.upButton__ = new Button();
            this.removeSelectedButton = new Button();
            this.dataGridView__ = new OwnDataGridView();
            this.nameColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView__)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OnOkButtonClick);
            // 
            // availableColumnsLb
            // 
            resources.ApplyResources(this.availableColumnsLb, "availableColumnsLb");
            this.availableColumnsLb.FormattingEnabled = true;
            this.availableColumnsLb.Name = "availableColumnsLb";
            this.availableColumnsLb.SelectionMode = SelectionMode.MultiExtended;
            // 
            // selectedColumnsLabel
            // 
            resources.ApplyResources(this.selectedColumnsLabel, "selectedColumnsLabel");
            this.selectedColumnsLabel.Name = "selectedColumnsLabel";
            // 
            // availableColumnsLabel
            // 
            resources.ApplyResources(this.availableColumnsLabel, "availableColumnsLabel");
            this.availableColumnsLabel.Name = "availableColumnsLabel";
            // 
            // addSelectedButton
            // 
            resources.ApplyResources(this.addSelectedButton, "addSelectedButton");
            this.addSelectedButton.Name = "addSelectedButton";
            this.addSelectedButton.UseVisualStyleBackColor = true;
            this.addSelectedButton.Click += new EventHandler(this.OnAddSelectedButtonClick);
            // 
            // helpLabel
            // 
            this.helpLabel.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.helpLabel, "helpLabel");
            this.helpLabel.ForeColor = OwnColors.Blue;
            this.helpLabel.LinkBehavior = LinkBehavior.NeverUnderline;
            this.helpLabel.LinkColor = OwnColors.Blue;
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.TabStop = true;
            // 
            // delimeterLabel
            // 
            resources.ApplyResources(this.delimeterLabel, "delimeterLabel");
            this.delimeterLabel.Name = "delimeterLabel";
            // 
            // delimeterTextBox
            // 
            resources.ApplyResources(this.delimeterTextBox, "delimeterTextBox");
            this.delimeterTextBox.EnableOnForm = true;
            this.delimeterTextBox.ForeColor = SystemColors.WindowText;
            this.delimeterTextBox.Name = "delimeterTextBox";
            this.delimeterTextBox.Type = DataType.Text;
            this.delimeterTextBox.UseErrorProvider = true;
            this.delimeterTextBox.VisibleOnForm = true;
            // 
            // addDelimeterButton__
            // 
            resources.ApplyResources(this.addDelimeterButton__, "addDelimeterButton__");
            this.addDelimeterButton__.Name = "addDelimeterButton__";
            this.addDelimeterButton__.UseVisualStyleBackColor = true;
            this.addDelimeterButton__.Click += new EventHandler(this.AddDelimeterButton__Click);
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "nameLabel");
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTb
            // 
            resources.ApplyResources(this.nameTb, "nameTb");
            this.nameTb.EnableOnForm = true;
            this.nameTb.ForeColor = SystemColors.WindowText;
            this.nameTb.Name = "nameTb";
            this.nameTb.ReadOnly = true;
            this.nameTb.Type = DataType.Text;
            this.nameTb.UseErrorProvider = true;
            this.nameTb.VisibleOnForm = true;
            // 
            // downButton__
            // 
            resources.ApplyResources(this.downButton__, "downButton__");
            this.downButton__.Name = "downButton__";
            this.downButton__.UseVisualStyleBackColor = true;
            this.downButton__.Click += new EventHandler(this.downButton__Click);
            // 
            // upButton__
            // 
            resources.ApplyResources(this.upButton__, "upButton__");
            this.upButton__.Name = "upButton__";
            this.upButton__.UseVisualStyleBackColor = true;
            this.upButton__.Click += new EventHandler(this.upButton__Click);
            // 
            // removeSelectedButton
            // 
            resources.ApplyResources(this.removeSelectedButton, "removeSelectedButton");
            this.removeSelectedButton.Image = Resources.Delete;
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new EventHandler(this.OnRemoveSelectedButtonClick);
            // 
            // dataGridView__
            // 
            resources.ApplyResources(this.dataGridView__, "dataGridView__");
            this.dataGridView__.AllowUserToAddRows = false;
            this.dataGridView__.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this.dataGridView__.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView__.BackgroundColor = SystemColors.Window;
            this.dataGridView__.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView__.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dataGridView__.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView__.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView__.ColumnHeadersVisible = false;
            this.dataGridView__.Columns.AddRange(new DataGridViewColumn[] {
            this.nameColumn});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView__.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView__.GridColor = SystemColors.Window;
            this.dataGridView__.MultiSelect = false;
            this.dataGridView__.Name = "dataGridView__";
            this.dataGridView__.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView__.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView__.RowHeadersVisible = false;
            this.dataGridView__.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "FullName";
            resources.ApplyResources(this.nameColumn, "nameColumn");
            this.nameColumn.Name = "nameColumn";
            // 
            // CombineForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView__);
            this.Controls.Add(this.removeSelectedButton);
            this.Controls.Add(this.downButton__);
            this.Controls.Add(this.upButton__);
            this.Controls.Add(this.nameTb);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.addDelimeterButton__);
            this.Controls.Add(this.delimeterTextBox);
            this.Controls.Add(this.delimeterLabel);
            this.Controls.Add(this.helpLabel);
            this.Controls.Add(this.availableColumnsLb);
            this.Controls.Add(this.availableColumnsLabel);
            this.Controls.Add(this.selectedColumnsLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addSelectedButton);
            this.Controls.Add(this.okButton);
            this.Name = "CombineForm";
            ((ISupportInitialize)(this.dataGridView__)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
