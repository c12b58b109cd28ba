/*
 * Lets the user choose which test fields the library pane's search looks in. OnInit fills a
 * checked list with every FieldsTestEnums member and ticks those whose numbers are in the saved
 * settings. OK writes the ticked members back as numbers, saves the settings and closes the
 * dialog. Cancel closes it and leaves the settings as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// The test library pane's search settings: the fields of a test the search looks in, kept in
    /// Settings.taskPaneSearchDetails as FieldsTestEnums numbers.
    /// </summary>
    public class TestPaneSearchSettingForm : BaseForm
    {
        private readonly CheckedListBox fieldsListBox;
        private readonly Button okButton;
        private readonly Button cancelButton;

        public TestPaneSearchSettingForm()
        {
            fieldsListBox = new CheckedListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 260), CheckOnClick = true };
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 280), Size = new System.Drawing.Size(75, 23) };
            // This button's DialogResult closes the dialog without running OkButton_Click, so
            // nothing is written.
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 280), Size = new System.Drawing.Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { fieldsListBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 315);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        protected override bool OnInit()
        {
            // Settings with no list yet are read as an empty one, so every field starts unticked.
            List<int> selected = model_.Settings.taskPaneSearchDetails ?? new List<int>();
            // Clearing first keeps a repeated OnInit from adding each field twice.
            fieldsListBox.Items.Clear();
            // Items are the enum values themselves, listed in value order and shown by member
            // name; for example, a saved list of [0, 2] ticks ID and Result.
            foreach (FieldsTestEnums field in Enum.GetValues(typeof(FieldsTestEnums)))
                fieldsListBox.Items.Add(field, selected.Contains((int)field));
            return true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // At least one field must stay chosen, or the search would find nothing.
            if (fieldsListBox.CheckedItems.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.TestPaneSearchSettingForm_have_not_selected);
                return;
            }
            // Ticked items are read in list order and turned back into their numbers; for example,
            // ticking Name and Scope stores [1, 7].
            model_.Settings.taskPaneSearchDetails = fieldsListBox.CheckedItems.Cast<FieldsTestEnums>().Select(x => (int)x).ToList();
            model_.SaveSettings();
            DialogResult = DialogResult.OK;
        }
    }
}
