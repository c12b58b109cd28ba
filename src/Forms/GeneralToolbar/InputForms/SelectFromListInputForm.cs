/*
 * Builds a list dialog in code whose layout depends on the selector type. Dates and words get a
 * row of User, Company and Standard radio buttons; other types show only the caller's list. Each
 * radio change refills the list box, either from the user list or from the company or standard
 * group names. The standard dates and both comment lists are read from culture files while the
 * form is built. OK copies the selected entries into public lists for the caller, both as objects
 * and as their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// Lets the user pick items of a list. For dates and words the user's own list (given by
    /// SetList) or the company or standard list read from the culture folder can be shown.
    /// </summary>
    public class SelectFromListInputForm : BaseForm
    {
        /// <summary>
        /// Set once at construction. It decides whether the source buttons are shown, whether files
        /// are read, and which lists FillList uses.
        /// </summary>
        private readonly FormSelectorType selectorType_;
        private Label descriptionLabel;
        private RadioButton userRadioButton;
        private RadioButton companyRadioButton;
        private RadioButton tmaRadioButton;
        private ListBox itemsListBox;
        private Button okButton;
        private Button cancelButton;
        /// <summary>
        /// Starts empty, so the list box stays empty until SetList is called. FillList shows this
        /// list whenever User is checked or the type has no other source.
        /// </summary>
        private List<object> userList_ = new List<object>();

        public List<string> selectedItems = new List<string>();
        public List<object> selectedObjects = new List<object>();

        /// <summary>
        /// Public so that the caller can supply or read the company and standard lists. This class
        /// reads only the standard dates and the two comment lists from files; ListCompanyDates
        /// stays empty unless the caller assigns it.
        /// </summary>
        public List<PropertyGroupDate> ListCompanyDates = new List<PropertyGroupDate>();
        public List<PropertyGroupDate> ListTMADates = new List<PropertyGroupDate>();
        /// <summary>
        /// Each comment list starts with an empty listComments, so FillList can select from it even
        /// when no file was read.
        /// </summary>
        public ListPropertyComments ListCompanyComments = new ListPropertyComments { listComments = new List<PropertyComments>() };
        public ListPropertyComments ListTMAComments = new ListPropertyComments { listComments = new List<PropertyComments>() };

        public SelectFromListInputForm() : this(FormSelectorType.NONE)
        {
        }

        public SelectFromListInputForm(FormSelectorType selectorType)
        {
            selectorType_ = selectorType;
            // Only dates and words have company and standard lists, so only these types show the
            // buttons and read files.
            bool sources = selectorType == FormSelectorType.DATES || selectorType == FormSelectorType.WORDS;
            int top = 9;
            descriptionLabel = new Label { Location = new System.Drawing.Point(12, top), Size = new System.Drawing.Size(300, 30) };
            // top walks down the form. With the source buttons, the buttons sit at 43, the list
            // box at 67 and OK and Cancel at 235, giving a client height of 270. Without them, the
            // list box sits at 43 and the buttons at 211, giving 246.
            top += 34;
            // User starts checked even when the buttons are hidden, so isUserDatesSelected is true
            // for every type without sources.
            userRadioButton = new RadioButton { Text = "User", Checked = true, Location = new System.Drawing.Point(12, top), Size = new System.Drawing.Size(95, 20), Visible = sources };
            companyRadioButton = new RadioButton { Text = "Company", Location = new System.Drawing.Point(112, top), Size = new System.Drawing.Size(95, 20), Visible = sources };
            tmaRadioButton = new RadioButton { Text = "Standard", Location = new System.Drawing.Point(212, top), Size = new System.Drawing.Size(100, 20), Visible = sources };
            if (sources)
                top += 24;
            // MultiExtended allows selection with Shift and Ctrl. SetSelectionMode can change this
            // after construction.
            itemsListBox = new ListBox { Location = new System.Drawing.Point(12, top), Size = new System.Drawing.Size(300, 160), SelectionMode = SelectionMode.MultiExtended };
            top += 168;
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, top), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, top), Size = new System.Drawing.Size(75, 23) };
            okButton.Click += OkButton_Click;
            // A radio switch raises CheckedChanged both on the button turned off and on the one
            // turned on, so FillList runs twice. The second run sees the final state.
            userRadioButton.CheckedChanged += (s, e) => FillList();
            companyRadioButton.CheckedChanged += (s, e) => FillList();
            tmaRadioButton.CheckedChanged += (s, e) => FillList();
            Controls.AddRange(new Control[] { descriptionLabel, userRadioButton, companyRadioButton, tmaRadioButton, itemsListBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, top + 35);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            // Runs last, after the controls exist. FillList is not called here, so the first fill
            // comes from SetList or from a radio change.
            if (sources)
                OpenSourceLists();
        }

        /// <summary>
        /// Read after the dialog closes, these tell the caller which source was checked, and so
        /// which list the selected names come from.
        /// </summary>
        public bool isUserDatesSelected => userRadioButton.Checked;
        public bool isCompanyDatesSelected => companyRadioButton.Checked;
        public bool isTMADatesSelected => tmaRadioButton.Checked;

        public void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }

        public void SetList(List<string> list)
        {
            // The elements are stored as objects. A null list makes Cast throw before userList_ is
            // replaced.
            userList_ = list.Cast<object>().ToList();
            FillList();
        }

        public void SetList<T>(List<T> list)
        {
            userList_ = list.Cast<object>().ToList();
            FillList();
        }

        public void SetSelectionMode(SelectionMode mode)
        {
            itemsListBox.SelectionMode = mode;
        }

        /// <summary>
        /// Reads the company and standard lists of the current culture; a missing or unreadable
        /// file leaves its list empty.
        /// </summary>
        private void OpenSourceLists()
        {
            // Needs the model's UI culture. With no model, no settings or no culture, the method
            // returns and the lists keep their empty defaults.
            string culture = model_?.Settings?.UICulture;
            if (culture == null)
                return;
            bool ok;
            if (selectorType_ == FormSelectorType.DATES)
            {
                string path = Utils.GetCulturePath(culture, Constants.CommentsData_Date);
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    // Deserialize reports success through ok. A failed read, or a file without
                    // listGroupDate, leaves ListTMADates unchanged.
                    ListPropertyGroupDate dates = Utils.Deserialize<ListPropertyGroupDate>(path, out ok);
                    if (ok && dates?.listGroupDate != null)
                    {
                        dates.ConvertBeforeLoad();
                        dates.ConvertDatesToLocal();
                        ListTMADates = dates.listGroupDate;
                    }
                }
            }
            else
            {
                // This branch serves only WORDS, because the constructor calls the method for
                // dates and words alone. When ReadComments returns null, the existing empty list
                // is kept.
                ListCompanyComments = ReadComments(culture, Constants.CommentsData_cp) ?? ListCompanyComments;
                ListTMAComments = ReadComments(culture, Constants.CommentsData_tc) ?? ListTMAComments;
            }
        }

        private static ListPropertyComments ReadComments(string culture, string fileName)
        {
            // Returns null for an empty path, a missing file, a failed read or a list without
            // listComments, so the caller needs only one null check.
            string path = Utils.GetCulturePath(culture, fileName);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            ListPropertyComments comments = Utils.Deserialize<ListPropertyComments>(path, out bool ok);
            if (!ok || comments?.listComments == null)
                return null;
            comments.ConvertBeforeLoad();
            return comments;
        }

        private void FillList()
        {
            IEnumerable<object> items = userList_;
            // For dates and words with Company or Standard checked, the list shows the group names
            // of that source; every other case shows the user list. For example, WORDS with
            // Standard checked lists the GroupName of each entry in ListTMAComments.listComments.
            if (selectorType_ == FormSelectorType.DATES && !userRadioButton.Checked)
                items = (companyRadioButton.Checked ? ListCompanyDates : ListTMADates).Select(x => (object)x.GroupName);
            else if (selectorType_ == FormSelectorType.WORDS && !userRadioButton.Checked)
                items = (companyRadioButton.Checked ? ListCompanyComments : ListTMAComments).listComments.Select(x => (object)x.GroupName);
            // Clearing before AddRange makes a refill replace the entries instead of appending to
            // them, which matters because each radio switch fills the list twice.
            itemsListBox.Items.Clear();
            itemsListBox.Items.AddRange(items.ToArray());
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // SelectedItems follows the list's order. For company or standard sources the selected
            // objects are the group-name strings, not the date or comment groups themselves.
            selectedObjects = itemsListBox.SelectedItems.Cast<object>().ToList();
            // selectedItems holds each object's ToString text. An empty selection still closes the
            // dialog with OK, leaving two empty lists.
            selectedItems = selectedObjects.Select(x => x.ToString()).ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
