/*
 * Lets the user choose how a delimited source file is read and stores that choice on a test item.
 * OnInit reads the DelimitedSetting stored under config.DELIMSET, or a new one when none is
 * stored, fills the four drop-down lists from their enums and selects the stored values. The OK
 * click handler builds a fresh DelimitedSetting from the four selections and writes it back under
 * the same key, while Cancel has no handler and leaves the item as it was. The static ToString
 * renders the stored setting as text, and AddRow lays out each caption and list in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Dialog that picks how a delimited (CSV) source file is read: its delimiter, text qualifier,
    /// decimal separator and encoding, stored on the test item under config.DELIMSET.
    /// </summary>
    public class DelimitedFileSettingForm : BaseForm
    {
        /// <summary>
        /// The item whose config.DELIMSET value OnInit reads and the OK handler replaces.
        /// </summary>
        private readonly CustomTestItem _currentItem;
        private OwnComboBox delimiterComboBox;
        private OwnComboBox qualifierComboBox;
        private OwnComboBox separatorComboBox;
        private OwnComboBox encodingComboBox;
        private Button okButton;
        private Button cancelButton;

        public DelimitedFileSettingForm(CModule module, CustomTestItem test)
        {
            _currentItem = test;
            InitializeComponent();
        }

        /// <summary>The stored settings as the audit log shows them, or an empty text when none are stored.</summary>
        public static string ToString(CustomTestItem test)
        {
            DelimitedSetting setting = test.GetObjectValue<DelimitedSetting>(config.DELIMSET);
            // Null means nothing is stored, so an empty string is returned rather than a
            // description of defaults.
            if (setting == null)
                return string.Empty;
            // Each value appears by its enum description, joined by "; " in the order delimiter,
            // qualifier, separator, encoding.
            return string.Join("; ", Utils.GetEnumDescription(setting.Delimiter), Utils.GetEnumDescription(setting.Qualifier),
                Utils.GetEnumDescription(setting.Separator), Utils.GetEnumDescription(setting.Encoding));
        }

        protected override bool OnInit()
        {
            // The fallback gives the lists a setting to select from even when the item has none
            // stored, so the four selections below never read from null.
            DelimitedSetting setting = _currentItem.GetObjectValue<DelimitedSetting>(config.DELIMSET) ?? new DelimitedSetting();
            // The lists are filled first so the SetEnumValue calls below have items among which to
            // select the stored values.
            Utils.SetEnumValues(delimiterComboBox, typeof(DelimiterEnum), null);
            Utils.SetEnumValues(qualifierComboBox, typeof(TextQuatiferEnum), null);
            Utils.SetEnumValues(separatorComboBox, typeof(SeparatorEnum), null);
            Utils.SetEnumValues(encodingComboBox, typeof(EncodingEnum), null);
            Utils.SetEnumValue(delimiterComboBox, (int)setting.Delimiter);
            Utils.SetEnumValue(qualifierComboBox, (int)setting.Qualifier);
            Utils.SetEnumValue(separatorComboBox, (int)setting.Separator);
            Utils.SetEnumValue(encodingComboBox, (int)setting.Encoding);
            return true;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A new object replaces the stored setting as a whole; because okButton carries
            // DialogResult.OK, the dialog closes after this handler runs.
            _currentItem.SetObjectValue(config.DELIMSET, new DelimitedSetting
            {
                Delimiter = (DelimiterEnum)Utils.GetEnumValue(delimiterComboBox.SelectedItem),
                Qualifier = (TextQuatiferEnum)Utils.GetEnumValue(qualifierComboBox.SelectedItem),
                Separator = (SeparatorEnum)Utils.GetEnumValue(separatorComboBox.SelectedItem),
                Encoding = (EncodingEnum)Utils.GetEnumValue(encodingComboBox.SelectedItem)
            });
        }

        private void InitializeComponent()
        {
            delimiterComboBox = AddRow("Delimiter", 0);
            qualifierComboBox = AddRow("Text qualifier", 1);
            separatorComboBox = AddRow(MessagesRes.FillCellsForm_Separator, 2);
            encodingComboBox = AddRow(MessagesRes.CurrentWorksheetTest_Encoding, 3);
            okButton = new Button { Name = "okButton", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 132), Size = new Size(75, 23) };
            okButton.Click += okButton_Click;
            cancelButton = new Button { Name = "cancelButton", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 132), Size = new Size(75, 23) };
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(284, 167);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DelimitedFileSettingForm";
        }

        private OwnComboBox AddRow(string caption, int row)
        {
            // Rows are 28 pixels apart, and each label sits 3 pixels below its list to line up
            // with the list's text: row 3 puts the label at y 99 and the list at y 96, above the
            // buttons at y 132.
            Controls.Add(new Label { Text = caption, Location = new Point(12, 15 + row * 28), Size = new Size(100, 13) });
            // DropDownList stops the user from typing a value that is not one of the enum items.
            var comboBox = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(116, 12 + row * 28), Size = new Size(156, 21) };
            Controls.Add(comboBox);
            return comboBox;
        }
    }
}
