/*
 * Returns the table style the add-in uses for its tables in the active Excel workbook, creating it
 * on first use. The workbook's table styles are searched by the localized name from MessagesRes. A
 * match is returned as it stands. Otherwise a style with that name is added and given light-gray
 * thin borders, a dark bold header row and alternating row stripes. The workbook is reached
 * through the shared BaseForm.model_, which must already hold a running Excel application with an
 * active workbook.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// The NoInlining attribute keeps the JIT from inlining this method, so it always runs as
        /// its own frame. An existing style is returned without reapplying any formatting, so edits
        /// made to it in Excel are kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TableStyle GetDefaultTableStyle()
        {
            // Stays null unless the style has to be created; the lookup path returns before it is
            // used.
            Microsoft.Office.Interop.Excel.TableStyle style = null;

            // The name test uses C# string equality, which is exact and case-sensitive, so a style
            // whose name differs only in case is not matched and a second one is added.
            foreach (var existing in BaseForm.model_.ExcelApplication.ActiveWorkbook.TableStyles)
            {
                if (((TableStyle)existing).Name == MessagesRes.BaseForm_DefaultTableStyleName)
                {
                    return (TableStyle)existing;
                }
            }

            // The style is added and then fetched back by the same name through the collection
            // indexer. An error here is outside the try block and reaches the caller.
            BaseForm.model_.ExcelApplication.ActiveWorkbook.TableStyles.Add(MessagesRes.BaseForm_DefaultTableStyleName);
            style = BaseForm.model_.ExcelApplication.ActiveWorkbook.TableStyles[MessagesRes.BaseForm_DefaultTableStyleName];

            // Any failure while formatting is swallowed, so a new style can come back partly
            // formatted. For example, if the header row step throws, the borders already set stay
            // and the stripes are never applied.
            try
            {
                // The style is offered in the table style gallery but hidden from the PivotTable
                // gallery.
                style.ShowAsAvailablePivotTableStyle = false;
                style.ShowAsAvailableTableStyle = true;

                // The slicer gallery flag is changed only when the model reports
                // IsHigherExcel2007; otherwise it is left as Excel created it.
                if (BaseForm.model_.IsHigherExcel2007)
                    style.ShowAsAvailableSlicerStyle = false;

                // Each of the six whole-table borders (four edges plus the inside vertical and
                // horizontal lines) gets the same settings: RGB 220,220,220, no tint, a thin
                // weight and a continuous line. For top and bottom, ColorIndex is set to automatic
                // first and Color is assigned afterwards. The other four borders set tint or
                // weight before Color, with the same final values.
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeTop].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeTop].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeTop].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;

                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeBottom].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeBottom].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeBottom].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;

                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeLeft].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeLeft].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeLeft].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;

                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeRight].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeRight].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeRight].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideVertical].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideVertical].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideVertical].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideHorizontal].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideHorizontal].TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideHorizontal].Color = Color.FromArgb(220, 220, 220);
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlThin;
                style.TableStyleElements[XlTableStyleElementType.xlWholeTable].Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

                // The header row is filled with mid gray 127,127,127 and uses a bold white font,
                // so it stands out from the body rows.
                style.TableStyleElements[XlTableStyleElementType.xlHeaderRow].Interior.Color = Color.FromArgb(127, 127, 127);
                style.TableStyleElements[XlTableStyleElementType.xlHeaderRow].Interior.TintAndShade = 0;
                style.TableStyleElements[XlTableStyleElementType.xlHeaderRow].Font.Bold = true;
                style.TableStyleElements[XlTableStyleElementType.xlHeaderRow].Font.Color = Color.White;
                // Banded rows alternate between light gray 242,242,242 and white 255,255,255.
                style.TableStyleElements[XlTableStyleElementType.xlRowStripe1].Interior.Color = Color.FromArgb(242, 242, 242);
                style.TableStyleElements[XlTableStyleElementType.xlRowStripe2].Interior.Color = Color.FromArgb(255, 255, 255);
            }
            catch { }

            // On the create path this is the style fetched after Add, returned even when the
            // formatting steps above failed.
            return style;
        }
    }
}
