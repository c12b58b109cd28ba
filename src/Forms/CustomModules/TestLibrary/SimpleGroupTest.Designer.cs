namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using TeamMateVSTO.Controls;

    partial class SimpleGroupTest
    {
        private OwnLabel summarizeByLabel;
        private OwnComboBox func1ComboBox;
        private OwnComboBox func2ComboBox;
        private OwnComboBox col1ComboBox;
        private OwnComboBox col2ComboBox;
        private OwnComboBox groupByComboBox;
        private OwnComboBox thenByCombo1;
        private OwnComboBox thenByCombo2;
        private OwnComboBox cmbGroupBy;
        private OwnLabel lblGroupBy;
        private OwnPictureBox picGroupBy;
        private OwnComboBox cmbFunction1;
        private OwnComboBox cmbColumn1;
        private OwnComboBox cmbFunction2;
        private OwnComboBox cmbColumn2;
        private OwnPictureBox picFunction2;
        private OwnLabel lblCompareTo;
        private OwnLabel lblPercentage;
        private OwnPictureBox picFunction1;
        private OwnRadioButton rbOption2;
        private OwnRadioButton rbOption1;

        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OwnComboBox cmbThenBy1;
        private OwnPictureBox picThenBy1;
        private OwnLabel lblThenBy1;
        private OwnComboBox cmbThenBy2;
        private OwnPictureBox picThenBy2;
        private OwnLabel lblThenBy2;
        private OwnLabel lblFunction2;
        private OwnLabel lblFunction1;
    }
}
