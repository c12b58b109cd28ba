/*
 * Holds chart formatting settings as plain public fields with no behaviour: label and legend
 * choices, visibility flags, titles and two optional axis orientations.
 */
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class FormatChartSerialize
    {
        public int ChartType;

        public DateLabelsEnum DataLabels;

        public LegendEnum Legend;

        public bool ShowBlank;

        public bool ShowChart;

        public bool ShowDataLabels;

        public bool ShowLegend;

        public bool ShowXAxis;

        public bool ShowXGrid;

        public bool ShowYAxis;

        public bool ShowYGrid;

        public string TitleChart;

        public string TitleXAxis;

        public string TitleYAxis;

        /// <summary>
        /// Nullable, unlike the other enum fields, so an orientation can be left unset.
        /// </summary>
        public OrientationEnum? XOrientation;

        public OrientationEnum? YOrientation;
    }
}
