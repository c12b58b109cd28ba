using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm
    {
        // The fields of the designer in Join2SheetsForm.2.Designer.cs, which wires the handlers of
        // Join2SheetsForm.cs and .4.cs (the components container is the one .4's Dispose frees).
        private System.ComponentModel.IContainer XmlfEX3jWm;
        private Button cancelButton, doneButton, allColumns1Button, allColumns2Button, noneColumns1Button, noneColumns2Button;
        private Label testLabel, firstFileLabel, firstSheetLabel, secondFileLabel, secondSheetLabel, selectColumns;
        private Label maxDistLabel2, endTimeLabel, startTimeLabel, resultLabel, duplicatesLabel;
        private OwnComboBox book1ComboBox, sheet1ComboBox, column1ComboBox, book2ComboBox, sheet2ComboBox2, column2ComboBox;
        private OwnComboBox resultComboBox, sortByComboBox, resultComboBox2, sortByComboBox2, maxDistComboBox2, minDistComboBox;
        private CheckedListBox checkedListBox1, checkedListBox2;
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
        private CheckedListBox columns1CheckedListBox => checkedListBox1;
        private CheckedListBox columns2CheckedListBox => checkedListBox2;
        private CheckBox fuzzyMatchCheckBox => useFuzzycheckBox;
        private OwnComboBox maxDistanceComboBox => maxDistComboBox2;
        private OwnComboBox minDistanceComboBox => minDistComboBox;
        private OwnTextBox withinTextBox => maxMatchesTextBox;
        private Label fuzzyColumnLabel => maxDistLabel2;
        private Label distanceLabel => endTimeLabel;
        private Label maxLabel => startTimeLabel;
        private Panel mainPanel => tipsGroupBox2;
        private OwnHidePanel hidePanel => advancedPanel2;

        // The controls under the names the handlers of Join2SheetsForm.4.cs read them by.
        private CheckedListBox G0rf6iUHP3 => columns1CheckedListBox;
        private CheckedListBox eCmfvJth2G => columns2CheckedListBox;
        private CheckBox bgPflYyyBN => fuzzyMatchCheckBox;
        private OwnComboBox yC3fCelIxK => minDistanceComboBox;
        private OwnComboBox GByfPVPbDx => maxDistanceComboBox;
        private OwnTextBox E4cfmD5nIe => withinTextBox;
        private Label ErlfO66Sv2 => fuzzyColumnLabel;
        private Label BtvffK5KLU => maxLabel;
        private Label IP4fM6ZTiE => distanceLabel;
        private OwnComboBox mfTfAhpnCq => book1ComboBox;
        private OwnComboBox Ijaf7tVDDX => sheet1ComboBox;
        private OwnComboBox N49fWg69Yg => book2ComboBox;
        private OwnComboBox DynfFTd946 => sheet2ComboBox;
        private OwnComboBox m1wfG6aVma => column1ComboBox;
        private OwnComboBox j2pfwKtjNa => column2ComboBox;
        private OwnComboBox Ag1fjjavXJ => column1ComboBox2;
        private OwnComboBox qgUfeTjtBy => column2ComboBox2;
        private OwnComboBox bfMfDMFAyj => column1ComboBox3;
        private OwnComboBox bnef5C35W4 => column2ComboBox3;
        private Label wKIfQRSLYo => book1Label2;
        private Label ia1fgj1nrK => book2Label2;
        private Panel aDhfUymaEe => mainPanel;
        private OwnHidePanel idWfdi0Osk => hidePanel;
        // The tops of the main panel and the hide panel once the extra key rows are hidden.
        private int sgXfIZ8Idl => top2;
        private int OLrfH9lnc4 => top1;
        // The four row options in the designer's order, as the matched-rows handlers are wired:
        // matched rows of sheet 1, all rows of sheet 1, matched rows of sheet 2 (kept equal to the
        // first while fuzzy), all rows of sheet 2.
        private CheckBox WslfcEfBNr => matchedRowsSheet1CheckBox;
        private CheckBox SXofsZAsF0 => matchedRowsSheet2CheckBox;
        private CheckBox FChfqfYga7 => allRowsSheet1CheckBox;
        private CheckBox CAHfR0XG1y => allRowsSheet2CheckBox;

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
        private CheckBox Keep_All_Dups_CheckBox => WslfcEfBNr;
        private CheckBox Remove_Dups_IfExactlyR1orR2WithBLANKsCheckBox => SXofsZAsF0;
        private CheckBox Delete_Dups_Based_On_R1_CheckBox => FChfqfYga7;
        private CheckBox Keep_Unmatched_R2_CheckBox => CAHfR0XG1y;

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
