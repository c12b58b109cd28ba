/*
 * Event handlers for the options form's normalisation and formula tabs, plus a folder picker, a
 * numeric field check and a label click. Switching normalisation tabs rebinds a property of
 * normalisationRulesGridView to the binding source of the chosen library: company, TMA or user.
 * The duplicate buttons clone the selected row from the active library tab into the user
 * collection, give the copy a unique name, then select the last user row and open the user tab.
 * Each library is identified by comparing the selected tab's Tag text with TestLibraryType names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        private void tabUCTNormalize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs are matched by upper-casing both the Tag text and the enum name, so Tag case
            // does not matter. Any tab matching neither COMPANY nor TMA falls through to the user
            // branch below.
            if (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // Clearing first is required because a WinForms ControlBindingsCollection throws
                // when a second binding targets a property that is already bound.
                normalisationRulesGridView.DataBindings.Clear();
                normalisationRulesGridView.DataBindings.Add(BResource.XloZ4fEaF, this.companyNormalisationBindingSource, ax.bymXTZ8YuiC);
            }
            else if (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                normalisationRulesGridView.DataBindings.Clear();
                normalisationRulesGridView.DataBindings.Add(BResource.XloZ4fEaF, this.tmaNormalisationBindingSource, ax.bymXTZ8YuiC);
            }
            else
            {
                // With an empty user grid, the user list and its binding source are both emptied
                // and DataSource is set to null before binding. Update and Refresh then repaint
                // the rules grid so it shows nothing rather than the previous tab's rules.
                if (userNormalisationGridView.Rows.Count <= 0)
                {
                    userNormalisationLists.Clear();
                    userNormalisationBindingSource.Clear();
                    normalisationRulesGridView.DataBindings.Clear();
                    normalisationRulesGridView.DataSource = null;
                    normalisationRulesGridView.DataBindings.Add(BResource.XloZ4fEaF, this.userNormalisationBindingSource, ax.bymXTZ8YuiC);
                    normalisationRulesGridView.Update();
                    normalisationRulesGridView.Refresh();
                }
                else
                {
                    normalisationRulesGridView.DataBindings.Clear();
                    normalisationRulesGridView.DataBindings.Add(BResource.XloZ4fEaF, this.userNormalisationBindingSource, ax.bymXTZ8YuiC);
                }
            }
            // Runs after every branch, so it always sees the binding for the newly selected tab.
            UpdateControl();
        }

        /// <summary>
        /// Copies the selected normalisation rule from the active tab into userNormalisationLists
        /// under a name unused there. flag records whether a copy was added; only then does the
        /// view move to the user tab.
        /// </summary>
        private void btnDuplicateNormalize_Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy.
                if (companyNormalisationGridView.Rows.Count > 0 && companyNormalisationGridView.SelectedCells.Count > 0)
                {
                    // Only the row holding SelectedCells[0] is copied, even when cells in several
                    // rows are selected.
                    PropertyNomalisation propertyItem = (PropertyNomalisation)companyNormalisationGridView.Rows[companyNormalisationGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    // The list receives the result of Clone rather than the bound item, so the
                    // source grid's object is not added to the user list.
                    PropertyNomalisation newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    // Uniqueness is checked only against userNormalisationLists, using == on
                    // GroupName. That comparison is ordinal and case-sensitive, so names differing
                    // only in case count as distinct.
                    if (this.userNormalisationLists.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        // Each candidate is built from the original GroupName and the counter,
                        // never from the previous candidate. If the names formatted with 1 and 2
                        // are both taken, the loop stops at i = 3 and uses that name. Every
                        // attempt scans the whole list.
                        while (this.userNormalisationLists.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    // Copies from every tab land in userNormalisationLists, the list bound to the user grid,
                    // so the company and standard libraries are never changed by duplication.
                    this.userNormalisationLists.Add(newSelectedRule);
                    flag = true;
                }
            }
            else if (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (tmaNormalisationGridView.Rows.Count > 0 && tmaNormalisationGridView.SelectedCells.Count > 0)
                {
                    PropertyNomalisation propertyItem = (PropertyNomalisation)tmaNormalisationGridView.Rows[tmaNormalisationGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    var newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    if (this.userNormalisationLists.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        while (this.userNormalisationLists.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    this.userNormalisationLists.Add(newSelectedRule);
                    flag = true;
                }
            }
            else if (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                // Duplicating within the user tab follows the same path, so a copy of a user rule
                // is renamed against the same list it came from.
                if (userNormalisationGridView.Rows.Count > 0 && userNormalisationGridView.SelectedCells.Count > 0)
                {
                    PropertyNomalisation propertyItem = (PropertyNomalisation)userNormalisationGridView.Rows[userNormalisationGridView.SelectedCells[0].RowIndex].DataBoundItem;
                    var newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    if (this.userNormalisationLists.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        while (this.userNormalisationLists.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    this.userNormalisationLists.Add(newSelectedRule);
                    flag = true;
                }
            }

            // flag stays false when the active grid was empty or had no selected cell, and in that
            // case the tab and selection are left unchanged.
            if (flag)
            {
                // The row count check keeps Rows[Count - 1] from indexing an empty grid. The last
                // row is chosen because Add appends the copy to the end of the list.
                if (userNormalisationGridView.Rows.Count > 0)
                {
                    userNormalisationGridView.CurrentCell = userNormalisationGridView.Rows[userNormalisationGridView.Rows.Count - 1].Cells[0];
                }
                normalisationTabControl.SelectedTab = userNormalisationTabPage;
            }
        }
        /// <summary>
        /// Switching formula tabs changes no bindings; it only lets UpdateControl refresh the
        /// form's state.
        /// </summary>
        private void tabFormulaControl_SelectedIndexChanged(object sender, EventArgs e)
        {

            UpdateControl();

        }

        /// <summary>
        /// Formula counterpart of btnDuplicateNormalize_Click, keyed on Name within userFormulas.
        /// Unlike the normalisation handler, an empty grid or missing selection returns at once
        /// instead of falling through.
        /// </summary>
        private void duplicateFormulaButton__Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (formulasTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy.
                if (companyFormulasGridView.Rows.Count <= 0 || companyFormulasGridView.SelectedCells.Count == 0)
                    return;
                // As with normalisation, only the row of the first selected cell is copied, and
                // the copy comes from Clone.
                var dvgRow = companyFormulasGridView.Rows[companyFormulasGridView.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                // Formula copies follow the same unique-naming rule as normalisation copies, keyed
                // on Name within userFormulas.
                if (userFormulas.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    // Example: when Name is already in userFormulas, the loop tries the name
                    // formatted with 1, then 2, and so on, until the candidate is not found.
                    while (userFormulas.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }

                userFormulas.Add(newSelectedItem);
                flag = true;
            }
            else if (formulasTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                // The TMA branch repeats the company logic but reads from tmaFormulasGridView.
                if (tmaFormulasGridView.Rows.Count <= 0 || tmaFormulasGridView.SelectedCells.Count == 0)
                    return;
                var dvgRow = tmaFormulasGridView.Rows[tmaFormulasGridView.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                if (userFormulas.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    while (userFormulas.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }

                userFormulas.Add(newSelectedItem);
                flag = true;
            }
            else if (formulasTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                // Copying within the user tab renames against the same list the source row came
                // from.
                if (userFormulasGridView.Rows.Count <= 0 || userFormulasGridView.SelectedCells.Count == 0)
                    return;
                var dvgRow = userFormulasGridView.Rows[userFormulasGridView.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                if (userFormulas.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    while (userFormulas.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }
                this.userFormulas.Add(newSelectedItem);
                flag = true;
            }

            // flag can only be true here, because each branch either returns early or sets it. The
            // last user row is selected and the user tab is shown.
            if (flag)
            {
                if (userFormulasGridView.Rows.Count > 0)
                {
                    userFormulasGridView.CurrentCell = userFormulasGridView.Rows[userFormulasGridView.Rows.Count - 1].Cells[0];
                }
                formulasTabControl.SelectedTab = userFormulasTabPage;
            }
        }

        /// <summary>
        /// The dialog opens at the path currently in databaseFolderTextBox. The text box changes
        /// only when the user confirms with OK; cancelling keeps the old path.
        /// </summary>
        private void browseDatabaseFolderButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog opd;
            opd = new FolderBrowserDialog();
            opd.SelectedPath = databaseFolderTextBox.Text;
            if (opd.ShowDialog() == DialogResult.OK)
            {
                databaseFolderTextBox.Text = opd.SelectedPath;
            }
        }

        private void ownTextBox1_CursorChanged(object sender, EventArgs e)
        {

        }

        private void ownTextBox1_CustomValidation(object sender, EventArgs e)
        {
            OwnTextBox tbx = sender as OwnTextBox;
            double v;
            if (tbx != null)
            {
                v = tbx.Text.ToDouble();

                if (v < 0 || v > 1000000)
                {
                    tbx.BackColor = OwnColors.InvalidValue;
                    return;
                }
            }

        }

        private void codeLabel__Click_1(object sender, EventArgs e)
        {
            Utils.GetEnumDescription(QuickBookReportTypeEnum.JournalReport);
            // Writes a log entry made of "cli" followed by the current local time in the default
            // DateTime string format.
            SchedulerHelper.Log("cli" + DateTime.Now.ToString());
        }
    }
}
