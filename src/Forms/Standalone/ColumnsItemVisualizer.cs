using System;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// A column offered by the visualizers (quick visualizer, heat map, charts): its name and type,
    /// the range of its values, and how it was last grouped and summed in the pivot table
    /// (row field, data field, grouping start, end and step, date periods, sort).
    /// </summary>
    public class ColumnsItemVisualizer
    {
        /// <summary>
        /// Grouping periods as Excel's Group takes them: seconds, minutes, hours, days, months,
        /// quarters, years.
        /// </summary>
        private const int PeriodCount = 7;

        public ColumnsItemVisualizer()
        {
            Clear();
        }

        /// <summary>
        /// A copy whose grouping can be changed while this one keeps the settings last applied.
        /// </summary>
        public ColumnsItemVisualizer(ColumnsItemVisualizer other)
        {
            Set(other);
            MinNumber = other.MinNumber;
            MaxNumber = other.MaxNumber;
            MinDate = other.MinDate;
            MaxDate = other.MaxDate;
            OnlyTime = other.OnlyTime;
            NeedPfd = other.NeedPfd;
            NeedPdfd = other.NeedPdfd;
        }

        public string Name { get; set; }
        public DataType Type { get; set; }

        public double MinNumber { get; set; }
        public double MaxNumber { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public bool OnlyTime { get; set; }

        public PivotFieldDescr Pfd { get; set; }
        public PivotDataFieldDescr Pdfd { get; set; }
        public bool NeedPfd { get; set; }
        public bool NeedPdfd { get; set; }

        public object Start { get; set; }
        public object End { get; set; }
        public object By { get; set; }
        public bool[] Period { get; set; }
        public int SortType { get; set; }

        /// <summary>
        /// False for the "not used" entry of the column lists.
        /// </summary>
        public bool IsColumn
        {
            get { return !string.IsNullOrEmpty(Name) && Name != MessagesRes.PSBaseForm_not_used; }
        }

        /// <summary>
        /// Takes the grouping of another item; the value range and the need flags stay.
        /// </summary>
        public void Set(ColumnsItemVisualizer other)
        {
            Name = other.Name;
            Type = other.Type;
            Pfd = other.Pfd;
            Pdfd = other.Pdfd;
            Start = other.Start;
            End = other.End;
            By = other.By;
            Period = other.Period == null ? new bool[PeriodCount] : (bool[])other.Period.Clone();
            SortType = other.SortType;
        }

        /// <summary>
        /// Forgets the grouping: no field, default start and end, no periods, no sort.
        /// </summary>
        public void Clear()
        {
            Period = new bool[PeriodCount];
            By = System.Type.Missing;
            Start = true;
            End = true;
            SortType = 0;
            Pfd = new PivotFieldDescr(string.Empty, XlPivotFieldOrientation.xlRowField, false, true, "");
            Pdfd = new PivotDataFieldDescr(string.Empty, string.Empty, XlConsolidationFunction.xlCount, "", false);
            NeedPfd = NeedPdfd = true;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
