/*
 * Converts values between strings, numbers and dates for an Excel add-in: it formats objects and
 * dates as text, parses date and time strings under a chosen DateFormats value, splits a serial
 * date double into whole-day and time-of-day parts, and rewrites Excel number formats to the
 * application's separators. Several paths fall back to the partial class's ShortDateFormat,
 * ShortTimeFormat and CultureInfo members. DayOfWeek and DateTime2String fill cached names and a
 * Gregorian culture on first use, and later calls reuse them. The parse methods report failure
 * through a bool, with MinValue or MaxValue left in the out value.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Runtime.CompilerServices;
using Microsoft.Office.Tools.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
	public static partial class Utils
	{
		/// <summary>
		/// Returns the string representation of the object value.
		/// If the value is a list of strings these will be concatenated.
		/// A double is converted through decimal where possible; a date is formatted in the standard date format.
		/// </summary>
		public static string ToString(object obj)
		{
			string ret = string.Empty;

			// Null and DBNull both give an empty string, so database nulls and missing values read
			// the same.
			if (obj == null) { ret = string.Empty; }
			else if (obj is DBNull) { ret = string.Empty; }
			else if (obj is char) { ret = ((char)obj).ToString(); }
			else if (obj is string) { ret = ((string)obj).ToString(); }
			else if (obj is List<string>)
			{
				List<string> list = (List<string>)obj;
				ret = string.Empty;
				// Concatenates with no separator, so ["a", "b"] gives "ab" and an empty list gives
				// an empty string.
				foreach (string l in list)
				{
					if (string.IsNullOrEmpty(ret)) { ret = l; }
					else { ret = string.Format("{0}{1}", ret, l); }
				}
			}
			else if (obj is StringBuilder)
				ret = ((StringBuilder)obj).Length == 0 ? string.Empty : ((StringBuilder)obj).ToString();	
			else if (obj is double)
			{
				double d = (double)obj;
				try
				{
					// The decimal constructor rounds to 15 significant digits, so a double such as
					// 0.30000000000000004 prints as "0.3". It throws for NaN, infinities and
					// values outside decimal range, which then fall back to the double's own text.
					decimal dt = new decimal(d);
					ret = dt.ToString();
				}
				catch
				{
					ret = d.ToString();
				}
			}
			else if (obj is DateTime) { ret = DateTime2String((DateTime)obj, DateFormats.STD); }
			else ret = obj.ToString();
			return ret;
		}

		/// <summary>
		/// A null input maps to MaxValue here instead of being passed to ToDateTime.
		/// </summary>
		public static DateTime ToDate(object obj)
		{
			if (obj == null) return DateTime.MaxValue;
			return ToDateTime(obj);
		}

		/// <summary>
		/// The single mask is wrapped in a one-element array to reach the ToDateTime overload that
		/// takes patterns.
		/// </summary>
		public static DateTime ToDate(object obj, string mask)
		{
			if (obj == null) return DateTime.MaxValue;
			return ToDateTime(obj, new string[] { mask });
		}

		public static object ToDateDouble(object obj)
		{
			if (obj == null) { return string.Empty; }
			else if (obj is string) { return obj; }
			try
			{ return Math.Floor(Utils.ToDouble(obj)); }
			catch
			{ return obj; }
		}

		public static object ToTime(object obj)
		{
			if (obj == null) { return string.Empty; }
			else { return ToDateTime(obj).ToShortTimeString(); }
		}

		/// <summary>
		/// Returns the fraction of the day, so 45000.75 gives 0.75. Because Floor rounds down,
		/// -1.25 gives 0.75 as well.
		/// </summary>
		public static object ToTimeDouble(object obj)
		{
			if (obj == null) { return string.Empty; }
			else if (obj is string) { return obj; }
			try
			{
				double d = ToDouble(obj);
				return (d - Math.Floor(d));
			}
			catch
			{ return obj; }
		}

		/// <summary>
		/// Needs an exact match to the pattern under the invariant culture. Any mismatch or
		/// exception from ParseExact yields false, with dt left at MinValue.
		/// </summary>
		public static bool TryParseDate(string value, string pattern, out DateTime dt)
		{
			dt = DateTime.MinValue;
			try
			{
				dt = DateTime.ParseExact(value, pattern, CultureInfo.InvariantCulture);
				return true;
			}
			catch { return false; }
		}

		public static bool String2DateTime(string str, DateFormats? df, out DateTime dt)
		{
			dt = DateTime.MinValue;
			if (string.IsNullOrEmpty(str)) { return false; }
			// Strings shorter than 7 characters are rejected before any parse is tried, so a
			// 6-character date such as "1/1/99" fails.
			if (str.Length < 7) { return false; }
			if (df != null && df.HasValue)
			{
				// DMY and MDY use the short date pattern of a fixed culture, and STD uses a fixed
				// year-month-day pattern, so none of them depends on the user's settings.
				if (df == DateFormats.DMY)
				{
					CultureInfo culture = new CultureInfo("fr-CA", false);
					return (Utils.TryParseDate(str, culture.DateTimeFormat.ShortDatePattern, out dt));
				}
				else if (df == DateFormats.STD)
				{
                    return (Utils.TryParseDate(str, "yyyy-MM-dd", out dt));
				}
				else if (df == DateFormats.MDY)
				{
					CultureInfo culture = new CultureInfo("en-US", false);
					return (Utils.TryParseDate(str, culture.DateTimeFormat.ShortDatePattern, out dt));
				}
			}
			// A null or other DateFormats value reaches this lenient TryParse. ShortDateFormat is
			// set as both date patterns, but other forms TryParse recognises are still accepted.
			DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
			dateTimeFormatInfo.LongDatePattern = ShortDateFormat;
			dateTimeFormatInfo.ShortDatePattern = ShortDateFormat;
			return DateTime.TryParse(str, dateTimeFormatInfo, DateTimeStyles.None, out dt); 
		}
		
		/// <summary>
		/// Accepts only an exact ShortTimeFormat match; the parsed value carries the current date.
		/// On failure dte stays at MaxValue.
		/// </summary>
		public static bool String2Time(string str, out DateTime dte)
		{
			dte = DateTime.MaxValue;
			try
			{
				dte = DateTime.ParseExact(str, ShortTimeFormat, CultureInfo.InvariantCulture);
				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Classifies the string as Time, Date or Text and returns the parsed value. Time is tried
		/// first, and only when the string contains a colon.
		/// </summary>
		public static bool String2DateTimeOnlyOne(string str, DateFormats? df, out DateTime dt, out DataTypeCombo type)
		{
			type = DataTypeCombo.Text;
			if (string.IsNullOrEmpty(str)) { str = string.Empty; }
			if (str.Contains(":"))
			{
				DateTime tme;
				if (DateTime.TryParseExact(str, ShortTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out tme))
				{
					tme = DateTime.ParseExact(str, ShortTimeFormat, CultureInfo.InvariantCulture);
					dt = tme;
					type = DataTypeCombo.Time;
					return true;
				}
				// When the exact time format fails, a 12-hour pattern with AM/PM is tried
				// leniently. If that also fails, the string still goes on to the date checks.
				DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
				dateTimeFormatInfo.LongTimePattern = "hh:mm tt";
				dateTimeFormatInfo.ShortTimePattern = "hh:mm tt";
				if (DateTime.TryParse(str, dateTimeFormatInfo, DateTimeStyles.None, out dt))
				{
					type = DataTypeCombo.Time;
					return true;
				}
			}
			// For STD, ToDateTimeInternational signals failure with MaxValue, which is mapped to
			// false here.
			if (df != null && df == DateFormats.STD)
			{
				dt = ToDateTimeInternational(str);
				if (dt != DateTime.MaxValue) { type = DataTypeCombo.Date; }
				return (dt != DateTime.MaxValue);
				
			}
			else
			{
				DateTime date;
				// Other formats need an exact ShortDateFormat match under the invariant culture.
				if (DateTime.TryParseExact(str, ShortDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				{					
					dt = date;
					type = DataTypeCombo.Date;
					return true;
				}
			}
			// On failure type stays Text and dt is reset to MinValue.
			dt = DateTime.MinValue;
			return false;
		}

		/// <summary>
		/// The format is written with '.' as the decimal mark and ',' as the thousands mark. Each
		/// is swapped for the first character of Excel's own separator, so "#,##0.00" under
		/// comma-decimal settings becomes "#.##0,00". Returns true whenever the assignment does not
		/// throw.
		/// </summary>
		public static bool SetNumberFormat(Range range, string numberFormat)
		{
			//Decimal .      AND Thousands Coma            
			string decimalS = Forms.BaseForm.model_.ExcelApplication.DecimalSeparator;
			string thousands = Forms.BaseForm.model_.ExcelApplication.ThousandsSeparator;

			StringBuilder pattern = new StringBuilder();
			string n_format = numberFormat;
			for (int i = 0; i < n_format.Length; i++)
			{
				char c = n_format[i];
				if (c == '.') { pattern.Append(decimalS[0]); }
				else if (c == ',') { pattern.Append(thousands[0]); }
				else { pattern.Append(c); }
			}			
			range.NumberFormat = pattern.ToString();
			return true;
		}

		/// <summary>
		/// Only int, double and decimal count; float, long and numeric strings return false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsNumeric(this object v)
		{
			return (v is int ||
					v is double ||
					v is decimal);
		}

		/// <summary>
		/// Plain numbers count as dates, so a serial date value passes as well as a DateTime.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsDate(object v)
		{
			return (IsNumeric(v) || v is DateTime);
		}

		/// <summary>
		/// Each localized name is read from MessagesRes on first request and cached. Once a name is
		/// stored it is not reloaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DayOfWeek(DateTime dt)
		{
			switch (dt.DayOfWeek)
			{
				case System.DayOfWeek.Monday:
					if (string.IsNullOrEmpty(mondayName)) { mondayName = MessagesRes.Exp_Monday; }
					return mondayName;
				case System.DayOfWeek.Tuesday:
					if (string.IsNullOrEmpty(tuesdayName)) { tuesdayName = MessagesRes.Exp_Tuesday; }
					return tuesdayName;
				case System.DayOfWeek.Wednesday:
					if (string.IsNullOrEmpty(wednesdayName)) { wednesdayName = MessagesRes.Exp_Wednesday; }
					return wednesdayName;
				case System.DayOfWeek.Thursday:
					if (string.IsNullOrEmpty(thursdayName)) { thursdayName = MessagesRes.Exp_Thursday; }
					return thursdayName;
				case System.DayOfWeek.Friday:
					if (string.IsNullOrEmpty(fridayName)) { fridayName = MessagesRes.Exp_Friday; }
					return fridayName;
				case System.DayOfWeek.Saturday:
					if (string.IsNullOrEmpty(saturdayName)) { saturdayName = MessagesRes.Exp_Saturday; }
					return saturdayName;
				case System.DayOfWeek.Sunday:
					if (string.IsNullOrEmpty(sundayName)) { sundayName = MessagesRes.Exp_Sunday; }
					return sundayName;				
			}
			// Reached only for a value outside the seven defined days.
			return string.Empty;
		}

		/// <summary>
		/// Reading PivotCell on a cell outside a PivotTable raises an error. Any exception here is
		/// turned into null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static XlPivotCellType? GetPivotCellType(Range range)
		{
			try
			{
				return range.PivotCell.PivotCellType;
			}
			catch (Exception)
			{
				return null;
			}
		}
		
		#region Change Date Format

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DateTime2String(DateTime dt, DateFormats? df = null)
		{
			// A date of year 1, January 1 (the default DateTime) formats as an empty string,
			// whatever its time part.
			if (dt.Year == 1 && dt.Month == 1 && dt.Day == 1) { return string.Empty; }

			if (df != null && df == DateFormats.STD)
			{
				// Month and day are padded to two digits, so month 3 and day 9 give "03" and "09".
				// The year is not padded.
				return string.Format("{0}-{1}-{2}",
					dt.Year,
					dt.Month < 10 ? "0" + dt.Month.ToString() : dt.Month.ToString(),
					dt.Day < 10 ? "0" + dt.Day.ToString() : dt.Day.ToString()
				);
			}
			else if (df != null && df == DateFormats.LOG)
			{
				// Gives year, month, day, hour, minute and second with no separators, using the
				// 24-hour clock. LOGName adds a leading "L".
				return string.Format("{0}{1}{2}{3}{4}{5}",
					dt.Year,
					dt.Month < 10 ? "0" + dt.Month.ToString() : dt.Month.ToString(),
					dt.Day < 10 ? "0" + dt.Day.ToString() : dt.Day.ToString(),
					dt.Hour < 10 ? "0" + dt.Hour.ToString() : dt.Hour.ToString(),
					dt.Minute < 10 ? "0" + dt.Minute.ToString() : dt.Minute.ToString(),
					dt.Second < 10 ? "0" + dt.Second.ToString() : dt.Second.ToString()
				);
			}
			else if (df != null && df == DateFormats.LOGName)
			{
				return string.Format("L{0}{1}{2}{3}{4}{5}",
					dt.Year,
					dt.Month < 10 ? "0" + dt.Month.ToString() : dt.Month.ToString(),
					dt.Day < 10 ? "0" + dt.Day.ToString() : dt.Day.ToString(),
					dt.Hour < 10 ? "0" + dt.Hour.ToString() : dt.Hour.ToString(),
					dt.Minute < 10 ? "0" + dt.Minute.ToString() : dt.Minute.ToString(),
					dt.Second < 10 ? "0" + dt.Second.ToString() : dt.Second.ToString()
				);
			}
			
			if (df != null && df == DateFormats.DMY)
			{
				// DMY gives the same year-month-day text as STD.
				return string.Format("{0}-{1}-{2}",
					dt.Year,
					dt.Month < 10 ? "0" + dt.Month.ToString() : dt.Month.ToString(),
					dt.Day < 10 ? "0" + dt.Day.ToString() : dt.Day.ToString()
				);
			}
			if (df != null && df == DateFormats.STDTime)
			{
				return dt.ToString(usCulture.DateTimeFormat.LongTimePattern, usCulture);
			}

			// Under a Thai Buddhist or Taiwan calendar the year would print as an era year, so a culture
			// with the same name but a Gregorian calendar is built once, cached and reused for all later
			// calls.
			if (CultureInfo.Calendar.GetType() == typeof(ThaiBuddhistCalendar) || CultureInfo.Calendar.GetType() == typeof(TaiwanCalendar))
			{
				if (thaiCulture == null)
				{
					thaiCulture = CultureInfo.CreateSpecificCulture(CultureInfo.Name);
					thaiCulture.DateTimeFormat.Calendar = new GregorianCalendar();
				}
				return dt.ToString(thaiCulture.DateTimeFormat.ShortDatePattern, thaiCulture);
			}
						
			// Any other case uses ShortDateFormat under CultureInfo.
			return dt.ToString(Utils.ShortDateFormat, CultureInfo); 
		}
		#endregion

		/// <summary>
		/// Only an OwnTextBox whose ValidationType is in ValidationTypes has its text reparsed as a
		/// number and reformatted in CultureInfo. Every other control gets oldValue back unchanged.
		/// </summary>
		public static string StringInternationalToValueControl(Control ctrl, string oldValue)
		{
			string retVal = oldValue;
			if (ctrl is OwnTextBox)
			{
				OwnTextBox ctrlT = (OwnTextBox)ctrl;
				if (ValidationTypes.Contains(ctrlT.ValidationType))
				{
					double value = Utils.ToDoubleInternational(oldValue);
					retVal = value.ToString(CultureInfo);
				}
			}
			return retVal;
		}

		/// <summary>
		/// A string that IsDoubleInternational rejects, and any non-numeric value, is returned as
		/// its own text. Numbers are formatted in CultureInfo, and null gives an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string InternationalToString(object value)
		{
			double number = 0;
			if (value == null) { return string.Empty; }
			if (value is string)
			{
				if (!Utils.IsDoubleInternational(value)) { return value.ToString(); }
				number = Utils.ToDoubleInternational(value);
			}
			else if (Utils.IsDouble(value))
			{
				number = Utils.ToDouble(value);
			}
			else
			{
				return value.ToString();
			}
			return number.ToString(CultureInfo);
		}

	}
}
