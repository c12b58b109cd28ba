/*
 * Edits a list of category-to-account mappings kept on a test item under the key MAP. The
 * two-argument OnInit loads the stored list and marks each entry active or inactive by whether its
 * category appears in the given combinations. The parameterless OnInit then binds that same list
 * to the grid, so the list must exist by then. Grid selection, Save, the store-list merge and
 * Delete all change that one shared list, and Extract writes it back to the test item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class SpecCombinationsMappingForm : BaseForm
    {
        /// <summary>
        /// Grid row indexes are used directly as indexes into this list, for example by the Save
        /// handler.
        /// </summary>
        private BindingList<SpecCombinationsMapping> mappingDataGridSource_;
        private List<SpecCombination> combList_;
        private BindingSource mappingBindingSource_ = new BindingSource();
        private SpecCombination spec_;
        private CustomTestItem test_;

        public const string MAP = "MAPS";

        /// <summary>
        /// Starts at 0, so pressing Save before any cell is entered targets the first entry, if
        /// there is one.
        /// </summary>
        private int selectedRowIndex_;

        /// <summary>
        /// Returns false for an empty list, and otherwise true only when no active entry has a null
        /// or empty Account. For example, two active entries where one has Account "" gives false.
        /// </summary>
        public bool Validate()
        {
            if (mappingDataGridSource_.Count == 0)
                return false;

            return mappingDataGridSource_.Where(x => x.IsActive && string.IsNullOrEmpty(x.Account)).Count() == 0;
        }

        protected override bool OnInit()
        {
            // Reads mappingDataGridSource_ at this moment, so it relies on the two-argument OnInit
            // having already filled it.
            mappingBindingSource_.DataSource = mappingDataGridSource_;
            MapsDataGrid.AutoGenerateColumns = false;
            MapsDataGrid.DataSource = mappingBindingSource_;

            this.DoubleBuffered = true;
            return true;
        }

        public bool OnInit(CustomTestItem test_, List<SpecCombination> combList)
        {
            this.test_ = test_;
            this.combList_ = combList;

            var tmpList = test_.GetObjectValue<List<SpecCombinationsMapping>>(MAP);            
            // A null stored value means nothing has been saved yet, so the list starts empty.
            mappingDataGridSource_ = tmpList == null ? new BindingList<SpecCombinationsMapping>() : new BindingList<SpecCombinationsMapping>(tmpList);
            
            // Clears every flag first, so that only categories still found in the current
            // combinations end up active. Stale entries stay inactive and can be removed with
            // Delete.
            foreach (var mapping in mappingDataGridSource_)
                mapping.IsActive = false;

            foreach(SpecCombination c in combList)
            {
                foreach(var item in c.Combinations)
                {                    
                    // Matches on Category against the combination item's Account, so an account
                    // repeated across combinations yields just one entry.
                    var tmp = mappingDataGridSource_.Where(x => x.Category == item.Account).FirstOrDefault();

                    if (tmp == null)
                        mappingDataGridSource_.Add(
                            new SpecCombinationsMapping()
                            {
                                Category = item.Account,
                                IsActive = true,
                            }
                            );
                        
                    else
                        tmp.IsActive = true;
                }
            }

            return true;
        }        

        protected override void OnLoad(EventArgs e)
        {
            // Sets the Delete button state before the form is first shown.
            UpdateForm();

            base.OnLoad(e);
        }

        private void MusTestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {                
            }
        }

        #region Controls event handling
        private void useCategoryCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }
        #endregion

        private void UpdateForm()
        {
            // Delete is enabled only while at least one inactive entry exists.
            deleteMapButton.Enabled = mappingDataGridSource_.Where(x => !x.IsActive).Count() > 0;            
        }

        private void MapsDataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Cell index 1 is accountColumn, the second column added to the grid.
            accountTextBox_.Text = Utils.ToString(MapsDataGrid.Rows[e.RowIndex].Cells[1].Value);
            selectedRowIndex_ = e.RowIndex;
        }
                
        private void savesButton__Click(object sender, EventArgs e)
        {
            // Guards against an index left over from rows that have since been deleted.
            if (selectedRowIndex_ >= 0 && selectedRowIndex_ < mappingDataGridSource_.Count)
            {
                // The custom validation colours the box InvalidValue when its text is blank; in
                // that case the entry is left unchanged.
                if (accountTextBox_.BackColor != OwnColors.InvalidValue)
                    mappingDataGridSource_[selectedRowIndex_].Account = accountTextBox_.Text;
            }
        }

        private void MapsDataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Each formatting event walks every row and paints inactive rows light gray.
            foreach (DataGridViewRow row in MapsDataGrid.Rows)
            {
                if (((SpecCombinationsMapping)row.DataBoundItem).IsActive)
                    continue;

                row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        private void deleteMapButton__Click(object sender, EventArgs e)
        {
            // Walks backwards so that RemoveAt does not shift indexes that have not been visited
            // yet.
            for (int i = mappingDataGridSource_.Count - 1; i >= 0; i--)
                if (mappingDataGridSource_[i].IsActive == false)
                    mappingDataGridSource_.RemoveAt(i);

            UpdateForm();
        }

        private void extractButton__Click(object sender, EventArgs e)
        {
            // If the user cancels, setting DialogResult to None keeps the form open despite the
            // button's OK result. Choosing OK saves the list anyway.
            if (!Validate()) 
                if(ViewsHelper.ShowMessage(Localization.MessagesRes.SpecCombinationsMappingForm_SomeCategories, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }
                
            // Saves all entries, inactive ones included.
            test_.SetObjectValue(MAP, mappingDataGridSource_.ToList());
        }

        private void accountTextBox__CustomValidation(object sender, EventArgs e)
        {
            // TrimEnd makes whitespace-only text count as empty.
            if (string.IsNullOrEmpty(accountTextBox_.Text.TrimEnd()))
                accountTextBox_.BackColor = OwnColors.InvalidValue;
        }

        private void AddStoreListButton__Click(object sender, EventArgs e)
        {
            List<PropertyNomalisation> lProp = new List<PropertyNomalisation>();

            foreach (var pair in model_.Settings.groupMapping)
                lProp.Add(pair);

            SelectFromListInputForm form = new SelectFromListInputForm(FormSelectorType.MAPPING);
            
            form.SetDescription(MessagesRes.OptionForms_select_standart_dates);
            form.SetList(lProp);
            form.SetSelectionMode(SelectionMode.MultiExtended);

            if (form.ShowDialog() == DialogResult.OK)
            {   
                List<string> selected = new List<string>();

                foreach (var o in form.selectedObjects)
                {                        
                    // Each group key is a category, and the group's rule names are appended to
                    // that category's account.
                    var group = ((PropertyNomalisation)o).LstRules.GroupBy(x => x.Value);

                    foreach (var sel in group)
                    {
                        var tmp = mappingDataGridSource_.Where(x => x.Category == sel.Key).FirstOrDefault();

                        // Categories added this way start inactive, so Delete can remove them.
                        if (tmp == null)
                        {
                            tmp = new SpecCombinationsMapping();
                            tmp.Category = sel.Key;
                            tmp.IsActive = false;
                            mappingDataGridSource_.Add(tmp);                                
                        }

                        if (!string.IsNullOrEmpty(tmp.Account))
                            selected.Add(tmp.Account);

                        selected.AddRange(sel.Select(x => x.Name).ToList());
                                                            
                        // With an existing account "A" and rule names "B" and "C", the list [A, B,
                        // C] is passed to ListToString. Clearing it afterwards keeps one group's
                        // names from carrying into the next.
                        tmp.Account = Utils.ListToString(selected, false, "x");
                        selected.Clear();
                    }
                }
            }

            // Runs whether the dialog returned OK or not.
            Utils.Release(ref form);

            UpdateForm();
        }
    }
}
