using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Joins the three namings of this form's controls: the designer's (InitializeComponent), the
    /// fields behind the _T properties, and the names the run and audit code reads them by.
    /// Rows of the form: X axis field and grouping, Y axis field and function, series field and
    /// chart subtype, filter field and value; the panel on the right shows the controls of the
    /// chosen X grouping (sort order, numeric ranges, date parts, time parts).
    /// </summary>
    public partial class VisualizeTest
    {
        public VisualizeTest()
        {
            InitializeComponent();
            controlsByStep = new Dictionary<int, List<Control>>();

            xAxisComboBox = comboDate;
            funcXTypeComboBox = comboDateOption;
            yAxisComboBox = comboSampling;
            funcYTypeComboBox = comboSamplingOption;
            seriesComboBox = comboField;
            seriesTypeComboBox = comboFieldOption;

            // Sort order.
            ascRadioButton = radioUpperLeft;
            descRadioButton = radioUpperRight;
            alphaAZRadioButton = radioLowerLeft;
            alphaZARadioButton = radioLowerRight;
            pictureBox2 = pictureRadios;

            // Numeric ranges.
            groupSizeLabel = labelPeriod;
            groupSizeTextBox = textValue;
            startValueLabel = labelUpper1;
            startOwnTextBox = textUpper;
            endValueLabel = labelLower3;
            endOwnTextBox = textLower;
            pictureBoxNum6 = pictureLowerLeft;
            pictureBoxNum7 = pictureUpperRight;
            pictureBoxNum8 = pictureLowerRight;

            // Date parts.
            yearsCheckBox = checkUpper1;
            quartersCheckBox = checkUpper3;
            monthsCheckBox = checkLower1;
            daysCheckBox = checkLower3;
            startDateLabel = labelUpper2;
            startDatePicker = dateUpper;
            endDateLabel = labelLower2;
            endDatePicker = dateLower;
            pictureBox1 = pictureUpperLeft2;
            pictureBox3 = pictureUpperMiddle1;
            pictureBox4 = pictureLowerMiddle1;

            // Time parts.
            hoursCheckBox = checkUpper2;
            minutesCheckBox = checkUpper4;
            secondsCheckBox = checkLower2;
            startTimeLabel = labelUpper3;
            startTimeTextBox = timeUpper;
            endTimeLabel = labelLower1;
            endTimeOwnTextBox = timeLower;
            pictureBox5 = pictureUpperLeft1;
            pictureBox6 = pictureUpperMiddle2;
            pictureBox7 = pictureLowerMiddle2;
        }

        // Names the run path, the update and the audit log read the controls by.
        private Microsoft.Office.Interop.Excel.Chart chart_ { get => chart; set => chart = value; }
        private OwnChartButton fChartConfiguration => chartButton;
        private OwnLabel boxTableName_ => labelOutputSheet;

        private OwnComboBox boxGroupByDate_ => comboDate;
        private OwnComboBox boxRangeOption_ => comboDateOption;
        private OwnComboBox boxValueField_ => comboSampling;
        private OwnComboBox boxFunction_ => comboSamplingOption;
        private OwnComboBox boxFilterSeries_ => comboField;
        private OwnComboBox boxValuesDisplayTypeSeries_ => comboFieldOption;
        private OwnComboBox boxFilterName_ => comboResults;
        private OwnTextBox boxFilterValue_ => textResultName;

        private OwnRadioButton rbSortAZ_ => radioUpperLeft;
        private OwnRadioButton rbSortZA_ => radioUpperRight;
        private OwnRadioButton rbSortAuto_ => radioLowerLeft;

        private OwnTextBox nudTimePeriodNumber_ => textValue;
        private OwnTextBox boxTimePeriodStart_ => textUpper;
        private OwnTextBox boxTimePeriodEnd_ => textLower;

        private OwnDatePicker boxDateFrom_ => dateUpper;
        private OwnDatePicker boxDateTo_ => dateLower;
        private OwnCheckBox rbCheckBoxButtonYears_ => checkUpper1;
        private OwnCheckBox rbCheckBoxButtonMonths_ => checkLower1;
        private OwnCheckBox rbCheckBoxButtonQuarters_ => checkUpper3;
        private OwnCheckBox rbCheckBoxButtonDays_ => checkLower3;

        private OwnDateTimePicker timePeriodStart_ => timeUpper;
        private OwnDateTimePicker timePeriodEnd_ => timeLower;
        private OwnCheckBox rbCheckBoxButtonHours_ => checkUpper2;
        private OwnCheckBox rbCheckBoxButtonMinutes_ => checkUpper4;
        private OwnCheckBox rbCheckBoxButtonSeconds_ => checkLower2;
    }
}
