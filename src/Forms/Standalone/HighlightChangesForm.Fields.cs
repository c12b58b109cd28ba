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
        // The controls of HighlightChangesForm.cs under the names Run (.3) and the worksheet
        // comparison (.4) read them by.
        private RadioButton tHMgl52Xu2 => compareWorkbooksRadioButton;
        private OwnComboBox itqgqiLMIK => latestWorkbookComboBox;
        private OwnComboBox txRg5OjLZs => previousWorkbookComboBox;
        private OwnComboBox aX1gQmuNkt => latestWorksheetComboBox;
        private OwnComboBox g7kgDrnQgn => previousWorksheetComboBox;
        private OwnComboBox comboBoxWorkbook => latestWorkbookComboBox;
        private OwnComboBox comboBoxPreviousWorkbook => previousWorkbookComboBox;
        private OwnComboBox comboBoxWorksheet => latestWorksheetComboBox;
        private OwnComboBox comboBoxPreviousWorksheet => previousWorksheetComboBox;
        private CheckBox onegjtoGNk => hcHighCheckBox;
        private CheckBox checkBoxHighlightChanged => hcHighCheckBox;
        private CheckBox qeZggbwGTP => hcSecondCheckBox;
        private CheckBox checkBoxHighlightUnchanged => hcSecondCheckBox;
        private CheckBox KxggdUUhKs => optionCheckBox;
        private CheckBox checkBoxAddComments => optionCheckBox;
        private RadioButton radioButtonValues => highlightOption1RadioButton;
        private RadioButton checkBoxFormulasOnly => highlightOption2RadioButton;
        private CheckBox checkBoxListFormulas => hcIncludeCheckBox;
        // The colours of changed cells (first palette) and of unchanged cells (second palette).
        private RadioButton o2tdND3Hrv => firstColorRadioButton1;
        private RadioButton Um3dZ8dvhg => firstColorRadioButton2;
        private RadioButton J0Wd2eDvfH => firstColorRadioButton3;
        private RadioButton PsJgzkPQXr => firstColorRadioButton4;
        private RadioButton lXMgbV7UUQ => firstColorRadioButton5;
        private RadioButton LWxdVkKnU6 => secondColorRadioButton1;
        private RadioButton G4ed0cx2uq => secondColorRadioButton2;
        private RadioButton QbsdxjaUJM => secondColorRadioButton3;
        private RadioButton v1Xdo89I3r => secondColorRadioButton4;
        private RadioButton Mk2d38COWH => secondColorRadioButton5;

        // The palette indexes (GetRGB) of changed and unchanged cells, set by Run.
        private int Q2vg66gpYM;
        private int pZogvnsOAv;
        private int changedColorIndex => Q2vg66gpYM;
        private int unchangedColorIndex => pZogvnsOAv;
        // Set when a run starts.
        private bool FrFgpXLcqI;
        // The rows written to the changes sheet, and whether a compared sheet holds a chart.
        private int glwg46VYoR;
        private bool Ym3gTHUXEl;
        // A reader whose columns are released after each compared column (none is kept).
        private CellValuesByColumn cachedColumns;

        // The columns of the changes sheet that are fitted to their text.
        private static class ConstsVar
        {
            public const string Ytpv9Cp19PlvOfCjT2 = "A:A";
            public const string LwcvqOKR98y7PdyCm20 = "B:D";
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
                    Ym3gTHUXEl = true;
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
                glwg46VYoR = 1;
            }
            glwg46VYoR++;
            SetCellValue(changes.Cells[glwg46VYoR, 1], string.Format("{0}!{1}", ((Worksheet)cell.Parent).Name, cell.Address[false, false]));
            SetCellValue(changes.Cells[glwg46VYoR, 2], listFormulas ? oldCell.Formula : valueO);
            SetCellValue(changes.Cells[glwg46VYoR, 3], listFormulas ? cell.Formula : valueN);
            hasChanges = true;
        }
    }
}
