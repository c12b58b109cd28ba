/*
 * Exposes the active Excel chart's axis titles, data labels, grid lines, legend, line, border,
 * blank-cell handling and marker settings as properties. The axis-title getters read the chart's
 * primary axes directly and return an empty string when no title exists or any call throws. Their
 * setters record the value in a private field before writing it to the chart. Most other setters
 * store a backing field, return early when the value is unchanged, and then call a matching Update
 * method, so several properties share one update path. IncludeBlanks writes the chart's blank
 * handling only while canUpdate is set.
 */
using Microsoft.Office.Interop.Excel;


namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        #region rchart Property

        /// <summary>
        /// Uses late binding to fetch the primary category axis of the active chart. Any exception,
        /// such as when no chart is active, is swallowed, so the getter falls through to an empty
        /// string.
        /// </summary>
        public string XAxisTitle
        {
            get
            {
                try
                {
                    var chartXaxis = (dynamic)((dynamic)this.ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                    if (!chartXaxis.HasTitle)
                    {                        
                        return string.Empty;
                    }
                    return chartXaxis.AxisTitle.Text;
                }
                catch { }
                return string.Empty;
            }
            set
            {
                // The field is assigned before the try block, so it keeps the value even when the
                // chart call fails. The getter, however, reads the chart and would then return an
                // empty string.
                this.FirstAxisTitle = value;

                try
                {
                    var chartXaxis = (dynamic)((dynamic)this.ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                    // A null or empty value removes the title instead of writing blank text.
                    // Setting "" turns HasTitle off, so the getter then takes its HasTitle branch
                    // and returns string.Empty.
                    if (string.IsNullOrEmpty(this.FirstAxisTitle))
                    {
                        chartXaxis.HasTitle = false;
                    }
                    else
                    {
                        // HasTitle is set to true before AxisTitle is used, because the axis
                        // exposes an AxisTitle object only while it has a title.
                        chartXaxis.HasTitle = true;
                        chartXaxis.AxisTitle.Text = this.FirstAxisTitle;
                    }                    
                }
                catch { }

            }



        }

        /// <summary>
        /// Mirrors XAxisTitle for the primary value axis and stores the value in SecondAxisTitle
        /// instead of FirstAxisTitle.
        /// </summary>
        public string YAxisTitle
        {
            get
            {
                try
                {
                    var chartYaxis = (dynamic)((dynamic)this.ActiveChart).Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                    if (!chartYaxis.HasTitle)
                    {
                        return string.Empty;
                    }
                    return chartYaxis.AxisTitle.Text;
                }
                catch { }

                return string.Empty;
            }
            set
            {
                this.SecondAxisTitle = value;


                try
                {
                    var chartYaxis = (dynamic)((dynamic)this.ActiveChart).Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
                    if (string.IsNullOrEmpty(this.SecondAxisTitle))
                    {
                        chartYaxis.HasTitle = false;
                    }
                    else
                    {
                        chartYaxis.HasTitle = true;
                        chartYaxis.AxisTitle.Text = this.SecondAxisTitle;
                    }
                }
                catch { }
            }
        }

        public DataLabelEnum DataLabel
        {
            get { return this._dataLabel; }
            set
            {
                // The equality guard skips UpdateDataLabel when the same enum value is assigned
                // again.
                if (this._dataLabel != value)
                {
                    this._dataLabel = value;

                    this.UpdateDataLabel();
                }
            }
        }

        public DataLabelContainEnum DataLabelContain
        {
            get { return this._dataLabelContain; }
            set
            {
                if (this._dataLabelContain != value)
                {
                    this._dataLabelContain = value;
                    // DataLabel, DataLabelContain and NeedDataLabel all run UpdateDataLabel, so a
                    // change to any one of them goes through the same update.
                    this.UpdateDataLabel();
                }
            }
        }

        private bool _formatingNoneBorder;
        public bool FormatingNoneBorder
        {
            get { return this._formatingNoneBorder; }
            set
            {
                if (value == this._formatingNoneBorder)
                {
                    return;
                }

                this._formatingNoneBorder = value;

                this.UpdateBorder(false);
            }
        }

        private bool _formatingNoneLine;
        public bool FormatingNoneLine
        {
            get { return this._formatingNoneLine; }
            set
            {
                if (value == this._formatingNoneLine)
                {
                    return;
                }

                this._formatingNoneLine = value;
                // FormatingNoneLine and LineColor share UpdateLine(false), so changing either one
                // runs the same update.
                this.UpdateLine(false);
            }
        }


        private System.Drawing.Color _lineColor;
        public System.Drawing.Color LineColor
        {
            get { return this._lineColor; }
            set
            {
                if (value == this._lineColor)
                {
                    return;
                }

                this._lineColor = value;


                this.UpdateLine(false);
            }
        }



        public GridLinesEnum GridLines
        {
            get { return this._gridLines; }
            set
            {
                if (this._gridLines != value)
                {
                    this._gridLines = value;

                    // GridLines and NeedGridLines both run UpdateGrid when they change.
                    this.UpdateGrid();
                }
            }
        }

        private bool _needGridLines;
        public bool NeedGridLines
        {
            get { return this._needGridLines; }
            set
            {
                if (this._needGridLines != value)
                {
                    this._needGridLines = value;
                    this.UpdateGrid();
                }
            }
        }

        public LegendEnum Legend
        {
            get { return this._legend; }
            set
            {
                if (this._legend != value)
                {
                    this._legend = value;
                    // Legend and NeedLegend both run UpdateLegend when they change.
                    this.UpdateLegend();
                }
            }
        }

        private bool _needLegend;
        public bool NeedLegend
        {
            get { return this._needLegend; }
            set
            {
                if (this._needLegend != value)
                {
                    this._needLegend = value;
                    this.UpdateLegend();
                }
            }
        }


        public bool NeedDataLabel
        {
            get { return this._needDataLabel; }
            set
            {

                // Unlike the other setters, this one has no equality guard. Assigning the current
                // value again still runs UpdateDataLabel.
                this._needDataLabel = value;

                this.UpdateDataLabel();


            }
        }


        public bool IncludeBlanks
        {
            get
            {
                // The getter reads the live chart, not includeBlanks. It returns true only for
                // xlZero, so xlInterpolated and xlNotPlotted both read as false.
                return this.ActiveChart.DisplayBlanksAs == XlDisplayBlanksAs.xlZero;
            }
            set
            {
                this.includeBlanks = value;

                // When canUpdate is false, only includeBlanks records the value and the chart is
                // left unchanged. The getter then reports the chart's existing setting rather than
                // the value just assigned.
                if (this.canUpdate)
                {
                    if (value)
                    {
                        this.ActiveChart.DisplayBlanksAs = XlDisplayBlanksAs.xlZero;
                    }
                    else
                    {
                        // False maps to xlInterpolated, so empty cells are bridged by the line
                        // instead of plotted as zero.
                        this.ActiveChart.DisplayBlanksAs = XlDisplayBlanksAs.xlInterpolated;
                    }
                }
            }
        }



        private bool _formatingVaryMarker;
        public bool FormatingVaryMarker
        {
            get { return this._formatingVaryMarker; }
            set
            {
                if (value == this._formatingVaryMarker)
                {
                    return;
                }

                this._formatingVaryMarker = value;
                // FormatingVaryMarker, WidthMarker, MarkerStyle and MarkerfillColor all call
                // UpdateSeriesFillWidthStyle(false) after a change.
                this.UpdateSeriesFillWidthStyle(false);
            }
        }

        private bool includeBlanks;

        private int _widthMarker;
        public int WidthMarker
        {
            get { return this._widthMarker; }
            set
            {
                if (value == this._widthMarker)
                {
                    return;
                }

                this._widthMarker = value;
                this.UpdateSeriesFillWidthStyle(false);
            }
        }

        public XlMarkerStyle MarkerStyle
        {
            get { return this._markerStyle; }
            set
            {
                if (value == this._markerStyle)
                {
                    return;
                }

                this._markerStyle = value;
                this.UpdateSeriesFillWidthStyle(false);
            }
        }

        private System.Drawing.Color _markerFillColor;
        public System.Drawing.Color MarkerfillColor
        {
            get { return this._markerFillColor; }
            set
            {
                // System.Drawing.Color equality also compares how the color was created. For
                // example, Color.Red and Color.FromArgb(255, 0, 0) are unequal, so switching
                // between them passes the guard and triggers an update.
                if (value == this._markerFillColor)
                {
                    return;
                }

                this._markerFillColor = value;
                this.UpdateSeriesFillWidthStyle(false);
            }
        }

        private bool _formatingNoneMarker;
        public bool FormatingNoneMarker
        {
            get { return this._formatingNoneMarker; }
            set
            {
                if (value == this._formatingNoneMarker)
                {
                    return;
                }

                this._formatingNoneMarker = value;

                // Unlike the other marker properties, this one calls UpdateMarkerBorder rather
                // than the series fill update.
                this.UpdateMarkerBorder(false);
            }
        }


        /// <summary>
        /// These fields hold the last titles assigned through XAxisTitle and YAxisTitle, even when
        /// writing them to the chart failed.
        /// </summary>
        private string FirstAxisTitle; //one axis
        private string SecondAxisTitle; //two axis

        #endregion

    }
}
