namespace TeamMateVSTO.Forms
{
    using Model;

    using System;
	using System.Reflection;
	using System.Windows.Forms;

	using Excel = Microsoft.Office.Interop.Excel;

    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
	{
		#region Methods

		public void ConvertToSimpleTable( Excel._Worksheet sheet )
		{
			if ( sheet == null )
			{
				return;
			}
			if ( sheet.PivotTables( Missing.Value ) != null && ( (Excel.PivotTables)sheet.PivotTables( Missing.Value ) ).Count > 0 )
			{
				return;
			}
			int lastRow = SheetHelper.GetLastRowIndex( sheet );
			if ( lastRow == 1 )
			{
				return;
			}
			int lastColumn = SheetHelper.GetLastColumnIndex( sheet );
			for ( int i = 1; i <= sheet.ListObjects.Count; i++ )
			{
				if ( sheet.ListObjects[ i ].Range.Count != lastRow * lastColumn )
				{
					sheet.ListObjects[ i ].TableStyle = "";
					sheet.ListObjects[ i ].Unlist();
					i--;
				}
			}
			sheet.AutoFilterMode = false;
			int lastRow2 = SheetHelper.GetLastRowIndex( sheet );
			int lastColumn2 = SheetHelper.GetLastColumnIndex( sheet );
			if ( lastRow2 != 0 && lastColumn2 != 0 )
			{
				if ( lastColumn2 == 2 && string.IsNullOrEmpty( Convert.ToString( (object)( (Excel.Range)sheet.Cells[ 1, 2 ] ).Value2 ) ) )
				{
					lastColumn2 = 1;
				}
				if ( sheet.ListObjects.Count == 0 )
				{
					sheet.ListObjects.Add( Excel.XlListObjectSourceType.xlSrcRange, sheet.Range[ sheet.Cells[ 1, 1 ], sheet.Cells[ lastRow2, lastColumn2 ] ], null, Excel.XlYesNoGuess.xlYes );
				}
			}
		}
		#endregion Methods
	}
}
