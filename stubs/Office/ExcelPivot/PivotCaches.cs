// Stand-in for Excel's PivotCaches and PivotCache objects (Microsoft.Office.Interop.Excel): a workbook's pivot
// sources, kept as the source text (R1C1) or range they were made from.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class PivotCaches : IEnumerable
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PivotCache>> byWorkbook_ =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PivotCache>>();

        private readonly List<PivotCache> items_;

        // workbook: the workbook whose caches these are (the same list each time).
        public PivotCaches(Workbook workbook)
        {
            Parent = workbook;
            items_ = byWorkbook_.GetOrCreateValue(workbook);
        }

        public Workbook Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PivotCache this[object Index]
        {
            get { return Item(Index); }
        }

        public PivotCache Item(object Index)
        {
            return items_[System.Convert.ToInt32(Index) - 1];
        }

        public PivotCache Create(XlPivotTableSourceType SourceType, object SourceData = null, object Version = null)
        {
            // A text source is read now (without a sheet: on the active sheet); one cell stands for its current region, as in Excel.
            var text = SourceData as string;
            if (SourceType == XlPivotTableSourceType.xlDatabase && !string.IsNullOrEmpty(text))
            {
                var place = PivotSource.Parse(Parent, text);
                Range range = place.Sheet.Range[place.Sheet.Cells[place.R1, place.C1], place.Sheet.Cells[place.R2, place.C2]];
                SourceData = place.R1 == place.R2 && place.C1 == place.C2 ? range.CurrentRegion : range;
            }
            var cache = new PivotCache(Parent, SourceType, SourceData, Version);
            items_.Add(cache);
            return cache;
        }

        public PivotCache Add(XlPivotTableSourceType SourceType, object SourceData = null)
        {
            return Create(SourceType, SourceData, XlPivotTableVersionList.xlPivotTableVersion10);
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class PivotCache
    {
        private readonly object source_;

        public PivotCache(Workbook workbook, XlPivotTableSourceType sourceType, object sourceData, object version)
        {
            Workbook = workbook;
            SourceType = sourceType;
            source_ = sourceData;
            Version = version == null || version is System.Reflection.Missing
                ? XlPivotTableVersionList.xlPivotTableVersion10
                : (XlPivotTableVersionList)System.Convert.ToInt32(version);
        }

        internal Workbook Workbook { get; private set; }

        public XlPivotTableSourceType SourceType { get; private set; }

        public XlPivotTableVersionList Version { get; private set; }

        public int Index { get; internal set; }

        public bool RefreshOnFileOpen { get; set; }

        public dynamic CommandText { get; set; }

        public dynamic MissingItemsLimit { get; set; } = XlPivotTableMissingItems.xlMissingItemsNone;

        // The source as text: "Sheet!R1C1:R9C9" as given, or built from a source range.
        public dynamic SourceData
        {
            get
            {
                if (source_ is string || source_ == null)
                {
                    return (string)source_ ?? string.Empty;
                }
                if (source_ is Range)
                {
                    dynamic range = source_;
                    return "'" + range.Worksheet.Name + "'!" + range.get_Address(true, true, XlReferenceStyle.xlR1C1);
                }
                return source_;
            }
        }

        internal object Source
        {
            get { return source_; }
        }

        // TableDestination: a range, a text address ("'Sheet'!R3C1") or empty (a new sheet, which becomes active).
        public PivotTable CreatePivotTable(object TableDestination, object TableName = null, object ReadData = null, object DefaultVersion = null)
        {
            var pivotTable = new PivotTable(this, TableDestination, TableName == null || TableName is System.Reflection.Missing ? null : TableName.ToString());
            return pivotTable;
        }

        public void Refresh()
        {
        }
    }
}
