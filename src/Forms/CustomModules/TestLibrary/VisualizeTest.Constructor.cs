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
        private Dictionary<int, List<Control>> qbAZplOQlUr => controlsByStep;
        private System.ComponentModel.IContainer twxZ6ApEEOp => components;
        private Microsoft.Office.Interop.Excel.Chart chart_ { get => chart; set => chart = value; }
        private OwnChartButton fChartConfiguration => chartButton;
        private OwnChartButton fygZvxnNKkx => chartButton;
        private OwnLabel BOtZ6FybN4J => labelOutputSheet;
        private OwnLabel boxTableName_ => labelOutputSheet;

        private OwnLabel zaHZ6WmTMod => labelDate;
        private OwnComboBox L9mZ6wiD0IQ => comboDate;
        private OwnComboBox boxGroupByDate_ => comboDate;
        private OwnComboBox YjFZ6vL7WKp => comboDateOption;
        private OwnComboBox boxRangeOption_ => comboDateOption;
        private OwnLabel CmcZ6cmN6Ce => labelSampling;
        private OwnComboBox sDDZ6t8MZtH => comboSampling;
        private OwnComboBox boxValueField_ => comboSampling;
        private OwnComboBox goDZ6an3Hvw => comboSamplingOption;
        private OwnComboBox boxFunction_ => comboSamplingOption;
        private OwnLabel TfAZvIKYQlt => labelField;
        private OwnComboBox jReZvuKFI5q => comboField;
        private OwnComboBox boxFilterSeries_ => comboField;
        private OwnComboBox rE2ZvYqIYtP => comboFieldOption;
        private OwnComboBox boxValuesDisplayTypeSeries_ => comboFieldOption;
        private OwnLabel rxBZv1aC9WK => labelResults;
        private OwnComboBox g8ZZvKxPjP1 => comboResults;
        private OwnComboBox boxFilterName_ => comboResults;
        private OwnTextBox dC2ZvLUJVBm => textResultName;
        private OwnTextBox boxFilterValue_ => textResultName;

        private OwnRadioButton rqiZ6p396p9 => radioUpperLeft;
        private OwnRadioButton rbSortAZ_ => radioUpperLeft;
        private OwnRadioButton U7tZ6q2U6fZ => radioUpperRight;
        private OwnRadioButton rbSortZA_ => radioUpperRight;
        private OwnRadioButton NSmZ6s5BvpI => radioLowerRight;
        private OwnRadioButton bWkZ6yjlnKD => radioLowerLeft;
        private OwnRadioButton rbSortAuto_ => radioLowerLeft;

        private OwnLabel TEqZ6mYO3bu => labelPeriod;
        private OwnTextBox XeXZ6rsAn7b => textValue;
        private OwnTextBox nudTimePeriodNumber_ => textValue;
        private OwnLabel E3YZ6lNeBmD => labelUpper1;
        private OwnTextBox YhTZvoFUnu0 => textUpper;
        private OwnTextBox boxTimePeriodStart_ => textUpper;
        private OwnLabel bs9Z6PmBa2e => labelLower3;
        private OwnTextBox yTFZv33Q2YP => textLower;
        private OwnTextBox boxTimePeriodEnd_ => textLower;

        private OwnLabel dKrZ69Del9G => labelUpper2;
        private OwnDatePicker bt8ZvNaSsDM => dateUpper;
        private OwnDatePicker boxDateFrom_ => dateUpper;
        private OwnLabel Ab2Z6i7SbX6 => labelLower2;
        private OwnDatePicker GRTZvhrsv4d => dateLower;
        private OwnDatePicker boxDateTo_ => dateLower;
        private OwnCheckBox KNyZ6jXuESW => checkUpper1;
        private OwnCheckBox rbCheckBoxButtonYears_ => checkUpper1;
        private OwnCheckBox b8XZ6MCaPxa => checkLower1;
        private OwnCheckBox rbCheckBoxButtonMonths_ => checkLower1;
        private OwnCheckBox cINZ6eFtwPs => checkUpper3;
        private OwnCheckBox rbCheckBoxButtonQuarters_ => checkUpper3;
        private OwnCheckBox tkvZ6OV4Dst => checkLower3;
        private OwnCheckBox rbCheckBoxButtonDays_ => checkLower3;

        private OwnLabel rAmZ65v6QRG => labelUpper3;
        private OwnDateTimePicker mihZ6Jjs2ZK => timeUpper;
        private OwnDateTimePicker timePeriodStart_ => timeUpper;
        private OwnLabel JKkZ6Q6ccoc => labelLower1;
        private OwnDateTimePicker kcrZ6k3Y0wr => timeLower;
        private OwnDateTimePicker timePeriodEnd_ => timeLower;
        private OwnCheckBox sIcZ6zTdyLM => checkUpper2;
        private OwnCheckBox rbCheckBoxButtonHours_ => checkUpper2;
        private OwnCheckBox kwjZ6bt0TMn => checkUpper4;
        private OwnCheckBox rbCheckBoxButtonMinutes_ => checkUpper4;
        private OwnCheckBox Mx1Z6Xo26Hi => checkLower2;
        private OwnCheckBox rbCheckBoxButtonSeconds_ => checkLower2;
    }
}
