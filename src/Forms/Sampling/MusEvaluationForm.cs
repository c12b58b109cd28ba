/*
 * Checks a monetary-unit sample in the active workbook and hands it to one of two evaluation
 * routines. Run finds three worksheets by localized name and checks that the extraction report
 * holds one of two accepted threshold texts. It then finds the book-value and audit-value header
 * columns on the sample and high-values sheets, and stops with a message at the first missing
 * piece. It sums the high-values column left of the book-value header, counts sample rows whose
 * book and audit values differ, and notes whether book values have both signs. With protection
 * lifted it calls EvaluationUnder20 or EvaluationOver20 and then protects the sheets and workbook
 * again; the results travel through instance fields.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class MusEvaluationForm : BaseForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Run()
        {
            dynamic threshold;
            int errorCount;
            bool hasPositive, hasNegative;
            CellValues bookValues, auditValues;
            int i;
            double value;

            // GetWorksheet and Activate share one catch, so any exception from either becomes the
            // same message and return; nothing has been unprotected yet, so returning here leaves
            // protection as it was.
            try
            {
                mus_sheet = GetWorksheet(MessagesRes.Mus_Sheet_MUS_Sample);
                mus_sheet.Activate();
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_MUS_Sample_Worksheet_not_found, MessagesRes.Mus_Sheet_MUS_Sample));

                return;
            }

            try
            {
                high_values_sheet = GetWorksheet(MessagesRes.Mus_Sheet_High_Values);
                high_values_sheet.Activate();
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_High_Values_Worksheet_not_found, MessagesRes.Mus_Sheet_High_Values));

                return;
            }

            try
            {
                extraction_report_sheet = GetWorksheet(MessagesRes.Mus_Sheet_Extraction_Report);
                extraction_report_sheet.Activate();
            }
            catch
            {
                ViewsHelper.ShowMessage(
                    string.Format(MessagesRes.MusEvaluationForm_Extraction_Report_Worksheet_not_found,
                        MessagesRes.Mus_Sheet_Extraction_Report));

                return;
            }

            // The cell address comes from resources, and the text read there must equal one of two
            // resource values; any other content ends the run before any header search.
            threshold = Utils.ToString(extraction_report_sheet.Range[MessagesRes.Mus_Start_Mus_Table].Value2);

            if (!(MessagesRes.MusForm_HighTreshold.Equals(threshold) || MessagesRes.MusForm_HighTresholdMod.Equals(threshold)))
            {
                ViewsHelper.ShowMessage(MessagesRes.MusEvaluationForm_lessTMA82);
                return;
            }

            mus_sheet.Activate();

            try
            {
                // Find with xlPrevious searches backwards, so if a header appears more than once,
                // the last match in search order wins; when nothing matches, Find returns null,
                // reading Column throws, and the catch turns that into the message.
                mus_book_value_column = SheetHelper.GetColumnRange(mus_sheet).Find(MessagesRes.Mus_Column_TC_BOOK_VALUE, Type.Missing, Type.Missing, Type.Missing,
                    XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Mus_TC_BOOK_VALUE_not_found,
                    MessagesRes.Mus_Column_TC_BOOK_VALUE, MessagesRes.Mus_Sheet_MUS_Sample));
                return;
            }

            try
            {
                mus_book_value_column = SheetHelper.GetColumnRange(mus_sheet).Find(MessagesRes.Mus_Column_TC_BOOK_VALUE, Type.Missing, Type.Missing, Type.Missing,
                    XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Mus_TC_AUDIT_VALUE_not_found,
                    MessagesRes.Mus_Column_TC_AUDIT_VALUE, MessagesRes.Mus_Sheet_MUS_Sample));
                return;
            }

            try
            {
                // The stored column indices are later used to build the row ranges on each sheet.
                mus_audit_value_column = SheetHelper.GetColumnRange(mus_sheet).Find(MessagesRes.Mus_Column_TC_AUDIT_VALUE, Type.Missing, Type.Missing, Type.Missing,
                    XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Mus_TC_AUDIT_VALUE_not_found,
                    MessagesRes.Mus_Column_TC_AUDIT_VALUE, MessagesRes.Mus_Sheet_MUS_Sample));
                return;
            }

            high_values_sheet.Activate();

            try
            {
                hv_book_value_column = SheetHelper.GetColumnRange(high_values_sheet).Find(MessagesRes.Mus_Column_TC_BOOK_VALUE, Type.Missing, Type.Missing, Type.Missing,
                    XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Hv_TC_BOOK_VALUE_not_found,
                    MessagesRes.Mus_Column_TC_BOOK_VALUE, MessagesRes.Mus_Sheet_High_Values));
                return;
            }

            try
            {
                hv_audit_value_column = SheetHelper.GetColumnRange(high_values_sheet).Find(MessagesRes.Mus_Column_TC_AUDIT_VALUE, Type.Missing, Type.Missing, Type.Missing,
                    XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
            }
            catch
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Hv_TC_AUDIT_VALUE_not_found,
                    MessagesRes.Mus_Column_TC_AUDIT_VALUE, MessagesRes.Mus_Sheet_High_Values));
                return;
            }

            // Cancel is polled between stages and on every loop pass, and each check returns
            // before any protection is removed.
            if (Cancel(false, true))
            {
                return;
            }

            SetStep(MessagesRes.MusEvaluationForm_Step_Evaluating_results, true);

            // CountA over all cells guards the last-column lookup, so on an empty sheet the field
            // keeps whatever value it already held.
            if (function_.CountA(mus_sheet.Cells) > 0d)
            {
                mus_last_column = SheetHelper.GetLastColumnIndex(mus_sheet);
            }

            if (function_.CountA(high_values_sheet.Cells) > 0d)
            {
                hv_last_column = SheetHelper.GetLastColumnIndex(high_values_sheet);
            }

            mus_last_row = SheetHelper.GetLastRowIndex(mus_sheet);
            hv_last_row = SheetHelper.GetLastRowIndex(high_values_sheet);
            high_values_sheet.Activate();

            if (Cancel(false, true))
            {
                return;
            }

            // This sums rows 2 to hv_last_row in the column just left of the book-value header, so
            // row 1 is treated as headers; with the header in column E (5), column D is summed.
            high_values_total = function_.Sum(high_values_sheet.Range[
                high_values_sheet.Cells[2, hv_book_value_column - 1],
                high_values_sheet.Cells[hv_last_row, hv_book_value_column - 1]]);

            errorCount = 0;
            hasPositive = false;
            hasNegative = false;

            // Both ranges start at row 2, and CellValues is indexed from 1 as [row, 1], so i = 1
            // is worksheet row 2 and i = Length is mus_last_row.
            bookValues = new CellValues(mus_sheet.Range[mus_sheet.Cells[2, mus_book_value_column], mus_sheet.Cells[mus_last_row, mus_book_value_column]]);
            auditValues = new CellValues(mus_sheet.Range[mus_sheet.Cells[2, mus_audit_value_column], mus_sheet.Cells[mus_last_row, mus_audit_value_column]]);

            for (i = 1; i <= bookValues.Length; i++)
            {
                if (Cancel(false, true))
                {
                    return;
                }

                // Cells are compared by their string forms, so book 250 against audit 200 counts
                // one difference, while a number and a text cell that print the same count none.
                if (bookValues[i, 1].ToString() != auditValues[i, 1].ToString())
                {
                    errorCount++;
                }

                // Only numeric book cells feed the sign flags, and values within plus or minus
                // double.Epsilon set neither flag.
                if (bookValues[i, 1] is double)
                {
                    value = Utils.ToDouble(bookValues[i, 1],
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                    hasPositive |= value > double.Epsilon;
                    hasNegative |= value < -double.Epsilon;
                }
            }

            // The workbook is unprotected first and each sheet is activated before its own
            // Unprotect call.
            Workbook workbook = excelApplication_.ActiveWorkbook;
            workbook.Unprotect();
            high_values_sheet.Activate();
            high_values_sheet.Unprotect();
            mus_sheet.Activate();
            mus_sheet.Unprotect();

            // The cutoff counts differences: 20 or fewer goes to EvaluationUnder20, and so do 25
            // differences when book values hold both signs; 25 differences with only positive
            // values go to EvaluationOver20.
            if (errorCount <= 20 || (hasNegative && hasPositive))
            {
                EvaluationUnder20();
            }
            else
            {
                EvaluationOver20();
            }

            SheetHelper.Protect(mus_sheet, false);
            SheetHelper.Protect(high_values_sheet, false);

            // Both CellValues wrappers are released once the evaluation has finished with their
            // data.
            bookValues.Dispose();
            auditValues.Dispose();

            // Under Excel's Workbook.Protect(Password, Structure, Windows), this restores
            // structure protection with no password and leaves windows unprotected.
            workbook.Protect(Type.Missing, true, false);
        }
    }
}
