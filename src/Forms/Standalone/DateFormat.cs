/*
 * Turns a DateTime into one piece of text. Each BaseDateFormat subclass pairs a mask with its own
 * Format rule: echo the mask, apply a .NET format string, build a fiscal-year or quarter label
 * from a start-month combo box, or give a week number.
 */
using System;
using System.Globalization;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
	public abstract partial class BaseDateFormat
	{
		public string Mask { get; set; }
		public abstract string Format(DateTime date);

		protected BaseDateFormat()
		{
		}

		protected BaseDateFormat(string mask)
		{
			Mask = mask;
		}
	}
	
	internal class DateFormatDelimiter : BaseDateFormat
	{
		public DateFormatDelimiter(string mask) : base(mask)
		{
			
		}

		/// <summary>
		/// The date is ignored, so the mask text comes back unchanged.
		/// </summary>
		public override string Format(DateTime date)
		{
			return Mask;
		}
	}

	internal partial class DateFormatToString : BaseDateFormat
	{
		public string FrameworkMask { get; set; }
		private readonly bool trimLeadingZero;

		public DateFormatToString(string mask, string frameworkMask) : this(mask, frameworkMask, false) {
			
		}

		public DateFormatToString(string mask, string frameworkMask, bool trimLeadingZero) : base(mask)
		{
			FrameworkMask = frameworkMask;
			this.trimLeadingZero = trimLeadingZero;
		}

		public override string Format(DateTime date)
		{
			var result = "";

			result = date.ToString(FrameworkMask);
			if (trimLeadingZero)
				result = result.TrimStart('0');

			return result;
		}
	}

	internal class DateFormatFiscalYear : BaseDateFormat
	{
		private readonly OwnComboBox cbStartMonth;

		public override string Format(DateTime date)
		{
			// SelectedIndex is zero-based, so index 3 gives a fiscal year starting on the first of
			// the fourth month and ending twelve months later, minus one day.
			DateTime start, fiscalYearStart = new DateTime(date.Year, cbStartMonth.SelectedIndex + 1, 1),
				fiscalYearEnd = fiscalYearStart.AddMonths(12).AddDays(-1);
			start = new DateTime(date.Year, cbStartMonth.SelectedIndex + 1, 1);
			// A date on or after the start gets a label from the fiscal year's end, and an earlier
			// date gets one from start.
			if (start <= date && date <= fiscalYearEnd)
				return EncodedStrings.Get(25744) + fiscalYearEnd.ToString(EncodedStrings.Get(25708));
			return EncodedStrings.Get(25744) + start.ToString(EncodedStrings.Get(25708));
		}
	}


	internal class DateFormatQuarter : BaseDateFormat
	{
		private readonly OwnComboBox cbStartMonth;

		public DateFormatQuarter(string mask, OwnComboBox cbStartMonth) : base(mask)
		{
			this.cbStartMonth = cbStartMonth;
		}

		public override string Format(DateTime date)
		{
			// The start month maps to 0. With index 3 and May, (5+11-3)%12=1, and 1/3+1 gives
			// quarter 1, while March gives 11/3+1=4.
			return EncodedStrings.Get(25756) + (((date.Month + 11 - cbStartMonth.SelectedIndex) % 12)/3 + 1).ToString();
		}
	}

	internal class DateFormatWeekNumber : BaseDateFormat
	{
		public override string Format(DateTime date)
		{
			// Week 1 is the week that holds 1 January, with weeks starting on Monday.
			return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday).ToString();
		}
	}
}
