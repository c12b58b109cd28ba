using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm
    {
        // The fields of the designer in Join2SheetsForm.Layout.cs, which wires the handlers of
        // Join2SheetsForm.cs and Join2SheetsForm.Handlers.cs (the components container is the one
        // the Dispose of Join2SheetsForm.Handlers.cs frees).
        private System.ComponentModel.IContainer components;
        private Button cancelButton, doneButton, allColumns1Button, allColumns2Button, noneColumns1Button, noneColumns2Button;
        private Label testLabel, firstFileLabel, firstSheetLabel, secondFileLabel, secondSheetLabel, selectColumns;
        private Label maxDistLabel2, endTimeLabel, startTimeLabel, resultLabel, duplicatesLabel;
        private OwnComboBox book1ComboBox, sheet1ComboBox, column1ComboBox, book2ComboBox, sheet2ComboBox2, column2ComboBox;
        private OwnComboBox resultComboBox, sortByComboBox, resultComboBox2, sortByComboBox2, maxDistComboBox2, minDistComboBox;
        private CheckedListBox columns1CheckedListBox, columns2CheckedListBox;
        private CheckBox matchedRowsSheet1CheckBox, matchedRowsSheet2CheckBox, allRowsSheet1CheckBox, allRowsSheet2CheckBox, useFuzzycheckBox;
        private GroupBox fuzzyGroupBox;
        private OwnTextBox maxMatchesTextBox;
        private Panel tipsGroupBox2;
        private OwnHidePanel advancedPanel2;
        private OwnTooltipLabel tipsLabel;

        // Those controls under the names Join2SheetsForm.cs reads them by: the two extra key rows
        // (hidden until the row above has a key) and the panels the rows push down.
        private OwnComboBox sheet2ComboBox => sheet2ComboBox2;
        private OwnComboBox column1ComboBox2 => resultComboBox;
        private OwnComboBox column2ComboBox2 => sortByComboBox;
        private Label book1Label2 => resultLabel;
        private OwnComboBox column1ComboBox3 => resultComboBox2;
        private OwnComboBox column2ComboBox3 => sortByComboBox2;
        private Label book2Label2 => duplicatesLabel;
        private CheckBox fuzzyMatchCheckBox => useFuzzycheckBox;
        private OwnComboBox maxDistanceComboBox => maxDistComboBox2;
        private OwnComboBox minDistanceComboBox => minDistComboBox;
        private OwnTextBox withinTextBox => maxMatchesTextBox;
        private Label fuzzyColumnLabel => maxDistLabel2;
        private Label distanceLabel => endTimeLabel;
        private Label maxLabel => startTimeLabel;
        private Panel mainPanel => tipsGroupBox2;
        private OwnHidePanel hidePanel => advancedPanel2;

        // The controls under the names RunNonFuzzy reads them by.
        private OwnComboBox FirstBookComboBox => book1ComboBox;
        private OwnComboBox SecondBookComboBox => book2ComboBox;
        private OwnComboBox FirstSheetComboBox => sheet1ComboBox;
        private OwnComboBox SecondSheetComboBox => sheet2ComboBox;
        private OwnComboBox AddColumnName => column1ComboBox;
        private OwnComboBox AddColumnName2 => column2ComboBox;
        private OwnComboBox FirstColumnComboBox => column1ComboBox2;
        private OwnComboBox FirstColumnComboBox2 => column2ComboBox2;
        private OwnComboBox SecondColumnComboBox => column1ComboBox3;
        private OwnComboBox SecondColumnComboBox2 => column2ComboBox3;
        private CheckedListBox CheckedListBox => columns1CheckedListBox;
        private CheckedListBox CheckedListBox2 => columns2CheckedListBox;
        private CheckBox Keep_All_Dups_CheckBox => matchedRowsSheet1CheckBox;
        private CheckBox Remove_Dups_IfExactlyR1orR2WithBLANKsCheckBox => matchedRowsSheet2CheckBox;
        private CheckBox Delete_Dups_Based_On_R1_CheckBox => allRowsSheet1CheckBox;
        private CheckBox Keep_Unmatched_R2_CheckBox => allRowsSheet2CheckBox;

        public Join2SheetsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins the two sheets on exact matches of the chosen key columns: RunNonFuzzy is the only
        /// run path the form's code keeps.
        /// </summary>
        public override void Run()
        {
            RunNonFuzzy();
        }
    }
}
