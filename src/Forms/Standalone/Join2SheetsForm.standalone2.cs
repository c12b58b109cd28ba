using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm
    {
        // The controls of Join2SheetsForm.Designer.cs under the names the handlers of
        // Join2SheetsForm.3.cs and .4.cs read them by.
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

        // The four check boxes of the options group are the join's row options (the designer
        // gave them captions of another tool; the constructor sets theirs). The matched-rows
        // handlers of .4 read the first and third as the two sheets' matched rows.
        private CheckBox Keep_All_Dups_CheckBox => deleteZerosCheckBox;
        private CheckBox Remove_Dups_IfExactlyR1orR2WithBLANKsCheckBox => deleteSpacesCheckBox;
        private CheckBox Delete_Dups_Based_On_R1_CheckBox => ignoreSecondHeaderCheckBox;
        private CheckBox Keep_Unmatched_R2_CheckBox => includeTrailerRecordCheckBox;
        private CheckBox WslfcEfBNr => deleteZerosCheckBox;
        private CheckBox SXofsZAsF0 => deleteSpacesCheckBox;
        private CheckBox FChfqfYga7 => ignoreSecondHeaderCheckBox;
        private CheckBox CAHfR0XG1y => includeTrailerRecordCheckBox;

        public Join2SheetsForm()
        {
            InitializeComponent();
            deleteZerosCheckBox.Text = "Keep all duplicates";
            deleteSpacesCheckBox.Text = "Keep unmatched rows of sheet 1";
            ignoreSecondHeaderCheckBox.Text = "Delete duplicates based on sheet 1";
            includeTrailerRecordCheckBox.Text = "Keep unmatched rows of sheet 2";
        }

        /// <summary>
        /// Joins the two sheets on exact matches of the chosen key columns: RunNonFuzzy is the only
        /// run path the form's code keeps.
        /// </summary>
        public override void Run()
        {
            RunNonFuzzy();
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        private void OnFuzzyMatchCheckBoxClick(object sender, EventArgs e)
        {
            fuzzyColumnLabel.Enabled = maxLabel.Enabled = distanceLabel.Enabled = maxDistanceComboBox.Enabled =
                minDistanceComboBox.Enabled = withinTextBox.Enabled = fuzzyMatchCheckBox.Checked;
        }
    }
}
