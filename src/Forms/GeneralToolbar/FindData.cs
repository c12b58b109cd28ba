/*
 * Records one found cell as a snapshot: its WorkbookData, book and sheet names, file path and
 * value, plus its address, row and column, which are read from the Excel range once at
 * construction and do not follow later changes.
 */
namespace TeamMateVSTO.Forms.GeneralToolbar
{
	public class FindData
	{
		public FindData(WorkbookData workbookData, string bookName, string sheetName, Microsoft.Office.Interop.Excel.Range cell, string filePath, string cellValue)
		{
			WorkbookData = workbookData;
			BookName = bookName;
			SheetName = sheetName;
			// Both false arguments give a relative A1 address, so the cell at column 3, row 5
			// yields "C5" rather than "$C$5".
			CellLocator = cell.get_Address(false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing);
			ColumnIndex = cell.Column;
			RowIndex = cell.Row;
			FilePath = filePath;
			CellValue = cellValue;
		}

		public WorkbookData WorkbookData
		{
			get;
			set;
		}

		public string BookName
		{
			get;
			set;
		}

		public string SheetName
		{
			get;
			set;
		}

		public string CellLocator
		{
			get;
			set;
		}

		public int ColumnIndex
		{
			get;
			set;
		}

		public int RowIndex
		{
			get;
			set;
		}

		public string CellValue
		{
			get;
			set;
		}

		public string FilePath
		{
			get;
			set;
		}
	}
}
