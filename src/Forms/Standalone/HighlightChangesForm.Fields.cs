using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using CheckBox = System.Windows.Forms.CheckBox;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm
    {
        // The controls of HighlightChangesForm.cs under the names the worksheet comparison reads
        // them by.
        private OwnComboBox comboBoxWorkbook => latestWorkbookComboBox;
        private OwnComboBox comboBoxPreviousWorkbook => previousWorkbookComboBox;
        private OwnComboBox comboBoxWorksheet => latestWorksheetComboBox;
        private OwnComboBox comboBoxPreviousWorksheet => previousWorksheetComboBox;
        private CheckBox checkBoxHighlightChanged => hcHighCheckBox;
        private CheckBox checkBoxHighlightUnchanged => hcSecondCheckBox;
        private CheckBox checkBoxAddComments => optionCheckBox;
        private RadioButton radioButtonValues => highlightOption1RadioButton;
        private RadioButton formulasOnlyRadioButton => highlightOption2RadioButton;
        private CheckBox checkBoxListFormulas => hcIncludeCheckBox;

        // The palette indexes (GetRGB) of changed and unchanged cells, set by Run.
        private int changedColorIndex;
        private int unchangedColorIndex;
        // Set when a run starts.
        private bool runStarted;
        // The rows written to the changes sheet, and whether a compared sheet holds a chart.
        private int changesLastRow;
        private bool hasCharts;
        // A reader whose columns are released after each compared column (none is kept).
        private CellValuesByColumn cachedColumns;

        // The columns of the changes sheet that are fitted to their text.
        private static class ConstsVar
        {
            public const string AddressColumn = "A:A";
            public const string ContentColumns = "B:D";
        }

        /// <summary>
        /// Compares each sheet of the latest workbook with the sheet of the same name in the
        /// previous workbook.
        /// </summary>
        private void RunHighlightChangesInWorkbook()
        {
            Workbook book = excelApplication_.Workbooks[latestWorkbookComboBox.SelectedItem.ToString()];
            Workbook oldBook = excelApplication_.Workbooks[previousWorkbookComboBox.SelectedItem.ToString()];
            // The names are taken first, because each comparison adds its copy to the book.
            var names = new List<string>();
            foreach (Worksheet sheet in book.Worksheets)
            {
                names.Add(sheet.Name);
            }
            foreach (var name in names)
            {
                if (Cancel(false, true))
                {
                    return;
                }
                Worksheet oldSheet = BookHelper.GetWorksheetByName(oldBook, name);
                if (oldSheet == null || SheetHelper.IsProtect(oldSheet) || SheetHelper.IsProtect(BookHelper.GetWorksheetByName(book, name)))
                {
                    continue;
                }
                if (((Worksheet)book.Worksheets[name]).ChartObjects().Count > 0)
                {
                    hasCharts = true;
                }
                SelectSheet(latestWorksheetComboBox, name);
                SelectSheet(previousWorksheetComboBox, name);
                RunHighlightChangesInWorksheet();
            }
        }

        private static void SelectSheet(OwnComboBox comboBox, string name)
        {
            using (new EventSuppressor(comboBox))
            {
                if (!comboBox.Items.Contains(name))
                {
                    comboBox.Items.Add(name);
                }
                comboBox.SelectedItem = name;
            }
        }

        /// <summary>
        /// Adds a changed cell to the changes sheet of the book: where it is, its previous and its
        /// new content (formulas when listFormulas is set).
        /// </summary>
        private void AddListChanges(Range oldCell, Range cell, object valueO, object valueN, bool listFormulas, Workbook book)
        {
            Worksheet changes = BookHelper.GetWorksheetByName(book, MessagesRes.HighlightChangesForm_Sheet_Changes);
            if (changes == null)
            {
                changes = BookHelper.AddWorksheet(book);
                changes.Name = MessagesRes.HighlightChangesForm_Sheet_Changes;
                changesLastRow = 1;
            }
            changesLastRow++;
            SetCellValue(changes.Cells[changesLastRow, 1], string.Format("{0}!{1}", ((Worksheet)cell.Parent).Name, cell.Address[false, false]));
            SetCellValue(changes.Cells[changesLastRow, 2], listFormulas ? oldCell.Formula : valueO);
            SetCellValue(changes.Cells[changesLastRow, 3], listFormulas ? cell.Formula : valueN);
            hasChanges = true;
        }
    }
}
