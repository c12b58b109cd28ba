/*
 * Toolbar actions that rewrite the current Excel selection: one turns formulas into values, and
 * two fill cells with a fixed character in the Wingdings 2 font. Each action checks the selection
 * first and logs analytics activity. When the add-in's own undo is on, each opens one compound
 * undo step and records an UndoFormat for each range before changing it, so the change can be
 * undone as a single step. Exceptions are logged against the active workbook's title, and any
 * compound step already opened is closed first.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
  public partial class GeneralButtonsHelper : BaseForm
  {
    /// <summary>
    /// Converts the formulas of the selection to values.
    /// </summary>
    public void ConvertToValues()
    {
      if (Validate() == false) return;
      if (!HiddenCheckRange()) return;

      // The ExcelChanges object is disposed when this block exits, including on the early returns
      // below.
      using (var excelChanges = new ExcelChanges(model_.ExcelApplication))
      {
        EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ConvertFormulasToValues, true);
        bool compoundBegun = false;

        try
        {
          // checkForEmpty is called with true, and a false result stops the action before any undo
          // step is opened.
          if (!checkForEmpty(true)) return;

          Excel.Range lastRange = model_.ExcelApplication.Selection;
          // Only single-area selections go further, so the loop below runs over exactly one area.
          if (((Excel.Range)model_.ExcelApplication.Selection).Areas.Count > 1)
          {
            ViewsHelper.ShowMessage(Localization.MessagesRes.MulitRange);
            return;
          }

          if (model_.UseAddinUndo)
            model_.BeginCompoundDo(Localization.ToolbarsRes.FormulastoValues_Text);
          // The flag is set only after BeginCompoundDo returns, so if BeginCompoundDo throws, the
          // catch block does not close a step that was never opened.
          compoundBegun = model_.UseAddinUndo;

          foreach (Excel.Range selection in ((Excel.Range)model_.ExcelApplication.Selection).Areas)
          {
            Excel.Range range = SheetHelper.GetSelectionRange(selection);

            if (model_.UseAddinUndo)
            {
              // Unlike Tick and Cross, this method records the undo entry only while History
              // reports that a compound step is open.
              if (model_.History.InCompoundUndo)
                model_.History.Do(new UndoFormat(range));
            }

            // The range is copied onto itself; this call is what carries out the conversion
            // described in the summary.
            BookHelper.CopyRange(range, range, true, true);
            AddInModel.ResetSearch(range.Worksheet);
          }

          // lastRange was read before the loop, so the logged address is the address of the whole
          // original selection.
          ChangeLogHelper.LogChange(model_.ExcelApplication.ActiveSheet, Localization.ToolbarsRes.FormulastoValues_Text, string.Format(Localization.MessagesRes.ManipulateTextHelper_Range, lastRange.AddressLocal));

          if (model_.UseAddinUndo)
            model_.EndCompoundDo();
        }
        catch (Exception ex)
        {
          if (compoundBegun)
            model_.EndCompoundDo();
          EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
        }
      }
    }

    /// <summary>
    /// Ticks this instance.
    /// </summary>
    public void Tick()
    {
      // Declared outside the try block so the catch block can see whether a compound step needs
      // closing.
      bool compoundBegun = false;
      try
      {
        if (Validate() == false) return;

        if (model_.UseAddinUndo)
          model_.BeginCompoundDo(Localization.ToolbarsRes.InsertTick_Text);
        compoundBegun = model_.UseAddinUndo;

        EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.TickCross, true);
        // Every area of a multi-area selection is handled here, unlike in ConvertToValues.
        foreach (Excel.Range selection in ((Excel.Range)model_.ExcelApplication.Selection).Areas)
        {
          Excel.Range range = SheetHelper.GetSelectionRange(selection);
          if (model_.UseAddinUndo)
            model_.History.Do(new UndoFormat(range));
          // Each cell in the range gets this character, and the font change below decides the
          // symbol that is shown.
          range.Value2 = "a";
          range.Font.Name = "Wingdings 2";
        }

        if (model_.UseAddinUndo)
          model_.EndCompoundDo();
      }
      catch (Exception ex)
      {
        // A compound undo step already begun is ended before the exception is logged.
        if (compoundBegun)
          model_.EndCompoundDo();
        EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
      }
    }

    /// <summary>
    /// Crosses this instance.
    /// </summary>
    public void Cross()
    {
      bool compoundBegun = false;
      try
      {
        if (Validate() == false) return;

        if (model_.UseAddinUndo)
          model_.BeginCompoundDo(Localization.ToolbarsRes.InsertTick_Text);
        compoundBegun = model_.UseAddinUndo;

        EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.TickCross, true);
        foreach (Excel.Range selection in ((Excel.Range)model_.ExcelApplication.Selection).Areas)
        {
          Excel.Range range = SheetHelper.GetSelectionRange(selection);
          if (model_.UseAddinUndo)
            model_.History.Do(new UndoFormat(range));
          // This differs from Tick only in the character written; the undo label is the same.
          range.Value2 = "r";
          range.Font.Name = "Wingdings 2";
        }

        if (model_.UseAddinUndo)
          model_.EndCompoundDo();
      }
      catch (Exception ex)
      {
        // Mirrors the cleanup in Tick.
        if (compoundBegun)
          model_.EndCompoundDo();
        EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
      }
    }
  }
}
