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
            if (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // Bindings are cleared before each Add because Windows Forms throws when two
                // bindings target the same property.
                MAr4gPc2PF.DataBindings.Clear();
                MAr4gPc2PF.DataBindings.Add(BResource.XloZ4fEaF, this.X3M6Kvivdq, ax.bymXTZ8YuiC);
            }
            else if (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                MAr4gPc2PF.DataBindings.Clear();
                MAr4gPc2PF.DataBindings.Add(BResource.XloZ4fEaF, this.JCj6nnIjEt, ax.bymXTZ8YuiC);
            }
            else
            {
                // An empty user grid clears both user lists and rebinds from a null DataSource, so
                // no stale binding to a company or standard row survives.
                if (MGIan51LGs.Rows.Count <= 0)
                {
                    lsR6qessfW.Clear();
                    bNQ61NZkiN.Clear();
                    MAr4gPc2PF.DataBindings.Clear();
                    MAr4gPc2PF.DataSource = null;
                    MAr4gPc2PF.DataBindings.Add(BResource.XloZ4fEaF, this.bNQ61NZkiN, ax.bymXTZ8YuiC);
                    MAr4gPc2PF.Update();
                    MAr4gPc2PF.Refresh();
                }
                else
                {
                    MAr4gPc2PF.DataBindings.Clear();
                    MAr4gPc2PF.DataBindings.Add(BResource.XloZ4fEaF, this.bNQ61NZkiN, ax.bymXTZ8YuiC);
                }
            }
            // UpdateControl runs after every rebinding so the controls reflect whichever library
            // is now shown.
            UpdateControl();
        }

        private void btnDuplicateNormalize_Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy.
                if (avUa7ZKM4y.Rows.Count > 0 && avUa7ZKM4y.SelectedCells.Count > 0)
                {
                    PropertyNomalisation propertyItem = (PropertyNomalisation)avUa7ZKM4y.Rows[avUa7ZKM4y.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyNomalisation newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    // A cloned rule whose GroupName is already in the user list gets a numbered
                    // name from the W9Kv53PagA format, trying suffix 1, 2, 3 and so on until one
                    // is free, so "Cash" becomes the first unused of the numbered variants.
                    if (this.lsR6qessfW.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        // The loop always formats from the original GroupName, not the last
                        // candidate, so suffixes never stack; each pass rescans the whole list.
                        while (this.lsR6qessfW.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    // Copies from every tab land in lsR6qessfW, the list bound to the user grid,
                    // so the company and standard libraries are never changed by duplication.
                    this.lsR6qessfW.Add(newSelectedRule);
                    flag = true;
                }
            }
            else if (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (DM3aGQ4IWi.Rows.Count > 0 && DM3aGQ4IWi.SelectedCells.Count > 0)
                {
                    PropertyNomalisation propertyItem = (PropertyNomalisation)DM3aGQ4IWi.Rows[DM3aGQ4IWi.SelectedCells[0].RowIndex].DataBoundItem;
                    var newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    if (this.lsR6qessfW.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        while (this.lsR6qessfW.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    this.lsR6qessfW.Add(newSelectedRule);
                    flag = true;
                }
            }
            else if (p9ha11oD3y.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                if (MGIan51LGs.Rows.Count > 0 && MGIan51LGs.SelectedCells.Count > 0)
                {
                    PropertyNomalisation propertyItem = (PropertyNomalisation)MGIan51LGs.Rows[MGIan51LGs.SelectedCells[0].RowIndex].DataBoundItem;
                    var newSelectedRule = (PropertyNomalisation)propertyItem.Clone();
                    if (this.lsR6qessfW.Where(x => x.GroupName == newSelectedRule.GroupName).Count() > 0)
                    {
                        int i = 1;
                        string newValue = newSelectedRule.GroupName;
                        while (this.lsR6qessfW.Where(x => x.GroupName == newValue).Count() > 0)
                        {
                            newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedRule.GroupName, i);
                            i++;
                        }
                        newSelectedRule.GroupName = newValue;
                    }
                    this.lsR6qessfW.Add(newSelectedRule);
                    flag = true;
                }
            }

            // Only after a copy succeeds does focus move to the last user row, where the new item
            // was appended, and switch to the user tab.
            if (flag)
            {
                if (MGIan51LGs.Rows.Count > 0)
                {
                    MGIan51LGs.CurrentCell = MGIan51LGs.Rows[MGIan51LGs.Rows.Count - 1].Cells[0];
                }
                // Changing SelectedTab raises tabUCTNormalize_SelectedIndexChanged, which rebinds
                // to the user list and refreshes the controls.
                p9ha11oD3y.SelectedTab = udLaK1BMW7;
            }
        }
        private void tabFormulaControl_SelectedIndexChanged(object sender, EventArgs e)
        {

            UpdateControl();

        }

        private void duplicateFormulaButton__Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (SfdaF4suJW.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy.
                if (QXPaaEhQKN.Rows.Count <= 0 || QXPaaEhQKN.SelectedCells.Count == 0)
                    return;
                var dvgRow = QXPaaEhQKN.Rows[QXPaaEhQKN.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                // Formula copies follow the same unique-naming rule as normalisation copies, keyed
                // on Name within ggK6TZ2FHt.
                if (ggK6TZ2FHt.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    while (ggK6TZ2FHt.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }

                ggK6TZ2FHt.Add(newSelectedItem);
                flag = true;
            }
            else if (SfdaF4suJW.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (jWjasrns18.Rows.Count <= 0 || jWjasrns18.SelectedCells.Count == 0)
                    return;
                var dvgRow = jWjasrns18.Rows[jWjasrns18.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                if (ggK6TZ2FHt.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    while (ggK6TZ2FHt.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }

                ggK6TZ2FHt.Add(newSelectedItem);
                flag = true;
            }
            else if (SfdaF4suJW.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                if (fDxapgHMtO.Rows.Count <= 0 || fDxapgHMtO.SelectedCells.Count == 0)
                    return;
                var dvgRow = fDxapgHMtO.Rows[fDxapgHMtO.SelectedCells[0].RowIndex];
                FormulaItem selectedItem = (FormulaItem)dvgRow.DataBoundItem;
                FormulaItem newSelectedItem = (FormulaItem)selectedItem.Clone();

                if (ggK6TZ2FHt.Where(x => x.Name == newSelectedItem.Name).Count() > 0)
                {
                    int i = 1;
                    string newValue = newSelectedItem.Name;
                    while (ggK6TZ2FHt.Where(x => x.Name == newValue).Count() > 0)
                    {
                        newValue = string.Format(NStringResources.W9Kv53PagA, newSelectedItem.Name, i);
                        i++;
                    }
                    newSelectedItem.Name = newValue;
                }
                // Copies from any formula tab are appended to the user formula list, leaving the
                // source library unchanged.
                this.ggK6TZ2FHt.Add(newSelectedItem);
                flag = true;
            }

            // The last row of the user grid is the appended copy, so making it current selects the
            // new formula.
            if (flag)
            {
                if (fDxapgHMtO.Rows.Count > 0)
                {
                    fDxapgHMtO.CurrentCell = fDxapgHMtO.Rows[fDxapgHMtO.Rows.Count - 1].Cells[0];
                }
                SfdaF4suJW.SelectedTab = dl0ay8jB9I;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog opd;
            opd = new FolderBrowserDialog();
            // Starting the dialog at the current path lets the user step from the folder already
            // chosen; a cancelled dialog leaves the text unchanged.
            opd.SelectedPath = vNraf0FD7R.Text;
            if (opd.ShowDialog() == DialogResult.OK)
            {
                vNraf0FD7R.Text = opd.SelectedPath;
            }
        }

        private void ownTextBox1_CursorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Values outside 0 to 1,000,000 inclusive turn the box to the invalid colour; so 1000000
        /// passes and 1000000.5 or -1 is flagged.
        /// </summary>
        private void ownTextBox1_CustomValidation(object sender, EventArgs e)
        {
            OwnTextBox tbx = sender as OwnTextBox;
            double v;
            if (tbx != null)
            {
                v = tbx.Text.ToDouble();

                // An in-range value leaves the back colour as it is, so resetting it after a
                // correction happens elsewhere if at all.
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
            SchedulerHelper.Log("cli" + DateTime.Now.ToString());
        }
    }
}
