/*
 * Lets the user build a list of comment words in a list box and, on OK, copies them into the
 * public Comments list supplied by the caller. The caller sets Comments and calls UpdateComments
 * to show them. Each edit (typing a word, picking groups from a selection dialog, removing or
 * clearing) changes only the list box and then calls ValidateListBox, which colours the box by
 * whether it is empty. Comments itself is written only by OK, which refills it, and by Cancel,
 * which empties it; both change the same list object the caller holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Controls;


namespace TeamMateVSTO.Forms
{
    public partial class DefineSpecificCommentsForm : BaseForm
    {
        /// <summary>
        /// The caller must set this before UpdateComments runs, and the form changes it in place
        /// rather than replacing it.
        /// </summary>
        public List<string> Comments;

        /// <summary>
        /// Update shown comments in ListBox from Comments field
        /// </summary>
        public void UpdateComments()
        {
            // Clearing first makes repeated calls show exactly what Comments holds, without
            // stacking copies.
            comsList.Items.Clear();
            foreach (var item in Comments)
            {
                comsList.Items.Add(item);
            }
            ValidateListBox();
        }

        private void OnAddSuspButtonClick(object sender, EventArgs e)
        {
            SelectFromListInputForm form = new SelectFromListInputForm(FormSelectorType.WORDS);
            form.SetDescription(MessagesRes.OptionForms_select_standart_dates);//User can select standard comments together with standard dates
            form.SetList(model_.Settings.groupComments.listComments.Select(x => x.GroupName).ToList());
            form.SetSelectionMode(SelectionMode.MultiExtended);
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (var item in form.selectedItems)
                {
                    // The first true flag, checked in the order user, company, then TMA, picks the
                    // source; if no flag is true, the selected group adds nothing.
                    if (form.isUserDatesSelected == true)
                    {
                        // Every group whose name equals the selected item adds all its words, so
                        // two groups with the same name both add. Existing entries are not
                        // checked, so duplicates can appear.
                        foreach (PropertyComments pc in model_.Settings.groupComments.listComments.Where(x => x.GroupName == item))
                        {
                            foreach (string name in pc.LstWords)
                            {
                                comsList.Items.Add(name);
                            }
                        }
                    }
                    else if (form.isCompanyDatesSelected == true)
                    {
                        foreach (PropertyComments pc in form.ListCompanyComments.listComments.Where(x => x.GroupName == item))
                        {
                            foreach (string name in pc.LstWords)
                            {
                                comsList.Items.Add(name);
                            }
                        }
                    }
                    else if (form.isTMADatesSelected == true)
                    {
                        foreach (PropertyComments pc in form.ListTMAComments.listComments.Where(x => x.GroupName == item))
                        {
                            foreach (string name in pc.LstWords)
                            {
                                comsList.Items.Add(name);
                            }
                        }

                    }
                }
            }
            ValidateListBox();
        }

        private void OnAddWordTextBoxLeave(object sender, EventArgs e)
        {
            AddWord();
        }

        private void OnClearAllButtonClick(object sender, EventArgs e)
        {
            comsList.Items.Clear();
            ValidateListBox();
        }

        private void OnRemoveWordButtonClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then the click only revalidates.
            if (comsList.SelectedIndex != -1)
            {
                comsList.Items.RemoveAt(comsList.SelectedIndex);
            }
            ValidateListBox();
        }

        private void OnAddWordButtonClick(object sender, EventArgs e)
        {
            // AddWord empties the text box after adding, so if leaving the box already added the
            // word, this call adds nothing more.
            AddWord();
            // Returns focus to the text box so the next word can be typed straight away.
            addWordTextBox.Focus();
        }

        /// <summary>
        /// Adds word from textBox to ListBox if word is not empty
        /// </summary>
        private void AddWord()
        {
            // Text made only of spaces is not empty, so it is added as it is.
            if (!String.IsNullOrEmpty(addWordTextBox.Text))
            {
                comsList.Items.Add(addWordTextBox.Text);
                addWordTextBox.Text = String.Empty;
            }
            ValidateListBox();
        }

        /// <summary>
        /// Sets color of ListBox and calls UpdateError function
        /// </summary>
        private void ValidateListBox()
        {
            // For example, 0 items gives InvalidValue, while 1 or more gives ValidValue.
            comsList.BackColor = comsList.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            UpdateError(comsList);
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // A true result returns before DialogResult is set, and okButton has no DialogResult
            // of its own, so the dialog stays open.
            if (CheckMissedInput(new List<Control>()))
            {
                return;
            }

            // Comments is refilled in place with each item's text, in list order.
            Comments.Clear();
            foreach (var item in comsList.Items)
            {
                Comments.Add(item.ToString());
            }

            DialogResult = DialogResult.OK;
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            // Cancel also empties the caller's list; the button's DialogResult.Cancel then closes
            // the form.
            Comments.Clear();
        }

        private void OnSaveListButtonClick(object sender, EventArgs e)
        {
        }
    }
}
