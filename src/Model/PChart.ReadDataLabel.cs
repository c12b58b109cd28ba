/*
 * Reads the data-label settings of the active chart's first series into three fields: whether a
 * label is needed, what it shows, and where it sits. Defaults of Value content at Inside_end are
 * set first and then overwritten from that series' DataLabels object. Any exception during the
 * read clears the need flag.
 */
using System;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        private void ReadDataLabel()
        {
            // Assumes a label is needed until the content checks find nothing shown or the read
            // throws.
            _needDataLabel = true;
            try
            {
                #region data label
                Excel.SeriesCollection seriesCollection = ((Excel._Chart)ActiveChart).SeriesCollection(Type.Missing);

                // Only the first series is inspected, since Excel collections are 1-based; a chart
                // with no series leaves the content and position fields untouched while
                // _needDataLabel stays true.
                int index = 1;
                if (index <= seriesCollection.Count)
                {
                    var dataLabelObj = seriesCollection.Item(index).DataLabels(Type.Missing);
                    // Defaults come before the checks, so labels that show nothing still leave
                    // Value and Inside_end in the fields, with _needDataLabel false.
                    _dataLabelContainType = DataLabelContainEnum.Value;
                    // Inside_end stays when Position matches none of the nine values compared
                    // below; each comparison is independent and at most one can match.
                    _dataLabelPositionType = DataLabelEnum.Inside_end;

                    //update the content
                    if (dataLabelObj.ShowValue)
                    {
                        _dataLabelContainType = DataLabelContainEnum.Value;
                    }
                    else if (dataLabelObj.ShowCategoryName)
                    {
                        // The checks run in order and the first match wins: labels showing both
                        // value and percentage report Value, and category plus series name reports
                        // CategoryName.
                        _dataLabelContainType = DataLabelContainEnum.CategoryName;
                    }
                    else if (dataLabelObj.ShowSeriesName)
                    {
                        _dataLabelContainType = DataLabelContainEnum.SeriesName;
                    }
                    else if (dataLabelObj.ShowPercentage)
                    {
                        _dataLabelContainType = DataLabelContainEnum.Percentage;
                    }
                    else
                    {
                        // None of the four checked flags is set, so the chart is treated as having
                        // no data label.
                        _needDataLabel = false;
                    }

                    //update the position
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionAbove)
                    {
                        _dataLabelPositionType = DataLabelEnum.Above;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionBelow)
                    {
                        _dataLabelPositionType = DataLabelEnum.Below;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionBestFit)
                    {
                        _dataLabelPositionType = DataLabelEnum.BestFit;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionCenter)
                    {
                        _dataLabelPositionType = DataLabelEnum.Center;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionInsideBase)
                    {
                        _dataLabelPositionType = DataLabelEnum.Inside_base;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionInsideEnd)
                    {
                        _dataLabelPositionType = DataLabelEnum.Inside_end;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionLeft)
                    {
                        _dataLabelPositionType = DataLabelEnum.Left;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionOutsideEnd)
                    {
                        _dataLabelPositionType = DataLabelEnum.Outside_end;
                    }
                    if (dataLabelObj.Position == (int)Excel.XlDataLabelPosition.xlLabelPositionRight)
                    {
                        _dataLabelPositionType = DataLabelEnum.Right;
                    }
                }
                #endregion

            }

            catch (Exception)
            {
                // Fields assigned before the failing call keep their values; only the need flag is
                // reset.
                _needDataLabel = false;
            }
        }
    }
}
