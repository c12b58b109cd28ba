/*
 * Checks, within each category of a worksheet, whether invoice numbers follow one another, and
 * reports the outcome either as a filtered copy of the sheet or as a pivot-table summary. Run
 * reads the chosen category and invoice columns from row 2 down, turns each value into a CellInfo
 * with a character mask, prefix, suffix and number, and groups these in DicCells_ by category.
 * Each group then gets a reference entry from GetMask(List), is sorted, and every entry receives
 * one result label. The labels go into a new column on a values-only copy of the sheet, which is
 * then cut down to the chosen labels or fed to a pivot table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using _Workbook = Microsoft.Office.Interop.Excel._Workbook;

namespace TeamMateVSTO.Forms.Standalone
{
	/// <summary>
	/// Dialog for the sequential-invoice check; OnInit validates the sheet and sets up the
	/// controls, and Run, started through TryRun, does the analysis and builds the output.
	/// </summary>
	public class SequentialinvoicesForm : BaseForm
    {
        /// <summary>
        /// Category text mapped to the invoice entries in that category, in sheet-row order until
        /// Run sorts each list; cleared at the start of every Run.
        /// </summary>
        public Dictionary<string, List<CellInfo>> DicCells_ = new Dictionary<string, List<CellInfo>>();
        /// <summary>
        /// Mask character for any invoice character that TryParseDecimal rejects.
        /// </summary>
        private readonly string RECORD = "#";
        /// <summary>
        /// Mask character for any invoice character that TryParseDecimal accepts; the first and
        /// last of these bound the numeric part of an invoice.
        /// </summary>
        private readonly string MASK = "@";

        private System.ComponentModel.IContainer components;
        private TeamMateVSTO.Controls.OwnComboBox categoryComboBox;
        private System.Windows.Forms.Label categoryLabel;
        private TeamMateVSTO.Controls.OwnComboBox invoiceNumberComboBox;
        private System.Windows.Forms.Label invoiceNumberLabel;
        private System.Windows.Forms.Label reportLabel;
        private System.Windows.Forms.RadioButton summaryRadioButton;
        private System.Windows.Forms.RadioButton exceptionsRadioButton;
        private TeamMateVSTO.Controls.OwnGroupBox exceptionsGroupBox;
        private System.Windows.Forms.CheckBox noMaskCheckBox;
        private System.Windows.Forms.CheckBox outOfMaskCheckBox;
        private System.Windows.Forms.CheckBox nonSequentialCheckBox;
        private System.Windows.Forms.CheckBox sequentialCheckBox;
        private System.Windows.Forms.Button doneButton_;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.CheckBox soloRecordCheckBox;
        private System.Windows.Forms.GroupBox columnsGroupBox;
        private System.Windows.Forms.CheckBox noInvoiceCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox deleteCopyCheckBox;
        private TeamMateVSTO.Controls.OwnHidePanel optionsPanel;
        private TeamMateVSTO.Controls.OwnTooltipLabel helpLinkLabel;
        private System.Windows.Forms.Panel panel1;

        protected override void Dispose()
        {
            base.Dispose();
            // Releases the category dictionary after the base cleanup.
            Utils.Release(ref DicCells_);
        }

        protected override bool OnInit()
        {
            try
            {
                // A sheet with no non-blank cells has nothing to analyse, so the form refuses to
                // open.
                if (function_.CountA(ActiveSheet.Cells) == 0d)
                {
                    ViewsHelper.ShowMessage(MessagesRes.GapsForm_Sorry_this_is_an_empty_sheet);
                    return false;
                }

                BindingComboBox(categoryComboBox, DataTypeCombo.Any, null, false);
                BindingComboBox(invoiceNumberComboBox, DataTypeCombo.Any, null, false);

                // Order matters: index 0 names the pivot table and the exceptions-mode sheet,
                // index 1 names the sheet in summary mode.
                sheetNames_.Add(MessagesRes.SequentialForm_Sheet);
                sheetNames_.Add(MessagesRes.SequentialForm_Sheet_WK);

                // Calling the handler directly applies the enabled state and error colour for the
                // default summary mode, since setting Checked alone may not raise the wired event.
                summaryRadioButton.Checked = true;
                ReportRadioButton_CheckedChanged(null, null);
                optionsPanel.Init();
            }
            catch (Exception ex)
            {
                // Any setup failure is logged and stops the form from opening.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }

            return true;
        }

        private void OnDoneButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        /// <summary>
        /// Picks the group's reference entry: the first entry whose mask equals the mask of the
        /// entry just before it. For masks "##@@", "#@@@", "#@@@" the third entry is returned. With
        /// no two adjacent equal masks, a blank entry with Number -1 is returned, which marks the
        /// whole group as having no mask.
        /// </summary>
        public CellInfo GetMask(List<CellInfo> lst)
        {
            string mask = null;
            var count = 0;

            for (var i = 0; i < lst.Count; i++)
            {
                if (!string.Equals(mask, lst[i].Mask))
                {
                    mask = lst[i].Mask;
                    count = 0;
                }
                else
                {
                    count++;
                }

                if (count >= 1)
                {
                    return lst[i];
                }
            }

            return new CellInfo(string.Empty)
            {
                Number = -1
            };
        }

        /// <summary>
        /// Builds a mask the same length as the input, one character per input character. If digits
        /// parse, "AB12" gives "##@@". Null or empty input yields an empty mask.
        /// </summary>
        public string GetMask(string str)
        {
            var retVal = string.Empty;

            if (string.IsNullOrEmpty(str))
            {
                return retVal.ToUpper();
            }

            for (var i = 0; i < str.Length; i++)
            {
                if (!TryParseDecimal(str.Substring(i, 1)))
                {
                    retVal += RECORD;
                    continue;
                }

                retVal += MASK;
            }

            return retVal.ToUpper();
        }

        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Prepare, true);

            var sourceSheet = ActiveSheet;
            // Both columns are found by matching the selected header captions against cell values.
            var categoryCol = GetColumnIndexByCaptionGeneral(ActiveSheet, categoryComboBox.SelectedItem, XlFindLookIn.xlValues);
            var invoiceCol = GetColumnIndexByCaptionGeneral(ActiveSheet, invoiceNumberComboBox.SelectedItem, XlFindLookIn.xlValues);
            var lastRowIndex = SheetHelper.GetLastRowIndex(sourceSheet);
            var lastColIndex = SheetHelper.GetLastColumnIndex(sourceSheet);
            DicCells_.Clear();

            // Data starts at row 2, below the header row; the CellValues indexer is 1-based, so
            // index i maps to sheet row i + 1.
            var categories = new CellValues(sourceSheet.Range[sourceSheet.Cells[2, categoryCol], sourceSheet.Cells[lastRowIndex, categoryCol]]);
            var invoices = new CellValues(sourceSheet.Range[sourceSheet.Cells[2, invoiceCol], sourceSheet.Cells[lastRowIndex, invoiceCol]]);

            var soloRecord = MessagesRes.SequentialForm_Solorecord;
            var noInvoice = MessagesRes.SequentialForm_Noinvoice;
            var noMask = MessagesRes.SequentialForm_NomaskIdentified;
            var outOfMask = MessagesRes.SequentialForm_OutofMask;
            var nonSequential = MessagesRes.SequentialForm_NonSequential;
            var sequential = MessagesRes.SequentialForm_Sequential;

            for (var i = 1; i <= categories.Length; i++)
            {
                if (Cancel(false, true))
                {
                    return;
                }

                // Convert.ToString turns a blank cell into an empty string, so blank categories
                // share one group and the dictionary key is never null.
                var category = Convert.ToString(categories[i, 1]);
                var value = Convert.ToString(invoices[i, 1]);
                var cellInfo = new CellInfo(value);

                if (!DicCells_.ContainsKey(category))
                {
                    DicCells_.Add(category, new List<CellInfo>());
                }

                var mask = GetMask(value);
                cellInfo.Row = i + 1;
                cellInfo.Mask = mask;
                // Prefix is the text before the first MASK character, Suffix the text after the
                // last one, and Number the span between them. "AB-0105" gives prefix "AB-", number
                // 105 and empty suffix.
                cellInfo.StartIndex = mask.IndexOf(MASK);
                cellInfo.EndIndex = mask.LastIndexOf(MASK);
                cellInfo.Prefix = StringHelper.Substring(cellInfo.FullValue, 0, cellInfo.StartIndex);
                cellInfo.Suffix = StringHelper.Substring(cellInfo.FullValue, cellInfo.EndIndex + 1, cellInfo.FullValue.Length);

                var count = 0;
                // The span fails to parse when letters sit between digits, as in "12A34", or when
                // there are no digits; such entries get -1.
                if (!BaseForm.TryParseInt(StringHelper.Substring(cellInfo.FullValue, cellInfo.StartIndex, cellInfo.EndIndex - cellInfo.StartIndex + 1), out count))
                {
                    count = -1;
                }

                cellInfo.Number = count;
                DicCells_[category].Add(cellInfo);
            }

            SetStep(MessagesRes.SequentialForm_Analyze, true);

            foreach (var pair in DicCells_)
            {
                if (Cancel(false, true))
                {
                    return;
                }

                var cellInfoList = pair.Value;
                // The reference entry is taken before sorting, so it reflects adjacent rows in
                // sheet order.
                var mask = GetMask(cellInfoList);

                // A lone entry in its category is always a solo record, even when its invoice is
                // empty.
                if (cellInfoList.Count == 1)
                {
                    cellInfoList[0].Result = soloRecord;
                    continue;
                }

                // Sorting uses CellInfo's own comparison; the sequence test below relies on this
                // order.
                cellInfoList.Sort();

                CellInfo previous = null;

                // Checks run in a fixed order, and the first that applies sets the label: empty
                // invoice, group without a mask, prefix or suffix differing from the reference,
                // then sequence.
                for (var i = 0; i < cellInfoList.Count; i++)
                {
                    if (string.IsNullOrEmpty(cellInfoList[i].FullValue))
                    {
                        cellInfoList[i].Result = noInvoice;
                        continue;
                    }

                    if (mask.Number < 0)
                    {
                        cellInfoList[i].Result = noMask;
                        continue;
                    }

                    if (cellInfoList[i].Prefix != mask.Prefix || cellInfoList[i].Suffix != mask.Suffix)
                    {
                        cellInfoList[i].Result = outOfMask;
                        continue;
                    }

                    // Only entries that reach this test update previous, so skipped entries do not
                    // break a run. For numbers 5, 6, 9: 5 starts as non-sequential, 6 is not above
                    // 5 + 1, so 6 and 5 both become sequential, and 9 is above 7, so it stays
                    // non-sequential. An equal number also counts as sequential.
                    if (previous == null || cellInfoList[i].Number > previous.Number + 1)
                    {
                        cellInfoList[i].Result = nonSequential;
                    }
                    else
                    {
                        cellInfoList[i].Result = sequential;

                        if (i > 0)
                        {
                            previous.Result = sequential;
                        }
                    }

                    previous = cellInfoList[i];
                }
            }

            var output = string.Empty;
            // One slot per sheet row; slot 0 holds the header and each entry goes to slot Row - 1.
            var array = new object[lastRowIndex, 1];

            SetStep(MessagesRes.ProgressForm_Copying_Source, true);

            var workSheet = BookHelper.CopySheet(sourceSheet, Utils.GetRndName());
            var lastCell = workSheet.Cells.SpecialCells(XlCellType.xlCellTypeLastCell, Type.Missing);
            // Formulas on the copy become plain values so that later row deletion and filtering
            // cannot change the data.
            SheetHelper.ReplaceFormulaByValuesSimple(workSheet.Range["A1", lastCell]);

            SetStep(MessagesRes.ProgressForm_Extracting_Results, true);

            if (Cancel(false, true))
            {
                return;
            }

            Worksheet resultSheet;

            if (exceptionsRadioButton.Checked)
            {
                BookHelper.SetSheetName(ActiveSheet, model_, sheetNames_[0], progress_);
                // In this mode the copy itself is the output, which is why the delete-copy option
                // is switched off for it.
                resultSheet = workSheet;
                array[0, 0] = MessagesRes.SequentialForm_Result;

                foreach (var pair in DicCells_)
                {
                    var cellInfoList = pair.Value;

                    for (var i = 0; i < cellInfoList.Count; i++)
                    {
                        var include = false;

                        if (sequentialCheckBox.Checked && cellInfoList[i].Result == sequential)
                        {
                            include = true;
                        }

                        if (noMaskCheckBox.Checked && cellInfoList[i].Result == noMask)
                        {
                            include = true;
                        }

                        if (outOfMaskCheckBox.Checked && cellInfoList[i].Result == outOfMask)
                        {
                            include = true;
                        }

                        if (nonSequentialCheckBox.Checked && cellInfoList[i].Result == nonSequential)
                        {
                            include = true;
                        }

                        if (soloRecordCheckBox.Checked && cellInfoList[i].Result == soloRecord)
                        {
                            include = true;
                        }

                        if (noInvoiceCheckBox.Checked && cellInfoList[i].Result == noInvoice)
                        {
                            include = true;
                        }

                        if (include)
                        {
                            // Entries whose label is not selected leave their slot null, so their
                            // result cell stays blank.
                            array[cellInfoList[i].Row - 1, 0] = cellInfoList[i].Result;
                        }
                    }
                }

                if (sequentialCheckBox.Checked)
                {
                    output += sequential + Environment.NewLine;
                }

                if (noMaskCheckBox.Checked)
                {
                    output += noMask + Environment.NewLine;
                }

                if (outOfMaskCheckBox.Checked)
                {
                    output += outOfMask + Environment.NewLine;
                }

                if (nonSequentialCheckBox.Checked)
                {
                    output += nonSequential + Environment.NewLine;
                }

                if (soloRecordCheckBox.Checked)
                {
                    output += soloRecord + Environment.NewLine;
                }

                if (noInvoiceCheckBox.Checked)
                {
                    output += noInvoice + Environment.NewLine;
                }

                output = output.Remove(output.Length - 1);

                // The result column is placed just right of the last used column.
                workSheet.Range[workSheet.Cells[1, lastColIndex + 1], workSheet.Cells[lastRowIndex, lastColIndex + 1]].Value = array;
                workSheet.AutoFilterMode = false;
                ((Range)workSheet.Cells[1, lastColIndex + 1]).AutoFilter(lastColIndex + 1, "=", XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
                ((Range)workSheet.Rows["2:" + (lastRowIndex + 1)]).Select();
                ((Range)model_.ExcelApplication.Selection).Delete(Type.Missing);
                workSheet.AutoFilterMode = false;
            }
            else
            {
                BookHelper.SetSheetName(ActiveSheet, model_, sheetNames_[1], progress_);
                array[0, 0] = MessagesRes.SequentialForm_Result;

                foreach (var pair in DicCells_)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }

                    var cellInfoList = pair.Value;

                    for (var i = 0; i < cellInfoList.Count; i++)
                    {
                        array[cellInfoList[i].Row - 1, 0] = cellInfoList[i].Result;
                    }
                }

                SetStep(MessagesRes.QuickSummaryForm_Step_Creating_table, true);

                workSheet.Range[workSheet.Cells[1, lastColIndex + 1], workSheet.Cells[lastRowIndex, lastColIndex + 1]].Value = array;

                // Bounds are read again so the pivot source includes the new result column.
                lastRowIndex = SheetHelper.GetLastRowIndex(workSheet);
                lastColIndex = SheetHelper.GetLastColumnIndex(workSheet);

                var pivotCache = CreatePivotCache(workSheet.Range[workSheet.Cells[1, 1], workSheet.Cells[lastRowIndex, lastColIndex]]);

                SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);

                // The pivot counts category values, with result labels across the columns and
                // categories down the rows.
                var pivotTable = CreatePivotTable(pivotCache, sheetNames_[0],
                    new PivotDataFieldDescr(categoryComboBox.SelectedItem.ToString(), "Count", XlConsolidationFunction.xlCount, "", false),
                    new PivotFieldDescr(MessagesRes.SequentialForm_Result, XlPivotFieldOrientation.xlColumnField, true, false, ""),
                    new PivotFieldDescr(categoryComboBox.SelectedItem.ToString(), XlPivotFieldOrientation.xlRowField, false, true, ""));

                if (Cancel(false, true))
                {
                    return;
                }

                output = string.Format("{0}" + Environment.NewLine, MessagesRes.SequentialForm_PivotTable);
                resultSheet = (Worksheet)pivotTable.Parent;
            }

            SetStep(MessagesRes.ProgressForm_Finalising, true);

            if (Cancel(false, true))
            {
                return;
            }

            if (exceptionsRadioButton.Checked)
            {
                // The record count excludes the header row; in exceptions mode it is the rows left
                // after deletion, in summary mode all source rows.
                output += string.Format("{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);
            }
            else
            {
                output += string.Format("{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(sourceSheet) - 1);
            }

            // Six values fill the placeholders of the localized comment text, in this order.
            var commentArgs = new object[6];
            commentArgs[0] = MessagesRes.SequentialForm_Sheet;
            commentArgs[1] = categoryComboBox.SelectedItem;
            commentArgs[2] = invoiceNumberComboBox.SelectedItem;
            commentArgs[3] = output;
            commentArgs[4] = Utils.DateTime2String(DateTime.Now, DateFormats.LOG);
            commentArgs[5] = ((_Workbook)resultSheet.Parent).Name;

            BaseForm.SetToolComment(resultSheet, sourceSheet, MessagesRes.SequentialForm_Sheet,
                string.Format(MessagesRes.SequentialForm_Comment, commentArgs), true, null);
            SheetHelper.ActivateFirstCellAndFillTab(ActiveSheet, false);

            ConvertToTable(ActiveSheet, false, false, true);

            // Only summary mode can reach this with the box ticked, because the handler unticks
            // and disables it in exceptions mode, where the copy holds the results.
            if (deleteCopyCheckBox.Checked)
            {
                workSheet.Delete();
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Wired to the Done button; TryRun runs the analysis.
        /// </summary>
        private void doneButton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        private void ReportRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The label filters apply only to the exceptions report.
            exceptionsGroupBox.Enabled = exceptionsRadioButton.Checked;
            deleteCopyCheckBox.Enabled = !exceptionsRadioButton.Checked;

            if (exceptionsRadioButton.Checked)
            {
                deleteCopyCheckBox.Checked = false;
            }

            // With no label ticked, the exceptions report would be empty, so the group box shows
            // the invalid colour and UpdateError re-evaluates its error state.
            if (exceptionsGroupBox.Enabled)
            {
                var isAnyChecked = sequentialCheckBox.Checked
                                   || nonSequentialCheckBox.Checked
                                   || outOfMaskCheckBox.Checked
                                   || noMaskCheckBox.Checked
                                   || soloRecordCheckBox.Checked
                                   || noInvoiceCheckBox.Checked;

                exceptionsGroupBox.BackColor = isAnyChecked
                    ? TeamMateVSTO.Model.OwnColors.Control
                    : TeamMateVSTO.Model.OwnColors.InvalidValue;
            }
            else
            {
                exceptionsGroupBox.BackColor = TeamMateVSTO.Model.OwnColors.Control;
            }

            UpdateError(exceptionsGroupBox);
        }

        /// <summary>
        /// Each of the six label check boxes re-runs the validation so the error colour tracks the
        /// current ticks.
        /// </summary>
        private void NotSeqCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ReportRadioButton_CheckedChanged(null, null);
        }

        #region Windows Form Designer generated code

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public SequentialinvoicesForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the controls; both combo boxes require a selection, the Done button carries
		/// DialogResult.OK, and only the exceptions radio button and the six label check boxes have
		/// change handlers.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SequentialinvoicesForm));
            categoryComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            categoryLabel = new System.Windows.Forms.Label();
            invoiceNumberComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            invoiceNumberLabel = new System.Windows.Forms.Label();
            reportLabel = new System.Windows.Forms.Label();
            summaryRadioButton = new System.Windows.Forms.RadioButton();
            exceptionsRadioButton = new System.Windows.Forms.RadioButton();
            exceptionsGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            noInvoiceCheckBox = new System.Windows.Forms.CheckBox();
            soloRecordCheckBox = new System.Windows.Forms.CheckBox();
            noMaskCheckBox = new System.Windows.Forms.CheckBox();
            outOfMaskCheckBox = new System.Windows.Forms.CheckBox();
            nonSequentialCheckBox = new System.Windows.Forms.CheckBox();
            sequentialCheckBox = new System.Windows.Forms.CheckBox();
            doneButton_ = new System.Windows.Forms.Button();
            cancelButton_ = new System.Windows.Forms.Button();
            columnsGroupBox = new System.Windows.Forms.GroupBox();
            deleteCopyCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            optionsPanel = new TeamMateVSTO.Controls.OwnHidePanel();
            panel1 = new System.Windows.Forms.Panel();
            helpLinkLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.exceptionsGroupBox.SuspendLayout();
            this.columnsGroupBox.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // categoryComboBox
            // 
            resources.ApplyResources(this.categoryComboBox, "categoryComboBox");
            this.categoryComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.categoryComboBox.CheckEnableStatus = true;
            this.categoryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryComboBox.EnableOnForm = true;
            this.categoryComboBox.FormattingEnabled = true;
            this.categoryComboBox.Name = "categoryComboBox";
            this.categoryComboBox.NeedApplyFilter = false;
            this.categoryComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.categoryComboBox.VisibleOnForm = true;
            // 
            // categoryLabel
            // 
            resources.ApplyResources(this.categoryLabel, "categoryLabel");
            this.categoryLabel.Name = "categoryLabel";
            // 
            // invoiceNumberComboBox
            // 
            resources.ApplyResources(this.invoiceNumberComboBox, "invoiceNumberComboBox");
            this.invoiceNumberComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.invoiceNumberComboBox.CheckEnableStatus = true;
            this.invoiceNumberComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.invoiceNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invoiceNumberComboBox.EnableOnForm = true;
            this.invoiceNumberComboBox.FormattingEnabled = true;
            this.invoiceNumberComboBox.Name = "invoiceNumberComboBox";
            this.invoiceNumberComboBox.NeedApplyFilter = false;
            this.invoiceNumberComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.invoiceNumberComboBox.VisibleOnForm = true;
            // 
            // invoiceNumberLabel
            // 
            resources.ApplyResources(this.invoiceNumberLabel, "invoiceNumberLabel");
            this.invoiceNumberLabel.Name = "invoiceNumberLabel";
            // 
            // reportLabel
            // 
            resources.ApplyResources(this.reportLabel, "reportLabel");
            this.reportLabel.Name = "reportLabel";
            // 
            // summaryRadioButton
            // 
            resources.ApplyResources(this.summaryRadioButton, "summaryRadioButton");
            this.summaryRadioButton.Name = "summaryRadioButton";
            this.summaryRadioButton.TabStop = true;
            this.summaryRadioButton.UseVisualStyleBackColor = true;
            // 
            // exceptionsRadioButton
            // 
            resources.ApplyResources(this.exceptionsRadioButton, "exceptionsRadioButton");
            this.exceptionsRadioButton.Name = "exceptionsRadioButton";
            this.exceptionsRadioButton.TabStop = true;
            this.exceptionsRadioButton.UseVisualStyleBackColor = true;
            this.exceptionsRadioButton.CheckedChanged += new System.EventHandler(this.ReportRadioButton_CheckedChanged);
            // 
            // exceptionsGroupBox
            // 
            this.exceptionsGroupBox.Controls.Add(this.noInvoiceCheckBox);
            this.exceptionsGroupBox.Controls.Add(this.soloRecordCheckBox);
            this.exceptionsGroupBox.Controls.Add(this.noMaskCheckBox);
            this.exceptionsGroupBox.Controls.Add(this.outOfMaskCheckBox);
            this.exceptionsGroupBox.Controls.Add(this.nonSequentialCheckBox);
            this.exceptionsGroupBox.Controls.Add(this.sequentialCheckBox);
            this.exceptionsGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.exceptionsGroupBox, "exceptionsGroupBox");
            this.exceptionsGroupBox.Name = "exceptionsGroupBox";
            this.exceptionsGroupBox.TabStop = false;
            this.exceptionsGroupBox.VisibleOnForm = false;
            // 
            // noInvoiceCheckBox
            // 
            resources.ApplyResources(this.noInvoiceCheckBox, "noInvoiceCheckBox");
            this.noInvoiceCheckBox.Name = "noInvoiceCheckBox";
            this.noInvoiceCheckBox.UseVisualStyleBackColor = true;
            this.noInvoiceCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // soloRecordCheckBox
            // 
            resources.ApplyResources(this.soloRecordCheckBox, "soloRecordCheckBox");
            this.soloRecordCheckBox.Name = "soloRecordCheckBox";
            this.soloRecordCheckBox.UseVisualStyleBackColor = true;
            this.soloRecordCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // noMaskCheckBox
            // 
            resources.ApplyResources(this.noMaskCheckBox, "noMaskCheckBox");
            this.noMaskCheckBox.Name = "noMaskCheckBox";
            this.noMaskCheckBox.UseVisualStyleBackColor = true;
            this.noMaskCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // outOfMaskCheckBox
            // 
            resources.ApplyResources(this.outOfMaskCheckBox, "outOfMaskCheckBox");
            this.outOfMaskCheckBox.Name = "outOfMaskCheckBox";
            this.outOfMaskCheckBox.UseVisualStyleBackColor = true;
            this.outOfMaskCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // nonSequentialCheckBox
            // 
            resources.ApplyResources(this.nonSequentialCheckBox, "nonSequentialCheckBox");
            this.nonSequentialCheckBox.Name = "nonSequentialCheckBox";
            this.nonSequentialCheckBox.UseVisualStyleBackColor = true;
            this.nonSequentialCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // sequentialCheckBox
            // 
            resources.ApplyResources(this.sequentialCheckBox, "sequentialCheckBox");
            this.sequentialCheckBox.Name = "sequentialCheckBox";
            this.sequentialCheckBox.UseVisualStyleBackColor = true;
            this.sequentialCheckBox.CheckedChanged += new System.EventHandler(this.NotSeqCheckBox_CheckedChanged);
            // 
            // doneButton_
            // 
            resources.ApplyResources(this.doneButton_, "doneButton_");
            this.doneButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.doneButton_.Name = "doneButton_";
            this.doneButton_.UseVisualStyleBackColor = true;
            this.doneButton_.Click += new System.EventHandler(this.doneButton__Click);
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            // 
            // columnsGroupBox
            // 
            this.columnsGroupBox.Controls.Add(this.categoryComboBox);
            this.columnsGroupBox.Controls.Add(this.categoryLabel);
            this.columnsGroupBox.Controls.Add(this.invoiceNumberLabel);
            this.columnsGroupBox.Controls.Add(this.invoiceNumberComboBox);
            resources.ApplyResources(this.columnsGroupBox, "columnsGroupBox");
            this.columnsGroupBox.Name = "columnsGroupBox";
            this.columnsGroupBox.TabStop = false;
            // 
            // deleteCopyCheckBox
            // 
            this.deleteCopyCheckBox.Checked = true;
            this.deleteCopyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deleteCopyCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.deleteCopyCheckBox, "deleteCopyCheckBox");
            this.deleteCopyCheckBox.Name = "deleteCopyCheckBox";
            this.deleteCopyCheckBox.UseVisualStyleBackColor = true;
            this.deleteCopyCheckBox.VisibleOnForm = false;
            // 
            // optionsPanel
            // 
            this.optionsPanel.CollapseState = true;
            this.optionsPanel.Controls.Add(this.panel1);
            this.optionsPanel.Controls.Add(this.deleteCopyCheckBox);
            this.optionsPanel.Controls.Add(this.exceptionsGroupBox);
            this.optionsPanel.Controls.Add(this.reportLabel);
            resources.ApplyResources(this.optionsPanel, "optionsPanel");
            this.optionsPanel.Name = "optionsPanel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.summaryRadioButton);
            this.panel1.Controls.Add(this.exceptionsRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.helpLinkLabel, "helpLinkLabel");
            this.helpLinkLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.helpLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpLinkLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.helpLinkLabel.Name = "helpLinkLabel";
            this.helpLinkLabel.TabStop = true;
            // 
            // SequentialinvoicesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.helpLinkLabel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.columnsGroupBox);
            this.Controls.Add(this.doneButton_);
            this.Controls.Add(this.cancelButton_);
            this.Name = "SequentialinvoicesForm";
            this.exceptionsGroupBox.ResumeLayout(false);
            this.columnsGroupBox.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
