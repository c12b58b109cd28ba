/*
 * Two tabbed option pages, one for dates and one for comments, each offer company, TMA and user
 * lists of groups. When the user changes tab, the matching handler rebinds the shared detail grid,
 * dateValuesGridView or wordsGridView, to the binding source of the chosen list and then calls
 * UpdateControl. The duplicate handlers clone the group selected on the visible tab into
 * userDateGroups or userCommentGroups, adding a numeric suffix when the name is taken. They then
 * move to the user tab, whose SelectedIndexChanged handler rebinds the detail grid to the user
 * source. Tabs are told apart only by comparing their Tag text, in upper case, with
 * TestLibraryType names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Both sides are upper-cased, so a Tag of "company" or "Company" matches COMPANY; every
        /// tab page needs a non-null Tag, or ToString throws before any branch runs.
        /// </summary>
        private void tabControlDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tag = this.datesTabControl.SelectedTab.Tag.ToString().ToUpper();
            if (tag == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // A control holds only one binding per property, and adding a second DataSource
                // binding throws ArgumentException, so the old binding is cleared first.
                this.dateValuesGridView.DataBindings.Clear();
                // This binds the grid's DataSource property to the GroupName member of the company
                // binding source, so the value follows that source's current item.
                this.dateValuesGridView.DataBindings.Add("DataSource", (object)this.companyDatesBindingSource, "GroupName");
                this.UpdateControl();
            }
            else if (this.datesTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                this.dateValuesGridView.DataBindings.Clear();
                this.dateValuesGridView.DataBindings.Add("DataSource", (object)this.tmaDatesBindingSource, "GroupName");
                this.UpdateControl();
            }
            else
            {
                // Any Tag other than COMPANY or TMA reaches this branch and is handled as the user
                // tab. With user rows present, rebinding to the user source is all that is needed.
                if (this.userDatesGridView.Rows.Count > 0)
                {
                    this.dateValuesGridView.DataBindings.Clear();
                    this.dateValuesGridView.DataBindings.Add("DataSource", (object)this.userDatesBindingSource, "GroupName");
                }
                else
                {
                    // With no user rows, the user collection and its binding source are emptied
                    // and the grid's DataSource is nulled before rebinding, so rows from the
                    // previous tab's source do not stay on screen; Update and Refresh then force a
                    // repaint.
                    this.userDateGroups.Clear();
                    this.userDatesBindingSource.Clear();
                    this.dateValuesGridView.DataBindings.Clear();
                    this.dateValuesGridView.DataSource = null;
                    this.dateValuesGridView.DataBindings.Add("DataSource", (object)this.userDatesBindingSource, "GroupName");
                    this.dateValuesGridView.Update();
                    this.dateValuesGridView.Refresh();
                }
                this.UpdateControl();
            }
        }

        private void duplicateDateListButton_Click(object sender, EventArgs e)
        {
            // Set only when a clone was added, so the current cell and tab change only after a
            // real copy.
            bool flag = false;
            if (this.datesTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy; the bound
                // item must be a PropertyGroupDate or the cast throws.
                if (this.companyDatesGridView.Rows.Count > 0 && this.companyDatesGridView.SelectedCells.Count > 0)
                {
                    // Only the row of the first entry in SelectedCells is copied; any other
                    // selected rows are ignored.
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.companyDatesGridView.Rows[this.companyDatesGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    // The clash test uses exact, case-sensitive string equality and checks only
                    // the user groups, because that is the list the clone joins.
                    if (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        // The suffix is always added to the clone's own name, not to the last
                        // candidate. Example: cloning "Q1" when "Q1" and "Q1_1" exist tries "Q1",
                        // then "Q1_1" with num set to 2, then "Q1_2", which is free.
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        // Each pass rescans the whole user list with the new candidate, so the
                        // loop stops at the first unused number.
                        while (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.userDateGroups.Add(propertyGroupDate);
                    }
                    else
                        this.userDateGroups.Add(propertyGroupDate);
                    flag = true;
                }
            }
            else if (this.datesTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                // The TMA branch repeats the company steps against the TMA grid and appends to the
                // same userDateGroups.
                if (this.tmaDatesGridView.Rows.Count > 0 && this.tmaDatesGridView.SelectedCells.Count > 0)
                {
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.tmaDatesGridView.Rows[this.tmaDatesGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    if (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        while (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.userDateGroups.Add(propertyGroupDate);
                    }
                    else
                        this.userDateGroups.Add(propertyGroupDate);
                    flag = true;
                }
            }
            else if (this.datesTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                // Duplicating from the user tab follows the same steps, so a user group whose name
                // is already in userDateGroups gets the next free suffix.
                if (this.userDatesGridView.Rows.Count > 0 && this.userDatesGridView.SelectedCells.Count > 0)
                {
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.userDatesGridView.Rows[this.userDatesGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    if (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        while (this.userDateGroups.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.userDateGroups.Add(propertyGroupDate);
                    }
                    else
                        this.userDateGroups.Add(propertyGroupDate);
                    flag = true;
                }
            }
            // If no tab matched or no row was selected, nothing was copied, and the view stays
            // where it is.
            if (!flag)
                return;
            // The guard keeps an empty grid from being indexed at Rows[-1]; otherwise the last
            // user row becomes current.
            if (this.userDatesGridView.Rows.Count > 0)
                this.userDatesGridView.CurrentCell = this.userDatesGridView.Rows[this.userDatesGridView.Rows.Count - 1].Cells[0];
            // Changing the selected tab raises datesTabControl's SelectedIndexChanged, which
            // rebinds dateValuesGridView to the user source. If the user tab is already selected,
            // the assignment changes nothing and that handler does not run again.
            this.datesTabControl.SelectedTab = this.userDatesTabPage;
        }

        /// <summary>
        /// This mirrors the dates tab handler for the comments page, using wordsGridView and the
        /// comment binding sources, with the same Tag rules and the same clearing order.
        /// </summary>
        private void tabUserComapnyTMAComments_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tag = this.commentsTabControl.SelectedTab.Tag.ToString().ToUpper();
            if (tag == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                this.wordsGridView.DataBindings.Clear();
                this.wordsGridView.DataBindings.Add("DataSource", (object)this.companyCommentsBindingSource, "GroupName");
                this.UpdateControl();
            }
            else if (this.commentsTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                this.wordsGridView.DataBindings.Clear();
                this.wordsGridView.DataBindings.Add("DataSource", (object)this.tmaCommentsBindingSource, "GroupName");
                this.UpdateControl();
            }
            else
            {
                if (this.userCommentsGridView.Rows.Count > 0)
                {
                    this.wordsGridView.DataBindings.Clear();
                    this.wordsGridView.DataBindings.Add("DataSource", (object)this.userCommentsBindingSource, "GroupName");
                }
                else
                {
                    // As on the dates page, an empty user comments grid means the collection,
                    // binding source and grid source are all reset before rebinding.
                    this.userCommentGroups.Clear();
                    this.userCommentsBindingSource.Clear();
                    this.wordsGridView.DataBindings.Clear();
                    this.wordsGridView.DataSource = null;
                    this.wordsGridView.DataBindings.Add("DataSource", (object)this.userCommentsBindingSource, "GroupName");
                    this.wordsGridView.Update();
                    this.wordsGridView.Refresh();
                }
                this.UpdateControl();
            }
        }

        /// <summary>
        /// This copies the selected comment group from the visible tab into userCommentGroups,
        /// using the dates handler's suffix scheme. For example, "Notes" becomes "Notes_1" when
        /// "Notes" is taken.
        /// </summary>
        private void duplicateWordButton__Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (this.commentsTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                if (this.companyCommentsGridView.Rows.Count > 0 && this.companyCommentsGridView.SelectedCells.Count > 0)
                {
                    PropertyComments dataBoundItem = (PropertyComments)this.companyCommentsGridView.Rows[this.companyCommentsGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    // The clone, not the bound item, is the object renamed and added to the user
                    // list.
                    PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                    if (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupWord.GroupName;
                        while (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                        propertyGroupWord.GroupName = newvalue;
                        this.userCommentGroups.Add(propertyGroupWord);
                    }
                    else
                        this.userCommentGroups.Add(propertyGroupWord);
                    flag = true;
                }
            }
            else if (this.commentsTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (this.tmaCommentsGridView.Rows.Count > 0 && this.tmaCommentsGridView.SelectedCells.Count > 0)
                {
                    PropertyComments dataBoundItem = (PropertyComments)this.tmaCommentsGridView.Rows[this.tmaCommentsGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                    if (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupWord.GroupName;
                        while (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                        propertyGroupWord.GroupName = newvalue;
                        this.userCommentGroups.Add(propertyGroupWord);
                    }
                    else
                        this.userCommentGroups.Add(propertyGroupWord);
                    flag = true;
                }
            }
            else if (this.commentsTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper() && this.userCommentsGridView.Rows.Count > 0 && this.userCommentsGridView.SelectedCells.Count > 0)
            {
                PropertyComments dataBoundItem = (PropertyComments)this.userCommentsGridView.Rows[this.userCommentsGridView.SelectedCells[0].RowIndex].DataBoundItem;
                PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                if (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                {
                    int num = 1;
                    string newvalue = propertyGroupWord.GroupName;
                    while (this.userCommentGroups.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                        newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                    propertyGroupWord.GroupName = newvalue;
                    this.userCommentGroups.Add(propertyGroupWord);
                }
                else
                    this.userCommentGroups.Add(propertyGroupWord);
                flag = true;
            }
            if (!flag)
                return;
            // The guard keeps an empty grid from being indexed at Rows[-1]; otherwise the last
            // user comment row becomes current.
            if (this.userCommentsGridView.Rows.Count > 0)
                this.userCommentsGridView.CurrentCell = this.userCommentsGridView.Rows[this.userCommentsGridView.Rows.Count - 1].Cells[0];
            // Selecting the user page raises the comments handler, which binds wordsGridView to
            // userCommentsBindingSource when the tab actually changes.
            this.commentsTabControl.SelectedTab = this.userCommentsTabPage;
        }
    }
}
