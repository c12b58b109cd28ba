/*
 * Lets the user edit a test's custom columns as rows of name, data type and required flag, then
 * writes them back to the module. OnInit takes a cloned copy of the module's fields and a set of
 * template row controls from a second instance of the form. AddLevel clones those templates into
 * the scrolling panel, names each clone with a row suffix and records the suffix in ids; the last
 * entry in ids is always an empty trailing row. Typing into that row appends a new one, and the
 * up, down and delete buttons reorder or drop rows. SaveFields reads the rows in display order
 * into CustomColumn objects and hands them to the module; Init must run before OnInit, because
 * OnInit reads Module and test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Each row is a group of cloned controls named "&lt;templateName&gt;_&lt;suffix&gt;". Every
    /// lookup goes through Utils.GetControlbyName with that pattern, so a renamed template breaks
    /// all row access.
    /// </summary>
    public class PrepareSheetsDesignerForm : BaseForm, IPrepareSheetsForm
    {
        /// <summary>
        /// When true together with editFlag, SaveFields shows a notice before saving, but it saves
        /// anyway.
        /// </summary>
        public bool IsMergeMode { get; set; }

        /// <summary>
        /// Template controls taken from a separate form instance in OnInit. AddLevel clones them
        /// and deleteButton__Click uses their positions as the layout origin, and OnClosing
        /// disposes them.
        /// </summary>
        private List<Control> disposable = new List<Control>();
        /// <summary>
        /// Form height before any rows are added, captured in OnInit; UpdateControls grows the form
        /// from this base.
        /// </summary>
        int prevHeight = 0;
        /// <summary>
        /// Number of rows now shown, including the trailing blank row. It is kept equal to
        /// ids.Count, and control_TextChanged relies on that.
        /// </summary>
        private int cnt = 0;
        /// <summary>
        /// Last row suffix issued. It only increases, so suffixes of deleted rows are never reused
        /// and control names stay unique.
        /// </summary>
        private int n = 0;
        /// <summary>
        /// Next tab index given to a clone; Init resets it to 1.
        /// </summary>
        private int tabIndex = 21;
        /// <summary>
        /// Row suffixes in display order. The final entry is the blank trailing row, which is why
        /// most loops stop at ids.Count - 1.
        /// </summary>
        private List<int> ids = new List<int>();
        /// <summary>
        /// Set by any text, type, required or delete change; SaveFields reads it.
        /// </summary>
        private bool editFlag = false;
        private CustomTestItem test = null;
        private HiddenWorkbook modelTable;
        private List<CustomColumn> fieldItems;

        public PrepareSheetsDesignerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form initialises. A workbook that HiddenWorkbook reports as
        /// invalid disables auto-generation and preview from the start.
        /// </summary>
        public void Init(CModule module, CustomTestItem test_)
        {
            ids = new List<int>();
            Module = module;
            test = test_;
            modelTable = new HiddenWorkbook(test);
            tabIndex = 1;
            helpTopic_ = Utils.GetHelpTopic(MessagesRes.HelpTopicsSingleMinded_prepare);
            if (!modelTable.IsWorkbookValid())
            {
                autoGenerateButton.Enabled = false;
                previewButton.Enabled = false;
            }
        }

        #region Properties
        public CModule Module { get; set; }
        /// <summary>
        /// Lazily creates an empty list, so callers never see null.
        /// </summary>
        public List<CustomColumn> FieldItems
        {
            get
            {
                if (fieldItems == null)
                {
                    fieldItems = new List<CustomColumn>();
                }
                return fieldItems;
            }
            set => fieldItems = value;
        }
        #endregion

        /// <summary>
        /// Disposes the template controls, which are never added to this form's panel.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            foreach (var i in disposable)
                i.Dispose();
            disposable.Clear();
            base.OnClosing(e);
        }

        protected override bool OnInit()
        {
            // The fields are cloned, so edits in the rows change the copies until SaveFields
            // passes them back through SetFieldItemsSM.
            var filtered = Module.GetFieldItemsSMWithoutRecordID(test, null);
            FieldItems = Utils.Clone(filtered);
            // Disabled here; UpdateControls re-enables it only for a valid workbook with at least
            // one filled row.
            previewButton.Enabled = false;
            prevHeight = this.Height;
            // A fresh instance supplies untouched template controls at their design positions.
            // Their names match this form's own fields, so the name comparisons in AddLevel and
            // UpdateControls work.
            var frm = new PrepareSheetsDesignerForm();
            this.disposable = new List<Control>(new Control[]
            {
                frm.fieldNameTextBox,
                frm.dataTypeComboBox,
                frm.requieredCheckBox,
                frm.upButton,
                frm.deleteButton,
                frm.downButton
            });
            Update();
            Utils.AdjustControlImagesDpiScale(frm);
            return true;
        }

        /// <summary>
        /// Appends one row below the current last row and registers its suffix at the end of ids.
        /// Callers that read the new controls look them up by the updated n.
        /// </summary>
        public void AddLevel()
        {
            cnt++;
            n++;

            foreach (var child in disposable)
            {
                Control column = Utils.Clone(child);
                column.Visible = true;
                column.TabIndex = tabIndex++;
                column.Name = $"{child.Name}_{n}";
                Panel.Controls.Add(column);
                // Rows are spaced 26 scaled pixels apart. Subtracting the scroll offset places the
                // clone correctly when the panel is scrolled. For example, with a template Y of
                // 40, an unchanged scale and no scroll, the third row lands at 40 + 2*26 = 92.
                column.Location = new Point(child.Location.X, child.Location.Y + (cnt - 1) * DPIScaling(26) - Panel.VerticalScroll.Value);
                // The check box gets no row number in Tag, because its Tag later holds the
                // CustomColumn the row edits. It also skips the TextChanged hook below.
                if (child.Name == requieredCheckBox.Name)
                {
                    column.Tag = null;
                    ((OwnCheckBox)column).Checked = false;
                    ((OwnCheckBox)column).CheckedChanged += requieredCheckBox__CheckedChanged;
                    continue;
                }
                column.Tag = n;
                if (child.Name == dataTypeComboBox.Name)
                {
                    ((OwnComboBox)column).SetDataSource(typeof(DataTypeTest));
                    ((OwnComboBox)column).SelectedIndexChanged += dataTypeComboBox__SelectedIndexChanged;
                }
                else if (child.Name == upButton.Name)
                {
                    column.Click += upButton__Click;
                    ToolTip.SetToolTip(column, MessagesRes.CustomModule_ToolTip_UpFieldButton);
                }
                else if (child.Name == downButton.Name)
                {
                    column.Click += downButton__Click;
                    ToolTip.SetToolTip(column, MessagesRes.CustomModule_ToolTip_DownFieldButton);
                }
                else if (child.Name == deleteButton.Name)
                {
                    column.Click += deleteButton__Click;
                    ToolTip.SetToolTip(column, MessagesRes.CustomModule_ToolTip_XFieldButton);
                }
                // Hooked on every non-checkbox clone, including the combo box and the buttons; the
                // handler returns early for anything that is not a TextBox.
                column.TextChanged += control_TextChanged;
            }
            ids.Add(n);
        }

        /// <summary>
        /// Builds one row per loaded field, then the blank trailing row, then fixes the button
        /// states and the form height.
        /// </summary>
        private void Update()
        {
            List<String> elements = new List<string>();
            FieldItems.ForEach(field =>
            {
                TextBox fieldNameTextBox;
                OwnComboBox dataTypeComboBox;
                OwnCheckBox requiredCheckBox;
                // AddLevel advances n, so the lookups below find the row just created.
                AddLevel();
                fieldNameTextBox = (TextBox)Utils.GetControlbyName(Panel, $"fieldNameTextBox_{n}");
                dataTypeComboBox = (OwnComboBox)Utils.GetControlbyName(Panel, $"dataTypeComboBox_{n}");
                requiredCheckBox = (OwnCheckBox)Utils.GetControlbyName(Panel, $"requieredCheckBox_{n}");
                // Each value is set inside an EventSuppressor scope while loading.
                using (new EventSuppressor(fieldNameTextBox))
                    fieldNameTextBox.Text = field.Name;
                using (new EventSuppressor(dataTypeComboBox))
                    dataTypeComboBox.SelectedIndex = (int)field.Type2;
                using (new EventSuppressor(requiredCheckBox))
                    requiredCheckBox.Checked = field.Required;
                // Compares names exactly, case included. The first occurrence stays unmarked and
                // only later duplicates are coloured.
                if (elements.Contains(field.Name))
                {
                    fieldNameTextBox.BackColor = OwnColors.InvalidValue;
                }
                else
                {
                    elements.Add(field.Name);
                }
                // Links the row to its existing CustomColumn, so SaveFields updates that object in
                // place instead of creating a new one.
                requiredCheckBox.Tag = field;
            });
            AddLevel();
            UpdateControls();
        }

        /// <summary>
        /// Validates names whenever any row's text box changes, and grows the list when the user
        /// types into the trailing blank row.
        /// </summary>
        private void control_TextChanged(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;
            editFlag = true;
            using (var di = new DrawingChanges(this))
            {
                var textBox = (TextBox)sender;
                int index = (int)textBox.Tag;
                // Typing into the last row makes it a real row, so a new blank row is appended
                // below it.
                if (ids.IndexOf(index) == cnt - 1)
                {
                    AddLevel();
                    UpdateControls();
                }
                // ищем все наименования вычисляемых колонок
                var allColumns = Module.GetFieldsofEntireBranch(test).Where(x => x.IsCalc).Select(x => x.Name.ToLower());
                List<string> dugCol = new List<string>();   // массив уже задействованных наименований

                // After the append above, the edited row is no longer trailing, so it falls inside
                // this range and is skipped by name below.
                for (int i = 0; i < ids.Count - 1; i++)
                {
                    int j = ids[i];
                    var fieldNameTextBox = (OwnTextBox)Utils.GetControlbyName(Panel, $"fieldNameTextBox_{j}");
                    fieldNameTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
                    fieldNameTextBox.UpdateStatus(false);
                    if (fieldNameTextBox.Name.ToLower() == textBox.Name.ToLower())
                        continue;
                    dugCol.Add(fieldNameTextBox.Text.ToLower());
                    // A case-insensitive match with any other row marks the edited box and stops
                    // the pass, so the rows after it are not rechecked.
                    if (fieldNameTextBox.Text.ToLower().Equals(textBox.Text.ToLower()))
                    {
                        textBox.BackColor = OwnColors.InvalidValue;
                        break;
                    }
                    // A row is marked when its name is a calculated column name or repeats an
                    // earlier row's name already collected in dugCol.
                    if (allColumns.Contains(fieldNameTextBox.Text.ToLower())
                        || dugCol.Count(z => z == fieldNameTextBox.Text.ToLower()) > 1)
                    {// или помечаем как дублированную 
                        fieldNameTextBox.BackColor = OwnColors.InvalidValue;
                    }
                }
                // The edited box is also checked on its own against calculated column names.
                if (allColumns.Contains(textBox.Text.ToLower()))
                    textBox.BackColor = OwnColors.InvalidValue;
            }
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        public override void Run()
        {
            SaveFields();
        }

        /// <summary>
        /// Rebuilds the field list from the rows in display order, skipping the trailing blank row.
        /// </summary>
        public void SaveFields()
        {
            if (editFlag && IsMergeMode)
            {
                ViewsHelper.ShowMessage(MessagesRes.PrepareSheetsDesignerForm_modified_field);
            }
            var fieldItems = new List<CustomColumn>();
            for (int i = 0; i < ids.Count - 1; i++)
            {
                var idx = ids[i];
                var fieldName = (TextBox)Utils.GetControlbyName(Panel, $"fieldNameTextBox_{idx}");
                var dataTypeComboBox = (OwnComboBox)Utils.GetControlbyName(Panel, $"dataTypeComboBox_{idx}");
                var requiredCheckBox = (OwnCheckBox)Utils.GetControlbyName(Panel, $"requieredCheckBox_{idx}");

                CustomColumn field = null;
                if (requiredCheckBox.Tag is CustomColumn)
                {
                    field = (CustomColumn)requiredCheckBox.Tag;
                }
                if (field != null)
                {
                    field.Name = fieldName.Text;
                    field.Required = requiredCheckBox.Checked;
                    field.Type2 = (DataTypeTest)dataTypeComboBox.SelectedIndex;
                }
                else
                {
                    field = new CustomColumn()
                    {
                        Name = fieldName.Text,
                        Required = requiredCheckBox.Checked,
                        Type2 = (DataTypeTest)dataTypeComboBox.SelectedIndex,
                        test = test
                    };
                }
                // An exact name match in the test's current items carries over the column mapping
                // and enabled state. A name with no match leaves those three properties as the
                // field already had them.
                var existingItem = test.FieldItems2.FirstOrDefault(x => x.Name == field.Name);
                if (existingItem != null)
                {
                    field.ColumnName = existingItem.ColumnName;
                    field.ColumnIndex = existingItem.ColumnIndex;
                    field.IsEnabled = existingItem.IsEnabled;
                }
                fieldItems.Add(field);
            }
            // The same list instance becomes FieldItems and is passed to the module.
            FieldItems = fieldItems;
            Module.SetFieldItemsSM(test, fieldItems);
        }

        private void upButton__Click(object sender, EventArgs e)
        {
            // Tag holds the row suffix, not the position; IndexOf converts it. With ids [1,4,5,6]
            // and up pressed on row 5, position 2 swaps with 1, giving [1,5,4,6].
            int idx1 = (int)((Button)sender).Tag;
            int idx2 = ids.IndexOf(idx1);
            // The first row cannot rise, and the trailing blank row never moves.
            if (idx2 == 0 || idx2 >= ids.Count - 1)
            {
                return;
            }
            ChangeLevel(idx2, idx2 - 1);
        }

        /// <summary>
        /// Takes two positions in ids. It swaps the rows' locations and Enabled states so that
        /// boundary button states stay with the screen position, which means no UpdateControls call
        /// is needed after a move.
        /// </summary>
        private void ChangeLevel(int idx1, int idx2)
        {
            foreach (var i in disposable)
            {
                string s1 = "", s2 = "";
                s1 = $"{i.Name}_{ids[idx1]}";
                s2 = $"{i.Name}_{ids[idx2]}";
                Control ctrl1 = Utils.GetControlbyName(Panel, s1);
                Control ctrl2 = Utils.GetControlbyName(Panel, s2);

                var pos1 = ctrl1.Location;

                ctrl1.Location = ctrl2.Location;
                ctrl2.Location = pos1;

                var enabled = ctrl1.Enabled;
                ctrl1.Enabled = ctrl2.Enabled;
                ctrl2.Enabled = enabled;
            }
            int temp = ids[idx1];
            ids[idx1] = ids[idx2];
            ids[idx2] = temp;
        }

        private void downButton__Click(object sender, EventArgs e)
        {
            int idx1 = (int)((Button)sender).Tag;
            int idx2 = ids.IndexOf(idx1);
            // A row cannot move into the trailing blank position. With ids [1,2,3], down on row 2
            // at position 1 gives 2 >= 2 and returns.
            if (idx2 + 1 >= ids.Count - 1) return;
            ChangeLevel(idx2, idx2 + 1);
        }

        /// <summary>
        /// Drops one real row, moves its controls out of the panel, then re-lays every remaining
        /// row from the template positions so no gap is left.
        /// </summary>
        private void deleteButton__Click(object sender, EventArgs e)
        {
            using (var di = new DrawingChanges(this))
            {
                if (ids.Count == 1) // не можем удалить единственную запись
                    return;
                int id = (int)((Button)sender).Tag;
                // определяем порядковый номер на форме
                int idx1 = ids.IndexOf(id);
                if (idx1 >= ids.Count - 1) return; // последнюю запись удалять нельзя
                foreach (var i in disposable)
                {
                    string s1 = $"{i.Name}_{ids[idx1]}";
                    // Adding the control to DisposableList re-parents it out of Panel before the
                    // key removal.
                    DisposableList.Controls.Add(Panel.Controls[s1]);
                    Panel.Controls.RemoveByKey(s1);
                }

                ids.RemoveAt(idx1);
                // cnt is recounted while positioning, so it again equals ids.Count.
                cnt = 0;
                foreach (var i in ids)
                {
                    cnt++;
                    foreach (var j in disposable)
                    {
                        string s2 = "";
                        s2 = $"{j.Name}_{i}";
                        Control ctrl = j;
                        var clone = Utils.GetControlbyName(Panel, s2);
                        var pos = ctrl.Location;
                        clone.Location = new Point(pos.X, pos.Y + ((cnt - 1) * DPIScaling(26)) - Panel.VerticalScroll.Value);
                    }
                }
                UpdateControls();
                editFlag = true;
            }
        }

        /// <summary>
        /// Resizes the form to fit the rows and sets the enabled state of every row's buttons from
        /// its position.
        /// </summary>
        private void UpdateControls()
        {
            // The form grows 26 scaled pixels per extra row, capped at 500 scaled. For example,
            // with a base of 300, five rows and an unchanged scale, the height is 300 + 4*26 =
            // 404.
            this.Height = Math.Min(prevHeight + (cnt - 1) * DPIScaling(26), DPIScaling(500));
            foreach (var i in ids)
            {
                string s3 = "", s4 = "", s5 = "";
                s3 = $"{deleteButton.Name}_{i}";
                s4 = $"{downButton.Name}_{i}";
                s5 = $"{upButton.Name}_{i}";
                Utils.GetControlbyName(Panel, s5).Enabled = true;
                Utils.GetControlbyName(Panel, s3).Enabled = true;
                Utils.GetControlbyName(Panel, s4).Enabled = true;
            }

            string upFirstButtonName = $"{upButton.Name}_{ids[0]}";
            Utils.GetControlbyName(Panel, upFirstButtonName).Enabled = false;

            // Runs only with at least two real rows; it disables down on the last real row.
            if (ids.Count - 2 > 0)
            {
                string s4 = downButton.Name + "_" + ids[ids.Count - 2].ToString();
                Utils.GetControlbyName(Panel, s4).Enabled = false;
            }
            // The blank trailing row can never be moved or deleted.
            string hName = downButton.Name + "_" + ids[ids.Count - 1].ToString();
            string vName = upButton.Name + "_" + ids[ids.Count - 1].ToString();
            string delLastButtonName = deleteButton.Name + "_" + ids[ids.Count - 1].ToString();
            Utils.GetControlbyName(Panel, hName).Enabled = false;
            Utils.GetControlbyName(Panel, vName).Enabled = false;
            Utils.GetControlbyName(Panel, delLastButtonName).Enabled = false;

            if (modelTable.IsWorkbookValid())
                previewButton.Enabled = ids.Count - 1 > 0;
        }

        private void previewButton__Click(object sender, EventArgs e)
        {
            // Saves first, so the run form sees the current rows through the module.
            SaveFields();
            PrepareSheetsRunForm frm = new PrepareSheetsRunForm();
            frm.Init(Module, test);
            if (!frm.Init(model_, true, true, null))
                return;
            frm.ShowDialog();
        }

        /// <summary>
        /// Usable without user interaction, but only after OnInit has created the trailing row,
        /// because autoGenerateButton__Click reads ids[ids.Count - 1].
        /// </summary>
        public void AutoGenerateFields()
        {
            autoGenerateButton__Click(null, null);
            SaveFields();
        }

        /// <summary>
        /// Appends one row per workbook column after any existing rows, with names made unique
        /// against the rows already present.
        /// </summary>
        private void autoGenerateButton__Click(object sender, EventArgs e)
        {
            using (progress_ = new ProgressFactory(model_, false, true))
            using (var excel = new ExcelChanges(excelApplication_))  // чтобы не получить эксепшен при присваивании значений в ячейки 
            {
                progress_.SetStep(MessagesRes.Preparing, this, true);
                List<ColumnsItem> items = new List<ColumnsItem>();
                // Columns are numbered from 1 in workbook order.
                int delta = 1;
                List<CustomColumn> columns = modelTable.GetColumns(true);
                // With no columns, a message is shown and nothing is added, so the layout is left
                // untouched.
                if (columns.Count == 0)
                {
                    ViewsHelper.ShowMessage(MessagesRes.BaseForm_worksheet_is_empty);
                    return;
                }
                foreach (var column in columns)
                {
                    ColumnsItem columnsItem = new ColumnsItem();
                    columnsItem.Name = Utils.ToString(column.Name);
                    columnsItem.type2 = column.Type2;
                    columnsItem.columnIndex = delta++;
                    items.Add(columnsItem);
                }

                SetStep(string.Format(MessagesRes.PrepareSheetsDesignerForm_AddElements), true);

                using (var di = new DrawingChanges(this))
                {
                    foreach (var item in items)
                    {
                        // Always fills the current trailing row. AddLevel then appends a new blank
                        // row for the next item.
                        TextBox tb = (TextBox)Utils.GetControlbyName(Panel, $"fieldNameTextBox_{ids[ids.Count - 1]}");
                        OwnComboBox cb = (OwnComboBox)Utils.GetControlbyName(Panel, $"dataTypeComboBox_{ids[ids.Count - 1]}");
                        OwnCheckBox ch = (OwnCheckBox)Utils.GetControlbyName(Panel, $"requieredCheckBox_{ids[ids.Count - 1]}");

                        // Detaching the handler stops control_TextChanged from appending a second
                        // row or validating while text is set programmatically.
                        tb.TextChanged -= control_TextChanged;
                        tb.Text = GetUniqueName(item.Name);
                        AddLevel();
                        tb.TextChanged += control_TextChanged;
                        // This assignment is not detached, so
                        // dataTypeComboBox__SelectedIndexChanged can run and set editFlag.
                        cb.SelectedIndex = (int)item.type2;
                        var temp = new CustomColumn()
                        {
                            Name = tb.Text,
                            Type2 = (DataTypeTest)cb.SelectedIndex
                        };
                        // Tagging the check box makes SaveFields reuse this object rather than
                        // build a new one.
                        ch.Tag = temp;
                        FieldItems.Add(temp);
                    }
                }
            }
            UpdateControls();
        }

        /// <summary>
        /// Returns txt, or txt_1, txt_2 and so on, choosing the first candidate that no real row
        /// holds exactly. With rows "Amount" and "Amount_1", "Amount" matches and the scan restarts
        /// with "Amount_1", which matches, so the result is "Amount_2".
        /// </summary>
        public string GetUniqueName(string txt)
        {
            bool flag = false;
            string txt1 = txt;
            int n2 = 1;
            for (int i = 0; i < ids.Count - 1; i++)
            {
                if (flag)
                {
                    txt1 = $"{txt}_{n2++}";
                    flag = false;
                }
                int idx1 = ids[i];
                if (((TextBox)Utils.GetControlbyName(Panel, "fieldNameTextBox_" + idx1.ToString())).Text == txt1)
                {
                    // Setting i to -1 restarts the scan at row 0 after the increment, and the flag
                    // makes the next pass try the next suffix.
                    i = -1;
                    flag = true;
                }
            }
            return txt1;
        }

        private void dataTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            editFlag = true;
        }

        private void requieredCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            editFlag = true;
        }

        /// <summary>
        /// Очищаем ресурсы.
        /// </summary>
        /// <param name="disposing">_true_, если управляемые ресурсы должны быть удалены.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                modelTable?.Dispose();
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareSheetsDesignerForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fieldNameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.dataTypeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.requieredCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.downButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.autoGenerateButton = new System.Windows.Forms.Button();
            this.Panel = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // fieldNameTextBox
            // 
            resources.ApplyResources(this.fieldNameTextBox, "fieldNameTextBox");
            this.fieldNameTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.fieldNameTextBox.EnableOnForm = true;
            this.fieldNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fieldNameTextBox.Name = "fieldNameTextBox";
            this.fieldNameTextBox.Tag = "0";
            this.fieldNameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.fieldNameTextBox.UseErrorProvider = true;
            this.fieldNameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.fieldNameTextBox.VisibleOnForm = true;
            this.fieldNameTextBox.TextChanged += new System.EventHandler(this.control_TextChanged);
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
            this.dataTypeComboBox.Tag = "0";
            this.dataTypeComboBox.VisibleOnForm = true;
            this.dataTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dataTypeComboBox__SelectedIndexChanged);
            // 
            // requieredCheckBox
            // 
            resources.ApplyResources(this.requieredCheckBox, "requieredCheckBox");
            this.requieredCheckBox.EnableOnForm = false;
            this.requieredCheckBox.Name = "requieredCheckBox";
            this.requieredCheckBox.Tag = "0";
            this.requieredCheckBox.UseVisualStyleBackColor = true;
            this.requieredCheckBox.VisibleOnForm = false;
            this.requieredCheckBox.CheckedChanged += new System.EventHandler(this.requieredCheckBox__CheckedChanged);
            // 
            // downButton
            // 
            resources.ApplyResources(this.downButton, "downButton");
            this.downButton.Name = "downButton";
            this.downButton.Tag = "0";
            this.ToolTip.SetToolTip(this.downButton, resources.GetString("downButton.ToolTip"));
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.downButton__Click);
            // 
            // upButton
            // 
            resources.ApplyResources(this.upButton, "upButton");
            this.upButton.Name = "upButton";
            this.upButton.Tag = "0";
            this.ToolTip.SetToolTip(this.upButton, resources.GetString("upButton.ToolTip"));
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.upButton__Click);
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Tag = "0";
            this.ToolTip.SetToolTip(this.deleteButton, resources.GetString("deleteButton.ToolTip"));
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton__Click);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // previewButton
            // 
            resources.ApplyResources(this.previewButton, "previewButton");
            this.previewButton.Name = "previewButton";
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
            // Panel
            // 
            resources.ApplyResources(this.Panel, "Panel");
            this.Panel.Controls.Add(this.fieldNameTextBox);
            this.Panel.Controls.Add(this.label1);
            this.Panel.Controls.Add(this.label2);
            this.Panel.Controls.Add(this.label3);
            this.Panel.Controls.Add(this.dataTypeComboBox);
            this.Panel.Controls.Add(this.deleteButton);
            this.Panel.Controls.Add(this.requieredCheckBox);
            this.Panel.Controls.Add(this.downButton);
            this.Panel.Controls.Add(this.upButton);
            this.Panel.Name = "Panel";
            // 
            // PrepareSheetsDesignerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.autoGenerateButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "PrepareSheetsDesignerForm";
            this.Panel.ResumeLayout(false);
            this.Panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These design-time row controls supply names for building and finding clones; the clones
        /// themselves come from the template instance.
        /// </summary>
        private TeamMateVSTO.Controls.OwnTextBox fieldNameTextBox;
        private TeamMateVSTO.Controls.OwnComboBox dataTypeComboBox;
        private TeamMateVSTO.Controls.OwnCheckBox requieredCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Button autoGenerateButton;
        private System.Windows.Forms.Panel Panel;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
