/*
 * Edits one test library item in a tabbed dialog: its texts, categories, attached custom module,
 * and the reports and fields it needs as data. OnInit calls LoadTests, which merges report
 * requirements from the model's items and, while the show checkbox is ticked, from a
 * culture-specific TMA file into one editor per report name. It binds those editors to the checked
 * list box. Selecting a report builds that report's field rows, and the grid edits them in place.
 * The OK handler validates the tabs and then calls Save, which rebuilds testItem's requirements
 * from the checked editors and copies the texts back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Controls.Panel;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class TestEditorForm : BaseForm
    {
        /// <summary>
        /// Known category names: model categories plus any TMA category not already present,
        /// sorted. The category dialog can replace the whole list.
        /// </summary>
        private List<string> categories;
        /// <summary>
        /// Categories chosen for this test, taken by reference from testItem.Category and written
        /// back in Save.
        /// </summary>
        private List<string> userCategories;
        private readonly TeamMateVSTO.Model.TestLibrary model;
        private readonly TestLibraryItem testItem;
        /// <summary>
        /// Library read from the TMA file in OnInit; only its categories are used.
        /// </summary>
        private TeamMateVSTO.Model.TestLibrary taskLibrary;
        /// <summary>
        /// Distinct PeriodCovered values met while merging requirements, in first-seen order;
        /// handed to the add-report dialog.
        /// </summary>
        private BindingList<string> periodCovered = new BindingList<string>();
        /// <summary>
        /// True only until the first LoadTests finishes, so the test's own requirements are copied
        /// into the editors once. Without it, a reload would append the same field rows again to
        /// editors that survive it.
        /// </summary>
        private bool sortBool = true;
        /// <summary>
        /// One editor per distinct report name; the first library item to mention a report creates
        /// it.
        /// </summary>
        private List<ItemEditor> libraryItems = new List<ItemEditor>();
        /// <summary>
        /// For each report name, the distinct field names used by any loaded requirement, so every
        /// report can list all its known fields.
        /// </summary>
        private Dictionary<string, List<string>> fieldLists = new Dictionary<string, List<string>>();
        /// <summary>
        /// Binding list behind checkedListBox_; LoadTests recreates it, and Save reads it and then
        /// empties it.
        /// </summary>
        private BindingList<ItemEditor> dataRequirements;

        /// <summary>
        /// Merges requirements from the given items. Every field name is recorded once per report,
        /// but only the first requirement for a report creates an editor. Example: items needing
        /// report A with fields X,Y and Y,Z give fieldLists[A] = X,Y,Z and one editor for A. The
        /// editor's requirement copies only description, name and period; its fields are filled
        /// later.
        /// </summary>
        private void UpdateDate(List<TestLibraryItem> libraryItems, bool IsTMA)
        {
            foreach (var item in libraryItems)
            {
                foreach (var req in item.DataRequirements)
                {
                    if (!fieldLists.ContainsKey(req.ReportName))
                    {
                        fieldLists.Add(req.ReportName, new List<string>());
                    }
                    foreach (var field in req.Fields)
                    {
                        // Exact, case-sensitive match, so names keep their first-seen order.
                        if (fieldLists[req.ReportName].Count(x => x == field.Name)==0)
                        {
                            fieldLists[req.ReportName].Add(field.Name);
                        }
                    }
                    if (this.libraryItems.Count(x => x.ReportName == req.ReportName)==0)
                    {
                        var newItem = new ItemEditor()
                        {
                            ReportName = req.ReportName
                            , FieldList= new BindingList<TestFieldEdit>()
                            , IsTMA= IsTMA
                        };
                        this.libraryItems.Add(newItem);
                        // Finds the editor just added, since report names in libraryItems are
                        // unique.
                        this.libraryItems.FirstOrDefault(x => x.ReportName == req.ReportName).testDataRequirementsItem = new TestDataRequirementsItem()
                        {
                            ReportDescription = req.ReportDescription
                            ,ReportName = req.ReportName
                            ,PeriodCovered = req.PeriodCovered
                        };
                        if (!periodCovered.Contains(req.PeriodCovered))
                        {
                            periodCovered.Add(req.PeriodCovered);
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// Resets every editor's IsChecked from the list box's CheckedItems. Editors not in the
        /// list end up unchecked. LoadTests and Save run this before they filter on IsChecked.
        /// </summary>
        private void UpdateCheckBoxList()
        {
            foreach (var item in this.libraryItems)
            {
                item.IsChecked = false;
            }
            foreach (ItemEditor item in checkedListBox_.CheckedItems)
            {
                item.IsChecked = true;
            }
        }
        private void LoadTests()
        {
            // Keeps the selected report's name so it can be selected again after the list is
            // rebuilt.
            using (var el = new DrawingChanges(this))
            {
                String SelectItemName = String.Empty;
                if (checkedListBox_.SelectedItem!=null)
                {
                    SelectItemName = ((ItemEditor)checkedListBox_.SelectedItem).ReportName;
                }
               
                UpdateCheckBoxList();
                // Drops TMA editors the user has not checked; editors from the model always stay.
                // Clearing the checkbox therefore hides unused TMA reports but keeps checked ones.
                libraryItems.RemoveAll(x => !x.IsChecked && x.IsTMA);
                if (showReportCheckBox_.Checked)
                {
                    try
                    {
                        TeamMateVSTO.Model.TestLibrary lib = null;
                        var serialI = XmlSerializer.FromTypes(new[] { typeof(TeamMateVSTO.Model.TestLibrary) });
                        using (TextReader reader = new StreamReader(Utils.GetCulturePath(model_.Settings.UICulture, TestLibraryPane.TaskTMAFileName)))
                        {
                            lib = (TeamMateVSTO.Model.TestLibrary)serialI[0].Deserialize(reader);
                        }
                        foreach (var item in lib.TestLibraryItems)
                        {
                            // Sets User to 0 on every item read from the TMA file before merging.
                            item.User = 0;
                        }
                        UpdateDate(lib.TestLibraryItems, true);
                    }
                    catch (Exception)
                    {
                    }

                }

                // Model items are merged after the TMA file. Where a report name appears in both,
                // the editor made from the TMA file is kept, because UpdateDate skips names it
                // already has.
                UpdateDate(model.TestLibraryItems, false);

                // Uses ItemEditor's own default ordering.
                libraryItems.Sort();
                // First load only: each report that testItem already requires is checked and takes
                // the test's own requirement object, so Save later edits and re-adds that same
                // object. Each known field gets a row. A stored field sets exactly one of Required
                // and Desired, because Desired is the inverse of Required. Fields the test does
                // not store get neither flag.
                if (sortBool)
                {
                        foreach (var item in (from x in libraryItems orderby x.ReportName select x))
                        {
                            var req = testItem.DataRequirements.FirstOrDefault(x => x.ReportName == item.ReportName);
                            if (req != null)
                            {
                                item.testDataRequirementsItem = req;
                                item.IsChecked = true;
                                foreach (var fieldName in fieldLists[item.ReportName])
                                {
                                    TestFieldEdit testFieldEdit;
                                    if (req != null)
                                    {
                                        var testField = req.Fields.FirstOrDefault(x => x.Name == fieldName);
                                        testFieldEdit = new TestFieldEdit()
                                        {
                                            Name = fieldName
                                        };
                                        if (testField != null)
                                        {
                                            testFieldEdit.Desired = !testField.Required;
                                            testFieldEdit.Required = testField.Required;
                                        }
                                    }
                                    else
                                    {
                                        testFieldEdit = new TestFieldEdit()
                                        {
                                            Name = fieldName
                                        };
                                    }
                                    item.FieldList.Add(testFieldEdit);
                                }
                            }

                        }
                        
                }
                using (var suppress = new EventSuppressor(checkedListBox_))
                {
                    // A new binding list is made on every load, attached as DataSource first and
                    // then filled, and ResetBindings refreshes the displayed items.
                    dataRequirements = new BindingList<ItemEditor>();
                    checkedListBox_.DataSource = dataRequirements;
                    libraryItems.ForEach(x =>dataRequirements.Add(x));
                    checkedListBox_.DisplayMember = "ReportName";
                    checkedListBox_.ValueMember= "ReportName";
                    dataRequirements.ResetBindings();
                }
                // The displayed order can differ from libraryItems, so the loop below reads each
                // editor from Items by index.
                Utils.SortingListBox(checkedListBox_);
                // Applies each editor's IsChecked to its row. This raises ItemCheck, which writes
                // the same value back to the editor.
                for (int i = 0; i < checkedListBox_.Items.Count; i++)
                {
                    var item = (ItemEditor)checkedListBox_.Items[i];
                    checkedListBox_.SetItemChecked(i, item.IsChecked);
                }

                // From here on, loads no longer copy the test's stored requirements.
                sortBool = false;
                var count = 0;

                // With no earlier selection, the first checked report is selected. If none is
                // checked, the parameters panel is disabled and the grid left without a selection.
                // Otherwise the report is found again by name; if it was dropped, nothing is
                // selected.
                if (String.IsNullOrEmpty(SelectItemName))
                {
                    if (checkedListBox_.CheckedItems.Count > 0)
                    {
                        checkedListBox_.SelectedItem = checkedListBox_.CheckedItems[0];
                    }
                    else
                    {
                        reportParametrs_.Enabled = false;
                        checkedListBox_.SelectedItem = null;
                        fieldsGridView_.ClearSelection();
                    }
                }
                else
                {
                    foreach (var item in checkedListBox_.Items)
                    {
                        if (((ItemEditor)item).ReportName == SelectItemName)
                        {
                            checkedListBox_.SelectedIndex = count;
                            break;
                        }
                        count++;
                    }
                }
            }
        }
        /// <summary>
        /// LoadTests runs first so the report list is ready. The detail texts are then copied into
        /// the controls, and the TMA file is read a second time, here without a catch. Categories
        /// merge model and TMA names with a case-sensitive Contains before sorting. Always returns
        /// true.
        /// </summary>
        protected override bool OnInit()
        {
            base.OnInit();
            LoadTests();
            nameTextBox.Text = testItem.Title;
            methodologyRichTextBox.Text = testItem.Details.Description;
            whenWhyTextBox.Text = testItem.Details.WhenandWhy;
            whatTextBox.Text = testItem.Details.Interpreting;
            assertionRichTextBox.Text = testItem.Details.Assertion;
            exampleTextBox.Text = testItem.Details.Example;
            tipsTextBox.Text = testItem.Details.Tips;
            keyWords_.Text = testItem.Details.Keywords;
            howToTextBox.Text = testItem.Details.HowToCustomModule;
            howToStandaloneTextBox.Text = testItem.Details.HowToStandalone;
            userCategories = testItem.Category;
            var serial = XmlSerializer.FromTypes(new[] { typeof(TeamMateVSTO.Model.TestLibrary) });
            TextReader reader = new StreamReader(Utils.GetCulturePath(model_.Settings.UICulture, TestLibraryPane.TaskTMAFileName));

            using (reader)
            {
                taskLibrary = (TeamMateVSTO.Model.TestLibrary)serial[0].Deserialize(reader);
            }
            model.UpdateCategories();
            taskLibrary.UpdateCategories();
            categories = model.Categories;
            foreach (string cat in taskLibrary.Categories)
            {
                if (!categories.Contains(cat))
                {
                    categories.Add(cat);
                }

            }
            categories.Sort();
            UpdateFields();
            // Calls the handler directly to give the methodology box its starting colour; the
            // handler ignores its arguments.
            descriptionTextBox__TextChanged(null, null);
            return true;
        }
        /// <summary>
        /// Only the call from the OK handler runs this. It writes the form back into testItem,
        /// whose requirement list is rebuilt from checked editors only. For each row, Desired wins:
        /// a row with both flags is stored once as not required, and a row with neither is left
        /// out. Example: X required, Y desired, Z unflagged give X Required=true and Y
        /// Required=false.
        /// </summary>
        private void Save()
        {
            // Takes the editors in the bound list's order, including reports added with the
            // add-report button.
            libraryItems = dataRequirements.ToList();
            UpdateCheckBoxList();
            testItem.DataRequirements.Clear();
            foreach (var item in libraryItems.Where(x=>x.IsChecked).ToList())
            {
                // For reports the test already had, this clears the test's own requirement object,
                // which is re-added below.
                item.testDataRequirementsItem.Fields.Clear();
                foreach (var field in item.FieldList)
                {
                    if (field.Desired)
                    {
                        item.testDataRequirementsItem.Fields.Add(new TestField()
                        {
                            Name = field.Name
                            ,
                            Required = false
                        });
                    }
                    else if (field.Required)
                    {
                        item.testDataRequirementsItem.Fields.Add(new TestField()
                        {
                            Name = field.Name
                            ,
                            Required = true
                        });
                    }
                    
                }
                testItem.DataRequirements.Add(item.testDataRequirementsItem);

            }
            testItem.Title = nameTextBox.Text;
            testItem.Details.Description = methodologyRichTextBox.Text;
            testItem.Details.WhenandWhy = whenWhyTextBox.Text;
            testItem.Details.Example = exampleTextBox.Text;
            testItem.Details.Interpreting = whatTextBox.Text;
            testItem.Details.Assertion = assertionRichTextBox.Text;
            testItem.Details.Tips = tipsTextBox.Text;
            testItem.Details.Keywords = keyWords_.Text;
            testItem.Details.HowToCustomModule = howToTextBox.Text;
            testItem.Details.HowToStandalone = howToStandaloneTextBox.Text;
            testItem.Category = userCategories;

            // Empties the list bound to checkedListBox_ once values are copied.
            dataRequirements.Clear();
        }
        /// <summary>
        /// Returns the indexes of tab pages judged incomplete: 0 overview, 1 data, 2 how-to, 3
        /// result, added in the order 1, 3, 2, 0. Data needs a checked report. Result needs any one
        /// of its three texts, how-to needs either text, and the overview needs both the name and
        /// the methodology. An empty list means every tab passes.
        /// </summary>
        private List<int> ValidateTabs()
        {
            List<int> result = new List<int>();
            if (checkedListBox_.CheckedItems.Count == 0)
            {
                result.Add(1);
            }
            if (whatTextBox.TextLength == 0 && tipsTextBox.TextLength == 0 && keyWords_.TextLength==0)
            {
                result.Add(3);
            }
            if (howToTextBox.TextLength == 0 && howToStandaloneTextBox.TextLength == 0)
            {
                result.Add(2);
            }

            if (methodologyRichTextBox.TextLength == 0 || nameTextBox.TextLength == 0)
            {
                result.Add(0);
            }
            return result;
        }
        /// <summary>
        /// The OK button closes the dialog with OK unless DialogResult is set back to None. An
        /// incomplete overview always blocks closing. Other incomplete tabs are listed by page
        /// text, such as "first, second" for [1, 3], and the user can still confirm. Save runs only
        /// when CheckMissedInput returns false.
        /// </summary>
        private void okButton__Click(object sender, EventArgs e)
        {
            List<int> invalidTabs = ValidateTabs();
            if (invalidTabs.Contains(0))
            {
                ViewsHelper.ShowMessage(MessagesRes.TestEditorForm_have_not_completed_OverviewTab);
                DialogResult = DialogResult.None;
                return;
            }
            if (invalidTabs.Count > 0)
            {
                string tabNames = string.Empty;
                bool flag = true;
                foreach (int tabIndex in invalidTabs)
                {
                    if (flag)
                    {
                        flag = false;
                        tabNames += tabControl.TabPages[tabIndex].Text;
                    }
                    else
                    {
                        tabNames += ", " + tabControl.TabPages[tabIndex].Text;
                    }
                }
                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.TestEditorForm_tabs_are_empty, tabNames), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            if (!CheckMissedInput(new List<Control>()))
            {
                Save();
            }
        }

        /// <summary>
        /// The dialog opens with the current module preselected. A module is accepted only if the
        /// dialog returns OK and the module passes IsValidModule. It is set on testItem at once, so
        /// cancelling this editor later does not undo it. The early returns skip UpdateFields.
        /// </summary>
        private void attachCustomModuleButton__Click(object sender, EventArgs e)
        {
            var selectModuleForm = new SelectModuleForm(false);
            selectModuleForm.SelectedModule = testItem.Details.CustomModule;
            if (!selectModuleForm.Init(model_, true, true, null))
            {
                return;
            }
            if (selectModuleForm.ShowDialog() == DialogResult.OK)
            {
                if (!selectModuleForm.SelectedModule.IsValidModule(false, true))
                {
                    return;
                }
                testItem.Details.CustomModule = selectModuleForm.SelectedModule;
            }

            UpdateFields();
        }

        /// <summary>
        /// Updates the module label and delete button, paints the category button as invalid while
        /// no category is chosen, and lists the chosen categories. A chosen category appears only
        /// if it matches a known one ignoring case, shown in the known spelling: "fraud" shows as
        /// "Fraud".
        /// </summary>
        private void UpdateFields()
        {
            moduleEdit_.Text = string.Empty;
            if (testItem.Details.CustomModule != null)
            {
                moduleEdit_.Text = String.Format(MessagesRes.TestEditorForm_Module_name, testItem.Details.CustomModule.moduleName);
                deleteButton_.Visible = true;
            }
            if (userCategories != null && userCategories.Count > 0)
            {
                defineCatButton_.BackColor = OwnColors.Control;
                defineCatButton_.Text = MessagesRes.TestEditorForm_Defined_category;
            }
            else
            {
                defineCatButton_.BackColor = OwnColors.InvalidValue;
                defineCatButton_.Text = MessagesRes.TestEditorForm_Define_category;
            }
            List<string> item = new List<string>();
            if (userCategories != null)
            {
                foreach (var cat in userCategories)
                {
                    if (categories.Count(x => x.ToLower() == cat.ToLower()) > 0)
                    {
                        item.Add(categories.FirstOrDefault(x => x.ToLower() == cat.ToLower()));
                    }
                }
            }
            userCategoryEdit_.Text = Utils.ListToString(item, false, "", "", "");
            UpdateError(defineCatButton_);
        }

        /// <summary>
        /// On OK, both the chosen categories and the known list are replaced by the dialog's; on
        /// cancel both stay. The labels are refreshed either way.
        /// </summary>
        private void defineCatButton__Click(object sender, EventArgs e)
        {
            SelectCategoryForm selectCategoryForm = new SelectCategoryForm();
            if (!selectCategoryForm.Init(model_, false, true, null))
            {
                return;
            }
            selectCategoryForm.SetList(categories, userCategories);
            if (selectCategoryForm.ShowDialog() == DialogResult.OK)
            {
                userCategories = selectCategoryForm.SelectedItems;
                categories = selectCategoryForm.Categories;
            }
            UpdateFields();
        }

        private void UpdateDefineButton()
        {
        }

        /// <summary>
        /// Shows the selected report's parameters; a null selection changes nothing. Field rows are
        /// built only when the editor has none. That happens on first selection of a report the
        /// test did not already need, or of one added through the add-report button, which may not
        /// have a fieldLists entry yet. Names are sorted in place, and flags come from the test's
        /// stored requirement when it has one.
        /// </summary>
        private void reportListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            ItemEditor itemEditor = null;

            itemEditor = (ItemEditor)checkedListBox_.SelectedItem;
            if (itemEditor == null)
            {
                return;
            }
            reportParametrs_.Enabled = true;

            TestDataRequirementsItem result = testItem.DataRequirements.FirstOrDefault(x => x.ReportName == itemEditor.ReportName);
            if (itemEditor.FieldList.Count == 0)
            {
                if (!fieldLists.ContainsKey(itemEditor.ReportName))
                {
                    fieldLists.Add(itemEditor.ReportName, new List<string>());
                }
                fieldLists[itemEditor.ReportName].Sort();
                foreach (var fieldName in fieldLists[itemEditor.ReportName])
                {
                    TestFieldEdit testFieldEdit;
                    if (result != null)
                    {
                        var testField = result.Fields.FirstOrDefault(x => x.Name == fieldName);
                        testFieldEdit = new TestFieldEdit()
                        {
                            Name = fieldName
                        };
                        if (testField != null)
                        {
                            testFieldEdit.Desired = !testField.Required;
                            testFieldEdit.Required = testField.Required;
                        }
                    }
                    else
                    {
                        testFieldEdit = new TestFieldEdit()
                        {
                            Name = fieldName
                        };
                    }
                    itemEditor.FieldList.Add(testFieldEdit);
                }
            }
            // The grid is bound to the editor's own list, so checkbox edits change the editor's
            // rows directly.
            fieldsGridView_.DataSource = itemEditor.FieldList;
            fieldsGridView_.ClearSelection();
            reportIDTextBox.Text = itemEditor.testDataRequirementsItem.ReportDescription;
            periodCoveredEdit_.Text = itemEditor.testDataRequirementsItem.PeriodCovered;
        }

        /// <summary>
        /// Asks for a field name and adds it to the selected report as an unflagged row.
        /// Cancelling, or a name the report already has (exact match), adds nothing. The name is
        /// not added to fieldLists.
        /// </summary>
        private void ownButton2_Click(object sender, EventArgs e)
        {
            ItemEditor itemEditor = (ItemEditor)checkedListBox_.SelectedItem;
            var form = new EnterPositiveIntValueInputForm(model_, OwnTextBoxValidationType.TextRequired);
            form.Init(model_, false, true, null);
            form.Text = MessagesRes.TestEditorForm_Add_field;
            form.SetDescription(MessagesRes.TestEditorForm_Please_add_field);
            if (form.ShowDialog() != DialogResult.OK || itemEditor.FieldList.Count(x => x.Name == form.ValueString) != 0)
            {
                return;
            }
            itemEditor.FieldList.Add(new TestFieldEdit() { Name = form.ValueString });
        }

        private void SaveItem(TestDataRequirementsItem item)
        {
            if (item == null)
            {
                return;
            }
            var itemEditor = libraryItems.FirstOrDefault(x => x.ReportName == item.ReportName);
            item.PeriodCovered = Utils.ToString(periodCoveredEdit_.Text);
            item.ReportDescription = reportIDTextBox.Text;
            item.Fields.Clear();
            foreach (var field in itemEditor.FieldList)
            {
                if (field.Desired)
                {
                    item.Fields.Add(new TestField() { Name = field.Name, Required = false });
                }
                if (field.Required)
                {
                    item.Fields.Add(new TestField() { Name = field.Name, Required = true });
                }
            }
        }

        /// <summary>
        /// The dialog is offered the known periods. A new report name becomes a checked editor
        /// added to both lists, so it shows at the end of the list box; the last entry is then
        /// selected even if the name already existed. Check marks are then reapplied by position
        /// from dataRequirements.
        /// </summary>
        private void addReportButton__Click(object sender, EventArgs e)
        {
            var form = new AddReportForm(periodCovered);
            form.Init(model_, false, true, null);
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (libraryItems.Count(x => x.ReportName == form.ReportName) == 0)
                {
                    var item = new ItemEditor() { FieldList = new BindingList<TestFieldEdit>()};
                    item.ReportName = form.ReportName;
                    item.testDataRequirementsItem = new TestDataRequirementsItem();
                    item.testDataRequirementsItem.ReportName = form.ReportName;
                    item.testDataRequirementsItem.ReportDescription = form.Description;
                    item.testDataRequirementsItem.PeriodCovered = form.PeriodCovered;
                    item.IsChecked = true;
                    libraryItems.Add(item);
                    dataRequirements.Add(item);
                }
                checkedListBox_.SelectedIndex = checkedListBox_.Items.Count - 1;
            }
            var i = 0;
            foreach (var item in dataRequirements)
            {
                checkedListBox_.SetItemCheckState(i, (item.IsChecked ? CheckState.Checked : CheckState.Unchecked));
                i++;
            }

        }

        private void fieldsGridView__CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Commits a checkbox click at once instead of on leaving the cell, so CellValueChanged
        /// fires and the bound row updates immediately.
        /// </summary>
        private void fieldsGridView__CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (fieldsGridView_.IsCurrentCellDirty)
            {
                fieldsGridView_.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Columns 1 and 2 are the required and desired checkboxes. Repainting both shows a change
        /// the bound row may have made to the other flag; header changes (row -1) are ignored.
        /// </summary>
        private void fieldsGridView__CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                fieldsGridView_.InvalidateCell(fieldsGridView_[1, e.RowIndex]);
                fieldsGridView_.InvalidateCell(fieldsGridView_[2, e.RowIndex]);
            }
        }

        private void descriptionTextBox__TextChanged(object sender, EventArgs e)
        {
            // Shows the methodology box as invalid while empty, since Save and validation need it
            // filled.
            methodologyRichTextBox.BackColor = methodologyRichTextBox.TextLength == 0 ? OwnColors.InvalidValue : OwnColors.ValidValue;
        }

        private void showReportCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            // LoadTests reads the checkbox to decide whether TMA reports are merged.
            LoadTests();
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the new state comes from NewValue, not from
        /// CheckedItems.
        /// </summary>
        private void reportListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((ItemEditor)checkedListBox_.Items[e.Index]).IsChecked = e.NewValue == CheckState.Checked;
        }

        /// <summary>
        /// Removes the module from testItem at once, before Save and even if the dialog is later
        /// cancelled.
        /// </summary>
        private void deleteButton__Click(object sender, EventArgs e)
        {
            deleteButton_.Visible = false;
            moduleEdit_.Text = string.Empty;
            testItem.Details.CustomModule = null;
        }

        private void TestEditorForm_Load(object sender, EventArgs e)
        {

        }

        private void resultPage__Click(object sender, EventArgs e)
        {

        }
    }
}
