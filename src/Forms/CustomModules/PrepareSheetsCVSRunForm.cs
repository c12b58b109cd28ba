/*
 * Lets the user pick a worksheet column for each field of a custom module test, plus a mask text
 * box for date and time fields. Init stores the module and test. OnInit builds one label, combo
 * and text box row per field and fills the combos through InitCombos. The selection handler then
 * strips a chosen column from the other combos and returns freed ones. Run copies the chosen
 * columns and masks back onto the fields and hands them to the module. Combos are kept by field
 * type and, in creation order, in CB_Module2, whose indexes line up with the text boxes in
 * Text_Module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class PrepareSheetsCVSRunForm : BaseForm, IPrepareSheetsForm
    {
        /// <summary>
        /// Count of field rows built so far by OnInit; after its loop it equals the number of
        /// fields and drives the form height.
        /// </summary>
        private int band_index = 0;
        /// <summary>
        /// Combos for fields that are not date, time or numeric; InitCombos offers them every
        /// worksheet column.
        /// </summary>
        private readonly System.Collections.Generic.List<OwnComboBox> CB_Module = new System.Collections.Generic.List<OwnComboBox>();
        /// <summary>
        /// Every combo in creation order; index i here pairs with the text box at index i in
        /// Text_Module, which BandCbOnSelectedIndexChanged relies on.
        /// </summary>
        private readonly System.Collections.Generic.List<OwnComboBox> CB_Module2 = new System.Collections.Generic.List<OwnComboBox>();
        private readonly System.Collections.Generic.List<OwnTextBox> Text_Module = new System.Collections.Generic.List<OwnTextBox>();
        private readonly System.Collections.Generic.List<OwnComboBox> CB_Date = new System.Collections.Generic.List<OwnComboBox>();
        /// <summary>
        /// Combos for numeric fields; they accept date, numeric and time worksheet columns.
        /// </summary>
        private readonly System.Collections.Generic.List<OwnComboBox> CB_Number = new System.Collections.Generic.List<OwnComboBox>();
        private readonly System.Collections.Generic.List<OwnComboBox> CB_Time = new System.Collections.Generic.List<OwnComboBox>();
        /// <summary>
        /// Form height before extra rows are added, used as the base when the form grows.
        /// </summary>
        private int initial_height;
        private int size_Y;
        private CModule module;
        private CustomTestItem test;
        private System.Collections.Generic.List<CustomColumn> fieldItems_;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label label1;
        private OwnComboBox cbModule;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel Panel1;
        private OwnTextBox Text_module;

        public PrepareSheetsCVSRunForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fetched from the module on first read and then cached, so Init must have set module and
        /// test before anything reads it; Run edits these same cached objects before saving them.
        /// </summary>
        public List<CustomColumn> FieldItems
        {
            get
            {
                if (fieldItems_ == null)
                {
                    fieldItems_ = module.GetFieldItemsSMWithoutRecordID(test, null);
                }
                return fieldItems_;
            }
        }

        /// <summary>
        /// Has to run before OnInit, because FieldItems reads the module and test stored here.
        /// </summary>
        public void Init(CModule module, CustomTestItem test_)
        {
            test = test_;
            this.module = module;
        }
        protected override bool OnInit()
        {
            initial_height = Height;
            band_index = 0;
            foreach (CustomColumn item in FieldItems)
            {
                band_index++;
                OwnComboBox combo;
                OwnTextBox ownTextBox;
                // The first field reuses the designer's label, combo and text box; later fields
                // get copies of their size and left edge, each row placed DPIScaling(30) lower
                // than the previous one.
                if (band_index == 1)
                {
                    label1.Text = item.Name;
                    combo = cbModule;
                    ownTextBox = Text_module;
                    cbModule.Tag = item;
                    cbModule.AccessibleName = item.Name;
                    Text_module.Text = Utils.DMY2ULC(item.Mask);
                    Text_module.Tag = item;
                    // The mask box is shown only for time and date fields, but it is still added
                    // to Text_Module for every field so the indexes stay paired.
                    Text_module.Visible = item.Type2 == DataTypeTest.Time || item.Type2 == DataTypeTest.Date;
                    cbModule.ValidationType = item.Required ? OwnComboBoxValidationType.SelectionRequired : OwnComboBoxValidationType.SelectionNotRequired;
                }
                else
                {
                    Label label = new Label
                    {
                        Name = "label" + band_index.ToString(),
                        Left = label1.Left,
                        Top = label1.Top + (band_index - 1) * DPIScaling(30),
                        Text = item.Name,
                        Height = label1.Height,
                        Width = label1.Width,
                        AutoSize = false,
                    };
                    Panel1.Controls.Add(label);

                    combo = new OwnComboBox
                    {
                        Name = "cbModule" + band_index.ToString(),
                        Left = cbModule.Left,
                        Width = cbModule.Width,
                        Height = cbModule.Height,
                        Tag = item,
                        ValidationType = (item.Required) ? OwnComboBoxValidationType.SelectionRequired : OwnComboBoxValidationType.SelectionNotRequired,
                        Top = cbModule.Top + (band_index - 1) * DPIScaling(30),
                        AccessibleName = item.Name,
                    };
                    Panel1.Controls.Add(combo);

                    ownTextBox = new OwnTextBox
                    {
                        Name = "Text_Module" + band_index.ToString(),
                        Left = Text_module.Left,
                        Width = Text_module.Width,
                        Height = Text_module.Height,
                        Tag = item,
                        ValidationType = Text_module.ValidationType,
                        Top = Text_module.Top + (band_index - 1) * DPIScaling(30),
                        AccessibleName = item.Name
                    };
                    ownTextBox.Text = Utils.DMY2ULC(item.Mask);
                    ownTextBox.Visible = item.Type2 == DataTypeTest.Time || item.Type2 == DataTypeTest.Date;
                    Panel1.Controls.Add(ownTextBox);
                }
                // A combo goes into exactly one type bucket, and that bucket decides which
                // worksheet columns InitCombos and the selection handler offer it.
                if (item.Type2 == DataTypeTest.Date)
                {
                    CB_Date.Add(combo);
                }
                else if (item.Type2 == DataTypeTest.Time)
                {
                    CB_Time.Add(combo);
                }
                else if (item.Type2 == DataTypeTest.Numeric)
                {
                    CB_Number.Add(combo);
                }
                else
                {
                    CB_Module.Add(combo);
                }
                CB_Module2.Add(combo);
                Text_Module.Add(ownTextBox);
            }
            // Grows the form by one row step per extra field, capped at DPIScaling(500); if
            // DPIScaling(30) yields 30 and the initial height is 300, four fields give 300 + 3 *
            // 30 = 390.
            this.Height = Math.Min(this.initial_height + (this.band_index - 1) * DPIScaling(30), DPIScaling(500));
            InitCombos(true);

            // A cancel reported after filling the combos aborts initialisation with false.
            if (Cancel(false, true)) return false;
            foreach (OwnComboBox cm in GetAllCombos())
            {
                CustomColumn column = (CustomColumn)cm.Tag;
                // The handler is attached before the preselection, so each preselection below
                // already runs the filtering across the other combos.
                cm.SelectedIndexChanged += BandCbOnSelectedIndexChanged;
                // Tries the stored column name first; if the combo is still on the "not used"
                // entry at index 0, falls back to the field's own name.
                Utils.SetValueCombo(cm, column.ColumnName);
                if (cm.SelectedIndex == 0)
                {
                    Utils.SetValueCombo(cm, column.Name);
                }
            }
            return true;
        }
        /// <summary>
        /// Case-insensitive text match of item against every entry, including the "not used" entry
        /// at index 0.
        /// </summary>
        public bool IsContain(OwnComboBox combo, ColumnHeaderData item)
        {
            string target = Utils.ToString(item).ToUpper();
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (Utils.ToString(combo.Items[i]).ToUpper() == target)
                {
                    return true;
                }
            }

            return false;
        }
        public override void Run()
        {
            List<OwnComboBox> list = GetAllCombos();
            object upperCaseRowLetter = BaseForm.model_.ExcelApplication.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseRowLetter];
            object upperCaseColumnLetter = BaseForm.model_.ExcelApplication.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseColumnLetter];
            // Changes the culture of the current thread, and it stays en-US after Run returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Every field is cleared first, so a field left on "not used" ends with an empty
            // column name and index -1.
            foreach (CustomColumn item in FieldItems)
            {
                item.ColumnName = string.Empty;
                item.ColumnIndex = -1;
            }
            foreach (OwnComboBox item in list)
            {
                // Only real columns are ColumnHeaderData; the "not used" entry is a plain string
                // and leaves the field cleared.
                if (item.SelectedItem is ColumnHeaderData SelectedItem)
                {
                    CustomColumn item2 = (CustomColumn)item.Tag;
                    item2.ColumnName = Utils.ToString(SelectedItem.HeaderValue);
                    item2.ColumnIndex = SelectedItem.ColumnIndex;
                }
            }
            // Mask text is converted back with ULC2DMY, the reverse of the DMY2ULC conversion
            // applied when the rows were built.
            foreach (OwnTextBox item in Text_Module)
            {
                ((CustomColumn)item.Tag).Mask = Utils.ULC2DMY(item.Text);
            }
            module.SetFieldItemsSM(test, FieldItems);
        }
        /// <summary>
        /// Order is date, time, other, numeric, which differs from creation order, so indexes in
        /// this list must not be used against Text_Module.
        /// </summary>
        private List<OwnComboBox> GetAllCombos()
        {
            List<OwnComboBox> list = new List<OwnComboBox>();
            list.AddRange(CB_Date);
            list.AddRange(CB_Time);
            list.AddRange(CB_Module);
            list.AddRange(CB_Number);

            return list;
        }
        /// <summary>
        /// Each combo gets "not used" at index 0 and selected, then the worksheet columns its type
        /// accepts, in ColumnsWorksheet order.
        /// </summary>
        protected void InitCombos(bool validate = true)
        {
            List<OwnComboBox> list = GetAllCombos();
            foreach (OwnComboBox item in list)
            {
                item.Items.Clear();
                item.Items.Add(MessagesRes.PSBaseForm_not_used);
                item.SelectedIndex = 0;
            }
            int num = 0;
            // The progress object is also stored in progress_ and is disposed in the finally block
            // even on the early return.
            ProgressFactory progress = (progress_ = new ProgressFactory(model_, false, true));
            try
            {
                if (Cancel(false, true))
                {
                    return;
                }
                foreach (CustomColumn item2 in test.ColumnsWorksheet)
                {
                    foreach (OwnComboBox item3 in CB_Module)
                    {
                        item3.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                    }
                    // Date and time columns go to their own combos and also to numeric combos;
                    // numeric columns go only to numeric combos.
                    if (item2.Type2 == DataTypeTest.Date)
                    {
                        foreach (OwnComboBox item4 in CB_Date)
                        {
                            item4.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                        }
                        foreach (OwnComboBox item5 in CB_Number)
                        {
                            item5.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                        }
                    }
                    if (item2.Type2 == DataTypeTest.Numeric)
                    {
                        foreach (OwnComboBox item6 in CB_Number)
                        {
                            item6.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                        }
                    }
                    if (item2.Type2 == DataTypeTest.Time)
                    {
                        foreach (OwnComboBox item7 in CB_Time)
                        {
                            item7.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                        }
                        foreach (OwnComboBox item8 in CB_Number)
                        {
                            item8.Items.Add(new ColumnHeaderData(item2.ColumnName, item2.ColumnIndex));
                        }
                    }
                    num++;
                }
            }
            finally
            {
                if (progress != null)
                {
                    progress.Dispose();
                }
            }
        }
        /// <summary>
        /// OK defers to the base TryRun.
        /// </summary>
        private void okButton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }
        private void BandCbOnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            OwnComboBox ownComboBox = sender as OwnComboBox;
            int num = CB_Module2.IndexOf(ownComboBox);
            // A chosen column switches the paired mask box to AcceptTextWithFlag validation, and
            // "not used" makes it TextNotRequired.
            Text_Module[num].ValidationType = ((ownComboBox.SelectedIndex > 0) ? OwnTextBoxValidationType.AcceptTextWithFlag : OwnTextBoxValidationType.TextNotRequired);
            // Text of every column currently chosen in any combo; index 0 is excluded so "not
            // used" never counts.
            List<string> list = new List<string>();
            foreach (OwnComboBox item2 in CB_Module2)
            {
                if (item2.SelectedIndex > 0)
                {
                    list.Add(item2.SelectedItem.ToString());
                }
            }
            List<int> list2 = new List<int>();
            // Each combo drops entries already chosen elsewhere but keeps its own selection.
            foreach (OwnComboBox item3 in CB_Module2)
            {
                for (int i = 1; i < item3.Items.Count; i++)
                {
                    if (i != item3.SelectedIndex && list.Contains(item3.Items[i].ToString()))
                    {
                        list2.Add(i);
                    }
                }
                // Indexes were collected in ascending order and are removed from the highest down,
                // so earlier removals do not shift the ones still pending.
                for (int num2 = list2.Count - 1; num2 >= 0; num2--)
                {
                    item3.Items.RemoveAt(list2[num2]);
                }
                list2.Clear();
            }
            // Second pass: each combo gets back the columns its type accepts that it no longer
            // lists and that no combo has chosen.
            List<CustomColumn> columnsWorksheet = test.ColumnsWorksheet;
            foreach (OwnComboBox item5 in CB_Module2)
            {
                List<CustomColumn> list3 = new List<CustomColumn>();
                if (CB_Time.Contains(item5))
                {
                    list3.AddRange(from x in columnsWorksheet
                                   where x.Type2 == DataTypeTest.Time
                                   select x);
                }
                if (CB_Date.Contains(item5))
                {
                    list3.AddRange(from x in columnsWorksheet
                                   where x.Type2 == DataTypeTest.Date
                                   select x);
                }
                if (CB_Number.Contains(item5))
                {
                    list3.AddRange(from x in columnsWorksheet
                                   where x.Type2 == DataTypeTest.Date || x.Type2 == DataTypeTest.Numeric || x.Type2 == DataTypeTest.Time
                                   select x);
                }
                if (CB_Module.Contains(item5))
                {
                    list3.AddRange(columnsWorksheet);
                }
                // Linear search from index 1 for an entry whose text equals the column name.
                foreach (CustomColumn item6 in list3)
                {
                    bool flag = true;
                    int j = 1;
                    while (true)
                    {
                        if (j < item5.Items.Count)
                        {
                            if (item5.Items[j].ToString() == item6.ColumnName)
                            {
                                flag = false;
                                break;
                            }
                            j++;
                            continue;
                        }
                        break;
                    }
                    if (flag && !list.Contains(item6.ColumnName))
                    {
                        InsertItemToComboBox(item5, new ColumnHeaderData(item6.ColumnName, item6.ColumnIndex));
                    }
                }
            }
        }
        /// <summary>
        /// Inserts value before the first entry from index 1 that has non-empty text comparing less
        /// than or equal to value, else appends it. With entries "not used", "B", "D" and value
        /// "C", i = 1 gives "C" &gt;= "B", so the result is "not used", "C", "B", "D".
        /// </summary>
        public void InsertItemToComboBox(OwnComboBox cb, ColumnHeaderData value)
        {
            using (new EventSuppressor(cb))
            {
                string strA = string.Empty;
                // The selected item is kept and set again after the insert, because inserting
                // above it shifts its index.
                object selectedItem = cb.SelectedItem;
                for (int i = 1; i < cb.Items.Count; i++)
                {
                    // strA stays empty, so num is negative for any entry with non-empty text;
                    // entries with empty text are skipped.
                    int num = strA.CompareTo(cb.Items[i].ToString());
                    if (value.ToString().CompareTo(cb.Items[i].ToString()) >= 0 && num < 0)
                    {
                        cb.Items.Insert(i, value);
                        cb.SelectedItem = selectedItem;
                        return;
                    }
                }
                cb.Items.Add(value);
                cb.SelectedItem = selectedItem;
            }
        }
        /// <summary>
        /// Disposes designer components when disposing, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: the Cancel button closes with DialogResult.Cancel, and OK is wired to
        /// okButton__Click, which calls TryRun.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareSheetsCVSRunForm));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cbModule = new TeamMateVSTO.Controls.OwnComboBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Text_module = new TeamMateVSTO.Controls.OwnTextBox();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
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
            this.okButton.AutoEllipsis = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // cbModule
            // 
            resources.ApplyResources(this.cbModule, "cbModule");
            this.cbModule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cbModule.CheckEnableStatus = true;
            this.cbModule.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModule.EnableOnForm = true;
            this.cbModule.FormattingEnabled = true;
            this.cbModule.Name = "cbModule";
            this.cbModule.NeedApplyFilter = false;
            this.cbModule.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.cbModule.VisibleOnForm = true;
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Controls.Add(this.Text_module);
            this.Panel1.Controls.Add(this.cbModule);
            this.Panel1.Controls.Add(this.label1);
            this.Panel1.Name = "Panel1";
            // 
            // Text_module
            // 
            resources.ApplyResources(this.Text_module, "Text_module");
            this.Text_module.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.Text_module.EnableOnForm = true;
            this.Text_module.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Text_module.Name = "Text_module";
            this.Text_module.Type = TeamMateVSTO.Model.DataType.Text;
            this.Text_module.UseErrorProvider = true;
            this.Text_module.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.Text_module.VisibleOnForm = true;
            // 
            // PrepareSheetsRunForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "PrepareSheetsRunForm";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
