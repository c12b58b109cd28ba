using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.ReportService;
using Intuit.Ipp.Security;
using Microsoft.Office.Interop.Excel;
using System;
using System.Linq;
using System.Text;
namespace TeamMateVSTO
{
    /// <summary>
    /// Flattens a nested report into a sheet. Group names go in leading level columns, and the
    /// report's own columns follow. An instance keeps its row cursor and depth between calls, so a
    /// second PrintReport continues below the first and keeps the larger depth.
    /// </summary>
    public class QuickBookReport
    {

        /// <summary>
        /// Deepest nesting level reached by the width pass. Group levels are maxLevel - 1, and
        /// report column k is written to sheet column k + maxLevel (1-based). For example, if
        /// maxLevel is 3, the level names go in A and B and the first report column goes in C.
        /// </summary>
        protected int maxLevel;

        /// <summary>
        /// Group names on the path to the current row, indexed by level - 1. Writing a level clears
        /// every deeper entry.
        /// </summary>
        protected string[] levelNames;

        /// <summary>
        /// The next sheet row to write (1-based). It starts at the heading row.
        /// </summary>
        int currentRow = 1;
        /// <summary>
        /// This method returns value from a Row data structure that is a result of a QBO custom report.
        /// </summary>
        /// <typeparam name="T">The type of row element to return.</typeparam>
        /// <param name="row">Row data structure.</param>
        /// <param name="itemsChoiceType">Type of element to get.</param>
        /// <returns>Data corresponding to the m_itemsChoiceType parameter.</returns>
        static T GetRowProperty<T>(Intuit.Ipp.Data.Row row, ItemsChoiceType1 itemsChoiceType)
        {
            // ItemsElementName runs parallel to AnyIntuitObjects, so this index selects the
            // matching object.
            int index = GetChoiceElementIndex(row, itemsChoiceType);

            if (index == -1)
            {
                // When the element is absent, the result is null for the reference and array types
                // requested here.
                return default(T);
            }

            // The cast throws if the stored object is not a T.
            return (T)row.AnyIntuitObjects[index];
        }

        /// <summary>
        /// This method returns the index of choice element corresponding to itemsChocieType in a Row data structure.
        /// </summary>
        /// <param name="row">Row data structure.</param>
        /// <param name="itemsChoiceType">Type of element to get.</param>
        /// <returns>Index to the element in an Item array in the Row, representing the specified element.</returns>
        static int GetChoiceElementIndex(Intuit.Ipp.Data.Row row, ItemsChoiceType1 itemsChoiceType)
        {
            // A row with no element names is treated as having none of the requested element.
            if (row.ItemsElementName != null)
            {
                for (int i = 0; i < row.ItemsElementName.Count(); i++)
                {
                    if (row.ItemsElementName[i] == itemsChoiceType)
                    {
                        // Only the first occurrence of an element type is ever returned.
                        return i;
                    }
                }
            }

            return -1;
        }
        /// <summary>
        /// This method returns an array containing longest text size of a column in a rows data structure of a Report object.
        /// </summary>
        /// <param name="report">Report object to read column info from.</param>
        /// <returns>Returns an int array containing maximum column size for all the columns.</returns>
        protected int[] GetMaximumColumnTextSize(Report report)
        {
            int[] maxColumnTextSize = null;
            if (report.Columns != null)
            {
                // Widths start from the column titles. Data then widens them.
                maxColumnTextSize = new int[report.Columns.Count()];
                for (int k = 0; k < report.Columns.Count(); k++)
                {
                    maxColumnTextSize[k] = (Math.Max(maxColumnTextSize[k], report.Columns[k].ColTitle.Length));
                }
            }
            else
            {
                // A report without columns yields null, and maxLevel is left unchanged.
                return null;
            }
            // Top-level rows count as level 1.
            return GetMaximumRowColumnTextSize(report.Rows, maxColumnTextSize, 1);
        }
        /// <summary>
        /// This method calculates the longest text size of a column in a rows data structure of a Report object.
        /// </summary>
        /// <param name="rows">Array of Rows from Report.</param>
        /// <param name="maximumColumnSize">Integer Array to store maximum size of the columns.</param>
        /// <param name="level">Current Level of parsing report data</param>
        /// <returns>Returns an int array containing the maximum width of columns.</returns>
        private int[] GetMaximumRowColumnTextSize(Intuit.Ipp.Data.Row[] rows, int[] maximumColumnSize, int level)
        {
            for (int j = 0; j < rows.Length; j++)
            {
                Row currentRow = rows[j];

                Header currentRowHeader = GetRowProperty<Header>(currentRow, ItemsChoiceType1.Header);

                if (currentRowHeader != null)
                {
                    GetMaximumColDataTextSize(currentRowHeader.ColData, maximumColumnSize, level);
                }

                var rowColData = GetRowProperty<ColData[]>(currentRow, ItemsChoiceType1.ColData);

                if (rowColData != null)
                {
                    GetMaximumColDataTextSize(rowColData, maximumColumnSize, level);
                }

                Rows childRow = GetRowProperty<Rows>(currentRow, ItemsChoiceType1.Rows);

                if (childRow != null)
                {
                    // Child rows are one level deeper, so their values get more indentation.
                    GetMaximumRowColumnTextSize(childRow.Row, maximumColumnSize, level + 1);
                }

                var currentRowSummary = GetRowProperty<Summary>(currentRow, ItemsChoiceType1.Summary);

                if (currentRowSummary != null)
                {
                    GetMaximumColDataTextSize(currentRowSummary.ColData, maximumColumnSize, level);
                }
            }
            // This runs once per rows array, so the depth recorded is that of the deepest array
            // visited.
            this.maxLevel = Math.Max(this.maxLevel, level);
            return maximumColumnSize;
        }
        /// <summary>
        /// This method calculates the longest text size of the data in each column of a Report object.
        /// </summary>
        /// <param name="colData">Column data(values) of the report</param>
        /// <param name="maximumColumnSize">Integer Array to store maximum size of the columns.</param>
        /// <param name="level">Current Level of parsing report data</param>
        /// <returns>Returns an int array containing the maximum width of columns.</returns>
        static int[] GetMaximumColDataTextSize(ColData[] colData, int[] maximumColumnSize, int level)
        {
            for (int i = 0; i < colData.Length; i++)
            {
                // Each value is measured with 3 spaces of indent per level. For example, "Cash" at
                // level 2 measures 6 + 4 = 10. Assumes that no row has more values than the report
                // has columns.
                maximumColumnSize[i] = Math.Max(maximumColumnSize[i], (new string(' ', level * 3) + colData[i].value).Length);
            }

            return maximumColumnSize;
        }

