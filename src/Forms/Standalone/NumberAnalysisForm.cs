/*
 * Counts the numeric cells of one chosen column and splits them into positive, negative and zero,
 * then writes the labelled counts to a new sheet in the same workbook. OnInit offers only numeric
 * columns and preselects the first one, ValidateRun requires a selection, and the OK button runs
 * the form through TryRun.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Counts the numeric, positive, negative and zero values of a column and writes the counts to
    /// a new sheet.
    /// </summary>
    public class NumberAnalysisForm : BaseForm
    {
        private Label columnLabel_;
        private OwnComboBox columnComboBox_;
        private Button okButton_;
        private Button cancelButton_;

        public NumberAnalysisForm()
        {
            InitializeComponent();
        }

        protected override bool OnInit()
        {
            // Only columns of the numeric type are listed.
            BindingComboBox(columnComboBox_, DataTypeCombo.Numeric, null, false);
            if (columnComboBox_.Items.Count > 0)
                columnComboBox_.SelectedIndex = 0;
            return true;
        }

        public override bool ValidateRun()
        {
            // A value of −1 means nothing is selected; Run depends on a column being chosen.
            return columnComboBox_.SelectedIndex != -1;
        }

        public override void Run()
        {
            Excel.Worksheet sourceSheet = ActiveSheet;
            // The column is found by its caption, searching cell values.
            var columnIndex = GetColumnIndexByCaptionGeneral(sourceSheet, columnComboBox_.SelectedItem, Excel.XlFindLookIn.xlValues);
            var lastRowIndex = SheetHelper.GetLastRowIndex(sourceSheet);

            int numeric = 0, positive = 0, negative = 0, zero = 0;
            for (var row = 2; row <= lastRowIndex; ++row)
            {
                // Cancel is polled on every row; returning here leaves no result sheet.
                if (Cancel(false, true))
                {
                    return;
                }
                double value;
                // Blank or non-numeric cells are counted nowhere, so numeric always equals
                // positive + negative + zero.
                if (!TryParseDoubleForCell(((Excel.Range)sourceSheet.Cells[row, columnIndex]).Value2, out value))
                    continue;
                ++numeric;
                // Example: 5, −2, 0 and "n/a" give numeric 3, with positive, negative and zero
                // each 1.
                if (value > 0)
                    ++positive;
                else if (value < 0)
                    ++negative;
                else
                    ++zero;
            }

            // Layout: A1 holds the column caption, and rows 2–5 hold a label in column A and its
            // count in column B.
            Excel.Worksheet resultSheet = BookHelper.AddWorksheet((Excel.Workbook)sourceSheet.Parent);
            SetColumnCaption(resultSheet.Cells[1, 1], columnComboBox_.SelectedItem);
            SetCellValue(resultSheet.Cells[2, 1], MessagesRes.GeneralButtonsHelper_Statistics_Total_Numeric_Count);
            SetCellValue(resultSheet.Cells[2, 2], numeric);
            SetCellValue(resultSheet.Cells[3, 1], MessagesRes.GeneralButtonsHelper_Statistics_Total_Positive_Count);
            SetCellValue(resultSheet.Cells[3, 2], positive);
            SetCellValue(resultSheet.Cells[4, 1], MessagesRes.GeneralButtonsHelper_Statistics_Total_Negative_Count);
            SetCellValue(resultSheet.Cells[4, 2], negative);
            SetCellValue(resultSheet.Cells[5, 1], MessagesRes.GeneralButtonsHelper_Statistics_Total_Zero_Count);
            SetCellValue(resultSheet.Cells[5, 2], zero);

            SetToolComment(resultSheet, sourceSheet, Text, Convert.ToString(columnComboBox_.SelectedItem), true, null);
            SheetHelper.ActivateFirstCell(resultSheet);
            DialogResult = DialogResult.OK;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // The Cancel button needs no handler: its DialogResult and the form's CancelButton
            // close the dialog.
            TryRun(null, true);
        }

        private void InitializeComponent()
        {
            columnLabel_ = new Label { Text = "Column", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(80, 20) };
            columnComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, EnableOnForm = true, ValidationType = OwnComboBoxValidationType.SelectionRequired, Location = new System.Drawing.Point(95, 12), Size = new System.Drawing.Size(200, 21) };
            okButton_ = new Button { Text = "OK", Location = new System.Drawing.Point(139, 50), Size = new System.Drawing.Size(75, 25) };
            okButton_.Click += OnOkButtonClick;
            cancelButton_ = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(220, 50), Size = new System.Drawing.Size(75, 25) };
            AcceptButton = okButton_;
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(309, 87);
            Controls.AddRange(new Control[] { columnLabel_, columnComboBox_, okButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NumberAnalysisForm";
            Text = "Number analysis";
        }
    }
}
