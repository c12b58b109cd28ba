/*
 * Pairs an Excel chart with the shape and sheet that hold it, and builds a display label for it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public class ChartItem
    {
        public Chart chart { get; set; }
        public Shape shape { get; set; }
        public Object sheet { get; set; }

        public override string ToString()
        {
            // An embedded chart on a worksheet is labelled "Sheet @ Name", using the shape's name
            // when a shape is set and the chart's otherwise; any other sheet object is read as a
            // chart sheet and labelled with its own name.
            if (sheet is Worksheet)
            {
                Worksheet worksheet = sheet as Worksheet;
                if (shape != null)
                    return worksheet.Name + " @ " + shape.Name;
                else
                    return worksheet.Name + " @ " + chart.Name;
            }
            else
                return (sheet as Chart).Name;
        }
    }
}