        /// <summary>
        /// Prints the level headings and the column titles of a report data structure.
        /// </summary>
        /// <param name="sheet">Excel sheet to put the values in.</param>
        /// <param name="report">Report to get column data from.</param>
        /// <param name="maxColumnSize">Max width of the columns of the report.</param>
        /// <param name="level">Current level of detail being printed</param>
        internal void PrintColumnData(Worksheet sheet, Report report, int[] maxColumnSize, int level)
        {
            // Writes one "Level n" heading for each group column. This needs maxLevel, so the
            // width pass must run first.
            for (int levelNumber = 0; levelNumber < maxLevel - 1; levelNumber++)
            {
                sheet.Cells[currentRow, levelNumber + 1] = $"Level {levelNumber + 1}";
            }
            for (int columnNum = 0; columnNum < report.Columns.Length; columnNum++)
            {
                StringBuilder item = new StringBuilder();
                item.Append(report.Columns[columnNum].ColTitle);
                // The whole sheet column takes the short date format, so every date value below it
                // displays as a date.
                if (report.Columns[columnNum].ColType == "Date")
                    sheet.Columns[columnNum + maxLevel].NumberFormat = Model.Utils.ShortDateFormat;
                sheet.Cells[currentRow, columnNum + maxLevel] = item.ToString();
            }
            currentRow++;
        }
        /// <summary>
        /// Prints the data from colData array.
        /// </summary>
        /// <param name="sheet">Excel sheet to put the values in.</param>
        /// <param name="colData">Column Data array to get the values from.</param>
        /// <param name="level">Current level of detail being printed</param>
        /// <param name="useLevel">Determines if the Level in report!</param>
        void PrintColData(Worksheet sheet, ColData[] colData, int[] maxColumnSize, int level, bool useLevel = false)
        {
            // Despite its name, this becomes true once the row has contributed something: a level
            // name or a written value.
            bool allNulls = false;
            int i, column;
            for (i = 0; i < colData.Length; i++)
            {
                column = i + maxLevel;
                StringBuilder item = new StringBuilder();
                item.Append(colData[i].value);

                // In a group header, the first value names the group instead of filling a report
                // column. Deeper names are cleared so that they do not carry over from a previous
                // branch.
                if (i == 0 && useLevel)
                {
                    allNulls = true;
                    levelNames[level - 1] = item.ToString();
                    for (int levelI = level; levelI < levelNames.Length; levelI++)
                    {
                        levelNames[levelI] = string.Empty;
                    }
                }
                else if (!string.IsNullOrEmpty(item.ToString()) && !item.ToString().Equals("Accounts Receivable Balance"))
                {
                    allNulls = true;
                    sheet.Cells[currentRow, column] = string.Format("{1}", Convert.ToString(sheet.Cells[currentRow, column].NumberFormat), item.ToString());
                }

                // Each data row repeats the current group names in the level columns.
                for (int levelI = 0; levelI < levelNames.Length; levelI++)
                {
                    sheet.Cells[currentRow, levelI + 1] = levelNames[levelI];
                }
            }

            // Header rows never advance the cursor. Their group name appears only on the data rows
            // that follow it. A data row with nothing written is also not advanced, so the next
            // row overwrites it.
            if (!useLevel & allNulls)
            {
                currentRow++;
            }
        }
        /// <summary>
        /// This method prints the data from a Rows object.
        /// </summary>
        /// <param name="sheet">Excel sheet to put the values in.</param>
        /// <param name="rows">Rows object to get the values from.</param>
        /// <param name="level">Current level of detail being printed</param>
        /// <param name="maximumColumnSize"> Maximum lenth of a column value for each column</param>
        internal void PrintRows(Worksheet sheet, Row[] rows, int[] maxColumnSize, int level)
        {
            // Depth-first order: header, then own data, then children one level deeper. This
            // matches the levels used by the width pass.
            for (int rowNum = 0; rowNum < rows.Length; rowNum++)
            {
                Row row = rows[rowNum];

                Header currentHeader = GetRowProperty<Header>(row, ItemsChoiceType1.Header);

                if (currentHeader != null && currentHeader.ColData != null)
                {
                    // The header fills the level names but not a sheet row.
                    PrintColData(sheet, currentHeader.ColData, maxColumnSize, level, true);
                }

                var currentColData = GetRowProperty<ColData[]>(row, ItemsChoiceType1.ColData);

                if (currentColData != null)
                {
                    PrintColData(sheet, currentColData, maxColumnSize, level);
                }

                Rows childRow = GetRowProperty<Rows>(row, ItemsChoiceType1.Rows);

                if (childRow != null)
                {
                    PrintRows(sheet, childRow.Row, maxColumnSize, level + 1);
                }

                var currentRowSummary = GetRowProperty<Summary>(row, ItemsChoiceType1.Summary);

                if (currentRowSummary == null)
                {
                    continue;
                }
                var _ = currentRowSummary.ColData;
            }
        }
        /// <summary>
        /// This method writes a title cell into the first row for every column of the report, once per report row.
        /// </summary>
        /// <param name="currentSheet">Excel sheet being printed currently.</param>
        /// <param name="report">Report object to print.</param>
        void CreateRows(ref Worksheet currentSheet, Report report)
        {
            // Every pass writes to row 1, so the last pass decides the contents.
            int rowNum = 1;
            foreach (Row row in report.Rows)
            {
                var headerCell = 1;
                foreach (Column column in report.Columns)
                {
                    currentSheet.Cells[rowNum, headerCell++] = "Title";
                }
            }
        }
        /// <summary>
        /// This method prints the heading of the report sheet in a excel file with the column title names.
        /// </summary>
        /// <param name="currentSheet">Excel sheet being printed currently.</param>
        /// <param name="report">Report object to print.</param>
        void CreateHeading(ref Worksheet currentSheet, Report report)
        {
            int headerCell = 1;

            foreach (Column column in report.Columns)
            {
                currentSheet.Cells[1, headerCell++] = column.ColTitle;
            }
        }
        /// <summary>
        /// Authentication and Initializing ReportService
        /// </summary>
        public ReportService GetReportService()
        {
            // Returns null unless both the access token and the realm ID have been stored.
            ServiceContext serviceContext;

            if (!QuickBook.dictionary.ContainsKey("accessToken"))
            {
                return null;
            }
            else if (!QuickBook.dictionary.ContainsKey("RealmID"))
            {
                return null;
            }
            else
            {
                var oauthValidator = new OAuth2RequestValidator(QuickBook.dictionary["accessToken"]);
                serviceContext = new ServiceContext(QuickBook.dictionary["RealmID"], IntuitServicesType.QBO, oauthValidator);

                // Requests go to the sandbox endpoint, not the production endpoint.
                serviceContext.IppConfiguration.BaseUrl.Qbo = "https://sandbox-quickbooks.api.intuit.com/";
                serviceContext.IppConfiguration.MinorVersion.Qbo = "28";

                return new ReportService(serviceContext);
            }
        }
        /// <summary>
        /// The order is required: the width pass sets maxLevel, which sizes levelNames and
        /// positions the columns. A report with no rows leaves maxLevel at 0, and the array size -1
        /// then throws.
        /// </summary>
        public void PrintReport(Worksheet sheet, Report report)
        {
            int[] maximumColumnSize;
            maximumColumnSize = GetMaximumColumnTextSize(report);
            levelNames = new string[maxLevel - 1];
            // The heading takes the current row. Data rows follow directly below it.
            PrintColumnData(sheet, report, maximumColumnSize, 0);
            PrintRows(sheet, report.Rows, maximumColumnSize, 1);
        }
    }
}
