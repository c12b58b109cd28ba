using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    // The parts of this pane name one control in up to three ways: the designer code and most
    // handlers by the scrambled names, ChartWizardPane.cs by the fields it declares, SetValuesPane
    // and the chart-type code by a third set of names. Each name below stands for the field of
    // ChartWizardPane.cs that holds the same control (matched by type, parent panel and handler).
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
        private List<Control> cLlZruX88Vv { get => collapsePanels; set => collapsePanels = value; }
        private PChart UYqZrhMp6RD => chart;

        private IContainer IdLZr8cqI6V { get => components; set => components = value; }
        private FlowLayoutPanel uasZrQEd1YE { get => mainFlowLayoutPanel; set => mainFlowLayoutPanel = value; }
        private OwnCollapsePanel pKdZmSLj6Ku { get => xAxisCollapsePanel; set => xAxisCollapsePanel = value; }
        private OwnLabel IXxZmnK6gV0 { get => sortLabel; set => sortLabel = value; }
        private OwnComboBox oTkZmLiWWIf { get => sortComboBox; set => sortComboBox = value; }
        private OwnCollapsePanel QOwZrB4DjMS { get => chartTypeCollapsePanel; set => chartTypeCollapsePanel = value; }
        private OwnRadioButton P3fZrI4kC72 { get => chartTypeRadioButton1; set => chartTypeRadioButton1 = value; }
        private OwnRadioButton o7ZZrElsL6L { get => chartTypeRadioButton2; set => chartTypeRadioButton2 = value; }
        private OwnRadioButton orcZr1QYPaZ { get => chartTypeRadioButton3; set => chartTypeRadioButton3 = value; }
        private OwnRadioButton rHcZrKXs10k { get => chartTypeRadioButton4; set => chartTypeRadioButton4 = value; }
        private OwnRadioButton xlsZrn7JrJv { get => chartTypeRadioButton5; set => chartTypeRadioButton5 = value; }
        private OwnRadioButton yXqZrHjisiM { get => chartTypeRadioButton6; set => chartTypeRadioButton6 = value; }
        private OwnLabel AKVZrLB4cPn { get => chartStyleLabel; set => chartStyleLabel = value; }
        private OwnComboBox yHwZrSxF3FF { get => chartStyleComboBox; set => chartStyleComboBox = value; }
        private OwnCollapsePanel bWcZr7AQ3uX { get => dataCollapsePanel; set => dataCollapsePanel = value; }
        private OwnComboBox cagZm14DygN { get => xAxisComboBox; set => xAxisComboBox = value; }
        private OwnComboBox ge1ZrA2cP40 { get => consolidationFunctionComboBox; set => consolidationFunctionComboBox = value; }
        private OwnLabel zcwZrGfH3P8 { get => seriesColumnLabel; set => seriesColumnLabel = value; }
        private OwnComboBox dgfZrwlPfad { get => seriesColumnComboBox; set => seriesColumnComboBox = value; }
        private OwnLabel KChZrWMWcMI { get => valueColumnLabel; set => valueColumnLabel = value; }
        private OwnComboBox hPsZrFqik63 { get => valueColumnComboBox; set => valueColumnComboBox = value; }
        private OwnLabel vqqZryJlixE { get => xAxisLabel; set => xAxisLabel = value; }
        private OwnCollapsePanel tgRZrpt41Vb { get => dateAxisPanel; set => dateAxisPanel = value; }
        private OwnRadioButton MejZmBp09f7 { get => dateAxisRadioButton; set => dateAxisRadioButton = value; }
        private OwnRadioButton rgYZm7KCBhW { get => axisRadioButton2; set => axisRadioButton2 = value; }
        private OwnDatePicker N78Zr5ESebY { get => maxDatePicker; set => maxDatePicker = value; }
        private Label rfOZrDS1yBP { get => maxDateLabel; set => maxDateLabel = value; }
        private OwnDatePicker CnEZrgaPODw { get => minDatePicker; set => minDatePicker = value; }
        private Label LR5Zrd6h0Me { get => minDateLabel; set => minDateLabel = value; }
        private CheckBox JdBZrUOk4CV { get => dayCheckBox; set => dayCheckBox = value; }
        private CheckBox OMEZrihvrA9 { get => monthCheckBox; set => monthCheckBox = value; }
        private CheckBox vH5ZrkxWoRg { get => quarterCheckBox; set => quarterCheckBox = value; }
        private CheckBox HxpZr9dJC1y { get => yearCheckBox; set => yearCheckBox = value; }
        private OwnLabel m8SZm6eVFGe { get => axisTypeLabel1; set => axisTypeLabel1 = value; }
        private OwnCollapsePanel VahZrXwOrYY { get => timeAxisPanel; set => timeAxisPanel = value; }
        private OwnRadioButton IaUZmASgvyj { get => timeAxisRadioButton; set => timeAxisRadioButton = value; }
        private OwnRadioButton QGxZmGfwsod { get => axisRadioButton4; set => axisRadioButton4 = value; }
        private OwnTextBox gWtZm3hHSaX { get => timeTextBox1; set => timeTextBox1 = value; }
        private CheckBox usOZmowgEd0 { get => timeCheckBox1; set => timeCheckBox1 = value; }
        private Label escZmxeQyjx { get => timeLabel1; set => timeLabel1 = value; }
        private CheckBox PP0Zm0JC2VD { get => timeCheckBox2; set => timeCheckBox2 = value; }
        private OwnTextBox dhDZmVBw31J { get => timeTextBox2; set => timeTextBox2 = value; }
        private CheckBox ITwZmYNycwD { get => timeCheckBox3; set => timeCheckBox3 = value; }
        private Label gqtZmuGiaOX { get => timeLabel2; set => timeLabel2 = value; }
        private OwnLabel KbcZmFFf5kG { get => axisTypeLabel2; set => axisTypeLabel2 = value; }
        private OwnCollapsePanel bByZm8SeUne { get => textAxisPanel; set => textAxisPanel = value; }
        private System.Windows.Forms.RadioButton aINZmH97FL3 { get => textOptionRadioButton1; set => textOptionRadioButton1 = value; }
        private System.Windows.Forms.RadioButton wYHZmI2WdTt { get => textOptionRadioButton2; set => textOptionRadioButton2 = value; }
        private System.Windows.Forms.RadioButton eEYZmE5LJme { get => textOptionRadioButton3; set => textOptionRadioButton3 = value; }
        private OwnLabel bJNZmyWFyxr { get => axisTypeLabel3; set => axisTypeLabel3 = value; }
        private OwnCollapsePanel KnXZrJXpkbv { get => numericAxisPanel; set => numericAxisPanel = value; }
        private OwnRadioButton pROZmwLuhjo { get => numericAxisRadioButton; set => numericAxisRadioButton = value; }
        private OwnRadioButton DY7ZmWJlIhI { get => axisRadioButton6; set => axisRadioButton6 = value; }
        private OwnTextBox h92ZrbucVcb { get => numericMaxTextBox; set => numericMaxTextBox = value; }
        private Label mW4ZrzcMckV { get => numericMaxLabel; set => numericMaxLabel = value; }
        private OwnTextBox NhuZm23pAOh { get => numericMinTextBox; set => numericMinTextBox = value; }
        private Label QfGZmZkJGCI { get => numericMinLabel; set => numericMinLabel = value; }
        private OwnTextBox BtNZmNJg1dt { get => numericStepTextBox; set => numericStepTextBox = value; }
        private Label pQSZmhtneEV { get => numericStepLabel; set => numericStepLabel = value; }
        private OwnLabel vqVZmpO9evN { get => axisTypeLabel4; set => axisTypeLabel4 = value; }
        private OwnCollapsePanel vtXZr6L4dVa { get => titlesCollapsePanel; set => titlesCollapsePanel = value; }
        private OwnTextBox EUhZrvrBn8w { get => titleTextBox1; set => titleTextBox1 = value; }
        private OwnTextBox VisZr4JsKFU { get => titleTextBox2; set => titleTextBox2 = value; }
        private OwnTextBox cTXZra2Xu2G { get => titleTextBox3; set => titleTextBox3 = value; }
        private OwnLabel aH6ZrTjoHRw { get => titleLabel1; set => titleLabel1 = value; }
        private OwnLabel jYsZrtWPc0g { get => titleLabel2; set => titleLabel2 = value; }
        private OwnLabel nR1ZrcAhn7W { get => titleLabel3; set => titleLabel3 = value; }
        private OwnCollapsePanel C3MZrsll916 { get => optionsCollapsePanel; set => optionsCollapsePanel = value; }
        private OwnComboBox PwIZmKDRQZ2 { get => sortOrderComboBox; set => sortOrderComboBox = value; }
        private OwnComboBox DnsZrquOwCT { get => optionComboBox1; set => optionComboBox1 = value; }
        private OwnComboBox Gb3ZrRnSq0i { get => optionComboBox2; set => optionComboBox2 = value; }
        private OwnComboBox Cp0Zrr28bvX { get => optionComboBox3; set => optionComboBox3 = value; }
        private OwnCheckBox DryZrm6XCWg { get => optionCheckBox1; set => optionCheckBox1 = value; }
        private OwnCheckBox RbEZrlJ5KQ6 { get => optionCheckBox2; set => optionCheckBox2 = value; }
        private OwnCheckBox yM4ZrPQchKg { get => optionCheckBox3; set => optionCheckBox3 = value; }
        private OwnCheckBox NklZrCjblZd { get => optionCheckBox4; set => optionCheckBox4 = value; }
        private OwnCollapsePanel WQAZrflLrqL { get => outputCollapsePanel; set => outputCollapsePanel = value; }
        private OwnRadioButton Jr7Zred0QS1 { get => newSheetRadioButton; set => newSheetRadioButton = value; }
        private OwnRadioButton bdKZrMKiFsR { get => existingSheetRadioButton; set => existingSheetRadioButton = value; }
        private OwnTextBox tCxZrOfjJss { get => newSheetTextBox; set => newSheetTextBox = value; }
        private OwnComboBox yHYZrjPbd1Q { get => sheetComboBox; set => sheetComboBox = value; }
        private ErrorProvider q0bZmvTR4Bq { get => errorProvider; set => errorProvider = value; }
        private ErrorProvider BaGZm4pm7uA { get => warningProvider; set => warningProvider = value; }
        private List<System.Windows.Forms.Control> zH1Zr0j6drJ { get => axisPanels; set => axisPanels = value; }
        private int tdNZrowbgHF { get => currentIndex; set => currentIndex = value; }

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
        private System.Windows.Forms.RadioButton previousChartTypeRadioButton { get => checkedRadioButton; set => checkedRadioButton = value; }
        private PChart chartModel => chart;
    }
}
