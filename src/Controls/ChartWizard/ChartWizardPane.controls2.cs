using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    // SetValuesPane and the chart-type code name some controls by a second set of names. Each
    // name below stands for the field of ChartWizardPane.cs that holds the same control (matched
    // by type, parent panel and handler).
    public partial class ChartWizardPane
    {
        public ChartWizardPane()
        {
            InitializeComponent();
            chart = new PChart();
            chart.tColumns = new TColumns { Columns = new List<ColumnsItemVisualizer>() };
            chart.Init(BaseForm.model_.ExcelApplication.ActiveSheet);
            consolidationFunctions = PivotTablePropertyCM2Form.consolidationFunctions_;
        }

        /// <summary>The collapse panels enabled or disabled as a whole with the chart type.</summary>
        private List<Control> collapsePanels;

        private FlowLayoutPanel contentPanel => mainFlowLayoutPanel;
        private OwnComboBox yAxisComboBox => valueColumnComboBox;
        private OwnComboBox barsComboBox => seriesColumnComboBox;
        private OwnRadioButton radarRadioButton => chartTypeRadioButton1;
        private OwnRadioButton areaRadioButton => chartTypeRadioButton2;
        private OwnRadioButton lineRadioButton => chartTypeRadioButton3;
        private OwnRadioButton pieRadioButton => chartTypeRadioButton4;
        private OwnRadioButton barRadioButton => chartTypeRadioButton5;
        private OwnRadioButton columnRadioButton => chartTypeRadioButton6;
        private System.Windows.Forms.RadioButton sortNoneRadioButton => textOptionRadioButton1;
        private System.Windows.Forms.RadioButton sortDescendingRadioButton => textOptionRadioButton2;
        private System.Windows.Forms.RadioButton sortAscendingRadioButton => textOptionRadioButton3;
        private OwnComboBox subTypeComboBox => chartStyleComboBox;
        private OwnLabel subTypeLabel => chartStyleLabel;
        private OwnLabel yAxisLabel => valueColumnLabel;
        private OwnRadioButton groupedDateRadioButton => dateAxisRadioButton;
        private OwnRadioButton notGroupedDateRadioButton => axisRadioButton2;
        private OwnRadioButton groupedTimeRadioButton => timeAxisRadioButton;
        private OwnRadioButton notGroupedTimeRadioButton => axisRadioButton4;
        private OwnRadioButton groupedNumRadioButton => numericAxisRadioButton;
        private OwnRadioButton notGroupedNumRadioButton => axisRadioButton6;
        private CheckBox groupYearsCheckBox => yearCheckBox;
        private CheckBox groupQuarterCheckBox => quarterCheckBox;
        private CheckBox groupMonthCheckBox => monthCheckBox;
        private CheckBox groupDayCheckBox => dayCheckBox;
        private CheckBox groupSecondCheckBox => timeCheckBox1;
        private CheckBox groupMinuteCheckBox => timeCheckBox2;
        private CheckBox groupHoursCheckBox => timeCheckBox3;
        private OwnDatePicker groupStartDatePicker => minDatePicker;
        private OwnDatePicker groupEndDatePicker => maxDatePicker;
        private OwnTextBox groupEndTimeTextBox => timeTextBox1;
        private OwnTextBox groupStartTimeTextBox => timeTextBox2;
        private OwnTextBox groupStartNumTextBox => numericMinTextBox;
        private OwnTextBox groupEndNumTextBox => numericMaxTextBox;
        private OwnTextBox groupSizeNumeric => numericStepTextBox;
        private OwnTextBox yAxisTitleTextBox => titleTextBox1;
        private OwnTextBox xAxisTitleTextBox => titleTextBox2;
        private OwnTextBox titleTextBox => titleTextBox3;
        private OwnComboBox dataLabelContainComboBox => sortOrderComboBox;
        private OwnComboBox dataLabelComboBox => optionComboBox1;
        private OwnComboBox legendComboBox => optionComboBox2;
        private OwnComboBox gridLinesComboBox => optionComboBox3;
        private OwnCheckBox includeBlanksCheckBox => optionCheckBox1;
        private OwnCheckBox dataLabelCheckBox => optionCheckBox2;
        private OwnCheckBox legendCheckBox => optionCheckBox3;
        private OwnCheckBox gridLinesCheckBox => optionCheckBox4;
        private OwnRadioButton chartSheetRadioButton => newSheetRadioButton;
        private OwnTextBox chartNameTextBox => newSheetTextBox;
        private PChart chartModel => chart;
    }
}
