/*
 * Lets the user edit a test item's custom columns as rows, each with a name box, a data type list,
 * a required check box and up, delete and down buttons. Rows are built by cloning the controls of
 * a second instance of this form, naming each clone with a growing numeric suffix. The levels list
 * keeps those suffixes in display order, and its last entry is an empty trailing row; typing in it
 * adds the next row. OnInit loads the module's columns into rows, the row buttons reorder or
 * remove them, and SaveDate reads the rows back into FieldItems and, unless told otherwise, into
 * the module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class PrepareSheetsIWDesignerForm : BaseForm, IPrepareSheetsForm, IForm
    {

        /// <summary>
        /// Prototype controls of one row, taken from a separate form instance; their Location gives
        /// the position of the first row, and their Name is the prefix of every clone's name.
        /// </summary>
        private List<Control> controlsForLevels;
        /// <summary>
        /// Number of rows on screen, trailing empty row included; AddLevel raises it and
        /// deleteButton__Click recounts it, so it tracks levels.Count.
        /// </summary>
        private int iCurLevel = 0;
        private int m_DefaultHeight;
        /// <summary>
        /// Suffix of the most recent row. It only grows, so a deleted row's suffix is never reused
        /// and names such as "textBox_3" stay unique.
        /// </summary>
        private int baseIndex;
        private int tabIndex;
        /// <summary>
        /// Row suffixes in display order. Reordering swaps entries here, while the controls keep
        /// their names.
        /// </summary>
        private List<int> levels;
        private ImportModel importModel;
        /// <summary>
        /// Set by any edit of a name, type, required flag or row deletion; in merge mode SaveDate
        /// warns the user when it is set.
        /// </summary>
        private bool modified;
        public bool IsMergeMode { get; set; }

        private CModule module;
        private CustomTestItem iWTest;
        private List<CustomColumn> fieldItems;

        public PrepareSheetsIWDesignerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, because OnInit reads both the module and the test
        /// item stored here.
        /// </summary>
        public void Init(CModule module, CustomTestItem test_)
        {

            iWTest = test_;
            levels = new List<int>();
            this.module = module;
        }


        protected override bool OnInit()
        {
            // Starts from the module's columns for this test item, fetched without the record ID
            // column.
            FieldItems = Utils.Clone(this.module.GetFieldItemsSMWithoutRecordID(iWTest, null));
            previewButton.Enabled = false;
            m_DefaultHeight = Height;

            // A second form whose designer controls serve only as row prototypes. Its constructor
            // runs InitializeComponent alone, so it builds no rows of its own.
            var template = new PrepareSheetsIWDesignerForm();
            template.Init(module, iWTest);
            controlsForLevels = new List<Control> { template.textBox_, template.dataTypeComboBox, template.requieredCheckBox, template.upButton, template.deleteButton, template.downButton };
            // Calls this form's private Update below, which hides Control.Update and builds the
            // rows, so the prototypes must be set first.
            this.Update();

            autoGenerateButton.Enabled = false;
            importModel = new ImportModel();
            importModel.Init(model_, this);

            // The dialog does not open when the import model for this test item cannot be opened.
            if (!importModel.OpenIWModel(iWTest, true))
            {
                return false;
            }

            // Auto-generation needs at least one field in the import model.
            if (importModel.GetFieldList().Count > 0)
            {
                autoGenerateButton.Enabled = true;
            }
            return true;
        }



        /// <summary>
        /// Appends one row below the existing ones by cloning each prototype, giving each clone the
        /// next tab index and the name prototype name plus baseIndex. Each row is placed 26 scaled
        /// pixels below the one before it, less the panel's scroll offset, so it lands in the right
        /// spot when the panel is scrolled.
        /// </summary>
        public void AddLevel()
        {
            iCurLevel++;
            baseIndex++;
            foreach (var control in controlsForLevels)
            {
                Control c = Utils.Clone(control);

                c.TabIndex = tabIndex++;

                c.Name = string.Format("{0}{1}", control.Name, baseIndex);

                pnlFieldHolder.Controls.Add(c);
                // Example: with DPIScaling(26) = 26 and no scroll, the third row sits 52 pixels
                // below the prototype.
                c.Location = new System.Drawing.Point(control.Location.X, control.Location.Y + (iCurLevel - 1) * DPIScaling(26) - pnlFieldHolder.VerticalScroll.Value);

                if (control.Name == requieredCheckBox.Name)
                {
                    // The check box's Tag is later used to hold the row's CustomColumn, so it
                    // starts empty. The other controls carry the row suffix so that handlers can
                    // find their row.
                    c.Tag = null;
                    ((OwnCheckBox)c).Checked = false;
                    ((OwnCheckBox)c).CheckedChanged += new EventHandler(requieredCheckBox__CheckedChanged);
                    continue;
                }

                c.Tag = baseIndex;

                if (control.Name == dataTypeComboBox.Name)
                {
                    ((OwnComboBox)c).SetDataSource(typeof(DataType));
                    ((OwnComboBox)c).SelectedIndexChanged += new EventHandler(dataTypeComboBox__SelectedIndexChanged);
                }
                else if (control.Name == upButton.Name)
                {
                    c.Click += new EventHandler(upButton__Click);
                    toolTip1.SetToolTip(c, MessagesRes.CustomModule_ToolTip_UpFieldButton);
                }
                else if (control.Name == downButton.Name)
                {
                    c.Click += new EventHandler(downButton__Click);
                    toolTip1.SetToolTip(c, MessagesRes.CustomModule_ToolTip_DownFieldButton);
                }
                else if (control.Name == deleteButton.Name)
                {
                    c.Click += new EventHandler(deleteButton__Click);
                    toolTip1.SetToolTip(c, MessagesRes.CustomModule_ToolTip_XFieldButton);
                }

                // Only the name box reacts to typing, and that handler is what grows the row list.
                if (c.Name.Contains("textBox_"))
                    c.TextChanged += new EventHandler(control_TextChanged);
            }
            levels.Add(baseIndex);
        }

        public List<CustomColumn> FieldItems
        {

            // Never null: the first read creates an empty list.
            get { if (fieldItems == null) fieldItems = new List<CustomColumn>(); return fieldItems; }
            set { fieldItems = value; }
        }

        /// <summary>
        /// Builds one row per column and then a trailing empty row. Values are set under
        /// EventSuppressor so that loading does not run the change handlers. A name that repeats an
        /// earlier row's name, compared exactly, is painted with the invalid color.
        /// </summary>
        private void Update()
        {
            var names = new List<string>();
            foreach (var field in FieldItems)
            {
                AddLevel();

                var nameCtrl =
                    (TextBox)Utils.GetControlbyName(pnlFieldHolder, "textBox_" + baseIndex);
                var typeCtrl =
                    (OwnComboBox)Utils.GetControlbyName(pnlFieldHolder, "dataTypeComboBox" + baseIndex);
                var requaredCtrl =
                    (OwnCheckBox)Utils.GetControlbyName(pnlFieldHolder, "requieredCheckBox" + baseIndex);

                using (new EventSuppressor(nameCtrl))
                {
                    nameCtrl.Text = field.Name;
                }

                using (new EventSuppressor(typeCtrl))
                {
                    // The enum value is used as the list position, so the list items must be in
                    // the same order as the enum values. SaveDate casts the index back the same
                    // way.
                    typeCtrl.SelectedIndex = (int)field.Type2;
                }

                using (new EventSuppressor(requaredCtrl))
                {
                    requaredCtrl.Checked = field.Required;
                }

                if (names.Contains(field.Name))
                {
                    nameCtrl.BackColor = OwnColors.InvalidValue;
                }
                else
                {
                    names.Add(field.Name);
                }

                // Links the row to its existing column, so SaveDate updates that object instead of
                // creating a new one.
                requaredCtrl.Tag = field;
                dataTypeComboBox__SelectedIndexChanged(typeCtrl, null);
            }

            // The trailing empty row that receives new input.
            AddLevel();

            UpdateControls();
        }

        /// <summary>
        /// Reacts to typing in a name box. If the box belongs to the trailing row, a new trailing
        /// row is added first. Then every row except the new trailing one gets a CustomColumn in
        /// its check box Tag, creating one when none is there. A row whose name matches the edited
        /// one, ignoring case, marks the edited box invalid and ends the scan.
        /// </summary>
        private void control_TextChanged(object sender, EventArgs e)
        {

            if (!(sender is TextBox))
                return;

            modified = true;

            DrawingChanges dc = new DrawingChanges(this);

            try
            {
                var txtBox = (TextBox)sender;
                CustomColumn customColumn = null;

                // Our tag will be our baseIndex
                int tagBaseIndex = (int)txtBox.Tag;

                // Editing the last (empty) row adds a new one
                if (levels.IndexOf(tagBaseIndex) == iCurLevel - 1)
                {
                    AddLevel();

                    UpdateControls();
                }

                for (int i = 0; i < levels.Count - 1; i++)
                {
                    int index = levels[i];
                    var baseCtrl =
                        (OwnTextBox)Utils.GetControlbyName(pnlFieldHolder, "textBox_" + index);
                    var checkBox = (OwnCheckBox)Utils.GetControlbyName(pnlFieldHolder, "requieredCheckBox" + index);

                    if (checkBox.Tag is CustomColumn)
                        customColumn = (CustomColumn)checkBox.Tag;
                    else
                    {
                        customColumn = new CustomColumn();
                        checkBox.Tag = customColumn;
                    }

                    baseCtrl.UpdateStatus(false);

                    if (baseCtrl.Name.ToLower() == txtBox.Name.ToLower())
                    {
                        // The edited row's column is reset; SaveDate fills it again from the
                        // controls.
                        customColumn.Clear();

                    }
                    else if (baseCtrl.Text.ToLower().Equals(txtBox.Text.ToLower()))
                    {
                        txtBox.BackColor = OwnColors.InvalidValue;
                        return;
                    }
                }


            }
            finally
            {
                // Ends the DrawingChanges scope on every path, including the early return on a
                // duplicate name.
                dc.Dispose();
            }
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            List<Control> ctrls = new List<Control>();
            // CheckMissedInput returning true keeps the dialog open without saving.
            if (CheckMissedInput(ctrls))
                return;
            SaveDate();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads every row except the trailing empty one, in display order, into FieldItems. A
        /// row's existing column from the check box Tag is updated in place; otherwise a new column
        /// is made. With needGlobalSave false the result stays in this form and is not written to
        /// the module.
        /// </summary>
        public void SaveDate(bool needGlobalSave = true)
        {

            if (modified && IsMergeMode)
            {
                ViewsHelper.ShowMessage(MessagesRes.PrepareSheetsDesignerForm_modified_field);
            }

            List<CustomColumn> tmp = new List<CustomColumn>();
            for (int i = 0; i < levels.Count - 1; i++)
            {
                int cc = levels[i];
                var txtBox = (TextBox)Utils.GetControlbyName(pnlFieldHolder, "textBox_" + cc);
                var dataComboBox = (OwnComboBox)Utils.GetControlbyName(pnlFieldHolder, "dataTypeComboBox" + cc);
                var requaiedCheckBox =
                    (OwnCheckBox)Utils.GetControlbyName(pnlFieldHolder, "requieredCheckBox" + cc);

                CustomColumn item = null;
                if (requaiedCheckBox.Tag is CustomColumn)
                    item = (CustomColumn)requaiedCheckBox.Tag;

                if (item != null)
                {
                    item.Name = txtBox.Text;
                    item.Required = requaiedCheckBox.Checked;
                    item.Type2 = (DataTypeTest)dataComboBox.SelectedIndex;
                }
                else
                {
                    item = new CustomColumn() { Name = txtBox.Text, Required = requaiedCheckBox.Checked, Type2 = (DataTypeTest)dataComboBox.SelectedIndex };
                    FieldItems.Add(item);
                }
                tmp.Add(item);
            }
            // Replaces the list with the rows' columns in display order, so columns whose rows
            // were deleted are dropped.
            FieldItems = tmp;
            if (!needGlobalSave) return;
            module.SetFieldItemsSM(iWTest, FieldItems);

        }

        private void upButton__Click(object sender, EventArgs e)
        {
            int index;
            int lvl;
            index = (int)((Button)sender).Tag;
            lvl = levels.IndexOf(index);
            // The first row cannot move up, and the trailing row never moves.
            if (lvl == 0) return;
            if (lvl >= levels.Count - 1) return;

            ChangeLevel(lvl, lvl - 1);

        }

        /// <summary>
        /// Swaps two rows on screen by swapping the Location and Enabled state of each pair of
        /// controls, then swaps their suffixes in levels. Swapping Enabled keeps the button states
        /// tied to the position, so the first row's disabled up button stays first.
        /// </summary>
        private void ChangeLevel(int idx1, int idx2)
        {
            foreach (var control in controlsForLevels)
            {
                var name1 = string.Format("{0}{1}", control.Name, levels[idx1]);
                var name2 = string.Format("{0}{1}", control.Name, levels[idx2]);

                var control1 = Utils.GetControlbyName(pnlFieldHolder, name1);

                var control2 = Utils.GetControlbyName(pnlFieldHolder, name2);

                var tmp = control1.Location;

                control1.Location = control2.Location;

                control2.Location = tmp;

                var enabled = control1.Enabled;

                control1.Enabled = control2.Enabled;

                control2.Enabled = enabled;
            }

            var t = levels[idx1];
            levels[idx1] = levels[idx2];
            levels[idx2] = t;

        }

        private void downButton__Click(object sender, EventArgs e)
        {
            int index;
            int lvl;
            index = (int)((Button)sender).Tag;
            lvl = levels.IndexOf(index);

            // Neither the trailing row nor the row just above it moves down. Example: levels
            // [3,5,7,8]: the row at position 2 stops (2+1 >= 3), while the row at position 1 swaps
            // with it.
            if (lvl + 1 >= levels.Count - 1) return;

            ChangeLevel(lvl, lvl + 1);
        }

        /// <summary>
        /// Removes a row's controls, except for the trailing row or when only that row exists, then
        /// lays out the remaining rows again from the prototype positions and syncs FieldItems
        /// locally.
        /// </summary>
        private void deleteButton__Click(object sender, EventArgs e)
        {
            using (new DrawingChanges(this))
            {

                if (levels.Count == 1)
                    return;
                var button = (Button)sender;
                var index = (int)button.Tag;
                var level = levels.IndexOf(index);
                if (level >= levels.Count - 1)
                    return;

                foreach (Control control in controlsForLevels)
                {
                    var name = string.Format("{0}{1}", control.Name, levels[level]);

                    // Removed controls are handed to DisposableList rather than left unowned after
                    // leaving the panel.
                    DisposableList.Controls.Add(pnlFieldHolder.Controls[name]);
                    pnlFieldHolder.Controls.RemoveByKey(name);
                }

                levels.RemoveAt(level);
                // iCurLevel is recounted by the loop below, so it ends equal to levels.Count.
                iCurLevel = 0;

                foreach (var i in levels)
                {
                    iCurLevel++;
                    foreach (Control control in controlsForLevels)
                    {

                        var curName = string.Format("{0}{1}", control.Name, i);
                        var controlToLocate = Utils.GetControlbyName(pnlFieldHolder, curName);
                        controlToLocate.Location = new System.Drawing.Point(control.Location.X, control.Location.Y + (iCurLevel - 1) * DPIScaling(26) - pnlFieldHolder.VerticalScroll.Value);
                    }
                }

                UpdateControls();
                modified = true;
                SaveDate(false);
            }
        }

        /// <summary>
        /// Resizes the form to fit the rows and sets which row buttons can be used. All are enabled
        /// first. Then these are disabled: up on the first row, down on the last real row when
        /// there are at least two rows before the trailing one, and up, down and delete on the
        /// trailing row. Preview is only available when at least one real row exists.
        /// </summary>
        private void UpdateControls()
        {
            string name;
            // Grows 26 scaled pixels per row past the first, capped at 500 scaled. Example: four
            // rows at scale 1 give the default height plus 78.
            Height = Math.Min(m_DefaultHeight + (iCurLevel - 1) * DPIScaling(26), DPIScaling(500));

            foreach (int i in levels)
            {
                name = string.Format("{0}{1}", downButton.Name, i);
                Utils.GetControlbyName(pnlFieldHolder, name).Enabled = true;

                name = string.Format("{0}{1}", deleteButton.Name, i);
                Utils.GetControlbyName(pnlFieldHolder, name).Enabled = true;

                name = string.Format("{0}{1}", upButton.Name, i);
                Utils.GetControlbyName(pnlFieldHolder, name).Enabled = true;
            }

            name = string.Format("{0}{1}", upButton.Name, levels[0]);
            Utils.GetControlbyName(pnlFieldHolder, name).Enabled = false;

            if (levels.Count - 2 > 0)
            {
                name = string.Format("{0}{1}", downButton.Name, levels[levels.Count - 2]);
                Utils.GetControlbyName(pnlFieldHolder, name).Enabled = false;
            }

            name = string.Format("{0}{1}", downButton.Name, levels[levels.Count - 1]);
            Utils.GetControlbyName(pnlFieldHolder, name).Enabled = false;

            name = string.Format("{0}{1}", upButton.Name, levels[levels.Count - 1]);
            Utils.GetControlbyName(pnlFieldHolder, name).Enabled = false;

            name = string.Format("{0}{1}", deleteButton.Name, levels[levels.Count - 1]);
            Utils.GetControlbyName(pnlFieldHolder, name).Enabled = false;

            previewButton.Enabled = levels.Count - 1 > 0;
        }

        /// <summary>
        /// Writes the rows to the module first, so the run form opens on the current columns.
        /// </summary>
        private void previewButton__Click(object sender, EventArgs e)
        {
            SaveDate();
            var form = new PrepareSheetsIWRunForm();
            form.Init(module, iWTest);
            if (form.Init(model_, true, true, null))
                form.ShowDialog();
        }

        /// <summary>
        /// Runs the same generation as the button without a click, then saves to the module.
        /// </summary>
        public void AutoGenerateFields()
        {
            autoGenerateButton__Click(null, null);
            SaveDate();
        }

        /// <summary>
        /// Fills a row for each import field whose name is not already a column name, compared
        /// exactly. Each field goes into the current trailing row, and a new trailing row is then
        /// added. Excel and form redraw changes are wrapped for the whole batch, and the buttons
        /// are updated once at the end.
        /// </summary>
        private void autoGenerateButton__Click(object sender, EventArgs e)
        {

            using (var factory = progress_ = new ProgressFactory(model_, false, true))
            using (var changes = new ExcelChanges(excelApplication_))
            {
                SetStep(string.Format(MessagesRes.PrepareSheetsDesignerForm_AddElements), true);

                using (var changes2 = new DrawingChanges(this))
                {
                    foreach (var ci in importModel.GetFieldList())
                    {
                        if (FieldItems.Count(x => x.Name == ci.Name) > 0)
                            continue;

                        var baseCtrl =
                            (TextBox)Utils.GetControlbyName(pnlFieldHolder, "textBox_" + levels[levels.Count - 1]);
                        var typeCtrl =
                            (OwnComboBox)Utils.GetControlbyName(pnlFieldHolder, "dataTypeComboBox" + levels[levels.Count - 1]);
                        var requaredCtrl =
                            (OwnCheckBox)Utils.GetControlbyName(pnlFieldHolder, "requieredCheckBox" + levels[levels.Count - 1]);

                        // Detached so that setting the text does not run control_TextChanged,
                        // which would add a second trailing row and rebuild column tags; AddLevel
                        // supplies the new trailing row instead.
                        baseCtrl.TextChanged -= new EventHandler(control_TextChanged);
                        baseCtrl.Text = GetUniqueName(ci.Name);
                        AddLevel();
                        baseCtrl.TextChanged += new EventHandler(control_TextChanged);

                        typeCtrl.SelectedIndex = (int)Utils.ConvertDataType(ci.dataType.Value);

                        // Name is the unique display name, while ColumnName keeps the import
                        // field's own name.
                        CustomColumn customColumn = new CustomColumn() { Name = baseCtrl.Text, ColumnName = ci.Name, Type2 = Utils.ConvertDataType(ci.dataType.Value) };
                        requaredCtrl.Tag = customColumn;
                        FieldItems.Add(customColumn);
                        dataTypeComboBox__SelectedIndexChanged(typeCtrl, null);
                    }
                }
            }
            UpdateControls();
        }

        /// <summary>
        /// Returns txt, or txt followed by 1, 2 and so on, choosing the first value no real row
        /// uses as its name, compared case-sensitively. On a match the scan restarts from the first
        /// row with the next candidate. Example: with rows "A" and "A1", "A" matches, so "A1" is
        /// tried, which matches; the result is "A2".
        /// </summary>
        public string GetUniqueName(string txt)
        {

            bool find = false;
            string name = txt;
            int i = 1;
            for (int curInd = 0; curInd < levels.Count - 1; curInd++)
            {
                if (find)
                {
                    name = string.Format("{0}{1}", txt, i++);
                    find = false;
                }

                TextBox baseCtrl = (TextBox)Utils.GetControlbyName(pnlFieldHolder, "textBox_" + levels[curInd]);
                if (baseCtrl.Text == name)
                {
                    // -1 so that the loop's increment restarts the scan at row 0.
                    curInd = -1;
                    find = true;
                }
            }
            return name;
        }

        private void dataTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void requieredCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            modified = true;
        }

        private void cancelButton__Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes only the designer's component container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareSheetsIWDesignerForm));
            this.labelFields = new System.Windows.Forms.Label();
            this.labelDataType = new System.Windows.Forms.Label();
            this.labelRequierd = new System.Windows.Forms.Label();
            this.textBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.dataTypeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.requieredCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.autoGenerateButton = new System.Windows.Forms.Button();
            this.pnlFieldHolder = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlFieldHolder.SuspendLayout();
            this.SuspendLayout();
            //
            // labelFields
            //
            resources.ApplyResources(this.labelFields, "labelFields");
            this.labelFields.Name = "labelFields";
            //
            // labelDataType
            //
            resources.ApplyResources(this.labelDataType, "labelDataType");
            this.labelDataType.Name = "labelDataType";
            //
            // labelRequierd
            //
            resources.ApplyResources(this.labelRequierd, "labelRequierd");
            this.labelRequierd.Name = "labelRequierd";
            //
            // textBox_
            //
            resources.ApplyResources(this.textBox_, "textBox_");
            this.textBox_.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.textBox_.EnableOnForm = true;
            this.textBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_.Name = "textBox_";
            this.textBox_.Tag = "@@notvalidate";
            this.textBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.textBox_.UseErrorProvider = true;
            this.textBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.textBox_.VisibleOnForm = true;
            this.textBox_.TextChanged += new System.EventHandler(this.control_TextChanged);
            //
            // dataTypeComboBox
            //
            resources.ApplyResources(this.dataTypeComboBox, "dataTypeComboBox");
            this.dataTypeComboBox.CheckEnableStatus = true;
            this.dataTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dataTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataTypeComboBox.EnableOnForm = true;
            this.dataTypeComboBox.FormattingEnabled = true;
            this.dataTypeComboBox.Name = "dataTypeComboBox";
            this.dataTypeComboBox.NeedApplyFilter = false;
            this.dataTypeComboBox.Tag = "@@notvalidate";
            this.dataTypeComboBox.VisibleOnForm = true;
            this.dataTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dataTypeComboBox__SelectedIndexChanged);
            //
            // requieredCheckBox
            //
            resources.ApplyResources(this.requieredCheckBox, "requieredCheckBox");
            this.requieredCheckBox.EnableOnForm = false;
            this.requieredCheckBox.Name = "requieredCheckBox";
            this.requieredCheckBox.Tag = "@@notvalidate";
            this.requieredCheckBox.UseVisualStyleBackColor = true;
            this.requieredCheckBox.VisibleOnForm = false;
            this.requieredCheckBox.CheckedChanged += new System.EventHandler(this.requieredCheckBox__CheckedChanged);
            //
            // downButton
            //
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.Tag = "@@notvalidate";
            this.toolTip1.SetToolTip(this.downButton, resources.GetString("downButtonBox.ToolTip"));
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton__Click);
            //
            // upButton
            //
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.Tag = "@@notvalidate";
            this.toolTip1.SetToolTip(this.upButton, resources.GetString("upButton.ToolTip"));
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton__Click);
            //
            // deleteButton
            //
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Tag = "@@notvalidate";
            this.toolTip1.SetToolTip(this.deleteButton, resources.GetString("deleteButton.ToolTip"));
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton__Click);
            //
            // cancelButton
            //
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            //
            // okButton
            //
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            //
            // previewButton
            //
            resources.ApplyResources(this.previewButton, "Import");
            this.previewButton.Name = "Import";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.previewButton__Click);
            //
            // autoGenerateButton
            //
            resources.ApplyResources(this.autoGenerateButton, "autoGenerateButton");
            this.autoGenerateButton.Name = "autoGenerateButton";
            this.autoGenerateButton.UseVisualStyleBackColor = true;
            this.autoGenerateButton.Click += new System.EventHandler(this.autoGenerateButton__Click);
            //
            // pnlFieldHolder
            //
            resources.ApplyResources(this.pnlFieldHolder, "pnlFieldHolder");
            this.pnlFieldHolder.Controls.Add(this.textBox_);
            this.pnlFieldHolder.Controls.Add(this.labelFields);
            this.pnlFieldHolder.Controls.Add(this.labelDataType);
            this.pnlFieldHolder.Controls.Add(this.labelRequierd);
            this.pnlFieldHolder.Controls.Add(this.dataTypeComboBox);
            this.pnlFieldHolder.Controls.Add(this.deleteButton);
            this.pnlFieldHolder.Controls.Add(this.requieredCheckBox);
            this.pnlFieldHolder.Controls.Add(this.downButton);
            this.pnlFieldHolder.Controls.Add(this.upButton);
            this.pnlFieldHolder.Name = "pnlFieldHolder";
            //
            // PrepareSheetsIWDesignerForm
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFieldHolder);
            this.Controls.Add(this.autoGenerateButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "PrepareSheetsIWDesignerForm";
            this.pnlFieldHolder.ResumeLayout(false);
            this.pnlFieldHolder.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Label labelFields;
        private Label labelDataType;
        private Label labelRequierd;
        /// <summary>
        /// Prototype name box; clones are named "textBox_" followed by the row suffix.
        /// </summary>
        private OwnTextBox textBox_;
        private OwnComboBox dataTypeComboBox;
        private OwnCheckBox requieredCheckBox;
        private Button downButton;
        private Button upButton;
        private Button deleteButton;
        private Button cancelButton;
        private Button okButton;
        private Button previewButton;
        private Button autoGenerateButton;
        /// <summary>
        /// Holds every row's controls; its vertical scroll offset is subtracted when rows are
        /// positioned.
        /// </summary>
        private Panel pnlFieldHolder;
        private ToolTip toolTip1;
    }
}
