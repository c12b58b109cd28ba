/*
 * Splits a fixed maximum area of a worksheet into a grid of rows by columns equal blocks and
 * records each block's cell address. The whole layout is saved to XML text and read back from it.
 * Reading copies values from a newly deserialized instance. If reading fails, the blocks are
 * rebuilt from the active sheet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class LayoutDashboard : TeamMateVSTO.Model.ISerializableButton
    {
        public bool IsSimpleLayout { get; set; } = false;
        public int rows { get; set; } = 2;
        public int columns { get; set; } = 2;
        public bool ZoomToFit { get; set; } = true;
        public int Widht { get; set; } = 0;
        public int Height { get; set; } = 0;
        public List<RangeDashboardItem> Ranges { get; set; } = new List<RangeDashboardItem>();

        public void FillRanges(Excel.Worksheet sheet)
        {
            // Cleared first so that calling this again replaces the blocks instead of adding to
            // them.
            Ranges.Clear();
            for (int i = 1; i <= rows; i++)
            {
                for (int j = 1; j <= columns; j++)
                {
                    var range = new RangeDashboardItem();
                    // Integer division sets the block starts. With maxRow 10 and rows 3, the
                    // blocks start at rows 1, 4 and 7 and each spans 3 rows, so the remaining row
                    // falls outside every block.
                    range.row = (i - 1) * DashBoardForm.maxRow / rows + 1;
                    range.column = (j - 1) * DashBoardForm.maxColumn / columns + 1;
                    range.rowCount = DashBoardForm.maxRow / rows;
                    range.columnCount = DashBoardForm.maxColumn / columns;
                    // Address(0, 0) turns off absolute row and column references, so the text
                    // reads like A1:C3 rather than $A$1:$C$3.
                    General.runTimeBinderException(()=> range.Range = sheet.Range[sheet.Cells[range.row, range.column],
                        sheet.Cells[range.row + range.rowCount - 1, range.column + range.columnCount - 1]].Address(0, 0));
                    Ranges.Add(range);
                }
            }
        }

        /// <summary>
        /// serialize layout
        /// </summary>
        public string Seriazable()
        {
            string res = string.Empty;

            using (StringWriter textWriter = new StringWriter())
            {
                // Covers the public read/write properties and the public fields of each
                // RangeDashboardItem.
                XmlSerializer xmlSerializer = new XmlSerializer(this.GetType());
                xmlSerializer.Serialize(textWriter, this);
                res = textWriter.ToString();
            }

            return res;
        }

        /// <summary>
        /// deserialize layout
        /// </summary>
        public void Deseriazable(string str)
        {
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(LayoutDashboard));
                TextReader r = new StringReader(str);
                // XmlSerializer cannot fill an existing object, so a temporary instance is read
                // and its values are copied onto this one.
                LayoutDashboard info = (LayoutDashboard)s.Deserialize(r);

                columns = info.columns;
                IsSimpleLayout = info.IsSimpleLayout;
                Ranges=info.Ranges;
                ZoomToFit = info.ZoomToFit;
                Widht = info.Widht;
                Height = info.Height;
                rows = info.rows;
            }
            catch
            {
                // Any failure lands here, including malformed text. The grid is then rebuilt from
                // the current rows and columns values.
                FillRanges(BaseForm.model_.ExcelApplication.ActiveSheet);

            }
        }

        #region interface implementation
        public void SetValue(string text)
        {
            Deseriazable(text);
        }

        public void InitButton(TeamMateVSTO.Model.AddInModel model)
        {
        }

        public void Clear()
        {
        }

        public void Update()
        {
        }
        #endregion

        #region events
        public event EventHandler Clicked;

        #endregion
    }

    /// <summary>
    /// Holds one grid block: its 1-based top-left cell, its size in rows and columns, and its
    /// address text.
    /// </summary>
    public class RangeDashboardItem
    {
        private string rangeValue;
        public int row;
        public int column;
        public int rowCount;
        public int columnCount;

        public string Range { get => rangeValue; set => rangeValue = value; }
    }
}
