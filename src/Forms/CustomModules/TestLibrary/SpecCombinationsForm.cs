/*
 * Edits the list of spec combinations stored on a test item under the propertyDefinitions key,
 * together with its UseCategory flag. A read-only grid lists the saved combinations, while a
 * scrolling editor panel shows the combination being built as rows of cloned controls: a
 * Dr/Cr/Either radio panel, an account text box and a delete button for each item. groups_ keeps
 * the row ids in screen order and maps a control's Tag to the matching position in
 * CurrentCombination_.Combinations, so every add or delete must change both lists at the same
 * position. AddCombination moves the edited combination into the grid once it validates, then
 * starts a fresh one. The OK button writes the grid's list and the flag back to the test item.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using System.Linq;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class SpecCombinationsForm : BaseForm
    {
        /// <summary>
        /// Keys under which the test item stores the combination list and the category flag.
        /// </summary>
        public static string COMBINATION = "propertyDefinitions";
        public static string USECategory = "UseCategory";
        public static string MapKey = SpecCombinationsMappingForm.MAP;

        /// <summary>
        /// Edits the combinations saved on the test; isTest tells whether the form is opened from
        /// a module being designed.
        /// </summary>
        public SpecCombinationsForm(CustomTestItem testItem, bool isTest)
        {
            testItem_ = testItem;
            isTest_ = isTest;
            InitializeComponent();
        }

        #region Init

        /// <summary>
        /// Row ids in on-screen order. A row's position in this list equals the position of its
        /// item in CurrentCombination_.Combinations, which is how the handlers turn a control Tag
        /// into an item index.
        /// </summary>
        readonly List<int> groups_ = new List<int>();

        protected override bool OnInit()
        {
            // The designer height fits one row; UpdateHeight adds one row step for each extra row
            // on top of this.
            maxHeight_ = Height;

            // A second, never-shown instance of this form supplies the text box and delete button
            // templates, while levelPanel comes from this form. The template controls carry the
            // same names as this form's controls, so clone names match the lookups built from
            // accountTextBox.Name and deleteButton.Name.
            SpecCombinationsForm templateForm = new SpecCombinationsForm(testItem_, isTest_);
            templates_ = new List<Control>(new Control[] { levelPanel, templateForm.accountTextBox, templateForm.deleteButton });
            // AddLevel places each clone relative to its template's location, so the templates
            // take this form's sizes and positions.
            templates_[1].Size = accountTextBox.Size;
            templates_[2].Size = deleteButton.Size;
            templates_[1].Location = accountTextBox.Location;
            templates_[2].Location = deleteButton.Location;

            List<SpecCombination> combinations = testItem_.GetObjectValue<List<SpecCombination>>(COMBINATION);
            if (combinations != null)
            {
                // BindingList wraps the list it is given, so adding to DataSource_ adds to that
                // list object.
                DataSource_ = new BindingList<SpecCombination>(combinations);
            }
            else
            {
                DataSource_ = new BindingList<SpecCombination>();
            }

            // CurrentCombination_ is still null here, so nothing is added to the grid; this only
            // starts an empty combination with one row and builds the editor.
            AddCombination();

            viewBindingSource.DataSource = DataSource_;
            combinationsDataGrid.AutoGenerateColumns = false;
            combinationsDataGrid.DataSource = viewBindingSource;
            useCategoryCheckBox.Checked = Utils.ToBoolean(testItem_.GetValue(USECategory));
            DoubleBuffered = true;
            return true;
        }


        #endregion

        /// <summary>
        /// Id given to the most recently added row; clone names and Tags use it as a suffix.
        /// </summary>
        int index_;
        /// <summary>
        /// Keeps growing across rows so cloned controls get successive tab stops.
        /// </summary>
        int tabIndex_;
        /// <summary>
        /// Row templates: the radio panel, the account text box and the delete button, in that
        /// order; every row is made of one clone of each.
        /// </summary>
        List<Control> templates_;
        BindingList<SpecCombination> DataSource_;
        BindingSource viewBindingSource = new BindingSource();
        /// <summary>
        /// The combination shown in the editor; it joins DataSource_ only when AddCombination
        /// accepts it.
        /// </summary>
        SpecCombination CurrentCombination_;
        CustomTestItem testItem_;
        private int maxHeight_;
        private bool isTest_;

        #region Event handlers

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The templates are never placed on the form after Clear empties the panel, so they
            // are disposed here explicitly.
            foreach (Control control in templates_)
            {
                control.Dispose();
            }
            templates_.Clear();
            base.OnClosing(e);
        }

        #endregion

        private void UpdateHeight()
        {

            // For example, with three rows the height is maxHeight_ + 2 * DPIScaling(26).
            Height = maxHeight_ + (groups_.Count - 1) * DPIScaling(26);
        
        }

        /// <summary>
        /// Adding combination specification by column(adding one group of control) 
        /// </summary>

        public void AddLevel()
        {
            // groupIndex is the row's position on screen, counted from 1. index_ is a separate id
            // that only grows, so control names such as tableValueControl_5 stay unique even after
            // rows in the middle are deleted.
            int groupIndex = groups_.Count + 1;
            index_++;

            // Increase the form's height.
            groups_.Add(index_);
            UpdateHeight();

            // Scroll down the scroll bar on the panel.
            panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;

            //Creation of line acording to the template

            foreach (Control staticControl in templates_)
            {
                // Each clone gets the template name plus the row id, e.g. tableValueControl_5,
                // which DeleteRow, GetAccountText and UpdateRow use to find it again.
                Control control = Utils.Clone(staticControl);
                control.Visible = true;
                control.TabIndex = tabIndex_++;
                control.Name = $"{staticControl.Name}_{index_}";


                panel.Controls.Add(control);
                // Child locations are measured from the scrolled view, so the scroll offset is
                // subtracted. With unit scaling and scroll 20, the third row lands at template Y +
                // 52 - 20.
                int scroll = panel.VerticalScroll.Visible ? panel.VerticalScroll.Value : 0;
                control.Location = new System.Drawing.Point(
                    staticControl.Location.X,
                    staticControl.Location.Y + (groupIndex - 1) * DPIScaling(26) - scroll);


                // The radio panel is cloned with its radio buttons, which keep their template
                // positions inside it. Only the radios get the row id as Tag, and continue skips
                // the click and text wiring meant for the other controls.
                if (staticControl is Panel)
                {
                    Panel panel_ = (Panel)control;

                    foreach (Control inner in staticControl.Controls)
                    {
                        Control cntr = Utils.Clone(inner);
                        cntr.Visible = true;
                        cntr.TabIndex = tabIndex_++;
                        cntr.Name = $"{inner.Name}_{index_}";
                        panel_.Controls.Add(cntr);
                        cntr.Location = new System.Drawing.Point(
                            inner.Location.X,
                            inner.Location.Y);
                        cntr.Tag = index_;

                        // Clones start unchecked; UpdateRow then checks the radio matching the
                        // item's sign.
                        if (cntr is RadioButton)
                        {
                            //Panel radio button
                            ((RadioButton)cntr).Checked = false;
                            ((RadioButton)cntr).CheckedChanged += OnDrRadioButtonCheckedChanged;
                        }

                    }
                    continue;
                }

                control.Tag = index_;

                // The delete button is recognised by its template name; every other top-level
                // control is the account text box.
                if (staticControl.Name == deleteButton.Name)
                {
                    control.Click += deleteButton__Click;
                    toolTip.SetToolTip(control, Localization.MessagesRes.CustomModule_ToolTip_XFieldButton);
                }
                else
                {
                    control.TextChanged += control_TextChanged;
                }

                if (control is OwnTextBox)
                {
                    ((OwnTextBox)control).CustomValidation += OnCustomValidation;
                }
            }
        }

        #region Control state changes

        /// <summary>
        /// Marks text made only of whitespace as invalid. Empty text is left as it is.
        /// </summary>
        private void OnCustomValidation(object sender, EventArgs e)
        {
            OwnTextBox control = (OwnTextBox)sender;
            if (string.IsNullOrEmpty(control.Text.TrimEnd(Array.Empty<char>())) && control.Text.Length > 0)
            {
                control.BackColor = OwnColors.InvalidValue;
            }
        }

        private void control_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            using (new DrawingChanges(this))
            {
                TextBox control = (TextBox)sender;
                // The Tag holds the row id; its position in groups_ is the index of the item to
                // update.
                int index = (int)control.Tag;
                var indexInGroup = groups_.IndexOf(index);
                CurrentCombination_.Combinations[indexInGroup].Account = control.Text;
                CurrentCombination_.Update();

            }
        }


        /// <summary>
        /// Removing combination specification by column(deleting one group of control)
        /// </summary>
        /// <param name="idxControl"></param>
        private void DeleteRow(int idxControl)
        {

            // idxControl is a row id, not a position; an id no longer present is ignored.
            int idxDelete = groups_.IndexOf(idxControl);

            if (idxDelete == -1)
            {
                return;
            }

            // Each of the row's three controls is found by template name plus row id.
            foreach (Control staticControl in templates_)
            {
                string name = $"{staticControl.Name}_{groups_[idxDelete]}";

                panel.Controls[name].Dispose();
                panel.Controls.RemoveByKey(name);
            }
            groups_.RemoveAt(idxDelete);
            UpdateHeight();

            // The remaining rows are moved up so there are no gaps, using the same formula as
            // AddLevel with their new row numbers.
            int row = 0;
            foreach (int idx in groups_)
            {
                panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;
                int scroll = panel.VerticalScroll.Visible ? panel.VerticalScroll.Value : 0;
                row++;
                //Line control
                foreach (Control staticControl in templates_)
                {
                    string name = $"{staticControl.Name}_{idx}";
                    Control control = Utils.GetControlbyName(panel, name);

                    if (control is OwnTextBox)
                    {
                        // Each row's text box Tag holds its id, so after the loop index_ equals
                        // the id of the last remaining row. For example, deleting row 3 from ids
                        // 1, 2, 3 leaves index_ at 2, and the next row added gets id 3.
                        index_ = Utils.ToInt(control.Tag);
                    }

                    control.Location = new System.Drawing.Point(
                        staticControl.Location.X,
                        staticControl.Location.Y + (row - 1) * DPIScaling(26) - scroll);

                }
            }
        }

        private void Clear()
        {
            using (new DrawingChanges(this))
            {
                // A copy is needed because DeleteRow removes entries from groups_ while this loop
                // runs.
                List<int> local = groups_.ToList();
                for (int i = local.Count - 1; i >= 0; i--)
                {
                    DeleteRow(local[i]);

                }
                // This also removes the designer's original row controls, which sit in the panel
                // until the first Clear.
                panel.Controls.Clear();
            }
            // Row ids restart at 1 for the next combination shown.
            index_ = 0;
        }

        /// <summary>
        /// Remove selected button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton__Click(object sender, EventArgs e)
        {
            // The item is removed from the combination before DeleteRow, because the position is
            // looked up in groups_ and DeleteRow removes the id from it.
            using(new DrawingChanges(this))
            {
                //the last row is kept
                if (groups_.Count == 1)
                {
                    return;
                }

                int idx = (int)((Button)sender).Tag;
                int indexInGroup = groups_.IndexOf(idx);
                CurrentCombination_.Combinations.RemoveAt(indexInGroup);
                CurrentCombination_.Update();
                DeleteRow(idx);
            }
        }

        private void OnDrRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            // Switching radios raises CheckedChanged on both the old and the new one; only the
            // newly checked one is handled.
            if (!(radio.Checked))
            {
                return;

            }
            int tag = (int)radio.Tag;
            int indexInGroup = groups_.IndexOf(tag);

            // The sign is read from the clone's name: DrRadioButton_n gives Dr, CrRadioButton_n
            // gives Cr, and the either button, named eitherRadioButton_n, falls through to Either.
            if (radio.Name.Contains("DrRadioButton"))
            {
                CurrentCombination_.Combinations[indexInGroup].Sign = SpecCombinationEnum.Dr;
            } else if (radio.Name.Contains("CrRadioButton"))
            {
                CurrentCombination_.Combinations[indexInGroup].Sign = SpecCombinationEnum.Cr;
            } else
            {
                CurrentCombination_.Combinations[indexInGroup].Sign = SpecCombinationEnum.Either;
            }
            CurrentCombination_.Update();
        }

        #endregion
        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateForm();
        }

        private void MusTestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Gets account fields. Is used in tests.
        /// </summary>
        /// <returns>Account fields.</returns>
        public TextBox GetAccountText(int idxRow)
        {
            // idxRow is the row id used in the clone's name, not its screen position.
            return (TextBox)Utils.GetControlbyName(panel, $"{accountTextBox.Name}_{idxRow}");
        }

        /// <summary>
        /// Shows an item's account and sign in the row with the given id.
        /// </summary>
        private void UpdateRow(SpecCombinationItem item, int idxRow)
        {
            TextBox account = GetAccountText(idxRow);
            using (new EventSuppressor(account))
            {
                account.Text = item.Account;
            }

            Panel rowPanel = (Panel)Utils.GetControlbyName(panel, $"{levelPanel.Name}_{idxRow}");
            RadioButton dr = (RadioButton)Utils.GetControlbyName(rowPanel, $"{drRadioButton.Name}_{idxRow}");
            RadioButton cr = (RadioButton)Utils.GetControlbyName(rowPanel, $"{crRadioButton.Name}_{idxRow}");
            RadioButton either = (RadioButton)Utils.GetControlbyName(rowPanel, $"{eitherRadioButton.Name}_{idxRow}");

            using (new EventSuppressor(cr))
            {
                cr.Checked = item.Sign == SpecCombinationEnum.Cr;
            }

            using (new EventSuppressor(dr))
            {
                dr.Checked = item.Sign == SpecCombinationEnum.Dr;
            }
            using (new EventSuppressor(either))
            {
                either.Checked = item.Sign == SpecCombinationEnum.Either;
            }

        }
        private void UpdateCombinations()
        {
            // Rebuilds the editor from CurrentCombination_: all rows are cleared and one row is
            // created per item, in item order, so groups_ matches Combinations.
            using (new DrawingChanges(panel))
            {
                Clear();
                includesRadioButton.Checked = CurrentCombination_.IsIncludesOnly;
                andRadioButton.Checked = !CurrentCombination_.IsIncludesOnly;


                foreach (SpecCombinationItem combo in CurrentCombination_.Combinations)
                {
                    AddLevel();
                    // AddLevel has just set index_ to the new row's id.
                    UpdateRow(combo, index_);
                }
            }

            UpdateForm();
        }

        public void AddCombination()
        {
            if (CurrentCombination_ != null)
            {
                // A combination that fails validation stays in the editor unchanged and is not
                // added.
                if (!CurrentCombination_.Validate())
                {
                    return;
                }
                DataSource_.Add(CurrentCombination_);
                // The new combination is the grid's last row, so that row becomes selected.
                combinationsDataGrid.Rows[combinationsDataGrid.RowCount - 1].Cells[0].Selected = true;
            }

            CurrentCombination_ = new SpecCombination();
            // A new combination starts with one empty item, giving the editor one row.
            CurrentCombination_.AddItem();
            UpdateCombinations();
        }


        #region Events

        private void AddCombinationButton__Click(object sender, EventArgs e)
        {
            AddCombination();
        }
        /// <summary>
        /// Attached to clearButton. It asks for confirmation, then removes the selected combination
        /// from the grid.
        /// </summary>
        private void removeButton__Click(object sender, EventArgs e)
        {
            int s = -1;
            // With single selection and full-row select, this ends with the row index of the
            // selected cells, or -1 if nothing is selected.
            foreach (System.Windows.Forms.DataGridViewCell c in combinationsDataGrid.SelectedCells)
            {
                s = c.RowIndex;
            }

            if (s < 0)
            {
                return;
            }

            if (ViewsHelper.ShowMessage(string.Format(Localization.MessagesRes.SpecCombinationsForm_Are_you_sure, 
                combinationsDataGrid.Rows[s].Cells[0].Value), MessageBoxButtons.OKCancel, MessageBoxIcon.None) !=
                DialogResult.OK)
            {
                UpdateForm();
                return;
            }

            combinationsDataGrid.Rows.RemoveAt(s);
            // Selection moves to the row now at the same index, or to the last row. For example,
            // removing row 2 of three selects row 1.
            s = Math.Min(combinationsDataGrid.Rows.Count - 1, s);

            if (s >= 0)
            {
                combinationsDataGrid.Rows[s].Cells[0].Selected = true;
            }
            UpdateForm();

        }
        private void includesRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // Both the and and the includes radio buttons raise this handler; reading
            // includesRadioButton works for either sender.
            CurrentCombination_.IsIncludesOnly = includesRadioButton.Checked;
        }

        private void extractButton__Click(object sender, EventArgs e)
        {
            bool missingInput = false;
            if (!isTest_)
            {
                missingInput = CheckMissedInput(new List<Control>());
            }

            if (missingInput)
            {
                // The button's DialogResult is OK, so resetting it to None keeps the dialog open
                // when input is missing.
                DialogResult = DialogResult.None;
                return;
            }

            // Only combinations already added to the grid are saved; the one still in the editor
            // is not.
            testItem_.SetObjectValue<List<SpecCombination>>(COMBINATION, DataSource_.ToList());
            testItem_.SetValue(USECategory, useCategoryCheckBox.Checked);

        }

        private void addButton__Click(object sender, EventArgs e)
        {
            using (new DrawingChanges(panel))
            {
                // The item is added to the model and then given a row, so both lists grow at the
                // same end.
                SpecCombinationItem item = new SpecCombinationItem();
                CurrentCombination_.Combinations.Add(item);
                AddLevel();
                UpdateRow(item, index_);
            }
            //Scroll down the scroll.
            panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;
        }

        private void useCategoryCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }
        #endregion

        #region Validate

        /// <summary>
        /// Validate All mapping before closing form
        /// </summary>
        /// <returns></returns>
        public bool ValidateCombination()
        {
            // Checks the values saved on the test item, not the form's current state. With no
            // category, any non-empty list is valid; with category, the mapping form must also
            // validate the list.
            List<SpecCombination> combination = testItem_.GetObjectValue<List<SpecCombination>>(COMBINATION);
            if (combination == null) { return false; }

            if (!Utils.ToBoolean(testItem_.GetValue(USECategory)))
            {
                return combination.Count > 0;
            }

            using (SpecCombinationsMappingForm mapping = new SpecCombinationsMappingForm())
            {
                mapping.OnInit(testItem_, combination);
                if (combination.Count > 0)
                {
                    return mapping.Validate();
                }
                return false;
            }
        }

        /// <summary>
        /// Update control on form
        /// </summary>
        private void UpdateForm()
        {
            // Defining a map only applies when categories are used; the button turns valid or
            // invalid in colour depending on whether the mapping validates a non-empty list.
            defineMapButton.Enabled = useCategoryCheckBox.Checked;
            if (useCategoryCheckBox.Checked)
            {
                SpecCombinationsMappingForm mapping = new SpecCombinationsMappingForm();
                mapping.OnInit(testItem_, DataSource_.ToList());
                defineMapButton.BackColor = DataSource_.Count > 0 && mapping.Validate() ? OwnColors.ValidValue : OwnColors.InvalidValue;
                accountLabel.Text = Localization.MessagesRes.SpecCombinationsForm_Category;
            }
            else
            {
                accountLabel.Text = Localization.MessagesRes.SpecCombinationsForm_Account;
            }
            // Clear, which removes the selected combination, is only enabled when there is
            // something to remove.
            clearButton.Enabled = (DataSource_.Count > 0);
            removeButton.Enabled = false;
        }

        #endregion



        private void CombinationsDataGrid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        private void defineMapButton__Click(object sender, EventArgs e)
        {
            SpecCombinationsMappingForm mapping;
            mapping = new SpecCombinationsMappingForm();
            mapping.OnInit(testItem_, DataSource_.ToList());
            // Init returning false means the mapping dialog is not shown.
            if (mapping.Init(model_, false, true, null) == false)
            {
                return;
            }
            if (mapping.ShowDialog() == DialogResult.OK)
            {
                // After the map is confirmed, the map button colour is recomputed.
                UpdateForm();
            }
        }

        #region InitializeComponent

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button extractButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox useCategoryCheckBox;
        private System.Windows.Forms.Button defineNameMapButton;
        private System.Windows.Forms.GroupBox scratchPadGroupBox;
        private System.Windows.Forms.RadioButton eitherRadioButton;
        private System.Windows.Forms.RadioButton drRadioButton;
        private System.Windows.Forms.RadioButton crRadioButton;
        private System.Windows.Forms.RadioButton andRadioButton;
        private System.Windows.Forms.RadioButton includesRadioButton;
        private TeamMateVSTO.Controls.OwnTextBox accountTextBox;
        private System.Windows.Forms.Button deleteButton;
        private TeamMateVSTO.Controls.OwnLabel accountLabel;
        private TeamMateVSTO.Controls.OwnLabel infoLabel;
        private System.Windows.Forms.Button addCombinationButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel levelPanel;
        private TeamMateVSTO.Controls.OwnDataGridView combinationsDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountColumn;
        private TeamMateVSTO.Controls.OwnButton defineMapButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The row templates are named outputLevelPanel, tableValueControl,
        /// deleteButton, DrRadioButton, CrRadioButton and eitherRadioButton, and those names are
        /// used when clones are named and found. clearButton raises removeButton__Click, and both
        /// the and and includes radios share one CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecCombinationsForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            cancelButton = new System.Windows.Forms.Button();
            extractButton = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            deleteButton = new System.Windows.Forms.Button();
            addButton = new System.Windows.Forms.Button();
            useCategoryCheckBox = new System.Windows.Forms.CheckBox();
            defineNameMapButton = new System.Windows.Forms.Button();
            scratchPadGroupBox = new System.Windows.Forms.GroupBox();
            panel = new System.Windows.Forms.Panel();
            levelPanel = new System.Windows.Forms.Panel();
            eitherRadioButton = new System.Windows.Forms.RadioButton();
            crRadioButton = new System.Windows.Forms.RadioButton();
            drRadioButton = new System.Windows.Forms.RadioButton();
            accountTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            addCombinationButton = new System.Windows.Forms.Button();
            clearButton = new System.Windows.Forms.Button();
            accountLabel = new TeamMateVSTO.Controls.OwnLabel();
            infoLabel = new TeamMateVSTO.Controls.OwnLabel();
            andRadioButton = new System.Windows.Forms.RadioButton();
            includesRadioButton = new System.Windows.Forms.RadioButton();
            defineMapButton = new TeamMateVSTO.Controls.OwnButton();
            removeButton = new System.Windows.Forms.Button();
            combinationsDataGrid = new TeamMateVSTO.Controls.OwnDataGridView();
            accountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            scratchPadGroupBox.SuspendLayout();
            panel.SuspendLayout();
            levelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(combinationsDataGrid)).BeginInit();
            SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // extractButton
            // 
            resources.ApplyResources(extractButton, "extractButton");
            extractButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            extractButton.Name = "extractButton";
            extractButton.UseVisualStyleBackColor = true;
            extractButton.Click += extractButton__Click;
            // 
            // deleteButton
            // 
            resources.ApplyResources(deleteButton, "deleteButton");
            deleteButton.Name = "deleteButton";
            deleteButton.Tag = "MUST BE";
            toolTip.SetToolTip(deleteButton, resources.GetString("deleteButton.ToolTip"));
            deleteButton.UseVisualStyleBackColor = true;
            // 
            // addButton
            // 
            resources.ApplyResources(addButton, "addButton");
            addButton.Image = Resources.AddIcon;
            addButton.Name = "addButton";
            addButton.Tag = "MUST BE";
            toolTip.SetToolTip(addButton, resources.GetString("addButton.ToolTip"));
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += addButton__Click;
            // 
            // useCategoryCheckBox
            // 
            resources.ApplyResources(useCategoryCheckBox, "useCategoryCheckBox");
            useCategoryCheckBox.Name = "useCategoryCheckBox";
            useCategoryCheckBox.UseVisualStyleBackColor = true;
            useCategoryCheckBox.CheckedChanged += useCategoryCheckBox__CheckedChanged;
            // 
            // defineNameMapButton
            // 
            resources.ApplyResources(defineNameMapButton, "defineNameMapButton");
            defineNameMapButton.Name = "defineNameMapButton";
            defineNameMapButton.UseVisualStyleBackColor = true;
            // 
            // scratchPadGroupBox
            // 
            resources.ApplyResources(scratchPadGroupBox, "Left_scratchPadGrp");
            scratchPadGroupBox.Controls.Add(panel);
            scratchPadGroupBox.Controls.Add(accountLabel);
            scratchPadGroupBox.Controls.Add(infoLabel);
            scratchPadGroupBox.Controls.Add(andRadioButton);
            scratchPadGroupBox.Controls.Add(includesRadioButton);
            scratchPadGroupBox.Name = "Left_scratchPadGrp";
            scratchPadGroupBox.TabStop = false;
            // 
            // panel
            // 
            resources.ApplyResources(panel, "commonPanel");
            panel.Controls.Add(levelPanel);
            panel.Controls.Add(accountTextBox);
            panel.Controls.Add(deleteButton);
            panel.Name = "commonPanel";
            // 
            // levelPanel
            // 
            levelPanel.Controls.Add(eitherRadioButton);
            levelPanel.Controls.Add(crRadioButton);
            levelPanel.Controls.Add(drRadioButton);
            resources.ApplyResources(levelPanel, "outputLevelPanel");
            levelPanel.Name = "outputLevelPanel";
            // 
            // eitherRadioButton
            // 
            resources.ApplyResources(eitherRadioButton, "eitherRadioButton");
            eitherRadioButton.Checked = true;
            eitherRadioButton.Name = "eitherRadioButton";
            eitherRadioButton.TabStop = true;
            eitherRadioButton.UseVisualStyleBackColor = true;
            // 
            // crRadioButton
            // 
            resources.ApplyResources(crRadioButton, "CrRadioButton");
            crRadioButton.Name = "CrRadioButton";
            crRadioButton.UseVisualStyleBackColor = true;
            // 
            // drRadioButton
            // 
            resources.ApplyResources(drRadioButton, "DrRadioButton");
            drRadioButton.Name = "DrRadioButton";
            drRadioButton.UseVisualStyleBackColor = true;
            // 
            // accountTextBox
            // 
            resources.ApplyResources(accountTextBox, "tableValueControl");
            accountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            accountTextBox.EnableOnForm = true;
            accountTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            accountTextBox.Name = "tableValueControl";
            accountTextBox.Type = DataType.Text;
            accountTextBox.UseErrorProvider = true;
            accountTextBox.ValidationType = OwnTextBoxValidationType.TextNotRequired;
            accountTextBox.VisibleOnForm = true;
            // 
            // addCombinationButton
            // 
            resources.ApplyResources(addCombinationButton, "addButton_");
            addCombinationButton.Name = "addButton_";
            addCombinationButton.UseVisualStyleBackColor = true;
            addCombinationButton.Click += AddCombinationButton__Click;
            // 
            // clearButton
            // 
            resources.ApplyResources(clearButton, "clearButton");
            clearButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            clearButton.Name = "clearButton";
            clearButton.UseVisualStyleBackColor = false;
            clearButton.Click += removeButton__Click;
            // 
            // accountLabel
            // 
            accountLabel.EnableOnForm = false;
            resources.ApplyResources(accountLabel, "accountLabel");
            accountLabel.Name = "accountLabel";
            accountLabel.VisibleOnForm = false;
            // 
            // infoLabel
            // 
            infoLabel.EnableOnForm = false;
            resources.ApplyResources(infoLabel, "infoLabel");
            infoLabel.Name = "infoLabel";
            infoLabel.VisibleOnForm = false;
            // 
            // andRadioButton
            // 
            andRadioButton.Checked = true;
            resources.ApplyResources(andRadioButton, "Left_andRadioButton");
            andRadioButton.Name = "Left_andRadioButton";
            andRadioButton.TabStop = true;
            andRadioButton.UseVisualStyleBackColor = true;
            andRadioButton.CheckedChanged += includesRadioButton__CheckedChanged;
            // 
            // includesRadioButton
            // 
            resources.ApplyResources(includesRadioButton, "Left_includesRadioButton");
            includesRadioButton.Name = "Left_includesRadioButton";
            includesRadioButton.UseVisualStyleBackColor = true;
            includesRadioButton.CheckedChanged += includesRadioButton__CheckedChanged;
            // 
            // defineMapButton
            // 
            resources.ApplyResources(defineMapButton, "disableAdd");
            defineMapButton.BackColor = System.Drawing.Color.LightGray;
            defineMapButton.CustomBackColor = System.Drawing.Color.LightGray;
            defineMapButton.EnableOnForm = false;
            defineMapButton.Name = "disableAdd";
            defineMapButton.UseVisualStyleBackColor = false;
            defineMapButton.VisibleOnForm = false;
            defineMapButton.Click += defineMapButton__Click;
            // 
            // removeButton
            // 
            resources.ApplyResources(removeButton, "removeButton");
            removeButton.Name = "removeButton";
            removeButton.UseVisualStyleBackColor = true;
            // 
            // combinationsDataGrid
            // 
            resources.ApplyResources(combinationsDataGrid, "combinationsDataGrid");
            combinationsDataGrid.AllowDrop = true;
            combinationsDataGrid.AllowUserToAddRows = false;
            combinationsDataGrid.AllowUserToDeleteRows = false;
            combinationsDataGrid.AllowUserToResizeColumns = false;
            combinationsDataGrid.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.Window;
            combinationsDataGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            combinationsDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            combinationsDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            combinationsDataGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            combinationsDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            combinationsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            combinationsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            accountColumn});
            combinationsDataGrid.GridColor = System.Drawing.SystemColors.ControlLightLight;
            combinationsDataGrid.MultiSelect = false;
            combinationsDataGrid.Name = "combinationsDataGrid";
            combinationsDataGrid.ReadOnly = true;
            combinationsDataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            combinationsDataGrid.RowHeadersVisible = false;
            combinationsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            combinationsDataGrid.RowValidating += CombinationsDataGrid_RowValidating;
            // 
            // accountColumn
            // 
            accountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            accountColumn.DataPropertyName = "CombinationName";
            resources.ApplyResources(accountColumn, "accountColumn_");
            accountColumn.Name = "accountColumn_";
            accountColumn.ReadOnly = true;
            // 
            // SpecCombinationsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            Controls.Add(defineMapButton);
            Controls.Add(addCombinationButton);
            Controls.Add(combinationsDataGrid);
            Controls.Add(clearButton);
            Controls.Add(removeButton);
            Controls.Add(addButton);
            Controls.Add(scratchPadGroupBox);
            Controls.Add(defineNameMapButton);
            Controls.Add(useCategoryCheckBox);
            Controls.Add(cancelButton);
            Controls.Add(extractButton);
            Name = "SpecCombinationsForm";
            FormClosing += MusTestForm_FormClosing;
            scratchPadGroupBox.ResumeLayout(false);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            levelPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(combinationsDataGrid)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
#pragma warning restore 1591
