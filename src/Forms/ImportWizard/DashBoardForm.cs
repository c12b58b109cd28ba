/*
 * Lets the user lay a dashboard over a 24-by-24 block of cells on the active Excel sheet and
 * writes the choice back into the LayoutDashboard it was given. OnInit copies the layout into the
 * controls and wires the row and column counters. In simple mode, UpdateControl splits the block
 * into equal tiles and fills the bound item list with their A1 addresses. In multiple mode, the
 * user types each range into the grid, and cell validation stores each range's position. The OK
 * handler copies sizes, counts, mode and a snapshot of the items back into Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class DashBoardForm : BaseForm
    {
        /// <summary>
        /// Width and height, in sheet cells, of the block that simple mode divides into tiles; tile
        /// sizes and positions are computed from these.
        /// </summary>
        public static int maxColumn = 24;
        public static int maxRow = 24;

        Dictionary<int, string> _mapRowAttestationDetail = new Dictionary<int, string>();
        /// <summary>
        /// Pixel size of one table segment, measured once in OnInit from the designer layout so the
        /// table can grow or shrink by whole segments.
        /// </summary>
        int _rowHeigth, _colWidth;
        /// <summary>
        /// One item per dashboard range, bound to the grid; in simple mode its order matches the
        /// order of the number labels in layoutTable.
        /// </summary>
        BindingList<RangeDashboardItem> _items = new BindingList<RangeDashboardItem>();

        public LayoutDashboard Result { get; set; }

        public DashBoardForm(LayoutDashboard layout)
        {
            InitializeComponent();
            Result = layout;
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            // When HasMissedInput reports a problem, DialogResult is reset to None so the OK
            // button does not close the dialog and Result stays untouched.
            if (HasMissedInput(new List<Control>(), true))
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            Result.Widht = Utils.ToInt(widthTextBox.Text);
            Result.Height = Utils.ToInt(heightTextBox.Text);
            Result.IsSimpleLayout = simpleDashboardRadioButton.Checked;
            Result.rows = (int)noOfRowUpDown.Value;
            Result.columns = (int)noOfColumnUpDown.Value;


            // get information of table location for selected ranges
            Result.Ranges = _items.ToList();
            Result.ZoomToFit = checkZoomToFit.Checked;
        }

        protected override bool OnInit()
        {
            widthTextBox.Text = Result.Widht.ToString();
            heightTextBox.Text = Result.Height.ToString();

            _items.Clear();
            // get width and height of one segment => it measured to pixels
            _colWidth = layoutTable.Width / layoutTable.ColumnCount;
            _rowHeigth = layoutTable.Height / layoutTable.RowCount;
            noOfRowUpDown.Value = Result.rows;
            noOfColumnUpDown.Value = Result.columns;
            // The handlers are attached only after the saved counts are assigned, so loading those
            // values does not rebuild the table.
            noOfColumnUpDown.ValueChanged += new System.EventHandler(rowsUpDown__ValueChanged);
            noOfRowUpDown.ValueChanged += new System.EventHandler(rowsUpDown__ValueChanged);

            checkZoomToFit.Checked = Result.ZoomToFit;

            // create item from layout table
            if (Result.IsSimpleLayout)
                simpleDashboardRadioButton.Checked = true;
            else
            {
                multipleDashboardRadioButton.Checked = true;
                foreach (RangeDashboardItem item in Result.Ranges)
                    _items.Add(item);
            }

            gridView.DataSource = _items;

            return base.OnInit();
        }

        private void SimpleRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and the one being unchecked returns here, so
            // the update runs once per switch.
            if (!((RadioButton)sender).Checked)
                return;

            // Controls whose Tag parses as 1 are enabled only in simple mode. The grid turns
            // read-only and grey there because its rows are generated.
            foreach (Control cr in layoutGroupBox.Controls)
                if (Utils.ToDouble(cr.Tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, (CultureInfo)null) == 1)
                {
                    cr.Enabled = simpleDashboardRadioButton.Checked;
                }
            gridView.ReadOnly = simpleDashboardRadioButton.Checked;
            foreach (DataGridViewColumn column in gridView.Columns)
            {
                column.ReadOnly = simpleDashboardRadioButton.Checked;
                column.DefaultCellStyle.BackColor = simpleDashboardRadioButton.Checked ? OwnColors.Gray : OwnColors.White;
            }

            UpdateControl();
        }

        /// <summary>
        /// Rebuilds the preview table from the counters, resizing it by whole segments. In simple
        /// mode it also regenerates one range item per tile in row-major order, then moves the
        /// controls below to follow the table's new bottom.
        /// </summary>
        private void UpdateControl()
        {
            // set dashboard layout
            using (DrawingChanges change = new DrawingChanges(layoutGroupBox.Parent))
            {
                layoutTable.Controls.Clear();
                layoutTable.ColumnCount = (int)noOfColumnUpDown.Value;
                layoutTable.Width = layoutTable.ColumnCount * _colWidth;

                layoutTable.RowCount = (int)noOfRowUpDown.Value;
                layoutTable.Height = layoutTable.RowCount * _rowHeigth;

                if (simpleDashboardRadioButton.Checked)
                    _items.Clear();

                // Labels and items are added in the same row-major order, so label index i matches
                // grid row i.
                for (int row = 1; row <= layoutTable.RowCount; row++)
                    for (int col = 1; col <= layoutTable.ColumnCount; col++)
                    {
                        // add label to cells
                        layoutTable.Controls.Add(new Label() { Tag = (row - 1) * layoutTable.RowCount + col, Text = ((row - 1) * layoutTable.ColumnCount + col).ToString(), Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)), TextAlign = ContentAlignment.MiddleCenter }, col - 1, row - 1);

                        if (!simpleDashboardRadioButton.Checked)
                            continue;

                        // create range item
                        RangeDashboardItem item = new RangeDashboardItem();
                        // Example with 2 rows and 3 columns: rows start at 1 and 13 with 12 rows
                        // each, columns start at 1, 9 and 17 with 8 columns each. The tile at row
                        // 2, column 3 spans cells (13,17) to (24,24), giving "Q13:X24". The
                        // counters allow only 1 to 3, and each of these divides 24 evenly.
                        item.row = (row - 1) * maxRow / layoutTable.RowCount + 1;
                        item.column = (col - 1) * maxColumn / layoutTable.ColumnCount + 1;
                        item.columnCount = maxColumn / layoutTable.ColumnCount;
                        item.rowCount = maxRow / layoutTable.RowCount;

                        // The address is requested with relative row and column references in A1
                        // style, so the stored text has no dollar signs.
                        item.Range = ActiveSheet.Range[ActiveSheet.Cells[item.row, item.column], ActiveSheet.Cells[item.row + item.rowCount - 1, item.column + item.columnCount - 1]].Address[false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, false, System.Type.Missing];
                        _items.Add(item);
                    }

                // update control bottom position
                multipleDashboardRadioButton.Top = layoutTable.Bottom - Utils.DPIScaling(7, null, false);
                layoutGroupBox.Height = multipleDashboardRadioButton.Bottom + Utils.DPIScaling(22, null, false);
                sizeGroupBox.Top = layoutGroupBox.Bottom + Utils.DPIScaling(5, null, false);
                panel1.Height = multipleDashboardRadioButton.Bottom + Utils.DPIScaling(5, null, false);
            }
        }

        #region Event of custom range table
        /// <summary>
        /// Returns null instead of throwing when Excel cannot parse the address, so the caller can
        /// reject the value.
        /// </summary>
        Microsoft.Office.Interop.Excel.Range GetRange(string Address)
        {
            Microsoft.Office.Interop.Excel.Range range = null;
            try { range = ActiveSheet.Range[Address, System.Type.Missing]; }
            catch (Exception) { }
            return range;
        }

        private void gridView__CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string address = Utils.ToString(e.FormattedValue);
            RangeDashboardItem item = _items[e.RowIndex];
            Microsoft.Office.Interop.Excel.Range range = GetRange(address);
            // An empty value is accepted only on the grid's last row.
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                if (e.RowIndex != gridView.RowCount - 1)
                    e.Cancel = true;
            }
            else if (range == null)
                e.Cancel = true;
            else
            {
                // The item's position and size are read from the parsed range and stored on the
                // item only when the bounds checks pass.
                int column = range.Column;
                int row = range.Row;
                int columnCount = range.Columns.Count;
                int rowCount = range.Rows.Count;
                // Example: "W1:Z2" starts at column 23 and spans 4 columns, reaching column 26,
                // which is past 24, so the edit is cancelled. "A1:C4" reaches column 3 and row 4
                // and is stored.
                if (column + columnCount - 1 > maxColumn)
                    e.Cancel = true;
                if (row + rowCount - 1 > maxColumn)
                    e.Cancel = true;
                if (!e.Cancel)
                {
                    item.column = column;
                    item.row = row;
                    item.columnCount = columnCount;
                    item.rowCount = rowCount;
                }
            }

            // The error text set here stays on the row until CellEndEdit clears it.
            if (e.Cancel)
                gridView.Rows[e.RowIndex].ErrorText = MessagesRes.StratificationForm_Incorrect_value;
        }

        private void gridView__DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Incorrect_value);
            // Shows the message and stops the grid from throwing the formatting error.
            e.ThrowException = false;
        }

        private void gridView__CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            gridView.Rows[e.RowIndex].ErrorText = string.Empty;
        }

        private void gridView__CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        // show table cell label
        private void gridView__CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!(simpleDashboardRadioButton.Checked))
                return;
            using (DrawingChanges change = new DrawingChanges(layoutTable))
            {
                // Bolds the label whose index equals the grid row, which matches the tile in
                // simple mode; the count check guards against rows that have no label.
                if (layoutTable.Controls.Count > e.RowIndex)
                    layoutTable.Controls[e.RowIndex].Font = new Font(Font, FontStyle.Bold);
            }
        }
        private void gridView__CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!(simpleDashboardRadioButton.Checked))
                return;
            using (DrawingChanges change = new DrawingChanges(layoutTable))
            {
                // Every label is reset, not just the one that was bolded.
                foreach (Control item in layoutTable.Controls)
                    item.Font = new Font(Font, FontStyle.Regular);
            }
        }

        private void gridView__DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // auto number
            for (int i = 0; i < gridView.Rows.Count - 1; i++)
                gridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
        }
        #endregion
        private void cancelButton__Click(object sender, EventArgs e)
        {
        }

        private void rowsUpDown__ValueChanged(object sender, EventArgs e)
        {
            // Both counters use this handler; each change rebuilds the table and, in simple mode,
            // the item list.
            UpdateControl();
        }

        private void ownLabel2_Click(object sender, EventArgs e)
        {

        }

        #region Generated code for 'Analytics'.
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the controls. Both counters are limited to the range 1 to 3, and the grid's
        /// single column binds to each item's Range property.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashBoardForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.layoutGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.layoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new TeamMateVSTO.Controls.OwnLabel();
            this.label7 = new TeamMateVSTO.Controls.OwnLabel();
            this.label10 = new TeamMateVSTO.Controls.OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleDashboardRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.noOfColumnUpDown = new System.Windows.Forms.NumericUpDown();
            this.multipleDashboardRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.noOfRowUpDown = new System.Windows.Forms.NumericUpDown();
            this.sizeGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.checkZoomToFit = new System.Windows.Forms.CheckBox();
            this.heightTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.label11 = new TeamMateVSTO.Controls.OwnLabel();
            this.widthTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.label13 = new TeamMateVSTO.Controls.OwnLabel();
            this.gridView = new System.Windows.Forms.DataGridView();
            this.boundRangeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.layoutGroupBox.SuspendLayout();
            this.layoutTable.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noOfColumnUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfRowUpDown)).BeginInit();
            this.sizeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // layoutGroupBox
            // 
            this.layoutGroupBox.Controls.Add(this.layoutTable);
            this.layoutGroupBox.Controls.Add(this.label7);
            this.layoutGroupBox.Controls.Add(this.label10);
            this.layoutGroupBox.Controls.Add(this.panel1);
            this.layoutGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.layoutGroupBox, "ownGroupBox1");
            this.layoutGroupBox.Name = "ownGroupBox1";
            this.layoutGroupBox.TabStop = false;
            this.layoutGroupBox.VisibleOnForm = false;
            // 
            // ownLabel2
            // 
            resources.ApplyResources(this.layoutTable, "ownLabel2");
            this.layoutTable.BackColor = System.Drawing.SystemColors.Window;
            this.layoutTable.Controls.Add(this.label9, 1, 0);
            this.layoutTable.Name = "ownLabel2";
            this.layoutTable.Tag = "";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.EnableOnForm = false;
            this.label9.Name = "label9";
            this.label9.VisibleOnForm = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.EnableOnForm = false;
            this.label7.Name = "label7";
            this.label7.Tag = "";
            this.label7.VisibleOnForm = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.EnableOnForm = false;
            this.label10.Name = "label10";
            this.label10.Tag = "";
            this.label10.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleDashboardRadioButton);
            this.panel1.Controls.Add(this.noOfColumnUpDown);
            this.panel1.Controls.Add(this.multipleDashboardRadioButton);
            this.panel1.Controls.Add(this.noOfRowUpDown);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // simpleDashboardRadioButton
            // 
            resources.ApplyResources(this.simpleDashboardRadioButton, "simpleDashboardRadioButton");
            this.simpleDashboardRadioButton.EnableOnForm = true;
            this.simpleDashboardRadioButton.Name = "simpleDashboardRadioButton";
            this.simpleDashboardRadioButton.TabStop = true;
            this.simpleDashboardRadioButton.Tag = "";
            this.simpleDashboardRadioButton.UseVisualStyleBackColor = true;
            this.simpleDashboardRadioButton.VisibleOnForm = true;
            this.simpleDashboardRadioButton.CheckedChanged += new System.EventHandler(this.SimpleRadioButton__CheckedChanged);
            // 
            // noOfColumnUpDown
            // 
            resources.ApplyResources(this.noOfColumnUpDown, "noOfColumnUpDown");
            this.noOfColumnUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.noOfColumnUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noOfColumnUpDown.Name = "noOfColumnUpDown";
            this.noOfColumnUpDown.Tag = "";
            this.noOfColumnUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // multipleDashboardRadioButton
            // 
            resources.ApplyResources(this.multipleDashboardRadioButton, "multipleDashboardRadioButton");
            this.multipleDashboardRadioButton.EnableOnForm = true;
            this.multipleDashboardRadioButton.Name = "multipleDashboardRadioButton";
            this.multipleDashboardRadioButton.TabStop = true;
            this.multipleDashboardRadioButton.UseVisualStyleBackColor = true;
            this.multipleDashboardRadioButton.VisibleOnForm = true;
            this.multipleDashboardRadioButton.CheckedChanged += new System.EventHandler(this.SimpleRadioButton__CheckedChanged);
            // 
            // noOfRowUpDown
            // 
            resources.ApplyResources(this.noOfRowUpDown, "noOfRowUpDown");
            this.noOfRowUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.noOfRowUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noOfRowUpDown.Name = "noOfRowUpDown";
            this.noOfRowUpDown.Tag = "";
            this.noOfRowUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sizeGroupBox
            // 
            this.sizeGroupBox.Controls.Add(this.checkZoomToFit);
            this.sizeGroupBox.Controls.Add(this.heightTextBox);
            this.sizeGroupBox.Controls.Add(this.label11);
            this.sizeGroupBox.Controls.Add(this.widthTextBox);
            this.sizeGroupBox.Controls.Add(this.label13);
            this.sizeGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.sizeGroupBox, "ownGroupBox2");
            this.sizeGroupBox.Name = "ownGroupBox2";
            this.sizeGroupBox.TabStop = false;
            this.sizeGroupBox.VisibleOnForm = false;
            // 
            // checkZoomToFit
            // 
            resources.ApplyResources(this.checkZoomToFit, "checkZoomToFit");
            this.checkZoomToFit.Name = "checkZoomToFit";
            this.checkZoomToFit.UseVisualStyleBackColor = true;
            // 
            // heightTextBox
            // 
            resources.ApplyResources(this.heightTextBox, "ownTextBox1");
            this.heightTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.heightTextBox.EnableOnForm = true;
            this.heightTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.heightTextBox.Name = "ownTextBox1";
            this.heightTextBox.Type = TeamMateVSTO.Model.DataType.Numeric;
            this.heightTextBox.UseErrorProvider = true;
            this.heightTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.heightTextBox.VisibleOnForm = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.EnableOnForm = false;
            this.label11.Name = "label11";
            this.label11.VisibleOnForm = false;
            // 
            // widthTextBox
            // 
            resources.ApplyResources(this.widthTextBox, "ownTextBox2");
            this.widthTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.widthTextBox.EnableOnForm = true;
            this.widthTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.widthTextBox.Name = "ownTextBox2";
            this.widthTextBox.Type = TeamMateVSTO.Model.DataType.Numeric;
            this.widthTextBox.UseErrorProvider = true;
            this.widthTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.widthTextBox.VisibleOnForm = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.EnableOnForm = false;
            this.label13.Name = "label13";
            this.label13.VisibleOnForm = false;
            // 
            // dataGridView2
            // 
            resources.ApplyResources(this.gridView, "dataGridView2");
            this.gridView.AllowUserToResizeRows = false;
            this.gridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.gridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.gridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.boundRangeColumn});
            this.gridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.gridView.Name = "dataGridView2";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.gridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView__CellEndEdit);
            this.gridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView__CellEnter);
            this.gridView.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView__CellLeave);
            this.gridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridView__CellValidating);
            this.gridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gridView__DataBindingComplete);
            // 
            // boundRangeColumn
            // 
            this.boundRangeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.boundRangeColumn.DataPropertyName = "Range";
            resources.ApplyResources(this.boundRangeColumn, "Range");
            this.boundRangeColumn.Name = "Range";
            // 
            // DashBoardForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.sizeGroupBox);
            this.Controls.Add(this.layoutGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "Analytics";
            this.layoutGroupBox.ResumeLayout(false);
            this.layoutGroupBox.PerformLayout();
            this.layoutTable.ResumeLayout(false);
            this.layoutTable.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noOfColumnUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noOfRowUpDown)).EndInit();
            this.sizeGroupBox.ResumeLayout(false);
            this.sizeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private TeamMateVSTO.Controls.OwnGroupBox layoutGroupBox;
        private System.Windows.Forms.TableLayoutPanel layoutTable;
        private System.Windows.Forms.NumericUpDown noOfColumnUpDown;
        private System.Windows.Forms.NumericUpDown noOfRowUpDown;
        private TeamMateVSTO.Controls.OwnLabel label7;
        private TeamMateVSTO.Controls.OwnLabel label10;
        private TeamMateVSTO.Controls.OwnRadioButton multipleDashboardRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton simpleDashboardRadioButton;
        private TeamMateVSTO.Controls.OwnGroupBox sizeGroupBox;
        private TeamMateVSTO.Controls.OwnTextBox heightTextBox;
        private TeamMateVSTO.Controls.OwnLabel label11;
        private TeamMateVSTO.Controls.OwnTextBox widthTextBox;
        private TeamMateVSTO.Controls.OwnLabel label13;
        private TeamMateVSTO.Controls.OwnLabel label9;
        private System.Windows.Forms.DataGridView gridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn boundRangeColumn;
        private System.Windows.Forms.CheckBox checkZoomToFit;
        private System.Windows.Forms.Panel panel1;
        #endregion
    }
}
