/*
 * Holds the border, line, marker, fill and chart-type settings of a pivot chart, plus the step
 * that loads or defaults those settings. Most setters store the new value and then push only the
 * affected part of the chart to Excel through an Update call, and they skip that call when the
 * value is unchanged. ReadSetting and SetDefaultValue share the _settingsRead flag. Once settings
 * have been read from the chart, defaulting no longer wipes them and only applies per-chart-type
 * adjustments. A helper turns a grouping-interval string into the width of that interval.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Standalone;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using XlColumnDataType = Microsoft.Office.Interop.Excel.XlColumnDataType;
using XlDataLabelsType = Microsoft.Office.Interop.Excel.XlDataLabelsType;
using XlLegendPosition = Microsoft.Office.Interop.Excel.XlLegendPosition;
using XlPattern = Microsoft.Office.Interop.Excel.XlPattern;
using XlPivotFieldOrientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation;
using XlTickLabelPosition = Microsoft.Office.Interop.Excel.XlTickLabelPosition;

namespace TeamMateVSTO.Model
{
	public partial class PChart
	{
		public MsoLineDashStyle LineDash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._lineDashStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._lineDashStyle != value)
				{
					this._lineDashStyle = value;
					// Only the line formatting is refreshed. The argument passed here, and by the
					// other setters, is false.
					this.UpdateLine(false);
				}
			}
		}

		public Color BorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._borderColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._borderColor != value)
				{
					this._borderColor = value;
					// BorderColor and BorderDash both feed UpdateBorder, so changing either one
					// redraws the whole border with both current values.
					this.UpdateBorder(false);
				}
			}
		}

		public Color MarkerBorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._markerForeColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._markerForeColor != value)
				{
					this._markerForeColor = value;
					this.UpdateMarkerBorder(false);
				}
			}
		}

		public MsoLineDashStyle BorderDash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._borderDashStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._borderDashStyle != value)
				{
					this._borderDashStyle = value;
					this.UpdateBorder(false);
				}
			}
		}

		public MsoLineDashStyle MarkerBorderDash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._markerLineDashStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._markerLineDashStyle != value)
				{
					this._markerLineDashStyle = value;
					this.UpdateMarkerBorder(false);
				}
			}
		}

		public bool FormatingVaryMarkerFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._formatingVaryMarkerFill;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// This setter stores the flag without refreshing the chart, unlike
				// FormatingVaryFill. The new value shows up only when some other update reads it.
				this._formatingVaryMarkerFill = value;
			}
		}

		public bool FormatingVaryFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._formatingVaryFill;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._formatingVaryFill != value)
				{
					this._formatingVaryFill = value;
					// Varying fill and FillColor share UpdateFillColor, so both are applied
					// together.
					this.UpdateFillColor(false);
				}
			}
		}

		public Color FillColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fillColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this._fillColor != value)
				{
					this._fillColor = value;
					this.UpdateFillColor(false);
				}
			}
		}

		public SubTypeChartEnum SubChartType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._subTypeChart;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// There is no equality check here, so assigning the same subtype still reruns
				// UpdateChartType against the chart.
				this._subTypeChart = value;
				this.UpdateChartType();
			}
		}

		public ChartTypeEnum ChartType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._chartType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._chartType = value;
				this.UpdateChartType();
			}
		}

		public Microsoft.Office.Interop.Excel.PivotTable PivotTable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Reached through the active chart's pivot layout, so the result depends on
				// ActiveChart being a pivot chart at call time.
				return this.ActiveChart.PivotLayout.PivotTable;
			}
		}

		public bool IsValid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._isValid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._isValid = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReadSetting()
		{
			// Reads the pivot table first, then the chart type, data labels, grid and legend.
			// Setting the flag afterwards stops SetDefaultValue from overwriting what was just
			// read.
			this.ReadPivotTable();
			this.ReadChartType();
			this.ReadDataLabel();
			this.ReadGrid();
			this.ReadLegend();
			this._settingsRead = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDefaultValue()
		{
			// The full reset runs only when nothing has been read or defaulted yet. The
			// type-specific switch below runs on every call.
			if (!this._settingsRead)
			{
				this._settingsRead = true;
				this.rowFields = tColumns.NotUsed;
				this.colFields = tColumns.NotUsed;
				this.aggregate = tColumns.NotUsed;
				this.aggregateType = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount;
				// The three fields are all set to true through one chained assignment.
				this.S5UYbFGEZ7 = (this.SjJYzxLwoq = (this.WsQu2wyrl8 = true));
				this.groupStartDate = DateTime.MinValue;
				this.groupEndDate = DateTime.MinValue;
				this.groupMin = "";
				this.groupMax = "";
				this.groupInterval = "";
				this.dCGuhSsZrM = "";
				this.sEhuYoISuW = "";
				this.isCustomGrouped = false;
				this.isDateGrouped = false;
				this.isNumberGrouped = false;
				this._dataLabelContain = DataLabelContainEnum.Value;
				this._dataLabel = DataLabelEnum.Outside_end;
				this._needDataLabel = false;
				this.isNumberInterval = false;
				this.isLetterInterval = false;
				this.isDigitInterval = false;
				this.isSingleDigitInterval = false;
				// The chained assignment sets both _formatingVaryFill and CPeY9HRI1A to true.
				this._formatingVaryFill = (this.CPeY9HRI1A = true);
				this._Title = "";
				this._legend = LegendEnum.Right;
				this._hasLegend = false;
				this._hasGridLines = false;
			}
			// Applied whether or not the reset above ran. For example, a Pie chart read from Excel
			// still ends with _hasLegend true and gridlines off.
			switch (this._chartType)
			{
			case ChartTypeEnum.Area:
				this._chartStyleIndex = 2;
				this._hasGridLines = false;
				this._legend = LegendEnum.Right;
				this._Title = "";
				// Percentage labels are turned back to Value for every listed type except Pie,
				// which keeps them.
				if (this._dataLabelContain == DataLabelContainEnum.Percentage)
				{
					this._dataLabelContain = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Radar:
				this._chartStyleIndex = 2;
				this._hasGridLines = false;
				if (this._dataLabelContain == DataLabelContainEnum.Percentage)
				{
					this._dataLabelContain = DataLabelContainEnum.Value;
				}
				this._legend = LegendEnum.Right;
				break;
			case ChartTypeEnum.Column:
			// Column and Bar leave _hasGridLines and _Title as they are, but always clear
			// _needDataLabel.
			case ChartTypeEnum.Bar:
				this._chartStyleIndex = 2;
				this._needDataLabel = false;
				this._legend = LegendEnum.Right;
				if (this._dataLabelContain == DataLabelContainEnum.Percentage)
				{
					this._dataLabelContain = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Line:
				this._chartStyleIndex = 2;
				this._hasGridLines = false;
				this._legend = LegendEnum.Right;
				if (this._dataLabelContain == DataLabelContainEnum.Percentage)
				{
					this._dataLabelContain = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Pie:
				this._chartStyleIndex = 2;
				this._hasGridLines = false;
				this._hasLegend = true;
				this._legend = LegendEnum.Right;
				this._Title = "";
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ParseGroupIntervalNum(string value, out double groupinterval)
		{
			// The output is 0 on any failed parse, so callers can read it even when false is
			// returned.
			groupinterval = 0.0;
			NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
			int i = 0;
			// A leading minus belongs to the lower bound, so the separator search starts after it.
			// Without this a negative start such as "-5" would be split at its own sign.
			if (value[0] == '-')
			{
				i = 1;
			}
			// A negative index means no separator was found, so the value is not a range.
			int startIndex = value.IndexOf("б\ud82a\udfd6ಊ\ued94\u1368଀얉\u19d1\u09d2㸓\u2b54\uf3b5㔷౸Ⴙﯻથ쨽澾\uf19f㉀\u0c42片૆ົ෈잋\u1a4c", i);
			if (startIndex < 0)
			{
				return false;
			}
			string a3 = Utils.Substring(value, 0, startIndex);
			// The text after the separator is the upper bound and the text before it is the lower
			// bound. The parse fails unless both are valid numbers under the allowed sign,
			// decimal-point and thousands styles.
			string a4 = Utils.Substring(value, startIndex + 1, value.Length);
			if (!Utils.IsDoubleInternational(a4, styles) || !Utils.IsDoubleInternational(a3, styles))
			{
				return false;
			}
			// The interval is the upper bound minus the lower bound. For example, a lower part of
			// "10" and an upper part of "25" give 15, and a lower part of "-5" with an upper part
			// of "5" gives 10.
			groupinterval = Utils.ToDoubleInternational(a4, styles) - Utils.ToDoubleInternational(a3, styles);
			return true;
		}
	}
}
