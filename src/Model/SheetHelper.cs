/*
 * Static helpers over Excel interop worksheets: they find the last used row and column, trim
 * whole-row or whole-column selections to the used area, activate sheets, write a header block and
 * print footer, look up and name columns by their row-1 captions, protect, paste with retries,
 * sort a column and collect blank cells. The last-row and last-column searches feed most other
 * helpers. GetSelectionRange, GetRangeByIndexColumn and SortColumn size their ranges with them.
 * GetColumnRange feeds GetColumnCaptions, which GetColumnIndexByName and SetColumnName both use.
 * Whether a sheet is in filter mode changes how its extent is measured.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.Reflection;

using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Clipboard = System.Windows.Forms.Clipboard;
using DataFormats = System.Windows.DataFormats;

namespace TeamMateVSTO.Model
{
    public static partial class SheetHelper
    {
        #region ReplaceFormula
        /// <summary>
        /// Brings formula results up to date before they are frozen. If calculation is switched off
        /// on the sheet, it is switched on, the sheet is calculated, and then it is switched off
        /// again, so the sheet keeps its setting. It then delegates with saveNumericStrings set to
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormulaByValues(Range range)
        {
            // The parent of a range is taken to be a Worksheet; the dynamic conversion fails if it
            // is anything else.
            Worksheet worksheet = range.Parent;
            if (!worksheet.EnableCalculation)
            {
                worksheet.EnableCalculation = true;
                worksheet.Calculate();
                worksheet.EnableCalculation = false;
            }
            ReplaceFormulaByValues(range, false);
        }

        /// <summary>
        /// True only when the used range is a single cell and that cell's Value2 converts to null
        /// or an empty string. The cell checked is the used range's own first cell, which need not
        /// be A1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmptyWorksheet(Worksheet sheet)
        {
            Range range = sheet.UsedRange;
            if (sheet.UsedRange.Rows.Count == 1 && sheet.UsedRange.Columns.Count == 1)
            {
                string A1 = Convert.ToString(range.Cells[1, 1].Value2);
                if (string.IsNullOrEmpty(A1))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the range onto itself through BookHelper.CopyRange; the two true flags select
        /// that helper's behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormulaByValuesSimple(Range range)
        {
            BookHelper.CopyRange(range, range, true, true);
        }

        /// <summary>
        /// The using block has an empty body, so all the work happens when CellValues is
        /// constructed and then disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceFormulaByValues(Range range, bool saveNumericStrings)
        {
            using (new CellValues(range, saveNumericStrings, true))
            {
            }
        }

        #endregion
        

        #region last row index

        /// <summary>
        /// When the sheet is filtered, the answer is the last row of UsedRange. Otherwise it
        /// searches backwards by rows for "*" in formulas and returns the row of the match, or 0
        /// when nothing is found. For example, with data in A1:C40 the search returns a cell in row
        /// 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLastRowIndex(_Worksheet sheet)
        {
            int lastRowIndex;

            // Any exception thrown while reading FilterMode is swallowed, and control falls
            // through to the search path.
            try
            {
                if(sheet.FilterMode)
                {
                    lastRowIndex = GetLastRowIndex2(sheet);
                    return lastRowIndex;
                }
            }
            catch
            {
            }

            Range findRange =
                    AddInModel.GetRangeFromFindRange(
                            sheet, sheet.Cells, "*", true, null, XlFindLookIn.xlFormulas, 
                            XlSearchDirection.xlPrevious, XlSearchOrder.xlByRows, null);

            // The search state is reset right after the Find-based lookup, before the row number
            // is returned.
            AddInModel.ResetSearch(sheet);
            return findRange == null ? 0 : findRange.Row;
        }

        /// <summary>
        /// Gives the row number of the bottom row of UsedRange. For a used range of B5:D20,
        /// Rows.Count is 16, and Rows[16].Row is 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLastRowIndex2(_Worksheet sheet)
        {
            Range range = sheet.UsedRange;
            return range.Rows[range.Rows.Count].Row;
        }

        /// <summary>
        /// Searches backwards by columns for "*" and returns the column of the match, or 0 on an
        /// empty sheet. The match is a single cell, so Columns[Count] is that cell's own column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLastColumnIndex2(_Worksheet sheet)
        {
            Range usedRange = sheet.Cells.Find("*", Type.Missing, Type.Missing, Type.Missing, XlSearchOrder.xlByColumns,
                                               XlSearchDirection.xlPrevious, Type.Missing, Type.Missing,
                                               Type.Missing);
            return usedRange == null ? 0 : usedRange.Columns[usedRange.Columns.Count].Column;
        }

        /// <summary>
        /// Reads the row count of UsedRange and discards it. GetLastColumnIndex calls it just
        /// before reading UsedRange on filtered sheets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Reset_UsedRange(_Worksheet sheet)
        {
            int count = sheet.UsedRange.Rows.Count;
        }
        #endregion

        #region last column index

        /// <summary>
        /// Считает что первый стоблец №1
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLastColumnIndex(_Worksheet sheet)
        {
            // The result is a 1-based column number, or 0 when the sheet has no match.
            Range firstFindRange;

            try
            {
                if (sheet.FilterMode)
                {
                    // On a filtered sheet the answer is the right edge of UsedRange. For example,
                    // a used range of C1:H10 gives 6 + 3 - 1 = 8.
                    Reset_UsedRange(sheet);
                    Range range = sheet.UsedRange;
                    return range == null ? 0 : range.Columns.Count + range.Column - 1;
                }
            }
            catch (Exception ex)
            {
            }

            // Otherwise it does the same backwards "*" search as GetLastRowIndex but ordered by
            // columns, so the match lies in the rightmost used column.
            firstFindRange = AddInModel.GetRangeFromFindRange(
              sheet, sheet.Cells, "*", true, null, XlFindLookIn.xlFormulas,
              XlSearchDirection.xlPrevious, XlSearchOrder.xlByColumns, null);

            AddInModel.ResetSearch(sheet);

            if (firstFindRange == null)
            {
                return 0;
            }
            return firstFindRange.Column;
        }

        #endregion

        #region tab color

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FillTab(_Worksheet sheet)
        {
            // Applies a fixed RGB tab colour; the overload below takes any colour.
            sheet.Tab.Color = Color.FromArgb(75, 208, 255);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FillTab(_Worksheet sheet, Color color)
        {
            sheet.Tab.Color = color;
        }
        #endregion

        #region whole column/row selection

        /// <summary>
        /// распознает выделен ли целый столбец с шапкой
        /// </summary>
        /// <param name="rangeSelecting"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRangeWholeColumn(Range rangeSelecting)
        {
            // A selection counts as whole when the address of its EntireColumn or EntireRow ends
            // with "1:1048576" or "2:1048576". GetSelectionRange makes the same test.
            if (rangeSelecting.EntireColumn.Address.EndsWith("1:1048576") || rangeSelecting.EntireColumn.Address.EndsWith("2:1048576"))
            {
                return true;
            }
            if (rangeSelecting.EntireRow.Address.EndsWith("1:1048576") || rangeSelecting.EntireRow.Address.EndsWith("2:1048576"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Отбрасывает последние строки если выделена вся строка
        /// Отбрасывает последние столбцы если выделен весь столбец
        /// </summary>
        /// <param name="rangeSelecting"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetSelectionRange(Range rangeSelecting)
        {
            // Any selection that fails the whole-row or whole-column address test is returned
            // unchanged.
            if (!rangeSelecting.EntireColumn.Address.EndsWith("1:1048576") && !rangeSelecting.EntireColumn.Address.EndsWith("2:1048576")
                && !rangeSelecting.EntireRow.Address.EndsWith("1:1048576") && !rangeSelecting.EntireRow.Address.EndsWith("2:1048576"))
            {
                return rangeSelecting;
            }

            // A whole selection of one row and one column is returned as it is; larger ones are
            // clipped to the sheet's last used row and column.
            if (rangeSelecting.Rows.Count > 1 || rangeSelecting.Columns.Count > 1)
            {
                int startRow = rangeSelecting.Row;
                int startColumn = rangeSelecting.Column;
                int rowCount = rangeSelecting.Rows.Count;
                int columnCount = rangeSelecting.Columns.Count;
                int endRow = GetLastRowIndex(rangeSelecting.Worksheet);
                int endColumn = GetLastColumnIndex(rangeSelecting.Worksheet);

                // Columns are trimmed only when the last used column falls inside the selection.
                // For example, a selection starting at column 2 and 10 wide, with last column 5,
                // gives 5 < 12 and 2 <= 5, so the width becomes 4 (B:E). A last column of 1 lies
                // before the start and leaves the width unchanged.
                if (endColumn < startColumn + columnCount && startColumn <= endColumn)
                {
                    columnCount = endColumn - startColumn + 1;
                }
                // Rows follow the same rule. A selection starting at row 1 that is 1048576 rows
                // high, with last used row 40, is cut to 40 rows.
                if (endRow < startRow + rowCount && startRow <= endRow)
                {
                    rowCount = endRow - startRow + 1;
                }
                // The result keeps the selection's top-left corner and is rebuilt from its
                // relative cells, so it stays on the same sheet.
                return rangeSelecting.Worksheet.Range[rangeSelecting.Cells[1, 1], rangeSelecting.Cells[rowCount, columnCount]];
            }

            return rangeSelecting;
        }

        /// <summary>
        /// Rebuilds a range with the same top-left cell, row count and column count as the input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetSelectionFullRange(Range rangeSelecting)
        {
            int startRow = rangeSelecting.Row;
            int rowCount = rangeSelecting.Rows.Count;

            return rangeSelecting.Worksheet.Range[rangeSelecting.Cells[1, 1], rangeSelecting.Cells[rowCount,
                                                      rangeSelecting.Columns.Count]];
        }

        #endregion

        #region active sheet
        /// <summary>
        /// Only records the sheet's parent workbook on the model as the current workbook; it does
        /// not activate anything itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateWorkbookAfterCloseForm(Worksheet sheet, AddInModel model)
        {
            Workbook workBook = (Workbook)sheet.Parent;
            model.CurrentActiveWorkbook = workBook;
        }
        #region Hide All AND Show All

        /// <summary>
        /// Unhides all rows and columns, turns the AutoFilter off, and then calls ShowAllData. Any
        /// exception returns false, and the unhiding done before the failing step stays in place,
        /// so false does not mean the sheet is unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowAllData(Worksheet sheet)
        {
            try
            {
                sheet.Rows.Hidden = false; // these two are here to ignore previous filtering of the sheet
                sheet.Columns.Hidden = false;
                sheet.AutoFilterMode = false;
                sheet.ShowAllData();
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Активирует наш лист
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetActiveSheet(_Worksheet ws)
        {
            // A null sheet is reported as false, and nothing is touched.
            if (ws == null)
            {
                return false;
            }

            _Workbook workbook = ws.Parent;
            // The scroll is set on the application's active window before the workbook and sheet
            // are activated.
            workbook.Application.ActiveWindow.ScrollRow = 1;
            workbook.Activate();
            ws.Activate();
            return true;
        }

        /// <summary>
        /// Активируем таб TeamMateXL и перемещаемся в начало листа
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateFirstCellAndFillTab(_Worksheet sheet, bool moveToEnd = false)
        {
            // A null sheet is ignored. Otherwise the sheet is activated with A1 selected, its tab
            // gets the fixed colour, and it is optionally moved after the workbook's last sheet.
            if (sheet == null)
            {
                return;
            }

            ActivateFirstCell(sheet);

            FillTab(sheet);

            if (moveToEnd)
            {
                Workbook book = sheet.Parent;
                sheet.Move(After: book.Worksheets[book.Worksheets.Count]);
            }
        }

        #region ActivateFirstCell

        /// <summary>
        /// перемещает курсор в начало листа
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateFirstCell(_Worksheet sheet, bool moveToEnd = false)
        {
            // Activates the sheet, optionally moves it to the end first, and then selects A1. A
            // failure to select A1 is ignored.
            if (sheet != null)
            {
                SetActiveSheet(sheet);

                if (moveToEnd)
                {
                    Workbook book = sheet.Parent;
                    // The sheet is placed after whichever sheet is currently last in the workbook.
                    sheet.Move(After: book.Worksheets[book.Worksheets.Count]);
                }

                Range range = (Range)sheet.Cells[1, 1];

                try
                {
                    range.Select();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as the overload above without the move. Calls that pass only a sheet bind to this
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ActivateFirstCell(_Worksheet sheet)
        {
            if (sheet != null)
            {
                SetActiveSheet(sheet);
                Range range = sheet.Cells[1, 1];

                try
                {
                    range.Select();
                }
                catch (Exception e)
                {
                }
            }
        }
        #endregion

        #endregion

        #region Header

        /// <param name="removelastRow">удалить пустую caption</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddHeader(_Worksheet sheet, AddInModel model, string docTitle, DateTime prepDate, string dataSource, string wpRef, bool removelastRow = false)
        {
            // Engagement fields come from the model's active engagement. When there is none, the
            // names are empty strings, and the period date stays MinValue, so the header overload
            // skips writing it.
            string clientName;
            string engName;
            string preparerName;
            DateTime periodDate = DateTime.MinValue;

            IEngagementData eng = model.ActiveEngagement;
            if (eng != null)
            {
                clientName = eng.CompanyName;
                engName = eng.Name;
                preparerName = eng.PreparerName;
                periodDate = eng.YearEnd;
            }
            else
            {
                clientName = string.Empty;
                engName = string.Empty;
                preparerName = string.Empty;
            }

            AddHeader(sheet, model, docTitle, engName, clientName, preparerName, 
                      periodDate, prepDate, dataSource, wpRef);

            // The deletion runs only after the header has been written, and it removes that fixed
            // pair of rows.
            if (removelastRow)
            {
                //Remove the last row
                sheet.Rows["1046576:1046577"].Delete(XlDeleteShiftDirection.xlShiftUp);
            }

        }



        /// <summary>
        /// Seven rows are inserted above row 1, pushing existing content down by seven. Fixed cells
        /// in the top 26 rows then get fonts, alignment, row heights and borders, and the captions,
        /// engagement values, dates, data source and reference are written into their fixed
        /// addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddHeader(_Worksheet sheet, AddInModel model, string docTitle, string engName, string clientName, string preparerName, 
                                     DateTime periodDate, DateTime prepDate, string dataSource, string wpRef)
        {
            //Write all the headers and format
            sheet.Range["A1:A7"].EntireRow.Insert(Type.Missing, Type.Missing);

            // The whole font block resets A1:A26 to plain Arial 10. Individual cells are then
            // given their own sizes, bold and italic below.
            Microsoft.Office.Interop.Excel.Font font = sheet.Range["$A$1:$A$26"].Font;
            font.Name = "Arial";
            font.Size = 10;
            font.Strikethrough = false;
            font.Superscript = false;
            font.Subscript = false;
            font.OutlineFont = false;
            font.Shadow = false;
            font.Underline = XlUnderlineStyle.xlUnderlineStyleNone;
            font.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
            font.Bold = false;
            font.Italic = false;

            sheet.Range["A1"].NumberFormat = @"@";
            sheet.Range["A6"].Font.Size = 12;
            sheet.Range["A10"].Font.Size = 9;
            sheet.Range["A21"].Font.Size = 10;
            sheet.Range["A22"].Font.Size = 9;
            sheet.Range["B22"].Font.Size = 10;
            sheet.Range["A10:B10"].Font.Size = 10;

            sheet.Range["A15"].Font.Bold = true;
            sheet.Range["A23"].Font.Bold = true;
            sheet.Range["A22"].Font.Bold = true;

            sheet.Range["A10:B10"].Font.Italic = true;

            //col A should be left aligned
            sheet.Range["A1"].HorizontalAlignment = XlHAlign.xlHAlignLeft;
            sheet.Range["P1"].HorizontalAlignment = XlHAlign.xlHAlignRight;

            sheet.Range["A6"].VerticalAlignment = XlVAlign.xlVAlignTop; 
            sheet.Range["A11"].VerticalAlignment = XlVAlign.xlVAlignCenter; 
            sheet.Range["A17:A20"].VerticalAlignment = XlVAlign.xlVAlignCenter; 
            sheet.Range["A18"].VerticalAlignment = XlVAlign.xlVAlignCenter;  
            sheet.Range["A10:B10"].VerticalAlignment = XlVAlign.xlVAlignCenter;  

            sheet.Rows["10:10"].RowHeight = 18.75;
            sheet.Rows["16:16"].RowHeight = 18.75;
            sheet.Rows["18:18"].RowHeight = 18.75;
            sheet.Rows["26:26"].RowHeight = 12.75;

            sheet.Range["A6"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
            sheet.Range["A18"].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
            sheet.Range["A1"].Borders[XlBordersIndex.xlDiagonalUp].LineStyle = XlLineStyle.xlLineStyleNone;
            sheet.Range["A1"].Borders[XlBordersIndex.xlDiagonalDown].LineStyle = XlLineStyle.xlLineStyleNone;
            sheet.Range["A1"].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlLineStyleNone;
            sheet.Range["A1"].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlLineStyleNone;
            sheet.Range["A1"].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlLineStyleNone;

            Range c = sheet.Range["A15"];

            // Row 17's height depends on the header mode: 28.5 points for a text company name, and
            // 35.25 points for the logo picture.
            if (model.Settings.HeaderUseCompanyName)
            {
                sheet.Rows["17:17"].RowHeight = 28.5;
                c.Value2 = model.Settings.HeaderCompanyName;
            }
            else
            {
                sheet.Rows["17:17"].RowHeight = 35.25;
                try
                {
                    // The built-in resource logo is used unless the configured image path exists
                    // on disk.
                    Image img = Resources.HeaderLogo;
                    if (File.Exists(model.Settings.HeaderImagePath))
                    {
                        img = Image.FromFile(model.Settings.HeaderImagePath);
                    }
                    // The image goes through the clipboard: it is set there, pasted at A15, and
                    // the last shape in the sheet's drawing objects is taken to be the pasted
                    // picture. Its height is then fixed at 34.5 points with the aspect ratio
                    // locked, and the clipboard is overwritten with an empty string.
                    Clipboard.SetDataObject(img);
                    sheet.Paste(c);
                    Microsoft.Office.Interop.Excel.ShapeRange sr = ((DrawingObjects)sheet.DrawingObjects(Type.Missing)).ShapeRange;
                    Microsoft.Office.Interop.Excel.Shape shape = sr.Item(sr.Count);
                    shape.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
                    shape.Height = 34.5f;
                    Clipboard.SetDataObject(String.Empty);
                }
                catch
                {
                    // Any failure in loading, pasting or resizing puts the invalid-logo message,
                    // formatted with ".png", into A15 instead of the picture.
                    c.Value2 = String.Format(MessagesRes.SheetHelper_Header_Invalid_Logo_File, ".png");
                }
            }

            sheet.Range["A17"].Value2 = MessagesRes.SheetHelper_Header_Company_Name;
            sheet.Range["A14"].Value2 = MessagesRes.SheetHelper_Header_Engagement_Name;
            sheet.Range["A8"].Value2 = MessagesRes.SheetHelper_Header_Period_End_Date;
            sheet.Range["A5"].Value2 = MessagesRes.SheetHelper_Header_Prepared_by;
            sheet.Range["A7"].Value2 = MessagesRes.SheetHelper_Header_Date;
            sheet.Range["I16"].Value2 = MessagesRes.SheetHelper_Header_W_P_Reference;

            sheet.Range["P1"].Value2 = docTitle;
            // DateTime.MinValue means no date. A real date is written as text using the current
            // culture's long date pattern.
            if (periodDate != DateTime.MinValue)
            {
                sheet.Range["A9"].Value2 = periodDate.ToString(Utils.GetCurrentCultureInfo().DateTimeFormat.LongDatePattern, Utils.GetCurrentCultureInfo());
            }
            sheet.Range["A16"].Value2 = engName;
            sheet.Range["A13"].Value2 = clientName;
            sheet.Range["A19"].Value2 = preparerName;
            if (prepDate != DateTime.MinValue)
            {
                sheet.Range["A3"].Value2 = prepDate.ToString(Utils.GetCurrentCultureInfo().DateTimeFormat.LongDatePattern, Utils.GetCurrentCultureInfo());
            }

            // A data source is written only when it is non-empty. It goes in A26 left-aligned, and
            // then A10:B10 is merged, wrapped and autofitted through the model's button helper.
            if (!string.IsNullOrEmpty(dataSource))
            {
                c = sheet.Range["A26"];
                c.Value2 = dataSource;
                c.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                model.GeneralButtonsHelper.MergeWrapAutofit(sheet.Range["A10:B10"]);
            }

            sheet.Range["J16"].Value2 = wpRef;
        }

        #endregion

        #region Footer

        /// <summary>
        /// Sets all three footer sections, and with fitToPage it fits the print to one page wide
        /// and fitToPagesTall pages tall. Any exception shows the no-printer message and returns
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AddFooter(Worksheet sheet, AddInModel model, bool fitToPage, object fitToPagesTall)
        {
            try
            {
                // In Excel header codes, &D and &T insert the print date and time, &C switches to
                // the centre section, and &[Tab] inserts the sheet name.
                sheet.PageSetup.LeftFooter = string.Format("&D&T&C &[Tab]", MessagesRes.SheetHelper_Footer_Printed); // должно быть здесь, так как может быть изменено
                // &F inserts the workbook file name.
                sheet.PageSetup.CenterFooter = "&F";
                // &N and &P insert the total page count and the current page number between the
                // two localized labels.
                sheet.PageSetup.RightFooter = string.Format("{0} &N/&P {1} ___________", MessagesRes.SheetHelper_Footer_Reviewed_by, MessagesRes.SheetHelper_Footer_Date);
                if (fitToPage)
                {
                    // Zoom must be false for the FitToPagesWide and FitToPagesTall settings to
                    // take effect. Excel accepts false for the tall count to leave the height
                    // unconstrained, which is why that parameter is typed as object.
                    sheet.PageSetup.Zoom = false;
                    sheet.PageSetup.FitToPagesWide = 1;
                    sheet.PageSetup.FitToPagesTall = fitToPagesTall;
                }

            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(MessagesRes.SheetHelper_Footer_Cannot_set_the_document_footer_because_there_is_no_printer_installed);
                return false;
            }
            return true;
        }
        #endregion

        #region Collumn Utils

        /// <summary>
        /// Returns the 1-based column whose row-1 caption matches the name ignoring case, or -1 for
        /// an empty name or no match. For example, captions ["Id", "Name"] and the name "name" give
        /// 2. The first match wins when captions repeat.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetColumnIndexByName(Worksheet sheet, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return -1;
            }

            int result = -1;
            List<string> lst = GetColumnCaptions(sheet);

            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].ToUpper().Equals(name.ToUpper()))
                {
                    return i + 1; 
                }
            }
            return result;
        }

        /// <summary>
        /// An unknown name gives -1, and that yields null from GetRangeByIndexColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetRangeByNameColumn(Worksheet sheet, String columnName, bool onlyFirst = false)
        {
            int ic = GetColumnIndexByName(sheet, columnName);
            return GetRangeByIndexColumn(sheet, ic, onlyFirst);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetRangeByIndexColumn(Worksheet sheet, int column, bool onlyFirst = false)
        {
            // Negative indexes return null. With onlyFirst the result is the row-1 caption cell.
            if (column < 0) return null;                                          

            if (onlyFirst)
            {
                return (Range)sheet.Cells[1, column];
            }
            int lastindex = GetLastRowIndex(sheet);

            // The data cells run from row 2 down to the last used row. When the last row is 1, the
            // two corners are rows 2 and 1, and Excel spans both of them.
            return sheet.Range[sheet.Cells[2, column], sheet.Cells[lastindex, column]];
        }

        /// <summary>
        /// Reads row 1 from column A to the last used column. Empty or null cells become empty
        /// strings, so list position i is column i + 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetColumnCaptions(Worksheet sheet)
        {
            List<string> returnValue = new List<string>();

            Range allUsedColumns = GetColumnRange(sheet);
            if (allUsedColumns == null) return returnValue;

            foreach (Range cell in allUsedColumns.Cells)
            {
                string captionValue = Convert.ToString(cell.Value2);
                if (string.IsNullOrEmpty(captionValue))
                {
                    captionValue = string.Empty;
                }
                returnValue.Add(captionValue);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns row 1 from A to the last used column, or null when the sheet has no used column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetColumnRange(Worksheet sheet)
        {
            int columnCount;
            Range updatedAllUsedColumns;

            columnCount = GetLastColumnIndex(sheet);
            if (columnCount == 0)
            {
                return null;
            }
            updatedAllUsedColumns = sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, columnCount]];
            return updatedAllUsedColumns;
        }

        #endregion

        #region Set Column Caption
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetExistColumn(Worksheet sheet)
        {
            return GetColumnCaptions(sheet);
        }

        /// <summary>
        /// Tables are walked from the highest index down because Unlist removes the table from
        /// ListObjects. Going upward would shift the later tables onto indexes already passed. Each
        /// table's style is cleared before it becomes a plain range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConvertToRange(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            for (int i = sheet.ListObjects.Count; i >= 1; i--)
            {
                sheet.ListObjects[i].TableStyle = "";
                sheet.ListObjects[i].Unlist();
            }
        }

        /// <summary>
        /// Writes a unique caption into row 1 at the 1-based index and returns it. The name is kept
        /// if that column already holds it or no column uses it; otherwise "name(1)", "name(2)" and
        /// so on are tried. For example, with captions ["A", "Total", "Total(1)"], index 1 and
        /// "Total" give "Total(2)". Matching here is case-sensitive, unlike GetColumnIndexByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SetColumnName(Microsoft.Office.Interop.Excel.Worksheet sheet, int index, string name)
        {
            string matchName = name;
            List<string> exsitColomun = GetExistColumn(sheet);

            int addOne = 1;
            while (true)
            {
                // The bounds check keeps the index lookup from running when the index is beyond
                // the current captions. For example, a new column 5 on a 3-caption sheet goes
                // straight to the Contains test.
                if (exsitColomun.Count >= index && exsitColomun[index - 1].Equals(matchName))
                {
                    break;
                }
                if (!exsitColomun.Contains(matchName))
                {
                    break;
                }
                matchName = String.Format("{0}({1})", name, addOne);
                addOne++;
            }
            sheet.Cells[1, index].Value2 = matchName;
            return matchName;
        }
        #endregion

        #region Protect

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsProtect(Worksheet sheet)
        {
            return sheet.ProtectContents;
        }
        #endregion

        #region Paste

        /// <summary>
        /// Retries the sheet paste by recursion with no delay between attempts. Each failure
        /// increments count until it reaches 5, so a default call makes at most six attempts before
        /// returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Paste(Worksheet evalSheet, int count = 0)
        {
            try
            {
                evalSheet.Paste(); // попытка
            }
            catch (Exception e) // не получилось, пробуем ещё
            {
                if (count >= 5)
                {
                    return false;
                }
                return Paste(evalSheet, ++count);
            }
            return true;
        }
        #endregion

        #region protect sheet
        /// <summary>
        /// UserInterfaceOnly protects against user edits while still allowing changes made from
        /// code. Column formatting is allowed only when requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Protect(Worksheet evalSheet, bool allowFormattingColumns = false)
        {
            evalSheet.Protect(UserInterfaceOnly: true, AllowFormattingColumns: allowFormattingColumns); // защита
        }

        /// <summary>
        /// Same user-interface-only protection, but users may also sort and filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ProtectCustomModules(Worksheet evalSheet) //other module
        {
            evalSheet.Protect(UserInterfaceOnly: true, AllowSorting: true, AllowFiltering: true); // защита sheet с сортировкой и не защищая содержимое
        }
        #endregion

        #region AutoSort

        /// <summary>
        /// A null custom field becomes an empty string. The AutoSort method is then bound at run
        /// time by name through InvokeMember with two arguments, so any mismatch shows up only when
        /// the call runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AutoSort(Microsoft.Office.Interop.Excel.PivotField pivotField, Object sortOrder, string customField = null)
        {
            if (customField == null)
            {
                customField = string.Empty;
            }
            pivotField.GetType().InvokeMember(@"AutoSort", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, pivotField, new Object[] { sortOrder, customField });
        }

        /// <summary>
        /// The same late-bound AutoSort call as above, for a cube field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AutoSort(Microsoft.Office.Interop.Excel.CubeField pivotField, Object sortOrder, string customField = null)
        {
            if (customField == null) customField = string.Empty;
            pivotField.GetType().InvokeMember(@"AutoSort", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, pivotField, new Object[] { sortOrder, customField });
        }
        #endregion

        #region Sort
        /// <summary>
        /// Sorts from row 1 to the last used row on one column, with row 1 treated as the header.
        /// Any existing AutoFilter is cleared, a new one is set on the column's header cell, and
        /// its Sort object is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SortColumn(Microsoft.Office.Interop.Excel.Worksheet sheet, int Column, XlSortOrder SortOrder = XlSortOrder.xlAscending)
        {
            int Row = GetLastRowIndex(sheet);

            Range SortField = sheet.Range[sheet.Cells[1, Column], sheet.Cells[Row, Column]];
            Sort sort;

            sheet.AutoFilterMode = false;
            sheet.Cells[1, Column].AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);
            sort = sheet.AutoFilter.Sort;

            // If a table has its header on row 1, the first such table's Sort object replaces the
            // AutoFilter's, so the sort applies through that table.
            for (int i = 1; i <= sheet.ListObjects.Count; i++)
            {
                if (sheet.ListObjects[i].HeaderRowRange.Row != 1)
                {
                    continue;
                }
                sort = sheet.ListObjects[i].Sort;
                break;
            }

            // Earlier sort fields are cleared so that only this column drives the order. The
            // PinYin method is used for text ordering.
            sort.SortFields.Clear();
            sort.SortFields.Add(SortField, XlSortOn.xlSortOnValues, SortOrder, Type.Missing, Type.Missing);
            sort.Header = XlYesNoGuess.xlYes;

            sort.SortMethod = XlSortMethod.xlPinYin;
            sort.Apply();
        }

        #endregion

        #region Utils

        /// <summary>
        /// Returns the blank cells between Cells[x1, y1] and Cells[x2, y2] in blocks. Each block
        /// covers at most 70000 cells: k = 70000 / (y2 - y1 + 1) steps along the x axis. For
        /// example, y1 = 1, y2 = 10 and x1 = 1, x2 = 15000 give k = 7000 and three blocks, ending
        /// at x values 7000, 14000 and 15000.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Range> GetBlankCellRanges(Worksheet sheet, int x1, int y1, int x2, int y2)
        {
            int rowCount = y2 - y1 + 1;
            int columnCount = x2 - x1 + 1;
            int k = 70000 / rowCount;
            int iterations = (columnCount - 1) / k + 1;
            var list = new List<Range>();
            for (int i = 0; i < iterations; i++)
            {
                int x = i * k;
                // The final block takes only what remains. In the example above it is min(15000 -
                // 14000, 7000) = 1000.
                int blockX = Math.Min(columnCount - x, k);

                Range range = sheet.Range[sheet.Cells[x1 + x, y1], sheet.Cells[x1 + x + blockX - 1, y2]];

                // SpecialCells throws when a block has no blank cells. That block is skipped, so
                // the list can be shorter than the number of blocks, or empty.
                try
                {
                    list.Add(range.SpecialCells(XlCellType.xlCellTypeBlanks));
                }
                catch { }               
            }
            return list;
        }
        #endregion
    }
}
