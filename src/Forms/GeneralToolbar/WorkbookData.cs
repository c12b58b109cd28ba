using Microsoft.Office.Interop.Excel;
using System;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	public class WorkbookData
	{
		private readonly Microsoft.Office.Interop.Excel.Application _excelApplication;

		/// <summary>
		/// A workbook that is already open: there is no application to open or close it with, so
		/// Begin and EndWorkWithWorkbook leave it as it is.
		/// </summary>
		public WorkbookData(Workbook workbook)
		{
			Workbook = workbook;
			FilePath = workbook.FullName;
			FileName = workbook.Name;
		}

		/// <summary>
		/// A file that BeginWorkWithWorkbook opens in the application and EndWorkWithWorkbook closes.
		/// </summary>
		public WorkbookData(Microsoft.Office.Interop.Excel.Application excelApplication, string filePath, string fileName)
		{
			_excelApplication = excelApplication;
			FilePath = filePath;
			FileName = fileName;
		}

		public string FilePath
		{
			get;
			private set;
		}

		public string FileName
		{
			get;
			private set;
		}

		public Workbook Workbook
		{
			get;
			private set;
		}

		/// <summary>
		/// Returns true without opening anything when there is no Excel application, so callers
		/// cannot tell that case from a successful open.
		/// </summary>
		public bool BeginWorkWithWorkbook()
		{
			Microsoft.Office.Interop.Excel.Application applicationController = _excelApplication;
			if (applicationController == null)
			{
				return true;
			}
			try
			{
				Workbook = applicationController.Workbooks._Open(FilePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			}
			catch (Exception)
			{
				// Any failure to open the file is reported as false, with Workbook left unchanged.
				return false;
			}
			return true;
		}

		public void EndWorkWithWorkbook(bool needSave)
		{
			Microsoft.Office.Interop.Excel.Application applicationController = _excelApplication;
			if (applicationController == null)
			{
				return;
			}
			// Nothing is open, so there is nothing to close; calling this twice is harmless.
			if (Workbook == null)
			{
				return;
			}
			((_Workbook)Workbook).Close(needSave, Type.Missing, Type.Missing);
			// Cleared so a later call does not close the same workbook again.
			Workbook = null;
		}
	}
}
