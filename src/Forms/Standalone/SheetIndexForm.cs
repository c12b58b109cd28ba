/*
 * Builds a sheet index in the active Excel workbook. The dialog's two order buttons record whether
 * to sort and then call the inherited TryRun. Run inserts a new sheet at the front and writes a
 * bold, italic header row with a bottom border. Under it, each visible sheet gets a row with a
 * hyperlink to its cell A1 and its last row and column indexes. The new sheet's name is the first
 * entry in sheetNames_, which the constructor adds.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Standalone
{
    public class SheetIndexForm : BaseForm
    {
        private IContainer components = null;
        private Label sheetIndexCaptionLabel;
        private Button alphabeticallyButton;
        private Button cancelButton;
        private Button originalOrderButton;
        /// <summary>
        /// Set by an order button just before TryRun and read by Run; it starts as false, which
        /// keeps the original order.
        /// </summary>
        private bool sortAlphabetically;

        private void OnOrigialOrderButtonClick(object sender, EventArgs e)
        {
            this.sortAlphabetically = false;
            this.TryRun(null, true);
        }

        private void OnAlphabeticallyButtonClick(object sender, EventArgs e)
        {
            this.sortAlphabetically = true;
            this.TryRun(null, true);
        }

        public override void Run()
        {
            Microsoft.Office.Interop.Excel.Workbook activeBook = excelApplication_.ActiveWorkbook;
            // Passing sheet 1 as the Before argument puts the index sheet at the front of the
            // workbook.
            Microsoft.Office.Interop.Excel.Worksheet firstSheet = (Microsoft.Office.Interop.Excel.Worksheet)activeBook.Sheets.Add(activeBook.Sheets[1]);
            firstSheet.Name = sheetNames_[0];

            int rowOffset = 1, columnOffset = 1;

            firstSheet.Cells[rowOffset, columnOffset] = MessagesRes.SheetIndexForm_Sheet_Name;
            // With columnOffset 1, the headers land in A, C and D; column B stays empty.
            firstSheet.Cells[rowOffset, columnOffset + 2] = MessagesRes.SheetIndexForm_Rows;
            firstSheet.Cells[rowOffset, columnOffset + 3] = MessagesRes.SheetIndexForm_Columns;

            Microsoft.Office.Interop.Excel.Range headerRange = firstSheet.Range[firstSheet.Cells[rowOffset, columnOffset], firstSheet.Cells[rowOffset, columnOffset + 3]];

            Microsoft.Office.Interop.Excel.Border captionBorder = headerRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom];
            captionBorder.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            captionBorder.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            headerRange.Font.Bold = true;
            headerRange.Font.Italic = true;

            // Data rows start on row 2, just below the header.
            rowOffset += 1;

            List<string> sheetNames = BookHelper.GetExistSheets(activeBook, false);
            // Sort with no comparer uses the default string order; otherwise the order from
            // GetExistSheets is kept.
            if (this.sortAlphabetically)
            {
                sheetNames.Sort();
            }

            foreach (String sheetName in sheetNames)
            {
                Microsoft.Office.Interop.Excel.Worksheet currentSheet = (Microsoft.Office.Interop.Excel.Worksheet)activeBook.Sheets[sheetName];
                // Hidden sheets and the index sheet itself get no row, and rowOffset does not
                // advance for them.
                if (currentSheet.Visible != Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible || currentSheet == firstSheet)
                {
                    continue;
                }

                // The empty address keeps the link inside the workbook, and quoting the name lets
                // names with spaces resolve.
                firstSheet.Hyperlinks.Add(firstSheet.Cells[rowOffset, 1], string.Empty, $"'{currentSheet.Name}'!A1", Type.Missing, currentSheet.Name);

                firstSheet.Cells[rowOffset, columnOffset + 2] = SheetHelper.GetLastRowIndex(currentSheet);
                firstSheet.Cells[rowOffset, columnOffset + 3] = SheetHelper.GetLastColumnIndex(currentSheet);
                rowOffset++;
            }

            // AutoFit runs after every row is filled, so the widths fit the longest entry and not
            // only the header.
            headerRange.EntireColumn.AutoFit();

            SheetHelper.AddHeader(firstSheet, BaseForm.model_, MessagesRes.SheetIndexForm_Sheet_Index, DateTime.Now, string.Empty, string.Empty, false);
            SheetHelper.ActivateFirstCellAndFillTab(firstSheet, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public SheetIndexForm()
        {
            InitializeComponent();
            // Run names the new sheet from sheetNames_[0].
            sheetNames_.Add(MessagesRes.SheetIndexForm_Sheet_Sheet_Index);
        }

        /// <summary>
        /// Both order buttons carry DialogResult.OK, so a click also closes the dialog;
        /// cancelButton is the form's CancelButton, so Esc closes it without either handler
        /// running.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SheetIndexForm));
            this.sheetIndexCaptionLabel = new System.Windows.Forms.Label();
            this.alphabeticallyButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.originalOrderButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sheetIndexCaptionLabel
            // 
            resources.ApplyResources(this.sheetIndexCaptionLabel, "sheetIndexCaptionLabel");
            this.sheetIndexCaptionLabel.Name = "sheetIndexCaptionLabel";
            // 
            // alphabeticallyButton
            // 
            resources.ApplyResources(this.alphabeticallyButton, "alphabeticallyButton");
            this.alphabeticallyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.alphabeticallyButton.Name = "alphabeticallyButton";
            this.alphabeticallyButton.UseVisualStyleBackColor = true;
            this.alphabeticallyButton.Click += new System.EventHandler(this.OnAlphabeticallyButtonClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // originalOrderButton
            // 
            resources.ApplyResources(this.originalOrderButton, "originalOrderButton");
            this.originalOrderButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.originalOrderButton.Name = "originalOrderButton";
            this.originalOrderButton.UseVisualStyleBackColor = true;
            this.originalOrderButton.Click += new System.EventHandler(this.OnOrigialOrderButtonClick);
            // 
            // SheetIndexForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.originalOrderButton);
            this.Controls.Add(this.alphabeticallyButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.sheetIndexCaptionLabel);
            this.Name = "SheetIndexForm";
            this.ResumeLayout(false);
        }
    }
}
