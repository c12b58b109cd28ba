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
        /// Rebinds the date-group grid to the library matching the selected tab's Tag; tags are
        /// compared upper-cased, so a tag's casing does not matter. Any tag that is neither COMPANY
        /// nor TMA falls through to the user-library branch.
        /// </summary>
        private void tabControlDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tag = this.Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper();
            if (tag == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                this.jpkvRhFkiy.DataBindings.Clear();
                this.jpkvRhFkiy.DataBindings.Add("DataSource", (object)this.VFh6Y9aulc, "GroupName");
                this.UpdateControl();
            }
            else if (this.Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                this.jpkvRhFkiy.DataBindings.Clear();
                this.jpkvRhFkiy.DataBindings.Add("DataSource", (object)this.uDS6uPeDT1, "GroupName");
                this.UpdateControl();
            }
            else
            {
                // When the user grid is empty, the two lists are cleared and the grid's DataSource
                // is set to null before rebinding, so no rows from the previously shown library
                // stay on screen.
                if (this.w1lvqSlMZg.Rows.Count > 0)
                {
                    this.jpkvRhFkiy.DataBindings.Clear();
                    this.jpkvRhFkiy.DataBindings.Add("DataSource", (object)this.alb6VSkW6v, "GroupName");
                }
                else
                {
                    this.bED6vxfn92.Clear();
                    this.alb6VSkW6v.Clear();
                    this.jpkvRhFkiy.DataBindings.Clear();
                    this.jpkvRhFkiy.DataSource = null;
                    this.jpkvRhFkiy.DataBindings.Add("DataSource", (object)this.alb6VSkW6v, "GroupName");
                    this.jpkvRhFkiy.Update();
                    this.jpkvRhFkiy.Refresh();
                }
                this.UpdateControl();
            }
        }

        /// <summary>
        /// Copies the selected date group from whichever tab is active into the user list and then
        /// switches to the user tab. The user list is always the destination, so duplicating a user
        /// group adds a second renamed copy of it.
        /// </summary>
        private void duplicateDateListButton_Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (this.Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // An empty grid or one with no selected cell leaves nothing to copy; the bound
                // item must be a PropertyGroupDate or the cast throws.
                if (this.bvB4bJjIb7.Rows.Count > 0 && this.bvB4bJjIb7.SelectedCells.Count > 0)
                {
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.bvB4bJjIb7.Rows[this.bvB4bJjIb7.SelectedCells[0].RowIndex].DataBoundItem;
                    // The clone keeps the source library's row unchanged when GroupName is renamed
                    // below.
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    // Names are compared with ==, so matching is ordinal and case-sensitive;
                    // "Audit" and "audit" count as different names.
                    if (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        // Suffixes always build on the original name, never on the previous
                        // attempt. Example: if "Q1" and "Q1_1" exist, the loop tries "Q1_1" and
                        // then settles on "Q1_2", never "Q1_1_1". Each pass rescans the whole
                        // list.
                        while (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.bED6vxfn92.Add(propertyGroupDate);
                    }
                    else
                        this.bED6vxfn92.Add(propertyGroupDate);
                    flag = true;
                }
            }
            else if (this.Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (this.nxGa27Nukq.Rows.Count > 0 && this.nxGa27Nukq.SelectedCells.Count > 0)
                {
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.nxGa27Nukq.Rows[this.nxGa27Nukq.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    if (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        while (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.bED6vxfn92.Add(propertyGroupDate);
                    }
                    else
                        this.bED6vxfn92.Add(propertyGroupDate);
                    flag = true;
                }
            }
            else if (this.Rtl4kkrpEw.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                if (this.w1lvqSlMZg.Rows.Count > 0 && this.w1lvqSlMZg.SelectedCells.Count > 0)
                {
                    PropertyGroupDate dataBoundItem = (PropertyGroupDate)this.w1lvqSlMZg.Rows[this.w1lvqSlMZg.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyGroupDate propertyGroupDate = (PropertyGroupDate)dataBoundItem.Clone();
                    if (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == propertyGroupDate.GroupName).Count<PropertyGroupDate>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupDate.GroupName;
                        while (this.bED6vxfn92.Where<PropertyGroupDate>(p => p.GroupName == newvalue).Count<PropertyGroupDate>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupDate.GroupName, (object)num++);
                        propertyGroupDate.GroupName = newvalue;
                        this.bED6vxfn92.Add(propertyGroupDate);
                    }
                    else
                        this.bED6vxfn92.Add(propertyGroupDate);
                    flag = true;
                }
            }
            // Nothing was added, for an empty grid or an unrecognised tag, so the selection and
            // the active tab stay as they were.
            if (!flag)
                return;
            // The new copy was appended, so it should be the grid's last row, provided the grid
            // shows the list in its original order; this makes it the current row before the user
            // tab opens.
            if (this.w1lvqSlMZg.Rows.Count > 0)
                this.w1lvqSlMZg.CurrentCell = this.w1lvqSlMZg.Rows[this.w1lvqSlMZg.Rows.Count - 1].Cells[0];
            this.Rtl4kkrpEw.SelectedTab = this.SiA49dcJST;
        }

        /// <summary>
        /// Same rebinding rules as the date tabs, applied to the comment groups: COMPANY and TMA
        /// bind their own lists, and every other tag uses the user list.
        /// </summary>
        private void tabUserComapnyTMAComments_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tag = this.iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper();
            if (tag == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                this.JBi4dVJTXZ.DataBindings.Clear();
                this.JBi4dVJTXZ.DataBindings.Add("DataSource", (object)this.GkS6AWIY4Q, "GroupName");
                this.UpdateControl();
            }
            else if (this.iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                this.JBi4dVJTXZ.DataBindings.Clear();
                this.JBi4dVJTXZ.DataBindings.Add("DataSource", (object)this.IS96GKnavx, "GroupName");
                this.UpdateControl();
            }
            else
            {
                // An empty user grid clears both user comment lists and rebinds from a null
                // DataSource, so stale rows from another library are not left showing.
                if (this.hSoaxViIbk.Rows.Count > 0)
                {
                    this.JBi4dVJTXZ.DataBindings.Clear();
                    this.JBi4dVJTXZ.DataBindings.Add("DataSource", (object)this.w5i673Vq1M, "GroupName");
                }
                else
                {
                    this.cJe6CQd4dJ.Clear();
                    this.w5i673Vq1M.Clear();
                    this.JBi4dVJTXZ.DataBindings.Clear();
                    this.JBi4dVJTXZ.DataSource = null;
                    this.JBi4dVJTXZ.DataBindings.Add("DataSource", (object)this.w5i673Vq1M, "GroupName");
                    this.JBi4dVJTXZ.Update();
                    this.JBi4dVJTXZ.Refresh();
                }
                this.UpdateControl();
            }
        }

        /// <summary>
        /// Comment-group counterpart of the date duplicate: the selected group is cloned into the
        /// user comment list, made unique with a numeric suffix, and the user tab is opened.
        /// </summary>
        private void duplicateWordButton__Click(object sender, EventArgs e)
        {
            bool flag = false;
            if (this.iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                if (this.g8NaYgaQ4I.Rows.Count > 0 && this.g8NaYgaQ4I.SelectedCells.Count > 0)
                {
                    PropertyComments dataBoundItem = (PropertyComments)this.g8NaYgaQ4I.Rows[this.g8NaYgaQ4I.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                    // Case-sensitive match on GroupName, the same as for date groups.
                    if (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupWord.GroupName;
                        // The suffix is added to the original name. Example: with "Notes" and
                        // "Notes_1" present, the result is "Notes_2".
                        while (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                        propertyGroupWord.GroupName = newvalue;
                        this.cJe6CQd4dJ.Add(propertyGroupWord);
                    }
                    else
                        this.cJe6CQd4dJ.Add(propertyGroupWord);
                    flag = true;
                }
            }
            else if (this.iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                if (this.rEDaHftwjx.Rows.Count > 0 && this.rEDaHftwjx.SelectedCells.Count > 0)
                {
                    PropertyComments dataBoundItem = (PropertyComments)this.rEDaHftwjx.Rows[this.rEDaHftwjx.SelectedCells[0].RowIndex].DataBoundItem;
                    PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                    if (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                    {
                        int num = 1;
                        string newvalue = propertyGroupWord.GroupName;
                        while (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                            newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                        propertyGroupWord.GroupName = newvalue;
                        this.cJe6CQd4dJ.Add(propertyGroupWord);
                    }
                    else
                        this.cJe6CQd4dJ.Add(propertyGroupWord);
                    flag = true;
                }
            }
            else if (this.iMXa3aCIV8.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper() && this.hSoaxViIbk.Rows.Count > 0 && this.hSoaxViIbk.SelectedCells.Count > 0)
            {
                PropertyComments dataBoundItem = (PropertyComments)this.hSoaxViIbk.Rows[this.hSoaxViIbk.SelectedCells[0].RowIndex].DataBoundItem;
                PropertyComments propertyGroupWord = (PropertyComments)dataBoundItem.Clone();
                if (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == propertyGroupWord.GroupName).Count<PropertyComments>() > 0)
                {
                    int num = 1;
                    string newvalue = propertyGroupWord.GroupName;
                    while (this.cJe6CQd4dJ.Where<PropertyComments>(p => p.GroupName == newvalue).Count<PropertyComments>() > 0)
                        newvalue = string.Format("{0}_{1}", (object)propertyGroupWord.GroupName, (object)num++);
                    propertyGroupWord.GroupName = newvalue;
                    this.cJe6CQd4dJ.Add(propertyGroupWord);
                }
                else
                    this.cJe6CQd4dJ.Add(propertyGroupWord);
                flag = true;
            }
            if (!flag)
                return;
            // Makes the just-appended copy, expected at the grid's end, the current row before
            // switching tabs.
            if (this.hSoaxViIbk.Rows.Count > 0)
                this.hSoaxViIbk.CurrentCell = this.hSoaxViIbk.Rows[this.hSoaxViIbk.Rows.Count - 1].Cells[0];
            this.iMXa3aCIV8.SelectedTab = this.JKsaov0kkp;
        }
    }
}
