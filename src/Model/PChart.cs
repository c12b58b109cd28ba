/*
 * Holds the settings of a chart editor and applies them to Excel as they are set. It lists every
 * chart in the active workbook, tracks the chart being edited in ActiveChart, and keeps axis,
 * grouping, bar and title choices. Most setters store the new value and then call UpdateXAxis,
 * UpdateYAxis or UpdateChart, so assigning a property changes the workbook at once. The order of
 * assignments therefore matters: XAxisName resets defaults before it redraws. Title reads and
 * writes ActiveChart directly, so a chart must be assigned before Title is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        /// <summary>
        /// Builds a new list on every read by clearing charts_ and walking every sheet of the
        /// active workbook. The same list instance is returned each time, so a list a caller is
        /// holding changes its contents on the next read. Any loop that reads Charts repeatedly
        /// rescans the whole workbook each time.
        /// </summary>
        public List<ChartItem> Charts
        {
            // NoInlining keeps the JIT from inlining this accessor, so it always runs as its own
            // method; every accessor in the class carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Clearing first stops items from piling up as duplicates across reads, because
                // charts_ lives as long as the object does.
                charts_.Clear();
                //get all charts
                foreach (object sheet in BaseForm.model_.ExcelApplication.ActiveWorkbook.Sheets)
                {
                    // A worksheet can hold many embedded charts. Each shape whose HasChart is
                    // msoTrue and whose Chart is not null becomes one item that carries its sheet,
                    // its chart and its shape.
                    if (sheet is Excel.Worksheet)
                    {
                        Excel.Worksheet sh = sheet as Excel.Worksheet;
                        // The Excel Shapes collection is 1-based, so the loop runs from 1 up to
                        // and including Count. A sheet with no shapes adds nothing.
                        for (int i = 1; i <= sh.Shapes.Count; i++)
                        {
                            if (sh.Shapes.Item(i).HasChart == Microsoft.Office.Core.MsoTriState.msoTrue &&
                                 sh.Shapes.Item(i).Chart != null)
                            {
                                // Item i is fetched again through COM for each field. The shape at
                                // that index does not change during this loop, so chart and shape
                                // refer to the same object.
                                ChartItem chitem_ = new ChartItem();
                                chitem_.sheet = sheet;
                                chitem_.chart = sh.Shapes.Item(i).Chart;
                                chitem_.shape = sh.Shapes.Item(i);
                                charts_.Add(chitem_);
                            }
                        }
                    }
                    // A chart sheet is itself the chart and has no shape, so the shape is null
                    // here. Code that reads shape from an item must allow for null.
                    if (sheet is Excel.Chart)
                    {
                        ChartItem chitem_ = new ChartItem();
                        chitem_.sheet = sheet;
                        chitem_.chart = sheet as Excel.Chart;
                        chitem_.shape = null;
                        charts_.Add(chitem_);

                    }
                }
                return charts_;
            }//get
        }
        /// <summary>
        /// Null until a caller assigns a chart. The Title getter and setter use it without a null
        /// check.
        /// </summary>
        Excel.Chart _ActiveChart = null;
        public Microsoft.Office.Interop.Excel.Chart ActiveChart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ActiveChart;
            }

         

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ActiveChart = value;
            }

        }

        /// <summary>
        /// Set Chart Default Name
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="sheetName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetChartName(Microsoft.Office.Interop.Excel.ChartObject chart, string sheetName)
        {
            // Finds a free name, starting from the bare sheet name. While any chart in the
            // workbook has a title equal to the candidate, it builds a new candidate from
            // Lang.Chart_TemplateName, the sheet name and a counter. For example, with sheetName
            // "Data" and a chart already titled "Data", the candidate becomes the template
            // formatted with ("Data", 1), then with 2 if that is also taken. Conflicts are checked
            // against chart titles rather than chart object names, and charts with no title never
            // count.
            string tmpName = sheetName;
            int i = 1;
            // Each pass of this condition reads Charts, which rescans every sheet, so the cost
            // grows with the number of charts times the number of retries.
            while (Charts.Where(a => a.chart.HasTitle && a.chart.ChartTitle.Text == tmpName).Count() > 0)
            {
                tmpName = string.Format(Lang.Chart_TemplateName, sheetName, i);
                i++;
            }
            // The result is written to the ChartObject's Name, not to its title.
            chart.Name = tmpName;
        }
        /// <summary>
        /// Private access to the raw update flag. The public canUpdate adds the IsValid check on
        /// top of it.
        /// </summary>
        bool canUpdate_
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _canUpdate;
            }



            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _canUpdate = value;
            }
        }

        public bool IsAviabable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsAviabable;
            }



            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsAviabable = value;
            }
        }

        /// <summary>
        /// True only when IsValid and the internal _canUpdate flag are both true. It is read-only;
        /// the flag changes only through canUpdate_.
        /// </summary>
        public bool canUpdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return IsValid && canUpdate_;
            }
        }

        DateTime _GroupStartDate;
        public DateTime GroupStartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupStartDate;
            }
            // There is no equality check here, so assigning the same date again still calls
            // UpdateXAxis.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupStartDate = value;
                UpdateXAxis();
            }
        }

        DateTime _GroupEndDate;
        public DateTime GroupEndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupEndDate;
            }
            // Like GroupStartDate, every assignment calls UpdateXAxis, even when the value is
            // unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupEndDate = value;
                UpdateXAxis();
            }
        }

        bool _GroupedDate;
        public bool GroupedDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupedDate;
            }
            // GroupedDate, GroupedTime and GroupedNum all store their flag and call UpdateXAxis on
            // every assignment, whether or not the value changed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupedDate = value;
                UpdateXAxis();
            }
        }

        bool _GroupedTime;
        public bool GroupedTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupedTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupedTime = value;
                UpdateXAxis();
            }
        }

        bool _GroupedNum;
        public bool GroupedNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupedNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupedNum = value;
                UpdateXAxis();
            }
        }

        ColumnsItemVisualizer _XAxisName;
        public ColumnsItemVisualizer XAxisName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _XAxisName;
            }

            // The order is deliberate: the new field is stored first, then SetDefaultValue runs,
            // then UpdateXAxis, then UpdateChart. That way the axis and chart updates see both the
            // new field and whatever defaults SetDefaultValue leaves.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _XAxisName = value;

                SetDefaultValue();

                UpdateXAxis();

                UpdateChart();
            }
        }

        ColumnsItemVisualizer _YAxisName;
        public ColumnsItemVisualizer YAxisName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _YAxisName;
            }
            // Changing the vertical-axis field calls only UpdateYAxis; unlike XAxisName, it does
            // not reset defaults or call UpdateChart.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _YAxisName = value;
                UpdateYAxis();
            }
        }

        ColumnsItemVisualizer _BarsName;
        public ColumnsItemVisualizer BarsName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BarsName;
            }
            // The stored value is passed to ResetFields, as text through Utils.ToString, together
            // with the column orientation, before anything else.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _BarsName = value;

                this.ResetFields(
                     Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField,
                     Utils.ToString(_BarsName));

                // Only a value that is a column gets its pivot field moved into the column area.
                // If GetPivotFields or the orientation assignment throws, the exception is
                // swallowed and the field is reset to null. So BarsName can read back null right
                // after a non-null assignment.
                if (BarsName != null && BarsName.IsColumn)
                {
                    try
                    {
                        GetPivotFields(_BarsName.ToString()).Orientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField;
                    }
                    catch
                    {
                        _BarsName = null;
                    }
                }

                // The chart is redrawn in every case: null, a non-column value, success, or
                // failure.
                UpdateChart();

            }
        }

        XlConsolidationFunction _YAxisFunc;
        public Microsoft.Office.Interop.Excel.XlConsolidationFunction YAxisFunc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _YAxisFunc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!ReferenceEquals(_YAxisFunc, null) && _YAxisFunc == value) return;
                _YAxisFunc = value;
                UpdateYAxis();
            }
        }

        string _GroupSize;
        public string GroupSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupSize;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Unlike the date setters, an unchanged string returns early. Setting "10" twice
                // causes one UpdateXAxis call, and assigning null when the value is already null
                // causes none.
                if (_GroupSize == value) return;
                _GroupSize = value;
                UpdateXAxis();
            }
        }

        string _GroupStartNum;
        public string GroupStartNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupStartNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same early return as GroupSize: only a changed string reaches UpdateXAxis.
                if (_GroupStartNum == value) return;

                _GroupStartNum = value;
                UpdateXAxis();
            }
        }

        string _GroupEndNum;
        public string GroupEndNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupEndNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Same early return as GroupSize and GroupStartNum.
                if (_GroupEndNum == value) return;
                _GroupEndNum = value;
                UpdateXAxis();
            }
        }

        int _SortText;
        public int SortText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SortText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!ReferenceEquals(_SortText, null) && _SortText == value) return;
                _SortText = value;
                UpdateXAxis();
            }
        }
        bool _GroupDay;
        public bool GroupDay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupDay;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Saves the old value first so that the flag is always stored but UpdateXAxis runs
                // only on a real change. Setting true when the flag is already true does nothing
                // more. GroupMonth, GroupQuarter, GroupYears, GroupSecond, GroupMinute and
                // GroupHours follow the same pattern.
                bool b = _GroupDay;
                _GroupDay = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupMonth;
        public bool GroupMonth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupMonth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupMonth;
                _GroupMonth = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupQuarter;
        public bool GroupQuarter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupQuarter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupQuarter;
                _GroupQuarter = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupYears;
        public bool GroupYears
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupYears;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupYears;
                _GroupYears = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupSecond;
        public bool GroupSecond
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupSecond;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupSecond;
                _GroupSecond = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupMinute;
        public bool GroupMinute
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupMinute;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupMinute;
                _GroupMinute = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        bool _GroupHours;
        public bool GroupHours
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupHours;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                bool b = _GroupHours;
                _GroupHours = value;
                if (b != value)
                    UpdateXAxis();
            }
        }

        string _GroupStartTime;
        public string GroupStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupStartTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Time bounds have no equality check, so every assignment calls UpdateXAxis, as
                // the date bounds do.
                _GroupStartTime = value;
                UpdateXAxis();
            }
        }

        string _GroupEndTime;
        public string GroupEndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GroupEndTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GroupEndTime = value;
                UpdateXAxis();
            }
        }

        public String Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads the live chart rather than _Title, so it also reflects a title changed
                // directly in Excel. _Title only keeps the last value assigned through this
                // property.
                if (ActiveChart.HasTitle)
                {
                    return ActiveChart.ChartTitle.Text;
                }
                else
                {
                    return string.Empty;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Title = value;

                // Non-empty text turns the title on and writes the text. Null or empty text turns
                // the title off.
                if (!string.IsNullOrEmpty(_Title))
                {
                    ActiveChart.HasTitle = true;
                    ActiveChart.ChartTitle.Text = _Title;
                }
                else
                {
                    ActiveChart.HasTitle = false;
                    // After HasTitle is set to false, any exception from blanking the title text
                    // is swallowed, so clearing the title never throws from this step.
                    try
                    {
                        ActiveChart.ChartTitle.Text = "";
                    }
                    catch (Exception)
                    { 
                    }

                    return;
                }
            }
        }
        /// <summary>
        /// Add Items into PivotFieldColumns
        /// </summary>
        private readonly Dictionary<string, List<string>> dicValuies = new Dictionary<string, List<string>>();
        /// <summary>
        /// Chart Sheet (Excel.Worksheet)
        /// </summary>
        public Excel.Worksheet ActiveSheet;
        /// <summary>
        /// BaseForm (windows form)
        /// </summary>
        public BaseForm baseForm;
        /// <summary>
        /// Color Chart Background  (System.Drawing.Color)
        /// </summary>
        Color _ChartBackGroundColor;
        /// <summary>
        /// Color.Empty marks that no area color has been chosen yet.
        /// </summary>
        Color AreaColor = System.Drawing.Color.Empty;
        /// <summary>
        /// Starts true, while _needUpdate starts false. No other code here reads or writes either
        /// flag.
        /// </summary>
        private bool _needDateEditorFlag = true;
        /// <summary>
        /// needed to display or not display data label if true display data label 
        /// </summary>
        public bool _needDataLabel;
        /// <summary>
        /// Set this value when exception is catch while parsed database and program do not continue working with  database
        /// </summary>
        public bool IsErrorParse;
        /// <summary>
        /// Defaults to false, like every bool field without an initializer.
        /// </summary>
        private bool _needShowErrorMessage;

        /// <summary>
        /// color of background of Legend (System.Drawing.Color)
        /// </summary>
        Color _legendBackGroundColor;
        /// <summary>
        /// line style of Legend
        /// </summary>
        private Microsoft.Office.Core.MsoLineDashStyle _legendLineDashStyle;
        /// <summary>
        /// color of line of border of Legend (System.Drawing.Color)
        /// </summary>
        private System.Drawing.Color _legendLineForeColor;
        /// <summary>
        /// color of border Workspace (System.Drawing.Color)
        /// </summary>
        private System.Drawing.Color _workspaceForeColor;
        /// <summary>
        /// style of border Workspace 
        /// </summary>
        private Microsoft.Office.Core.MsoLineDashStyle _workspaceLineDashStyle;
        /// <summary>
        /// color of line of marker
        /// </summary>
        private System.Drawing.Color _markerForeColor;
        /// <summary>
        /// style of marker
        /// </summary>
        private Microsoft.Office.Interop.Excel.XlMarkerStyle _markerStyle;
        /// <summary>
        /// Dash style for the marker line, kept next to the marker color and marker style.
        /// </summary>
        private Microsoft.Office.Core.MsoLineDashStyle _markerLineDashStyle;

        /// <summary>
        /// Converted table with complicated structure to the DataTable
        /// </summary>
        public TColumns tColumns;
        /// <summary>
        /// all data in charts 
        /// </summary>
        private readonly List<ChartItem> charts_ = new List<ChartItem>();

        /// <summary>
        /// Starts false. Nothing here reads it.
        /// </summary>
        private bool _needUpdate = false;
        /// <summary>
        /// Inner data init or no
        /// </summary>
        bool _isInitialized;
        /// <summary>
        /// Name of title vertical axis
        /// </summary>
        string _YAxisTitle;
        /// <summary>
        /// Name of title horizontal axis
        /// </summary>
        string _XAxisTitle;
        /// <summary>
        /// Chart Title
        /// </summary>
        string _Title;

        /// <summary>
        /// Backing store for canUpdate_, which is in turn read by canUpdate. Defaults to false, so
        /// canUpdate is false until the flag is set.
        /// </summary>
        bool _canUpdate;
        /// <summary>
        /// Backing store for IsAviabable. It has no side effects and defaults to false.
        /// </summary>
        bool _IsAviabable;

        /// <summary>
        /// Chart-type, label, grid line, legend, subtype and style choices. In this class they are
        /// plain storage, and no setter here applies them to the chart.
        /// </summary>
        private ChartTypeEnum _chartType;
        private DataLabelEnum _dataLabel;
        private DataLabelContainEnum _dataLabelContain;
        private GridLinesEnum _gridLines;
        private LegendEnum _legend;
        private SubTypeChartEnum _subTypeChart;
        private int _chartStyleIndex;

        /// <summary>
        /// Display and sorting switches. All default to false, so every axis, title, grid line and
        /// data table option starts off until it is set.
        /// </summary>
        private bool _showXAxis;
        private bool _showYAxis;
        private bool _showXAxisTitle;
        private bool _showYAxisTitle;
        private bool _showGridLines;
        private bool _groupedText;
        private bool _showDataTable;
        private bool _sortDescending;

    }
}
