using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.Panel
{
    /// <summary>
    /// Turns the marked tests of the test library into custom modules: the custom module each test
    /// carries is copied into a user group of the custom modules, one module per test, or, when
    /// more than one test is marked and the user asks for it, one module holding all their tests.
    /// </summary>
    public class TestSelectForm : BaseForm
    {
        private readonly Label descriptionLabel;
        private readonly ListBox testsListBox;
        private readonly RadioButton separateRadioButton;
        private readonly RadioButton mergeRadioButton;
        private readonly Button okButton;
        private readonly Button cancelButton;
        private List<TestLibraryItem> tests_ = new List<TestLibraryItem>();

        public TestSelectForm()
        {
            descriptionLabel = new Label { Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(300, 30) };
            testsListBox = new ListBox { Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(300, 160), SelectionMode = SelectionMode.None };
            separateRadioButton = new RadioButton { Text = MessagesRes.TestSelectForm_Create_separate_modules, Checked = true, Location = new System.Drawing.Point(12, 211), Size = new System.Drawing.Size(300, 20) };
            mergeRadioButton = new RadioButton { Text = MessagesRes.TestSelectForm_Merge_into_one_module, Location = new System.Drawing.Point(12, 235), Size = new System.Drawing.Size(300, 20) };
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 263), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 263), Size = new System.Drawing.Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { descriptionLabel, testsListBox, separateRadioButton, mergeRadioButton, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 298);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// The marked tests; only those that carry a custom module can become one.
        /// </summary>
        public void Init(List<TestLibraryItem> tests)
        {
            tests_ = tests.Where(x => x.Details != null && x.Details.CustomModule != null).ToList();
            testsListBox.Items.Clear();
            testsListBox.Items.AddRange(tests_.Cast<object>().ToArray());
            bool multiple = tests_.Count > 1;
            descriptionLabel.Text = multiple ? MessagesRes.TestSelectForm_You_have_selected_more : string.Empty;
            separateRadioButton.Enabled = mergeRadioButton.Enabled = multiple;
            okButton.Enabled = tests_.Count > 0;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            SectionModules2 sectionModules = model_.SectionModules;
            var groupForm = new SelectGroupForm();
            groupForm.Init(model_, true, true, null);
            groupForm.Init(sectionModules);
            if (groupForm.ShowDialog() != DialogResult.OK)
                return;
            GroupModule group = groupForm.SelectedGroupModule;

            // Each copy gets a new ID so it never shares one with the library's module.
            List<CModule> modules = tests_.Select(x => Utils.Clone(x.Details.CustomModule)).ToList();
            foreach (CModule module in modules)
                module.ModuleID = Utils.RandomString(8).ToUpper();
            if (mergeRadioButton.Checked && modules.Count > 1)
            {
                CModule merged = modules[0];
                foreach (CModule module in modules.Skip(1))
                    merged.Tests.AddRange(module.Tests);
                merged.moduleName = MessagesRes.TestSelectForm_MultipleTests;
                modules = new List<CModule> { merged };
            }
            group.lstModules.AddRange(modules);
            sectionModules.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
