using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public class DebitAndCreditColumnsForm : BaseForm
    {
        /// <summary>
        /// Index of the last used column, read in OnInit before any result column exists; Run
        /// writes its output into the columns just to the right of it.
        /// </summary>
        private int _finalColumnIndex;
        /// <summary>
        /// Last used row, read in OnInit; Run fills result rows from 2 to this row, and row 1 holds
        /// the new column captions.
        /// </summary>
        private int _lastDataRow;

        #region Init

        /// <summary>
        /// Returns false after logging if reading the sheet extents or binding the combo boxes
        /// throws.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                _lastDataRow = SheetHelper.GetLastRowIndex(ActiveSheet);
                _finalColumnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
                // All three column pickers are bound with DataTypeCombo.Numeric.
                BindingComboBox(cboAmountColumn, DataTypeCombo.Numeric, null, false);
                BindingComboBox(cboDebitColumn, DataTypeCombo.Numeric, null, false);
                BindingComboBox(cboCreditColumn, DataTypeCombo.Numeric, null, false);
                // The designer sets the split option as checked before it wires this handler, so
                // no CheckedChanged event fires at that point; calling the handler here sets the
                // first enabled states.
                OnRadioButtonCheckedChanged(null, null);
                return true;
            }
            catch (Exception exception)
            {
                EventLogHelper.LogException(exception, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
        }

        /// <summary>
        /// Wired only to the split option. Both options sit in one panel, so checking either one
        /// changes the split option's state and raises this handler.
        /// </summary>
        private void OnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            bool bIsChecked = radioSplitToSeparateColumns.Checked;
            cboAmountColumn.Enabled = bIsChecked;
            chkPlaceDebitAndCreditsSeparatedByA.Enabled = bIsChecked;
            cboDebitColumn.Enabled = !bIsChecked;
            cboCreditColumn.Enabled = !bIsChecked;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Logs which of the two modes was chosen, based on the split option alone.
        /// </summary>
        public override void UpdateSegmentCountlyLog()
        {
            EventLogHelper.AddCountlySegment1(radioSplitToSeparateColumns.Checked ? "Split To Separate Columns" : "Combine To One Column");
        }

        public override void Run()
        {
            try
            {
                // With the last column at 5 and the last row at 100, this range is F2:F100.
                Microsoft.Office.Interop.Excel.Range resultTargetColumn = ActiveSheet.Range[ActiveSheet.Cells[2, _finalColumnIndex + 1], ActiveSheet.Cells[_lastDataRow, _finalColumnIndex + 1]];
                if (radioSplitToSeparateColumns.Checked)
                {
                    // Finds the sheet column whose header value matches the chosen caption, for
                    // use as the column number in the R1C1 formulas.
                    int amountColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cboAmountColumn.SelectedItem, XlFindLookIn.xlValues);
                    columnCaptions_ = new List<string> { string.Format(MessagesRes.DebitAndCreditColumnsForm_Column_Debits, cboAmountColumn.SelectedItem), string.Format(MessagesRes.DebitAndCreditColumnsForm_Column_Credits, cboAmountColumn.SelectedItem) };
                    CheckColumnCaptions(ActiveSheet);

                    SetColumnCaption(ActiveSheet.Cells[1, _finalColumnIndex + 1], columnCaptions_[0]);
                    // Amounts above zero are copied as debits; zero and negative amounts leave the
                    // cell empty. For example, 40 gives 40 and -40 gives an empty cell.
                    resultTargetColumn.FormulaR1C1 = string.Format("=if(RC{0} > 0, RC{0}, \"\")", amountColumn);
                    // Turning the formulas into values makes the new column keep its numbers if
                    // the amount column later changes or is removed.
                    SheetHelper.ReplaceFormulaByValues(resultTargetColumn);
                    resultTargetColumn.NumberFormat = "#,##0.00";
                    // Moves the same row span one column to the right (F2:F100 becomes G2:G100)
                    // for the credits.
                    resultTargetColumn = resultTargetColumn.get_Offset(0, 1);

                    SetColumnCaption(ActiveSheet.Cells[1, _finalColumnIndex + 2], columnCaptions_[1]);
                    // For amounts below zero, the option keeps the minus sign, so -40 becomes a
                    // credit of -40; without it the credit is the positive size, 40. Zero and
                    // positive amounts leave the credit cell empty.
                    string creditFormula = chkPlaceDebitAndCreditsSeparatedByA.Checked
                        ? "=IF(RC{0} < 0, RC{0}, \"\")"
                        : "=if(RC{0} < 0, -RC{0}, \"\")";
                    resultTargetColumn.FormulaR1C1 = string.Format(creditFormula, amountColumn);
                    SheetHelper.ReplaceFormulaByValues(resultTargetColumn);
                    resultTargetColumn.NumberFormat = "#,##0.00";

                    // This text is added to the tool comment only when the sign option is checked.
                    string seperatedBy = "";
                    if (chkPlaceDebitAndCreditsSeparatedByA.Checked)
                        seperatedBy = ", " + chkPlaceDebitAndCreditsSeparatedByA.Text;
                    AddToolComment(model_.ExcelApplication.ActiveSheet, ToolbarsRes.DebitandCreditColumns_Text, string.Format(MessagesRes.ManipulateTextHelper_DebitAdCreditSplit, cboAmountColumn.Text, seperatedBy));
                }
                else
                {
                    int debitColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cboDebitColumn.SelectedItem, XlFindLookIn.xlValues);
                    int creditColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cboCreditColumn.SelectedItem, XlFindLookIn.xlValues);
                    // The single output caption joins the debit and credit captions with a space.
                    columnCaptions_ = new List<string> { string.Format("{0} {1}", cboDebitColumn.SelectedItem, cboCreditColumn.SelectedItem) };
                    CheckColumnCaptions(ActiveSheet);

                    SetColumnCaption(ActiveSheet.Cells[1, _finalColumnIndex + 1], columnCaptions_[0]);
                    // N() turns text and blank cells into 0, so a blank credit never causes an
                    // error. For example, debit 100 with a blank credit gives 100, and a blank
                    // debit with credit 30 gives -30.
                    resultTargetColumn.FormulaR1C1 = string.Format("=N(RC{0}) - N(RC{1})", debitColumn, creditColumn);
                    SheetHelper.ReplaceFormulaByValues(resultTargetColumn);
                    resultTargetColumn.NumberFormat = "#,##0.00";

                    AddToolComment(model_.ExcelApplication.ActiveSheet, ToolbarsRes.DebitandCreditColumns_Text, string.Format(MessagesRes.ManipulateTextHelper_DebitAdCreditCombine, cboDebitColumn.Text, cboCreditColumn.Text));
                }
            }
            catch (Exception exception)
            {
                EventLogHelper.LogException(exception, model_.ExcelApplication.ActiveWorkbook.Title);
            }
            // These last steps run whether or not the work inside the try block succeeded, so the
            // dialog always closes with OK.
            SheetHelper.ActivateFirstCell(ActiveSheet);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        public DebitAndCreditColumnsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The split option's CheckedChanged handler is attached after Checked is set to true, so
        /// setting it does not raise the event.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DebitAndCreditColumnsForm));
            this.radioSplitToSeparateColumns = new System.Windows.Forms.RadioButton();
            this.radioCombineToOneColumn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAmountColumn = new TeamMateVSTO.Controls.OwnComboBox();
            this.chkPlaceDebitAndCreditsSeparatedByA = new System.Windows.Forms.CheckBox();
            this.cboDebitColumn = new TeamMateVSTO.Controls.OwnComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCreditColumn = new TeamMateVSTO.Controls.OwnComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ownTooltipLabel1 = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioSplitToSeparateColumns
            // 
            resources.ApplyResources(this.radioSplitToSeparateColumns, "radioSplitToSeparateColumns");
            this.radioSplitToSeparateColumns.Checked = true;
            this.radioSplitToSeparateColumns.Name = "radioSplitToSeparateColumns";
            this.radioSplitToSeparateColumns.TabStop = true;
            this.radioSplitToSeparateColumns.UseVisualStyleBackColor = true;
            this.radioSplitToSeparateColumns.CheckedChanged += new System.EventHandler(this.OnRadioButtonCheckedChanged);
            // 
            // radioCombineToOneColumn
            // 
            resources.ApplyResources(this.radioCombineToOneColumn, "radioCombineToOneColumn");
            this.radioCombineToOneColumn.Name = "radioCombineToOneColumn";
            this.radioCombineToOneColumn.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboAmountColumn
            // 
            resources.ApplyResources(this.cboAmountColumn, "cboAmountColumn");
            this.cboAmountColumn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cboAmountColumn.CheckEnableStatus = true;
            this.cboAmountColumn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAmountColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAmountColumn.EnableOnForm = true;
            this.cboAmountColumn.FormattingEnabled = true;
            this.cboAmountColumn.Name = "cboAmountColumn";
            this.cboAmountColumn.NeedApplyFilter = false;
            this.cboAmountColumn.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.cboAmountColumn.VisibleOnForm = true;
            // 
            // chkPlaceDebitAndCreditsSeparatedByA
            // 
            resources.ApplyResources(this.chkPlaceDebitAndCreditsSeparatedByA, "chkPlaceDebitAndCreditsSeparatedByA");
            this.chkPlaceDebitAndCreditsSeparatedByA.Name = "chkPlaceDebitAndCreditsSeparatedByA";
            this.chkPlaceDebitAndCreditsSeparatedByA.UseVisualStyleBackColor = true;
            // 
            // cboDebitColumn
            // 
            resources.ApplyResources(this.cboDebitColumn, "cboDebitColumn");
            this.cboDebitColumn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cboDebitColumn.CheckEnableStatus = true;
            this.cboDebitColumn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDebitColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDebitColumn.EnableOnForm = true;
            this.cboDebitColumn.FormattingEnabled = true;
            this.cboDebitColumn.Name = "cboDebitColumn";
            this.cboDebitColumn.NeedApplyFilter = false;
            this.cboDebitColumn.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.cboDebitColumn.VisibleOnForm = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboCreditColumn
            // 
            resources.ApplyResources(this.cboCreditColumn, "cboCreditColumn");
            this.cboCreditColumn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cboCreditColumn.CheckEnableStatus = true;
            this.cboCreditColumn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCreditColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditColumn.EnableOnForm = true;
            this.cboCreditColumn.FormattingEnabled = true;
            this.cboCreditColumn.Name = "cboCreditColumn";
            this.cboCreditColumn.NeedApplyFilter = false;
            this.cboCreditColumn.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.cboCreditColumn.VisibleOnForm = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // ownTooltipLabel1
            // 
            this.ownTooltipLabel1.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.ownTooltipLabel1, "ownTooltipLabel1");
            this.ownTooltipLabel1.ForeColor = OwnColors.Blue;
            this.ownTooltipLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ownTooltipLabel1.LinkColor = OwnColors.Blue;
            this.ownTooltipLabel1.Name = "ownTooltipLabel1";
            this.ownTooltipLabel1.TabStop = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioSplitToSeparateColumns);
            this.panel1.Controls.Add(this.radioCombineToOneColumn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DebitAndCreditColumnsForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.ownTooltipLabel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cboCreditColumn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboDebitColumn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkPlaceDebitAndCreditsSeparatedByA);
            this.Controls.Add(this.cboAmountColumn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "DebitAndCreditColumnsForm";
            this.Tag = "";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RadioButton radioSplitToSeparateColumns;
        private System.Windows.Forms.RadioButton radioCombineToOneColumn;
        private System.Windows.Forms.Label label1;
        private OwnComboBox cboAmountColumn;
        private System.Windows.Forms.CheckBox chkPlaceDebitAndCreditsSeparatedByA;
        private OwnComboBox cboDebitColumn;
        private System.Windows.Forms.Label label2;
        private OwnComboBox cboCreditColumn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private OwnTooltipLabel ownTooltipLabel1;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
