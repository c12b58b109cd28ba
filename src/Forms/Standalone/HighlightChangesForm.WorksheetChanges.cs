/*
 * Compares a chosen worksheet with a chosen previous worksheet cell by cell, and records the
 * results on the sheet returned by BookHelper.CopySheet rather than on the selected sheet. Both
 * sheets are first checked for content, and then the copy is unmerged, renamed and cleared of fill
 * colours. The comparison then runs column by column over a grid that covers both used areas. Each
 * column's colours are gathered in a per-row array and applied together, and changed cells can
 * also get comments and entries in the change list. A summary text is stored as a tool comment on
 * the copy at the end, and it may first be offered in a dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
  /// <summary>
  /// Highlight changes form.
  /// </summary>
  public partial class HighlightChangesForm : BaseForm
  {
    /// <summary>
    /// Highlight changes in worksheet.
    /// </summary>
    private void RunHighlightChangesInWorksheet()
    {
      this.SetStep(Localization.MessagesRes.ProgressForm_Copying_Source, true);

      // Workbooks and sheets are looked up by the names shown in the combo boxes, so each combo
      // box must have a selected item.
      Workbook book = this.excelApplication_.Workbooks[this.comboBoxWorkbook.SelectedItem.ToString()];
      Workbook oldBook = this.excelApplication_.Workbooks[this.comboBoxPreviousWorkbook.SelectedItem.ToString()];

      Worksheet sheet = (Worksheet)book.Sheets[this.comboBoxWorksheet.SelectedItem.ToString()];
      Worksheet oldSheet = (Worksheet)oldBook.Sheets[this.comboBoxPreviousWorksheet.SelectedItem.ToString()];

      string message = Localization.MessagesRes.HighlightChangesForm_Previous_formula;
      string formulaN = Localization.MessagesRes.HighlightChangesForm_Previous_value;
      string difference = Localization.MessagesRes.HighlightChangesForm_Difference;

      int countDifferent = 0;

      // CountA counts non-empty cells, so zero means the sheet is blank, and the method stops
      // before anything is copied or changed.
      if (function_.CountA(sheet.Cells) <= 0)
      {
        ViewsHelper.ShowMessage(string.Format(Localization.MessagesRes.HighlightChangesForm_The_sheet_0_is_blank, sheet.Name));
        return;
      }

      // These used-area sizes come from the selected sheets, not from the copy, and they are
      // reported unchanged in the final summary.
      int rows = SheetHelper.GetLastRowIndex(sheet);
      int columns = SheetHelper.GetLastColumnIndex(sheet);

      if (function_.CountA(oldSheet.Cells) <= 0)
      {
        ViewsHelper.ShowMessage(string.Format(Localization.MessagesRes.HighlightChangesForm_The_sheet_0_is_blank, oldSheet.Name));
        return;
      }

      int rowsOld = SheetHelper.GetLastRowIndex(oldSheet);
      int columnsOld = SheetHelper.GetLastColumnIndex(oldSheet);

      #region Copying of worksheet for recording warnings

      // Cancel is checked between steps and inside the loops, and each check returns at once,
      // leaving the work done so far in place.
      if (this.Cancel(false, true))
      {
        return;
      }

      /* Copy sheet */
      sheet = BookHelper.CopySheet(sheet, null);

      this.UnMerge(sheet);

      // The new sheet name is the selected sheet name with a localized postfix added.
      BookHelper.SetSheetName(sheet, BaseForm.model_, this.comboBoxWorksheet.SelectedItem?.ToString() + "" + Localization.MessagesRes.HighlightChangesForm_SheetPostfix_Changes, this.progress_);

      // Existing fills are removed so that only colours set by this comparison remain visible.
      sheet.Cells.Interior.ColorIndex = XlColorIndex.xlColorIndexNone;

      #endregion

      if (this.Cancel(false, true))
      {
        return;
      }

      this.SetStep(Localization.MessagesRes.ProgressForm_Prepare, true);

      // The comparison covers the union of both used areas. For example, a current sheet of 10x5
      // and an old sheet of 12x3 give a 12x5 grid, so cells that exist in only one sheet are
      // compared too.
      int maxRows = Math.Max(rows, rowsOld);
      int maxCols = Math.Max(columns, columnsOld);

      if ((maxCols != 0) && (maxRows != 0))
      {
        // Both ranges start at A1 and have the same size, so index [i, j] points to the same
        // address in each.
        var range = sheet.Range[sheet.Cells[1, 1], sheet.Cells[maxRows, maxCols]];
        var oldRange = oldSheet.Range[oldSheet.Cells[1, 1], oldSheet.Cells[maxRows, maxCols]];

        bool valuesOnly = this.radioButtonValues.Checked;
        bool formulasOnly = this.formulasOnlyRadioButton.Checked;
        // Changes are listed with formulas when the formulas-only option or the list-formulas box
        // is selected.
        bool listFormulas = this.formulasOnlyRadioButton.Checked || this.checkBoxListFormulas.Checked;

        CellValuesByColumn values = new CellValuesByColumn(range);
        CellValuesByColumn oldValues = new CellValuesByColumn(oldRange);

        // Holds one colour index per row of the current column, where 0 means no colour. It is
        // reset before each column and applied after it.
        int[] arr = new int[maxRows];

        CellFormulaByColumn formulas = null;
        CellFormulaByColumn oldFormulas = null;

        // Formulas are loaded only when values are not compared alone. Otherwise both stay null,
        // and every later use of them sits behind the same flag.
        if (!valuesOnly)
        {
          formulas = new CellFormulaByColumn(range);
          oldFormulas = new CellFormulaByColumn(oldRange);
        }

        for (int j = 1; j <= maxCols; j++)
        {
          if (this.Cancel(false, true))
          {
            return;
          }

          this.SetStep(string.Format(Localization.MessagesRes.HighlightChangesForm_Comparing_worksheets_Column, j, maxCols), true);

          /* Reset flags */
          for (int k = 0; k < arr.GetLength(0); k++)
          {
            arr[k] = 0;
          }

          for (int i = 1; i <= maxRows; i++)
          {
            if (this.Cancel(false, true))
            {
              return;
            }

            // Both values are read first because every later path uses them in comments, the
            // change list or the difference.
            object valueN = values[i, j];
            object valueO = oldValues[i, j];

            if (valuesOnly)
            {
              bool equals;

              // A true result skips the cell as unchanged. On false the cell is highlighted and
              // commented, but it is listed and counted only when equals is also false.
              if (this.IsEqual(values, oldValues, i, j, out equals))
              {
                if (this.checkBoxHighlightUnchanged.Checked == true)
                {
                  // Rows are 1-based while the array is 0-based, hence i - 1.
                  arr[i - 1] = this.unchangedColorIndex;
                }

                continue;
              }

              Range cell = (Range)sheet.Cells[i, j];
              Range oldCell = (Range)oldSheet.Cells[i, j];

              if (!equals)
              {
                this.AddListChanges(oldCell, cell, valueO, valueN, listFormulas, book);
              }

              if (this.checkBoxHighlightChanged.Checked == true)
              {
                arr[i - 1] = this.changedColorIndex;
              }

              if (this.checkBoxAddComments.Checked == true)
              {
                // The comment shows the previous value. When both values are numeric the
                // difference is added too, so new 15 and old 10 give 5.
                string comment = formulaN + "" + valueO;

                if (TeamMateVSTO.Model.Utils.IsNumeric(valueN) && TeamMateVSTO.Model.Utils.IsNumeric(valueO))
                {
                  comment = comment + System.Environment.NewLine + difference + "" + ((double)valueN - (double)valueO).ToString();
                }

                // AddComment is used only when the cell has no comment yet; otherwise the text of
                // the existing comment is replaced.
                if (cell.Comment == null)
                {
                  cell.AddComment(comment);
                }
                else
                {
                  cell.Comment.Text(comment, Type.Missing, Type.Missing);
                }

                // Auto-sizing lets the whole comment text show.
                cell.Comment.Shape.TextFrame.AutoSize = true;
              }

              if (!equals)
              {
                countDifferent++;
              }

              continue;
            }

            object lhs = formulas[i, j];

            // A null formula becomes an empty string, so the Equals call on the formula below
            // never runs on null.
            if (lhs == null)
            {
              lhs = string.Empty;
            }

            object newFormula = lhs;

            object lnk = oldFormulas[i, j];

            if (lnk == null)
            {
              lnk = string.Empty;
            }

            object oldFormula = lnk;

            if (formulasOnly)
            {
              if (!Convert.ToString(newFormula).StartsWith("") || object.Equals(valueN, newFormula))
              {
                if (!Convert.ToString(oldFormula).StartsWith("") || object.Equals(valueO, oldFormula))
                {
                  continue;
                }
              }
            }

            // In this mode cells are judged by formula alone, so identical formulas count as
            // unchanged even when their values differ.
            if (newFormula.Equals(oldFormula))
            {
              if (this.checkBoxHighlightUnchanged.Checked == true)
              {
                arr[i - 1] = this.unchangedColorIndex;
              }

              continue;
            }

            Range newCell = (Range)sheet.Cells[i, j];
            Range previousCell = (Range)oldSheet.Cells[i, j];

            // Unlike the values-only path, a formula difference is always listed and counted.
            this.AddListChanges(previousCell, newCell, valueO, valueN, listFormulas, book);

            if (this.checkBoxHighlightChanged.Checked == true)
            {
              arr[i - 1] = this.changedColorIndex;
            }

            if (this.checkBoxAddComments.Checked == true)
            {
              string formulaComment = string.Format("", message, oldFormula, formulaN, valueO);

              if (TeamMateVSTO.Model.Utils.IsNumeric(valueN) && TeamMateVSTO.Model.Utils.IsNumeric(valueO))
              {
                formulaComment = formulaComment + System.Environment.NewLine + difference + "" + ((double)valueN - (double)valueO).ToString();
              }

              if (newCell.Comment == null)
              {
                newCell.AddComment(formulaComment);
              }
              else
              {
                newCell.Comment.Text(formulaComment, Type.Missing, Type.Missing);
              }

              newCell.Comment.Shape.TextFrame.AutoSize = true;
            }

            countDifferent++;
          }

          this.cachedColumns?.DisposeAllCollumn();

          /* Change color */
          if ((this.checkBoxHighlightChanged.Checked == true) || (this.checkBoxHighlightUnchanged.Checked == true))
          {
            // Colours are written once per column from the array instead of once per cell.
            this.ChangeColorWorkSheet(sheet, arr, j);
          }

          // Column data cached for this column is released before the next column is read.
          values.DisposeAllCollumn();
          oldValues.DisposeAllCollumn();

          if (!valuesOnly)
          {
            formulas.DisposeAllCollumn();
            oldFormulas.DisposeAllCollumn();
          }
        }

        if (this.Cancel(false, true))
        {
          return;
        }

        // Progress is stopped before the summary dialog can open.
        this.progress_.Stop();

        values.DisposeAllCollumn();
        oldValues.DisposeAllCollumn();

        if (!valuesOnly)
        {
          formulas.DisposeAllCollumn();
          oldFormulas.DisposeAllCollumn();
        }

        if (this.Cancel(false, true))
        {
          return;
        }

        /* Prepare text info */
        string infoHlCha = string.Format(Localization.MessagesRes.HighlightChangesForm_Summary, this.comboBoxWorksheet.SelectedItem, this.comboBoxWorkbook.SelectedItem, this.comboBoxPreviousWorksheet.SelectedItem, this.comboBoxPreviousWorkbook.SelectedItem, rows, columns, function_.CountA(sheet.Cells), rowsOld, columnsOld, function_.CountA(oldSheet.Cells), countDifferent);
        string info_ch = infoHlCha + System.Environment.NewLine + System.Environment.NewLine + Localization.MessagesRes.HighlightChangesForm_Would_you_like_to_store_comment;

        EnterStringValueInputForm form = new EnterStringValueInputForm();

        form.SetDescription(info_ch);

        // The dialog appears only when comments were added and A1 differs between the two sheets,
        // meaning one is empty and the other is not, or their string forms differ. The summary is
        // then stored only if the user confirms with OK; in every other case it is stored without
        // asking.
        if (this.checkBoxAddComments.Checked
          && ((((Range)sheet.Cells[1, 1]).Value2 == null && ((Range)oldSheet.Cells[1, 1]).Value2 != null)
            || (((Range)sheet.Cells[1, 1]).Value2 != null && ((Range)oldSheet.Cells[1, 1]).Value2 == null)
            || (((Range)sheet.Cells[1, 1]).Value2 != null && ((Range)oldSheet.Cells[1, 1]).Value2 != null && ((Range)sheet.Cells[1, 1]).Value2.ToString() != ((Range)oldSheet.Cells[1, 1]).Value2.ToString())))
        {
          form.SetDescription2(Localization.MessagesRes.HighlightChangesForm_ChangeA1);

          /* Save */
          if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
          {
            /* Save to sheet */
            BaseForm.SetToolComment(sheet, null, Localization.MessagesRes.HighlightChangesForm, infoHlCha, true, null);
          }
        }
        else
        {
          /* Save without showing */
          BaseForm.SetToolComment(sheet, null, Localization.MessagesRes.HighlightChangesForm, infoHlCha, true, null);
        }
      }

      // This step is reached even when the grid was empty and no comparison ran.
      this.SetStep(Localization.MessagesRes.ProgressForm_Finalising, true);

      SheetHelper.ActivateFirstCellAndFillTab(sheet, false);
    }
  }
}
