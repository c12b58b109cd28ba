/*
 * Finishes building the exception report form. After InitializeComponent creates the controls, the
 * constructor records the report sheet's name. It then gathers the controls of the three condition
 * rows into parallel lists, where entry idx of each list belongs to row idx. Run and GetRowTest
 * reach a condition's controls by that index alone, so every list must keep the same row order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class ExceptionReportForm
    {
        // More controls InitializeComponent creates; those of a condition
        // (rows 1 to 3: condition1Panel, condition2Panel, condition3GroupBox) are gathered in the per-row lists.
        private Panel condition2JoinPanel;
        private RadioButton condition2DefaultRadioButton;
        /// <summary>
        /// These buttons set each row's operand kind. GetRowTest puts the specific dates text into
        /// the criterion when the dates button is checked, else the input column when the column
        /// button is checked, else the typed value.
        /// </summary>
        private RadioButton value1RadioButton, column1RadioButton, dates1RadioButton, value2RadioButton, column2RadioButton, dates2RadioButton, value3RadioButton, column3RadioButton, dates3RadioButton;
        private OwnComboBox inputColumn1ComboBox, inputColumn2ComboBox, inputColumn3ComboBox;
        private OwnTextBox inputValue1TextBox, inputValueFrom1TextBox, inputValueTo1TextBox, inputValue2TextBox, inputValueFrom2TextBox, inputValueTo2TextBox, inputValue3TextBox, inputValueFrom3TextBox, inputValueTo3TextBox;
        private Label rangeSeparator1Label, PkBDxGnb7L, OluDYNm0sQ, rangeSeparator2Label, DAvDuJL0al, vKkD0gmWpG, rangeSeparator3Label, qUFD8teYnv, RhCDVGJ4Sf;

        public ExceptionReportForm()
        {
            // This call must come first, because the lists below store control references that
            // stay null until InitializeComponent has set them.
            InitializeComponent();
            // Run passes sheetNames_[0] to pivot_.Make as the name of the report sheet.
            sheetNames_.Add(Localization.MessagesRes.ExceptionExtractionForm_Sheet_Extraction_Report);
            // Row 0 is always in force, so it has no join radio buttons.
            actionComboBoxes = new List<OwnComboBox> { action1ComboBox, action2ComboBox, action3ComboBox };
            columnComboBoxes = new List<OwnComboBox> { column1ComboBox, column2ComboBox, column3ComboBox };
            // The null entry keeps index idx aligned with the other lists, and Run tests idx != 0
            // before it reads this list.
            firstJoinRadioButtons = new List<RadioButton> { null, condition2FirstRadioButton, condition3FirstRadioButton };
            secondJoinRadioButtons = new List<RadioButton> { null, condition2SecondRadioButton, condition3SecondRadioButton };
            specificDatesButtons = new List<OwnSpecificDatesButton> { specificDatesButton1, specificDatesButton2, specificDatesButton3 };
            valueRadioButtons = new List<RadioButton> { value1RadioButton, value2RadioButton, value3RadioButton };
            columnRadioButtons = new List<RadioButton> { column1RadioButton, column2RadioButton, column3RadioButton };
            datesRadioButtons = new List<RadioButton> { dates1RadioButton, dates2RadioButton, dates3RadioButton };
            rangeSeparatorLabels = new List<Label> { rangeSeparator1Label, rangeSeparator2Label, rangeSeparator3Label };
            inputColumnComboBoxes = new List<OwnComboBox> { inputColumn1ComboBox, inputColumn2ComboBox, inputColumn3ComboBox };
            inputValueTextBoxes = new List<OwnTextBox> { inputValue1TextBox, inputValue2TextBox, inputValue3TextBox };
            inputValueFromTextBoxes = new List<OwnTextBox> { inputValueFrom1TextBox, inputValueFrom2TextBox, inputValueFrom3TextBox };
            inputValueToTextBoxes = new List<OwnTextBox> { inputValueTo1TextBox, inputValueTo2TextBox, inputValueTo3TextBox };
            // A new list is built here, so the AddRange below leaves columnComboBoxes unchanged.
            // It holds the three condition column boxes followed by the three input column boxes.
            bindableComboBoxes = new List<OwnComboBox>(columnComboBoxes);
            bindableComboBoxes.AddRange(inputColumnComboBoxes);
        }
    }
}
