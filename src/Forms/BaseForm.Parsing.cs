/*
 * Helpers shared by the forms for reading workbook data and parsing user input. A pivot table's
 * source reference is resolved to a Range, generated column captions are made unique against the
 * captions already on a sheet, and workbook names are checked against the active sheet. The number
 * and date parsers use Utils.CultureInfo, except the int and long parsers, which use the thread's
 * current culture. Closing the form logs analytics only after a successful run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using Name = Microsoft.Office.Interop.Excel.Name;
using Range = Microsoft.Office.Interop.Excel.Range;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
	public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Range GetGetRangeFromSourceData(Microsoft.Office.Interop.Excel.PivotTable pt)
		{
			string text = "!";
			string text2 = "'";
			// The source is converted from R1C1 to A1 and its dollar signs removed, so a reference
			// ends up like "Sheet1!A1:C9".
			string text3 = model_.ExcelApplication.ConvertFormula(pt.SourceData, XlReferenceStyle.xlR1C1, XlReferenceStyle.xlA1);
			text3 = text3.Replace("$", "");
			Worksheet sheet = pt.Parent;
			Workbook wb = sheet.Parent;
			int num = text3.IndexOf(text);
			int num2 = text3.IndexOf(text2);
			if (num > 0)
			{
				string text4 = text3.Substring(num + 1, text3.Length - num - 1);
				string sheetName;
				if (num2 >= 0)
				{
					// For "'My Sheet'!A1:C9" the quote is at 0 and the "!" at 10, so Substring(1,
					// 8) yields "My Sheet"; subtracting 2 drops both quotes.
					sheetName = text3.Substring(num2 + 1, num - num2 - 2);
				}
				else
				{
					sheetName = text3.Substring(0, num);
				}
				Worksheet sourceSheet = wb.Sheets[sheetName];
				return sourceSheet.Range[text4];
			}
			// A reference with no sheet prefix, or with "!" at index 0, is looked up on the active
			// sheet of the pivot table's workbook.
			return wb.ActiveSheet.Range(text3);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void CheckColumnCaptions(Worksheet sheet)
		{
			// With no pending captions there is nothing to check against the sheet.
			if (columnCaptions_.Count == 0)
			{
				return;
			}
			List<string> list = new List<string>(SheetHelper.GetColumnCaptions(sheet));
			List<string> captions = new List<string>();
			int num = 0;
			bool flag;
			// Each pass gives every caption the same numeric suffix, with none on the first pass,
			// until no caption collides. With ["Total"] and a sheet holding "Total" and "Total2",
			// the third pass yields "Total3".
			do
			{
				num++;
				flag = false;
				captions.Clear();
				foreach (string columnCaption in columnCaptions_)
				{
					string text = $"{columnCaption}{((num == 1) ? string.Empty : $"{num}")}";
					if (list.Contains(text))
					{
						flag = true;
					}
					else
					{
						captions.Add(text);
					}
				}
			}
			while (flag);
			columnCaptions_.Clear();
			columnCaptions_.AddRange(captions);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void OnHelpButtonClicked(object sender, CancelEventArgs e)
		{
			if (string.IsNullOrEmpty(helpTopic_))
			{
				ViewsHelper.ShowMessage(MessagesRes.HelpFileForToolIsAbsent);
			}
			else
			{
				model_.HelpFactory.SetTopic(helpTopic_, null);
			}
			// Cancelling the event stops further default handling of the help button click.
			if (e != null)
			{
				e.Cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected bool IsActualNameEqual(Name n, string name)
		{
			string text = (string)n.RefersTo;
			// RefersTo looks like "='Sheet'!$A$1", so this keeps only the "=" and the sheet part
			// before the "!".
			text = text.Substring(0, text.IndexOf("!"));
			// Two prefix shapes are accepted, both with the leading "=": a quoted sheet name
			// ('Sheet') and a bare one.
			bool flag = n.Name.EndsWith(name) && (text == $"='{ActiveSheet.Name}'" || text == $"={ActiveSheet.Name}");
			if (!flag)
			{
				return false;
			}
			try
			{
				// Looking up the range by name confirms that it resolves on the active sheet. Any
				// failure counts as a mismatch.
				_ = ActiveSheet.Range[name];
			}
			catch
			{
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ActivateMainWorkbook()
		{
			if (model_.CurrentActiveWorkbook != null)
			{
				Microsoft.Office.Interop.Excel._Workbook currentActiveWorkbook = model_.CurrentActiveWorkbook;
				((Application)currentActiveWorkbook.Parent).ActiveWindow.Activate();
				model_.CurrentActiveWorkbook.Activate();
				// The reference is cleared before InitWB, so that initialisation runs against the
				// workbook that has just been reactivated.
				model_.CurrentActiveWorkbook = null;
				model_.InitWB();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (executeSucces)
			{
				UpdateSegmentCountlyLog();
				EventLogHelper.LogActivity(EventLogHelper.GetAnalyticsActivity(this), useCountlyLog);
			}
			base.OnFormClosing(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDecimal(string text)
		{
			decimal value;
			return TryParseDecimal(text, out value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDecimal(string text, out decimal value)
		{
			try
			{
				// The text is parsed as a double and then cast. Only a sign and a decimal point
				// are allowed, so "1,000" fails, and any exception yields 0 and false.
				value = (decimal)double.Parse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Utils.CultureInfo);
				return true;
			}
			catch (Exception)
			{
				value = 0m;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDouble(string text)
		{
			double value;
			return TryParseDouble(text, out value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDouble(object obj, out double value)
		{
			try
			{
				// Boxed numbers skip text parsing. Any other object is parsed from its string form
				// with only a decimal point allowed, so "-5" returns false.
				if (obj is double || obj is decimal || obj is int)
				{
					value = Utils.ToDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
					return true;
				}
				if (double.TryParse(Utils.ToString(obj), NumberStyles.AllowDecimalPoint, Utils.CultureInfo, out value))
				{
					return true;
				}
				value = 0.0;
				return false;
			}
			catch (Exception)
			{
				value = 0.0;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDoubleForCell(object obj, out double value)
		{
			try
			{
				if (obj is double || obj is decimal || obj is int)
				{
					value = Utils.ToDouble(obj, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
					return true;
				}
				// Unlike TryParseDouble, NumberStyles.Any also accepts signs, thousands
				// separators, currency symbols and exponents in cell text.
				if (double.TryParse(Utils.ToString(obj), NumberStyles.Any, Utils.CultureInfo, out value))
				{
					return true;
				}
				value = 0.0;
				return false;
			}
			catch (Exception)
			{
				value = 0.0;
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseInt(string text)
		{
			int value;
			return TryParseInt(text, out value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseInt(string text, out int value)
		{
			return int.TryParse(text, out value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseLong(string text, out long value)
		{
			return long.TryParse(text, out value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected static bool TryParseDateTime(string text, out DateTime date)
		{
			// Dates are read with the date format of Utils.CultureInfo rather than the current
			// culture.
			return DateTime.TryParse(text, Utils.CultureInfo.DateTimeFormat, DateTimeStyles.None, out date);
		}
	}
}
