using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class ExceptionReportForm
    {
        // The controls InitializeComponent creates under their designer names. Those the form's
        // code reads under a readable name are that field; the rest of a condition's controls
        // (rows 1 to 3: b9PDBIEIR7, CgJDWyGwdd, MGtDF4gHFS) are gathered in the per-row lists.
        private Panel DI0DC6WvDU { get => condition3JoinGroupBox; set => condition3JoinGroupBox = value; }
        private RadioButton JUvDG65Y2U { get => condition3FirstRadioButton; set => condition3FirstRadioButton = value; }
        private RadioButton EDKDAV8DbR { get => condition3SecondRadioButton; set => condition3SecondRadioButton = value; }
        private Panel condition2JoinPanel;
        private RadioButton condition2DefaultRadioButton;
        private RadioButton Rp0DSN0uD4 { get => condition2FirstRadioButton; set => condition2FirstRadioButton = value; }
        private RadioButton ckTDLUCHr3 { get => condition2SecondRadioButton; set => condition2SecondRadioButton = value; }
        private OwnGroupBox b9PDBIEIR7 { get => condition1Panel; set => condition1Panel = value; }
        private OwnGroupBox CgJDWyGwdd { get => condition2Panel; set => condition2Panel = value; }
        private OwnGroupBox MGtDF4gHFS { get => condition3GroupBox; set => condition3GroupBox = value; }
        private OwnComboBox vOKDvqFon0 { get => action1ComboBox; set => action1ComboBox = value; }
        private OwnComboBox yywDaahscG { get => action2ComboBox; set => action2ComboBox = value; }
        private OwnComboBox vFFDtcpq73 { get => action3ComboBox; set => action3ComboBox = value; }
        private OwnComboBox xV0D4QN4nT { get => column1ComboBox; set => column1ComboBox = value; }
        private OwnComboBox LmaDTCHwsu { get => column2ComboBox; set => column2ComboBox = value; }
        private OwnComboBox JPdDcgYPma { get => column3ComboBox; set => column3ComboBox = value; }
        private OwnSpecificDatesButton LXCDiN7tcb { get => specificDatesButton1; set => specificDatesButton1 = value; }
        private OwnSpecificDatesButton kODDUiY7QC { get => specificDatesButton2; set => specificDatesButton2 = value; }
        private OwnSpecificDatesButton csjDdQOuAh { get => specificDatesButton3; set => specificDatesButton3 = value; }
        private OwnCheckBox Xo3D9l4I2E { get => ownCheckBox1; set => ownCheckBox1 = value; }
        private OwnTooltipLabel C9gDJOd8fN { get => ownTooltipLabel1; set => ownTooltipLabel1 = value; }
        private RadioButton value1RadioButton, column1RadioButton, dates1RadioButton, value2RadioButton, column2RadioButton, dates2RadioButton, value3RadioButton, column3RadioButton, dates3RadioButton;
        private OwnComboBox inputColumn1ComboBox, inputColumn2ComboBox, inputColumn3ComboBox;
        private OwnTextBox inputValue1TextBox, iBTDy7SdhY, DakD6DKxwC, inputValue2TextBox, AyQDR9GZlU, KaKDsIogm4, inputValue3TextBox, GL6DrXwdyv, pWwDqfVv9o;
        private Label rangeSeparator1Label, PkBDxGnb7L, OluDYNm0sQ, rangeSeparator2Label, DAvDuJL0al, vKkD0gmWpG, rangeSeparator3Label, qUFD8teYnv, RhCDVGJ4Sf;

        public ExceptionReportForm()
        {
            InitializeComponent();
            sheetNames_.Add(Localization.MessagesRes.ExceptionExtractionForm_Sheet_Extraction_Report);
            // Row 0 is always in force, so it has no join radio buttons.
            actionComboBoxes = new List<OwnComboBox> { action1ComboBox, action2ComboBox, action3ComboBox };
            columnComboBoxes = new List<OwnComboBox> { column1ComboBox, column2ComboBox, column3ComboBox };
            firstJoinRadioButtons = new List<RadioButton> { null, condition2FirstRadioButton, condition3FirstRadioButton };
            secondJoinRadioButtons = new List<RadioButton> { null, condition2SecondRadioButton, condition3SecondRadioButton };
            specificDatesButtons = new List<OwnSpecificDatesButton> { specificDatesButton1, specificDatesButton2, specificDatesButton3 };
            valueRadioButtons = new List<RadioButton> { value1RadioButton, value2RadioButton, value3RadioButton };
            columnRadioButtons = new List<RadioButton> { column1RadioButton, column2RadioButton, column3RadioButton };
            datesRadioButtons = new List<RadioButton> { dates1RadioButton, dates2RadioButton, dates3RadioButton };
            rangeSeparatorLabels = new List<Label> { rangeSeparator1Label, rangeSeparator2Label, rangeSeparator3Label };
            inputColumnComboBoxes = new List<OwnComboBox> { inputColumn1ComboBox, inputColumn2ComboBox, inputColumn3ComboBox };
            inputValueTextBoxes = new List<OwnTextBox> { inputValue1TextBox, inputValue2TextBox, inputValue3TextBox };
            inputValueFromTextBoxes = new List<OwnTextBox> { iBTDy7SdhY, AyQDR9GZlU, GL6DrXwdyv };
            inputValueToTextBoxes = new List<OwnTextBox> { DakD6DKxwC, KaKDsIogm4, pWwDqfVv9o };
            bindableComboBoxes = new List<OwnComboBox>(columnComboBoxes);
            bindableComboBoxes.AddRange(inputColumnComboBoxes);
        }
    }
}
