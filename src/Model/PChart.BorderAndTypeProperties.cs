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
				return this.uTcun1H9h7;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Each styled setter updates the live chart only when the value really changes,
				// which avoids extra calls into Excel.
				if (this.uTcun1H9h7 != value)
				{
					this.uTcun1H9h7 = value;
					this.UpdateLine(false);
				}
			}
		}

		public Color BorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.OdeYMl2K01;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.OdeYMl2K01 != value)
				{
					this.OdeYMl2K01 = value;
					this.UpdateBorder(false);
				}
			}
		}

		public Color MarkerBorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.XIDuLEZotI;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.XIDuLEZotI != value)
				{
					this.XIDuLEZotI = value;
					this.UpdateMarkerBorder(false);
				}
			}
		}

		public MsoLineDashStyle BorderDash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.Eg8YeF23b5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.Eg8YeF23b5 != value)
				{
					this.Eg8YeF23b5 = value;
					this.UpdateBorder(false);
				}
			}
		}

		public MsoLineDashStyle MarkerBorderDash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.rfZuSNlXnI;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.rfZuSNlXnI != value)
				{
					this.rfZuSNlXnI = value;
					this.UpdateMarkerBorder(false);
				}
			}
		}

		/// <summary>
		/// Unlike the other style setters, this one never updates the chart; a new value takes
		/// effect only on the next update of the marker fill.
		/// </summary>
		public bool FormatingVaryMarkerFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.O1surXPClp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.O1surXPClp = value;
			}
		}

		public bool FormatingVaryFill
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.UGIYkY189k;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.UGIYkY189k != value)
				{
					this.UGIYkY189k = value;
					this.UpdateFillColor(false);
				}
			}
		}

		public Color FillColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.HMtYg0FbTi;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.HMtYg0FbTi != value)
				{
					this.HMtYg0FbTi = value;
					this.UpdateFillColor(false);
				}
			}
		}

		public SubTypeChartEnum SubChartType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.KIKuWR0BGg;
			}
			// This setter, like ChartType, updates the chart type even when the value is the same.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.KIKuWR0BGg = value;
				this.UpdateChartType();
			}
		}

		public ChartTypeEnum ChartType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.owdYQZxrhA;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.owdYQZxrhA = value;
				this.UpdateChartType();
			}
		}

		public Microsoft.Office.Interop.Excel.PivotTable PivotTable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Read from the live chart each time, so it needs an active chart that has a pivot
				// layout.
				return this.ActiveChart.PivotLayout.PivotTable;
			}
		}

		public bool IsValid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.FpRumhTg0A;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.FpRumhTg0A = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReadSetting()
		{
			// The pivot table is read first, ahead of the chart type, labels, grid and legend.
			this.ReadPivotTable();
			this.ReadChartType();
			this.ReadDataLabel();
			this.ReadGrid();
			this.ReadLegend();
			// Marks the settings as loaded so a later SetDefaultValue keeps them and does not
			// reset them to defaults.
			this.y8qucf8daw = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDefaultValue()
		{
			// Defaults for the whole chart are filled in only once, and never after ReadSetting
			// has taken them from the live chart; the per-type rules below run on every call.
			if (!this.y8qucf8daw)
			{
				this.y8qucf8daw = true;
				this.c7pYOlZGij = tColumns.NotUsed;
				this.FAbu41oeB0 = tColumns.NotUsed;
				this.FwHupR7GKd = tColumns.NotUsed;
				this.u55uv1OE7i = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount;
				this.S5UYbFGEZ7 = (this.SjJYzxLwoq = (this.WsQu2wyrl8 = true));
				this.JyduuJr4Vr = DateTime.MinValue;
				this.V9VuZcHl59 = DateTime.MinValue;
				this.Bfou8Vbedh = "";
				this.qYLuNc3Nfc = "";
				this.geVuH2DPK9 = "";
				this.dCGuhSsZrM = "";
				this.sEhuYoISuW = "";
				this.AS6uIq9gjF = false;
				this.dsDuxJjxV0 = false;
				this.QniYXLkSbF = false;
				this.HRAYD5qqmc = DataLabelContainEnum.Value;
				this.Vs4Y5QCQsl = DataLabelEnum.Outside_end;
				this._needDataLabel = false;
				this.b26u3mrKlY = false;
				this.Bt1uodkP7I = false;
				this.RnCu05kO6l = false;
				this.WWZuV5TRgi = false;
				this.UGIYkY189k = (this.CPeY9HRI1A = true);
				this.Fs2uFjhfUk = "";
				this.Cs5u18aMPO = LegendEnum.Right;
				this.cdwuGFROm2 = false;
				this.QgDuApXCsf = false;
			}
			// Every chart type other than Pie turns a percentage data label back into a value
			// label. Pie keeps it and also sets its own flag.
			switch (this.owdYQZxrhA)
			{
			case ChartTypeEnum.Area:
				this.i2wuwQ7cns = 2;
				this.QgDuApXCsf = false;
				this.Cs5u18aMPO = LegendEnum.Right;
				this.Fs2uFjhfUk = "";
				if (this.HRAYD5qqmc == DataLabelContainEnum.Percentage)
				{
					this.HRAYD5qqmc = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Radar:
				this.i2wuwQ7cns = 2;
				this.QgDuApXCsf = false;
				if (this.HRAYD5qqmc == DataLabelContainEnum.Percentage)
				{
					this.HRAYD5qqmc = DataLabelContainEnum.Value;
				}
				this.Cs5u18aMPO = LegendEnum.Right;
				break;
			// Column and Bar also clear the data label need, which the other types leave
			// unchanged.
			case ChartTypeEnum.Column:
			case ChartTypeEnum.Bar:
				this.i2wuwQ7cns = 2;
				this._needDataLabel = false;
				this.Cs5u18aMPO = LegendEnum.Right;
				if (this.HRAYD5qqmc == DataLabelContainEnum.Percentage)
				{
					this.HRAYD5qqmc = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Line:
				this.i2wuwQ7cns = 2;
				this.QgDuApXCsf = false;
				this.Cs5u18aMPO = LegendEnum.Right;
				if (this.HRAYD5qqmc == DataLabelContainEnum.Percentage)
				{
					this.HRAYD5qqmc = DataLabelContainEnum.Value;
				}
				break;
			case ChartTypeEnum.Pie:
				this.i2wuwQ7cns = 2;
				this.QgDuApXCsf = false;
				this.cdwuGFROm2 = true;
				this.Cs5u18aMPO = LegendEnum.Right;
				this.Fs2uFjhfUk = "";
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ParseGroupIntervalNum(string value, out double groupinterval)
		{
			groupinterval = 0.0;
			NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
			// Starting the search after a leading minus keeps the sign of a negative lower bound
			// from being taken as the separator.
			int i = 0;
			if (value[0] == '-')
			{
				i = 1;
			}
			int startIndex = value.IndexOf("б\ud82a\udfd6ಊ\ued94\u1368଀얉\u19d1\u09d2㸓\u2b54\uf3b5㔷౸Ⴙﯻથ쨽澾\uf19f㉀\u0c42片૆ົ෈잋\u1a4c", i);
			if (startIndex < 0)
			{
				return false;
			}
			string a3 = Utils.Substring(value, 0, startIndex);
			// The part after the separator is read from one character past its start, so only its
			// first character is skipped.
			string a4 = Utils.Substring(value, startIndex + 1, value.Length);
			if (!Utils.IsDoubleInternational(a4, styles) || !Utils.IsDoubleInternational(a3, styles))
			{
				return false;
			}
			// The interval is the upper bound minus the lower bound, so "10-25" gives 15 and
			// "-5-5" gives 10; a lower bound above the upper gives a negative result.
			groupinterval = Utils.ToDoubleInternational(a4, styles) - Utils.ToDoubleInternational(a3, styles);
			return true;
		}
	}
}
