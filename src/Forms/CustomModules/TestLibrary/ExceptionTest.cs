/*
 * Holds the controls of a two-criterion exception test form and exposes them through get/set
 * properties. Parallel lists gather the per-criterion controls, and read-only aliases give those
 * lists and a few single controls a second name. `selectedActions` pairs each action combo box's
 * value with a caption from `exceptionTypes`, so that list must be filled before the property is
 * read. `GetTransactionScore` turns the two outcome labels into fixed-score items that share one
 * calculation column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class ExceptionTest:TestForm
    {
        /// <summary>
        /// Read-only list reference; none of the members here fill or read it.
        /// </summary>
        private readonly List<OwnComboBox> comboBoxes = new List<OwnComboBox>();
        /// <summary>
        /// Maps a control to an integer; the dictionary reference is fixed, but its entries can
        /// change.
        /// </summary>
        private readonly Dictionary<Control,int> controlradioselecteddic = new Dictionary<Control,int>();
        /// <summary>
        /// The same list object is also reachable as `cboFields`, so changes made through either
        /// name show up in both.
        /// </summary>
        private List<OwnComboBox> comboBox1select = new List<OwnComboBox>();
        private List<RadioButton> orRadioButtons = new List<RadioButton>();
        /// <summary>
        /// Also reachable as `cboCompareFields`; both names refer to one list instance.
        /// </summary>
        private List<OwnComboBox> comboBox2select = new List<OwnComboBox>();
        private List<RadioButton> andRadioButtons = new List<RadioButton>();
        /// <summary>
        /// Also reachable as `specificDatesButtons`.
        /// </summary>
        private List<OwnSpecificDatesButton> column12specificButton = new List<OwnSpecificDatesButton>();
        /// <summary>
        /// Also reachable as `chkCompareToValue`.
        /// </summary>
        private List<RadioButton> value1radiobuttonlist = new List<RadioButton>();
        private List<Label> andlabellist = new List<Label>();
        /// <summary>
        /// `selectedActions` enumerates this list in order, and a combo box's index plus one
        /// becomes its criterion number, so the first box is criterion 1 and the second is
        /// criterion 2.
        /// </summary>
        private List<OwnComboBox> action1comboboxlist = new List<OwnComboBox>();
        /// <summary>
        /// Also reachable as `compareValueControls`.
        /// </summary>
        private List<TextBox> value1textboxlist = new List<TextBox>();
        /// <summary>
        /// The alias `toValueControls` returns this list, not the one with FROM in its name.
        /// </summary>
        private List<TextBox> value2textboxlist = new List<TextBox>();
        /// <summary>
        /// The alias `fromValueControls` returns this list.
        /// </summary>
        private List<TextBox> value2FROMtextboxlist = new List<TextBox>();
        /// <summary>
        /// Starts at 0; none of the members here change it.
        /// </summary>
        private int radiobuttonIndex = 0;
        /// <summary>
        /// Also reachable as `chkCompareToField`.
        /// </summary>
        private List<RadioButton> Field1radiobuttonList = new List<RadioButton>();
        private List<RadioButton> Field2radiobuttonList = new List<RadioButton>();

        /// <summary>
        /// Backing fields for the `_T` properties below. Each property reads and writes its field
        /// directly.
        /// </summary>
        private OwnRadioButton noneRadioButton;
        private OwnRadioButton reportRadioButton;
        private OwnRadioButton pivotRadioButton;
        private OwnComboBox column1ComboBox;
        private OwnComboBox column2ComboBox;
        private OwnComboBox action1ComboBox;
        private OwnComboBox action2ComboBox;
        private RadioButton oneOr2RadioButton;
        private RadioButton oneAnd2RadioButton;
        private RadioButton only1RadioButton;
        private RadioButton values1RadioButton;
        private RadioButton values2RadioButton;
        private RadioButton date1RadioButton;
        private RadioButton date2RadioButton;
        private RadioButton field1RadioButton;
        private RadioButton field2RadioButton;
        private OwnTextBox inputValue1TextBox;
        private OwnTextBox inputValue2TextBox;
        private OwnComboBox inputColumn1ComboBox;
        private OwnComboBox inputColumn2ComboBox;
        private OwnTextBox inputValueFrom1TextBox;
        private OwnTextBox inputValueFrom2TextBox;
        private OwnTextBox inputValueTo1TextBox;
        private OwnTextBox inputValueTo2TextBox;
        private Label and1Label;
        private Label and2Label;
        private OwnSpecificDatesButton column1SpeficDatesButton;
        private OwnSpecificDatesButton column2SpeficDatesButton;

        /// <summary>
        /// Like every `_T` property here, the setter only replaces the stored reference and does no
        /// validation. It does not add the control to the form or remove the old one.
        /// </summary>
        public OwnRadioButton NoneRadioButton_T
        {
            get { return noneRadioButton; }
            set { noneRadioButton = value; }
        }
        public OwnRadioButton ReportRadioButton_T
        {
            get { return reportRadioButton; }
            set { reportRadioButton = value; }
        }
        public OwnRadioButton PivotRadioButton_T
        {
            get { return pivotRadioButton; }
            set { pivotRadioButton = value; }
        }
        public OwnComboBox column1ComboBox_T
        {
            get { return column1ComboBox; }
            set { column1ComboBox = value; }
        }
        public OwnComboBox column2ComboBox_T
        {
            get { return column2ComboBox; }
            set { column2ComboBox = value; }
        }
        public OwnComboBox action1ComboBox_T
        {
            get { return action1ComboBox; }
            set { action1ComboBox = value; }
        }
        public OwnComboBox action2ComboBox_T
        {
            get { return action2ComboBox; }
            set { action2ComboBox = value; }
        }
        public RadioButton OneOr2RadioButton_T
        {
            get { return oneOr2RadioButton; }
            set { oneOr2RadioButton = value; }
        }
        /// <summary>
        /// Assigning through this setter also changes what `chkAllConditions` returns, because that
        /// alias reads the same field.
        /// </summary>
        public RadioButton OneAnd2RadioButton_T
        {
            get { return oneAnd2RadioButton; }
            set { oneAnd2RadioButton = value; }
        }
        /// <summary>
        /// Assigning through this setter also changes what `chkSingleTest` returns.
        /// </summary>
        public RadioButton Only1RadioButton_T
        {
            get { return only1RadioButton; }
            set { only1RadioButton = value; }
        }
        public RadioButton Values1RadioButton_T
        {
            get { return values1RadioButton; }
            set { values1RadioButton = value; }
        }
        public RadioButton Values2RadioButton_T
        {
            get { return values2RadioButton; }
            set { values2RadioButton = value; }
        }
        public RadioButton Date1RadioButton_T
        {
            get { return date1RadioButton; }
            set { date1RadioButton = value; }
        }
        public RadioButton Date2RadioButton_T
        {
            get { return date2RadioButton; }
            set { date2RadioButton = value; }
        }
        public RadioButton Field1RadioButton_T
        {
            get { return field1RadioButton; }
            set { field1RadioButton = value; }
        }
        public RadioButton Field2RadioButton_T
        {
            get { return field2RadioButton; }
            set { field2RadioButton = value; }
        }
        public OwnTextBox inputValue1TextBox_T
        {
            get { return inputValue1TextBox; }
            set { inputValue1TextBox = value; }
        }
        public OwnTextBox inputValue2TextBox_T
        {
            get { return inputValue2TextBox; }
            set { inputValue2TextBox = value; }
        }
        public OwnComboBox inputColumn1ComboBox_T
        {
            get { return inputColumn1ComboBox; }
            set { inputColumn1ComboBox = value; }
        }
        public OwnComboBox inputColumn2ComboBox_T
        {
            get { return inputColumn2ComboBox; }
            set { inputColumn2ComboBox = value; }
        }
        public OwnTextBox inputValueFrom1TextBox_T
        {
            get { return inputValueFrom1TextBox; }
            set { inputValueFrom1TextBox = value; }
        }
        public OwnTextBox inputValueFrom2TextBox_T
        {
            get { return inputValueFrom2TextBox; }
            set { inputValueFrom2TextBox = value; }
        }
        public OwnTextBox inputValueTo1TextBox_T
        {
            get { return inputValueTo1TextBox; }
            set { inputValueTo1TextBox = value; }
        }
        public OwnTextBox inputValueTo2TextBox_T
        {
            get { return inputValueTo2TextBox; }
            set { inputValueTo2TextBox = value; }
        }
        public Label And1Label_T
        {
            get { return and1Label; }
            set { and1Label = value; }
        }
        public Label And2Label_T
        {
            get { return and2Label; }
            set { and2Label = value; }
        }
        public OwnSpecificDatesButton column1SpeficDatesButton_T
        {
            get { return column1SpeficDatesButton; }
            set { column1SpeficDatesButton = value; }
        }
        public OwnSpecificDatesButton column2SpeficDatesButton_T
        {
            get { return column2SpeficDatesButton; }
            set { column2SpeficDatesButton = value; }
        }


            /// <summary>
            /// The from, to and value captions (columns) of each of the two criteria (rows).
            /// </summary>
            private string[,] exceptionData = new string[2, 3];
        /// <summary>
        /// Pairs a caption with an integer code. `selectedActions` finds an entry by its code. If
        /// two entries share a code, the first one wins. If no entry matches, the default pair is
        /// used, so the caption is null.
        /// </summary>
        private List<KeyValuePair<string, int>> exceptionTypes = new List<KeyValuePair<string, int>>();

        /// <summary>
        /// The alias returns the same array instance, not a copy, so a write through
        /// `criteriaTexts[0, 2]` changes `exceptionData[0, 2]`.
        /// </summary>
        private string[,] criteriaTexts => exceptionData;
        /// <summary>
        /// Expression-bodied aliases are read again on every access, so each one always returns the
        /// list its backing field holds at that moment.
        /// </summary>
        private List<OwnSpecificDatesButton> specificDatesButtons => column12specificButton;
        /// <summary>
        /// The compare value of each criterion comes from the value1 text boxes.
        /// </summary>
        private List<TextBox> compareValueControls => value1textboxlist;
        private List<TextBox> fromValueControls => value2FROMtextboxlist;
        /// <summary>
        /// The "to" bound comes from the value2 list, while the "from" bound comes from the
        /// value2FROM list.
        /// </summary>
        private List<TextBox> toValueControls => value2textboxlist;
        private List<OwnComboBox> cboFields => comboBox1select;
        private List<OwnComboBox> cboCompareFields => comboBox2select;
        /// <summary>
        /// The compare-to-value choices are the value1 radio buttons, and the compare-to-field
        /// choices are the Field1 radio buttons.
        /// </summary>
        private List<RadioButton> chkCompareToValue => value1radiobuttonlist;
        private List<RadioButton> chkCompareToField => Field1radiobuttonList;
        /// <summary>The caption of the action chosen for each criterion, with the criterion's number (1 or 2).</summary>
        private IEnumerable<KeyValuePair<string, int>> selectedActions => action1comboboxlist.Select((comboBox, i) => new KeyValuePair<string, int>(exceptionTypes.FirstOrDefault(item => item.Value == Utils.ToInt(test.GetValue(comboBox))).Key, i + 1));
        /// <summary>
        /// Both aliases point at single radio buttons, not lists. The "all conditions" choice is
        /// the one-and-two button.
        /// </summary>
        private RadioButton chkAllConditions => oneAnd2RadioButton;
        private RadioButton chkSingleTest => only1RadioButton;
        /// <summary>
        /// The exception caption label is `ownLabel5`, which `GetTransactionScore` scores 10. The
        /// no-exception label is `ownLabel3`, which it scores 0.
        /// </summary>
        private OwnLabel txtExceptionLabel => ownLabel5;
        private OwnLabel txtNoExceptionLabel => ownLabel3;
        /// <summary>
        /// No alias or accessor among the members here refers to these two labels.
        /// </summary>
        private OwnLabel selection1Label;
        private OwnLabel selection2Label;

        /// <summary>
        /// Builds a new list on every call, so callers can change the result without affecting
        /// later calls. The list always holds two items in a fixed order: first the exception
        /// outcome (`ownLabel5`, score 10), then the no-exception outcome (`ownLabel3`, score 0).
        /// Both items take their `CalculateColumn` from the text `test.GetText` returns for
        /// `ownLabel1`, and both set `Test` to this form.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem
                {
                    // The text is read through `test.GetText` with a null second argument at the
                    // moment of the call, so a later caption change is not reflected in items
                    // already returned.
                    Name = test.GetText(ownLabel5, null),
                    Score = 10,
                    CalculateColumn = test.GetText(ownLabel1, null),
                    Test = this
                },
                new TransactionScoreItem
                {
                    Name = test.GetText(ownLabel3, null),
                    Score = 0,
                    CalculateColumn = test.GetText(ownLabel1, null),
                    Test = this
                }
            };
        }


        /// <summary>
        /// Container and control fields referenced by `GetTransactionScore` and the aliases above,
        /// among them `ownLabel1`, `ownLabel3` and `ownLabel5`.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OwnComboBox ownComboBox6;
        private OwnComboBox ownComboBox5;
        private OwnRadioButton ownRadioButton5;
        private OwnRadioButton ownRadioButton4;
        private OwnRadioButton ownRadioButton3;
        private OwnLabel ownLabel32;
        private OwnRadioButton ownRadioButton2;
        private OwnRadioButton ownRadioButton1;
        private OwnRadioButton ownRadioButton6;
        private OwnPictureBox ownPictureBox55;
        private OwnPictureBox ownPictureBox1;
        private OwnPictureBox ownPictureBox3;
        private OwnPictureBox ownPictureBox4;
        private OwnPictureBox ownPictureBox2;
        private OwnPictureBox ownPictureBox5;
        private OwnRadioButton radioButton11;
        private OwnRadioButton radioButton1onlyif;
        private OwnRadioButton radioButton2onlyif;
        private OwnLabel ownLabel19;
        private OwnComboBox ownComboBox4;
        private OwnComboBox ownComboBox3;
        private OwnSpecificDatesButton ownSpecificDatesButton1;
        private OwnComboBox ownComboBox2;
        private OwnTextBox ownTextBox2;
        private OwnTextBox ownTextBox1;
        private OwnLabel ownLabel31;
        private OwnTextBox ownTextBox3;
        private OwnSpecificDatesButton ownSpecificDatesButton2;
        private OwnComboBox ownComboBox1;
        private OwnTextBox ownTextBox23;
        private OwnTextBox ownTextBox4;
        private OwnLabel ownLabel16;
        private OwnTextBox ownTextBox5;
        private OwnLabel ownLabel1;
        private OwnLabel ownLabel3;
        private OwnLabel ownLabel5;
        private OwnLabel ownLabel13;
        private OwnPictureBox ownPictureBox12;
        /// <summary>
        /// The four panels are plain WinForms panels rather than the project's own control types.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton ownRadioButton10;
        private OwnRadioButton ownRadioButton9;
        private OwnPictureBox ownPictureBox6;
        private OwnRadioButton ownRadioButton7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private OwnButton ownButton5;
        private OwnPictureBox ownPictureBox54;
    }
}
