/*
 * Holds the fields of the VisualizeTest form, a partial TestForm subclass, and exposes a subset of
 * its controls through public read-write properties ending in _T. Each of those properties passes
 * straight through: get returns the private field and set overwrites it, with no checks, events or
 * layout work. Three fields hold non-control state: a value list, an Excel interop chart and a map
 * from int keys to control lists. All three start null here. Because the class is partial, every
 * other part of it reads and writes these same fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class VisualizeTest : TestForm
    {
        /// <summary>
        /// Typed as List&lt;object&gt;, so it accepts mixed element types, and readers must cast
        /// each element. It starts null, so code that enumerates it has to handle null until a list
        /// is assigned.
        /// </summary>
        private List<object> valuesList = null;

        /// <summary>
        /// A reference to an Excel interop Chart, null until assigned. As a COM wrapper it keeps
        /// the Excel chart object referenced for as long as this form holds it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Chart chart = null;

        /// <summary>
        /// Being readonly, this map can only be set by an initializer or a constructor of this
        /// class; as declared it starts null. Its indexer replaces the list stored under an
        /// existing key, while Add with a duplicate key throws.
        /// </summary>
        private readonly Dictionary<int, List<Control>> controlsByStep = null;

        /// <summary>
        /// The combo boxes from here down to yAxisComboBox are the ones given _T accessors below;
        /// the later combo boxes, such as comboDate and comboField, have none.
        /// </summary>
        private OwnComboBox seriesComboBox;

        private OwnComboBox seriesTypeComboBox;

        private OwnComboBox xAxisComboBox;

        private TeamMateVSTO.Controls.OwnChartButton chartButton;

        private OwnComboBox funcXTypeComboBox;

        private OwnComboBox funcYTypeComboBox;

        private TeamMateVSTO.Controls.OwnComboBox yAxisComboBox;

        private TeamMateVSTO.Controls.OwnTextBox groupSizeTextBox;

        private OwnTextBox startOwnTextBox;

        private OwnTextBox endOwnTextBox;

        /// <summary>
        /// The seven unit check boxes are independent CheckBox controls, so any number of them can
        /// be checked at once, including none.
        /// </summary>
        private CheckBox yearsCheckBox;

        private CheckBox monthsCheckBox;

        private CheckBox quartersCheckBox;

        private CheckBox daysCheckBox;

        private CheckBox hoursCheckBox;

        private CheckBox secondsCheckBox;

        private CheckBox minutesCheckBox;

        /// <summary>
        /// Although named as text boxes, this field and the next are DateTimePicker controls, so
        /// their input is a DateTime read from Value rather than free text.
        /// </summary>
        private DateTimePicker startTimeTextBox;

        private DateTimePicker endTimeOwnTextBox;

        private TeamMateVSTO.Controls.OwnDatePicker startDatePicker;

        private TeamMateVSTO.Controls.OwnDatePicker endDatePicker;

        /// <summary>
        /// These are standard RadioButton controls, so only one per parent container can be checked
        /// at a time. Which of the four share a container decides which orderings exclude each
        /// other.
        /// </summary>
        private System.Windows.Forms.RadioButton ascRadioButton;

        private System.Windows.Forms.RadioButton descRadioButton;

        private System.Windows.Forms.RadioButton alphaZARadioButton;

        private System.Windows.Forms.RadioButton alphaAZRadioButton;

        private System.Windows.Forms.Label groupSizeLabel;

        private System.Windows.Forms.Label startValueLabel;

        private System.Windows.Forms.Label startTimeLabel;

        private System.Windows.Forms.Label endTimeLabel;

        private System.Windows.Forms.Label endDateLabel;

        private System.Windows.Forms.Label startDateLabel;

        private PictureBox pictureBoxNum6;

        private Label endValueLabel;

        private PictureBox pictureBoxNum8;

        private PictureBox pictureBoxNum7;

        private PictureBox pictureBox1;

        private PictureBox pictureBox2;

        private PictureBox pictureBox3;

        private PictureBox pictureBox4;

        private PictureBox pictureBox5;

        private PictureBox pictureBox6;

        private PictureBox pictureBox7;

        /// <summary>
        /// Typed as the ComponentModel container interface, which is why System.ComponentModel is
        /// imported.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private TeamMateVSTO.Controls.OwnPictureBox pictureDate;

        private TeamMateVSTO.Controls.OwnComboBox comboDate;

        private TeamMateVSTO.Controls.OwnLabel labelDate;

        private TeamMateVSTO.Controls.OwnLabel labelOutputSheet;

        private TeamMateVSTO.Controls.OwnRadioButton radioUpperRight;

        private TeamMateVSTO.Controls.OwnRadioButton radioUpperLeft;

        private TeamMateVSTO.Controls.OwnPictureBox pictureDateOption;

        private TeamMateVSTO.Controls.OwnComboBox comboDateOption;

        private TeamMateVSTO.Controls.OwnPictureBox pictureSamplingOption;

        private TeamMateVSTO.Controls.OwnComboBox comboSamplingOption;

        private TeamMateVSTO.Controls.OwnPictureBox pictureSampling;

        private TeamMateVSTO.Controls.OwnComboBox comboSampling;

        private TeamMateVSTO.Controls.OwnLabel labelSampling;

        private TeamMateVSTO.Controls.OwnRadioButton radioLowerRight;

        private TeamMateVSTO.Controls.OwnRadioButton radioLowerLeft;

        private TeamMateVSTO.Controls.OwnPictureBox pictureRadios;

        private TeamMateVSTO.Controls.OwnTextBox textValue;

        private TeamMateVSTO.Controls.OwnLabel labelPeriod;

        private TeamMateVSTO.Controls.OwnLabel labelUpper1;

        private TeamMateVSTO.Controls.OwnLabel labelLower3;

        private TeamMateVSTO.Controls.OwnPictureBox pictureUpperRight;

        private TeamMateVSTO.Controls.OwnPictureBox pictureLowerRight;

        private TeamMateVSTO.Controls.OwnCheckBox checkUpper1;

        private TeamMateVSTO.Controls.OwnCheckBox checkLower1;

        private TeamMateVSTO.Controls.OwnCheckBox checkUpper3;

        private TeamMateVSTO.Controls.OwnCheckBox checkLower3;

        private TeamMateVSTO.Controls.OwnLabel labelLower2;

        private TeamMateVSTO.Controls.OwnLabel labelUpper2;

        private TeamMateVSTO.Controls.OwnPictureBox pictureUpperLeft2;

        private TeamMateVSTO.Controls.OwnPictureBox pictureUpperMiddle1;

        private TeamMateVSTO.Controls.OwnPictureBox pictureUpperMiddle2;

        private TeamMateVSTO.Controls.OwnPictureBox pictureUpperLeft1;

        private TeamMateVSTO.Controls.OwnLabel labelLower1;

        private TeamMateVSTO.Controls.OwnDateTimePicker timeLower;

        private TeamMateVSTO.Controls.OwnLabel labelUpper3;

        private TeamMateVSTO.Controls.OwnDateTimePicker timeUpper;

        private TeamMateVSTO.Controls.OwnCheckBox checkUpper4;

        private TeamMateVSTO.Controls.OwnCheckBox checkLower2;

        private TeamMateVSTO.Controls.OwnCheckBox checkUpper2;

        private TeamMateVSTO.Controls.OwnPictureBox pictureLowerMiddle1;

        private TeamMateVSTO.Controls.OwnPictureBox pictureLowerMiddle2;

        private OwnDatePicker dateUpper;

        private OwnDatePicker dateLower;

        private OwnTextBox textLower;

        private OwnTextBox textUpper;

        private OwnChartButton ownChartButton1;

        private OwnPictureBox pictureChart;

        private OwnPictureBox pictureLowerLeft;

        private OwnComboBox comboFieldOption;

        private OwnComboBox comboField;

        private OwnPictureBox pictureFieldOption;

        private OwnPictureBox pictureField;

        private OwnLabel labelField;

        private Panel panel1;

        private OwnRadioButton radioHidden;

        /// <summary>
        /// The setter only swaps the reference this field holds. It does not add the new control to
        /// the form's Controls, remove the old one, or move any event handlers, so a control
        /// assigned here is not shown unless other code places it.
        /// </summary>
        public OwnComboBox SeriesComboBox_T
        {
            get => this.seriesComboBox;
            set => this.seriesComboBox = value;
        }

        public OwnComboBox SeriesTypeComboBox_T
        {
            get => this.seriesTypeComboBox;
            set => this.seriesTypeComboBox = value;
        }

        public OwnComboBox XAxisComboBox_T
        {
            get => this.xAxisComboBox;
            set => this.xAxisComboBox = value;
        }

        public OwnChartButton ChartButton_T
        {
            get => this.chartButton;
            set => this.chartButton = value;
        }

        public OwnComboBox FuncXTypeComboBox_T
        {
            get => this.funcXTypeComboBox;
            set => this.funcXTypeComboBox = value;
        }

        public OwnComboBox FuncYTypeComboBox_T
        {
            get => this.funcYTypeComboBox;
            set => this.funcYTypeComboBox = value;
        }

        public OwnComboBox YAxisComboBox_T
        {
            get => this.yAxisComboBox;
            set => this.yAxisComboBox = value;
        }

        public OwnTextBox GroupSizeTextBox_T
        {
            get => this.groupSizeTextBox;
            set => this.groupSizeTextBox = value;
        }

        public OwnTextBox StartOwnTextBox_T
        {
            get => this.startOwnTextBox;
            set => this.startOwnTextBox = value;
        }

        public OwnTextBox EndOwnTextBox_T
        {
            get => this.endOwnTextBox;
            set => this.endOwnTextBox = value;
        }

        /// <summary>
        /// These accessors use the base CheckBox type, so any CheckBox subclass can be assigned,
        /// and callers see only CheckBox members.
        /// </summary>
        public CheckBox YearsCheckBox_T
        {
            get => this.yearsCheckBox;
            set => this.yearsCheckBox = value;
        }

        public CheckBox MonthsCheckBox_T
        {
            get => this.monthsCheckBox;
            set => this.monthsCheckBox = value;
        }

        public CheckBox QuartersCheckBox_T
        {
            get => this.quartersCheckBox;
            set => this.quartersCheckBox = value;
        }

        public CheckBox DaysCheckBox_T
        {
            get => this.daysCheckBox;
            set => this.daysCheckBox = value;
        }

        public CheckBox HoursCheckBox_T
        {
            get => this.hoursCheckBox;
            set => this.hoursCheckBox = value;
        }

        public CheckBox SecondsCheckBox_T
        {
            get => this.secondsCheckBox;
            set => this.secondsCheckBox = value;
        }

        public CheckBox MinutesCheckBox_T
        {
            get => this.minutesCheckBox;
            set => this.minutesCheckBox = value;
        }

        /// <summary>
        /// The accessor type matches the field, so a caller gets DateTimePicker members such as
        /// Value, MinDate and MaxDate directly, without casting.
        /// </summary>
        public DateTimePicker StartTimeTextBox_T
        {
            get => this.startTimeTextBox;
            set => this.startTimeTextBox = value;
        }

        public DateTimePicker EndTimeOwnTextBox_T
        {
            get => this.endTimeOwnTextBox;
            set => this.endTimeOwnTextBox = value;
        }

        /// <summary>
        /// Both date accessors expose the OwnDatePicker type itself rather than a base class, so
        /// callers can use whatever members that control defines.
        /// </summary>
        public OwnDatePicker StartDatePicker_T
        {
            get => this.startDatePicker;
            set => this.startDatePicker = value;
        }

        public OwnDatePicker EndDatePicker_T
        {
            get => this.endDatePicker;
            set => this.endDatePicker = value;
        }

        /// <summary>
        /// Assigning one of these properties does not join the new button to the others' group;
        /// grouping follows the parent container, not this field.
        /// </summary>
        public RadioButton AscRadioButton_T
        {
            get => this.ascRadioButton;
            set => this.ascRadioButton = value;
        }

        public RadioButton DescRadioButton_T
        {
            get => this.descRadioButton;
            set => this.descRadioButton = value;
        }

        public RadioButton AlphaZARadioButton_T
        {
            get => this.alphaZARadioButton;
            set => this.alphaZARadioButton = value;
        }

        public RadioButton AlphaAZRadioButton_T
        {
            get => this.alphaAZRadioButton;
            set => this.alphaAZRadioButton = value;
        }

        /// <summary>
        /// Label accessors return the base Label type, so reading or setting Text or Visible
        /// through them affects the same label instance the form holds.
        /// </summary>
        public Label GroupSizeLabel_T
        {
            get => this.groupSizeLabel;
            set => this.groupSizeLabel = value;
        }

        public Label StartValueLabel_T
        {
            get => this.startValueLabel;
            set => this.startValueLabel = value;
        }

        public Label StartTimeLabel_T
        {
            get => this.startTimeLabel;
            set => this.startTimeLabel = value;
        }

        public Label EndTimeLabel_T
        {
            get => this.endTimeLabel;
            set => this.endTimeLabel = value;
        }

        public Label EndDateLabel_T
        {
            get => this.endDateLabel;
            set => this.endDateLabel = value;
        }

        public Label StartDateLabel_T
        {
            get => this.startDateLabel;
            set => this.startDateLabel = value;
        }

        /// <summary>
        /// Like the label accessors, these three return the stored PictureBox instance; replacing
        /// it through the setter leaves the old picture box wherever it already sits on the form.
        /// </summary>
        public PictureBox pictureBoxNum6_T
        {
            get => this.pictureBoxNum6;
            set => this.pictureBoxNum6 = value;
        }

        public Label EndValueLabel_T
        {
            get => this.endValueLabel;
            set => this.endValueLabel = value;
        }

        public PictureBox pictureBoxNum8_T
        {
            get => this.pictureBoxNum8;
            set => this.pictureBoxNum8 = value;
        }

        public PictureBox pictureBoxNum7_T
        {
            get => this.pictureBoxNum7;
            set => this.pictureBoxNum7 = value;
        }

        /// <summary>
        /// Unlike the earlier control fields, the five result-related controls from here on have no
        /// _T accessor, so only code inside this class can reach them.
        /// </summary>
        private OwnLabel labelResults;

        private OwnTextBox textResultName;

        private OwnPictureBox pictureResults;

        private OwnComboBox comboResults;

        private OwnLabel labelResultName;
    }
}
