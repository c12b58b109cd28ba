/*
 * Sets up the form's constructor, its own state fields, and a layer of properties that give other
 * names to single backing fields and controls, plus the signs found in grouped pivot item labels.
 * Several names resolve to the same object; for example, startTextBox_, textBoxSetGroupingStart
 * and valueFromTextBox all return minTextBox, so anything done through one name is seen through
 * all of them. Most of these properties are read-only, while worksheetData_ and isGrouped_ also
 * write their backing fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class QuickVisualizerForm : BaseForm
    {
        public QuickVisualizerForm()
        {
            // The lists store references to controls, so they are built only after
            // InitializeComponent has created them.
            InitializeComponent();
            // The panels UpdateWindow hides before it shows the one for the column's type.
            hiddenList_ = new List<System.Windows.Forms.Control> { valuesGroupBox, numericGroupBox, dateGroupBox, timeGroupBox, textGroupBox, refreshChartButton };
            // The preview sheet that holds the pivot table and the chart while the form is open.
            sheetNames_.Add(Localization.MessagesRes.QuickVisualizer_TempSheet);
        }

        /// <summary>
        /// This is the backing field of isGrouped_, so reads and writes under either name share one
        /// value.
        /// </summary>
        private bool grouped_;
        private int chartFileIndex_;
        private int visualizerCounter_;
        /// <summary>
        /// Other code reads it only through the read-only chartImage.
        /// </summary>
        private Image imageVisualizer_;

        // The names the other parts give the same fields and controls.
        private Excel.Worksheet workingSheet_ => sourceSheet_;
        /// <summary>
        /// workingSheet_ and worksheetActive_ are both the source sheet; neither can be assigned.
        /// </summary>
        private Excel.Worksheet worksheetActive_ => sourceSheet_;
        /// <summary>
        /// Assigning worksheetData_ replaces pivotSheet_ itself.
        /// </summary>
        private Excel._Worksheet worksheetData_ { get => pivotSheet_; set => pivotSheet_ = value; }
        private Excel.PivotTable pt_ => pivotTable_;
        private bool isGrouped_ { get => grouped_; set => grouped_ = value; }
        /// <summary>
        /// startingup reflects updating_ and cannot be assigned.
        /// </summary>
        private bool startingup => updating_;
        /// <summary>
        /// The grouping range is read from minBound_ and maxBound_.
        /// </summary>
        private double controlDataStart_ => minBound_;
        private double controlDataEnd_ => maxBound_;
        private Image chartImage => imageVisualizer_;
        /// <summary>
        /// columnDropDown_ and categoryComboBox return the same combo box.
        /// </summary>
        private OwnComboBox columnDropDown_ => columnsComboBox;
        private OwnComboBox categoryComboBox => columnsComboBox;
        private OwnComboBox sumFieldDropDown_ => valuesComboBox;
        private OwnComboBox valueColumnComboBox => valuesComboBox;
        private GroupBox summarySelectionGroupBox => valuesGroupBox;
        private RadioButton countRadioButton_ => countRadioButton;
        private RadioButton radioButtonCount => countRadioButton;
        private RadioButton valueRadioButton => sumRadioButton;
        private OwnTextBox intervalTextBox_ => stepTextBox;
        private OwnTextBox textBoxSetGroupingBy => stepTextBox;
        private OwnTextBox startTextBox_ => minTextBox;
        private OwnTextBox textBoxSetGroupingStart => minTextBox;
        private OwnTextBox valueFromTextBox => minTextBox;
        private OwnTextBox endTextBox_ => maxTextBox;
        private OwnTextBox textBoxSetGroupingEnd => maxTextBox;
        private OwnTextBox valueToTextBox => maxTextBox;
        /// <summary>
        /// The three sort choices map in order to textRadioButton1, textRadioButton2 and
        /// textRadioButton3.
        /// </summary>
        private RadioButton sortValueAscendingRadioButton_ => textRadioButton1;
        private RadioButton sortValueDescendingRadioButton_ => textRadioButton2;
        private RadioButton sortAlphabeticalRadioButton_ => textRadioButton3;
        private CheckBox daysCheckBox_ => daysCheckBox;
        private CheckBox checkBoxSetGroupingDays => daysCheckBox;
        private CheckBox monthsCheckBox_ => monthsCheckBox;
        private CheckBox checkBoxSetGroupingMonth => monthsCheckBox;
        private CheckBox quartersCheckBox_ => quartersCheckBox;
        private CheckBox checkBoxSetGroupingQuarter => quartersCheckBox;
        private CheckBox yearsCheckBox_ => yearsCheckBox;
        private CheckBox checkBoxSetGroupingYear => yearsCheckBox;
        private CheckBox secondsCheckBox_ => secondsCheckBox;
        private CheckBox checkBoxSetGroupingSeconds => secondsCheckBox;
        private CheckBox minutesCheckBox_ => minutesCheckBox;
        private CheckBox checkBoxSetGroupingMinutes => minutesCheckBox;
        private CheckBox hoursCheckBox_ => hoursCheckBox;
        private CheckBox checkBoxSetGroupingHours => hoursCheckBox;
        private OwnDatePicker startDatePicker_ => startDatePicker;
        private OwnDatePicker dateTimePickerGroupingStart => startDatePicker;
        private OwnDatePicker endDatePicker_ => endDatePicker;
        private OwnDatePicker dateTimePickerGroupingEnd => endDatePicker;
        private OwnTextBox startTimeTextBox_ => startTimeTextBox;
        private OwnTextBox timePickerGroupingStart => startTimeTextBox;
        private OwnTextBox endTimeTextBox_ => endTimeTextBox;
        private OwnTextBox timePickerGroupingEnd => endTimeTextBox;
        private PictureBox chartPictureBox_ => chartPictureBox;
        private PictureBox pictureBoxChartPreview => chartPictureBox;
    }

    // The signs of the labels Excel gives grouped pivot items (">=100", "<0", "10-19").
    internal static class GroupedItemSigns
    {
        /// <summary>
        /// These are plain string constants, shared by every QuickVisualizerForm part that reads
        /// grouped item labels.
        /// </summary>
        public const string GreaterThanEqual = ">=";
        public const string LesserThan = "<";
        public const string Minus = "-";
    }
}
