namespace TeamMateVSTO.Forms.GeneralToolbar
{
	/// <summary>
	/// One search hit, locating a cell within a sheet of a workbook at a file path.
	/// </summary>
	public class FindData
	{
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
