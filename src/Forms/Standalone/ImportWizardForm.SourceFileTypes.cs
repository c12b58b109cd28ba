namespace TeamMateVSTO.Forms.Standalone
{
	using System.Collections.Generic;
	using TeamMateVSTO.Model;
	using Excel = Microsoft.Office.Interop.Excel;

	public partial class ImportWizardForm
	{
		/// <summary>
		/// Starts with an empty template; the source type of a chosen file is taken from its
		/// extension (lstExt), other extensions fall back to the first type.
		/// </summary>
		public ImportWizardForm()
		{
			InitializeComponent();
			importModel = new ImportModel();
			listSheetsNotEmpty = new List<string>();
			selectedFiles = new List<string>();
			lstExt = SourceFileTypes;
		}

		/// <summary>
		/// The source type of each file extension the import reads (read only; the wizard and the
		/// current-worksheet test share it).
		/// </summary>
		internal static readonly Dictionary<string, SourceFileType> SourceFileTypes = new Dictionary<string, SourceFileType>
		{
			{ ".txt", SourceFileType.Fixed },
			{ ".prn", SourceFileType.Fixed },
			{ ".csv", SourceFileType.Delimited },
			{ ".xls", SourceFileType.Excel },
			{ ".xlsx", SourceFileType.Excel },
			{ ".xlsm", SourceFileType.Excel },
			{ ".xlsb", SourceFileType.Excel },
			{ ".pdf", SourceFileType.PDF }
		};

		/// <summary>
		/// The last sheet of the collection, after which a new result sheet is added.
		/// </summary>
		private static object GetLastSheet(Excel.Sheets sheets)
		{
			return sheets[sheets.Count];
		}
	}
}
