/*
 * Sets the data-label contents for each series of the active chart from the label settings, and
 * looks up pivot fields by name while leaving the pivot table's manual-update flag as it found it.
 */
using Microsoft.Office.Interop.Excel;
using XlPivotFieldCalculation = Microsoft.Office.Interop.Excel.XlPivotFieldCalculation;
using XlReferenceStyle = Microsoft.Office.Interop.Excel.XlReferenceStyle;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        private void UpdateDataLabelContain()
        {
            SeriesCollection sc = ActiveChart.SeriesCollection();
            // Excel collections are 1-based, so the loop runs from 1 through Count inclusive.
            for (int j = 1; j <= sc.Count; j++)
            {
                // Labels are applied before the series' DataLabels are read, so the flags below
                // have labels to act on.
                sc.Item(j).ApplyDataLabels(XlDataLabelsType.xlDataLabelsShowValue);
                var s1 = sc.Item(j).DataLabels();
                if (NeedDataLabel)
                {
                    // At most one part is shown, the one matching DataLabelContain.
                    s1.ShowValue = DataLabelContain == DataLabelContainEnum.Value;
                    s1.ShowCategoryName = DataLabelContain == DataLabelContainEnum.CategoryName;
                    s1.ShowSeriesName = DataLabelContain == DataLabelContainEnum.SeriesName;
                    s1.ShowPercentage = DataLabelContain == DataLabelContainEnum.Percentage;
                }
                else
                {
                    // Labels stay applied but show nothing.
                    s1.ShowValue = false;
                    s1.ShowCategoryName = false;
                    s1.ShowSeriesName = false;
                    s1.ShowPercentage = false;
                }
            }
        }

        private PivotField GetPivotFields(string name)
        {
            // The flag is saved and written back around the lookup, so callers see it unchanged.
            bool oldManStatus = PivotTable.ManualUpdate;
            PivotField ca = PivotTable.PivotFields(name);
            PivotTable.ManualUpdate = oldManStatus;
            return ca;
        }

    }
}
