/*
 * Lets the user pick an existing USER-type group module of a section or name a new one. The caller
 * constructs the form, then calls Init, which fills the drop-down and chooses the starting radio
 * button. On OK in new-group mode, the handler validates the name, rejects duplicates and adds the
 * group to the section. Afterwards IsNew, GroupName and SelectedGroupModule report the choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// Form for selecting an existing group or creating a new one
    /// </summary>
    public partial class SelectGroupForm : BaseForm
    {
        #region Members

        private List<TestLibraryItem> _workStepsDictionary;

        private List<TestLibraryItem> _allLsts;
        private SectionModules2 _sectionModule;


        #endregion Members

        #region Public methods

        public SelectGroupForm()
        {
            InitializeComponent();
        }

        public bool Init(SectionModules2 sm)
        {
            _sectionModule = sm;
            var source = new BindingSource();
            // Only USER groups are offered. If there are any, they are bound with Name as display
            // text and the first is preselected. Checking existRadioButton raises CheckedChanged,
            // which enables the matching controls.
            var gm = _sectionModule.lstGroupModule.Where(x => x.GroupModuleType == TestLibraryType.USER).ToList();
            if (gm.Count > 0)
            {
                source.DataSource = gm;
                ddl.DataSource = source.DataSource;
                ddl.DisplayMember = "Name";
                ddl.SelectedIndex = 0;
                existRadioButton.Checked = true;
                return true;
            }

            userRadioButton.Checked = true;
            // Checking userRadioButton has no handler of its own and existRadioButton was not
            // checked to begin with, so the enabled states are set directly here.
            UpdateControls();

            existRadioButton.Enabled = false;
            return true;
        }

        #endregion Public methods

        #region Properties

        public bool IsNew
        {
            get { return userRadioButton.Checked; }
        }

        public string GroupName
        {
            get
            {
                if (userRadioButton.Checked) return newControlTextBox.Text;
                return ddl.SelectedItem.ToString();
            }
        }

        public GroupModule SelectedGroupModule
        {
            get
            {
                // In new-group mode this returns the module with the largest id, which assumes
                // that the group added by the OK handler received the highest id.
                if (userRadioButton.Checked)
                {
                    var idx = _sectionModule.lstGroupModule.Max(x => x.id);
                    return _sectionModule.lstGroupModule.FirstOrDefault(x => x.id == idx);
                }

                return ddl.SelectedItem as GroupModule;
            }
        }

        #endregion Properties

        #region Private methods

        private void UpdateControls()
        {
            ddl.Enabled = existRadioButton.Checked;
            newControlTextBox.Enabled = userRadioButton.Checked;
            newControlLabel.Enabled = userRadioButton.Checked;
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// Handles Click event of okButton
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            if (userRadioButton.Checked)
            {
                // Setting DialogResult to None cancels the close that okButton's DialogResult.OK
                // would cause, so the user can correct the input.
                if (CheckMissedInput(null))
                {
                    DialogResult = DialogResult.None;
                    return;
                }
                // The name check is case-insensitive and limited to USER groups. For example,
                // "audit" is rejected when "AUDIT" exists.
                if (_sectionModule.lstGroupModule.Count(x => (x.Name.ToUpper() == newControlTextBox.Text.ToUpper()) && x.GroupModuleType == TestLibraryType.USER) <= 0)
                {
                    _sectionModule.AddGroupModule(newControlTextBox.Text, TestLibraryType.USER);
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.SelectGroupForm_Please_set_unique_name);
                    DialogResult = DialogResult.None;
                }
            }
        }

        /// <summary>
        /// Updates controls when the radio button state changes
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void existRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // This also fires when existRadioButton becomes unchecked, so choosing userRadioButton
            // updates the controls too.
            UpdateControls();
        }

        #endregion Event handlers
    }
}
