/*
 * Builds a dialog that maps each custom column of a test to a column of the IW import data, with
 * one label and drop-down per column, and saves the chosen column names and indexes back through
 * the module. Init supplies the module and test. OnInit then creates one row per FieldItems entry,
 * files each combo under date, time, numeric or text, opens the import model, and fills the combos
 * with type-compatible columns through InitCombos. On each selection change,
 * BandCbOnSelectedIndexChanged hides columns already chosen elsewhere and restores freed ones. Run
 * writes the selections into the CustomColumn items and hands them to the module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public class PrepareSheetsIWRunForm : BaseForm, IPrepareSheetsForm
    {
        /// <summary>
        /// Number of field rows built by the last OnInit; row n sits n-1 steps below the designer
        /// row.
        /// </summary>
        private int rows = 0;
        /// <summary>
        /// OnInit puts each combo into exactly one of the date, time, numeric or text lists, and
        /// also into _combosAll, which keeps creation order.
        /// </summary>
        readonly List<OwnComboBox> _combosDate = new List<OwnComboBox>();
        readonly List<OwnComboBox> _combosAll = new List<OwnComboBox>();
        readonly List<OwnComboBox> _combosText = new List<OwnComboBox>();
        readonly List<OwnComboBox> _combosNumeric = new List<OwnComboBox>();
        readonly List<OwnComboBox> _combosTime = new List<OwnComboBox>();
        private ImportModel _excelImportModel;
        /// <summary>
        /// Form height as designed, read at the start of OnInit and used as the base the form grows
        /// from.
        /// </summary>
        private int maxHight;
        private int startHeight;
        private CModule module;
        private CustomTestItem test;
        private List<CustomColumn> fieldItems;
        private System.ComponentModel.IContainer components;
        private HelpProvider helpProvider1;
        private Label label1;
        private OwnComboBox ownComboBox1;
        private Button button_cancel_;
        private Button button1;
        private Panel FilterPanel;

        public PrepareSheetsIWRunForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form initialises, because FieldItems and OnInit read module and
        /// test.
        /// </summary>
        public void Init(CModule module, CustomTestItem test_)
        {
            this.test = test_;
            this.module = module;
        }

        /// <summary>
        /// Loaded from the module on first read and cached, so Run edits the same objects it later
        /// passes to SetFieldItemsSM.
        /// </summary>
        public List<CustomColumn> FieldItems
        {
            get
            {
                if (fieldItems == null)
                {
                    fieldItems = module.GetFieldItemsSMWithoutRecordID(test, null);
                }
                return fieldItems;
            }
        }

        /// <summary>
        /// Returns false, ending initialisation, when the import model cannot be opened or a cancel
        /// is reported after the combos are filled.
        /// </summary>
        protected override bool OnInit()
        {
            int stepY = 30;
            rows = 0;
            maxHight = this.Height;

            foreach (CustomColumn i in FieldItems)
            {
                rows++;

                OwnComboBox cb;
                // The first field reuses the designer's label1 and ownComboBox1; later fields get
                // copies offset by (rows-1) steps, e.g. with DPIScaling(30) = 30 the third row
                // sits 60 pixels below the first.
                if (rows == 1)
                {
                    label1.Text = i.Name;
                    cb = ownComboBox1;
                    ownComboBox1.Tag = i;
                    ownComboBox1.AccessibleName = i.Name;
                    ownComboBox1.ValidationType = i.Required ? OwnComboBoxValidationType.SelectionRequired
                        : OwnComboBoxValidationType.None;
                }
                else
                {
                    Label labelNewFilter = new Label() { Name = @"Label_" + rows.ToString(),
                        Left = label1.Left, Top = label1.Top + (rows - 1) * DPIScaling(stepY), Text =
                        i.Name, Height = label1.Height, Width = label1.Width, AutoSize = false};
                    FilterPanel.Controls.Add(labelNewFilter);

                    OwnComboBox newCombo = new OwnComboBox()
                    {
                        Name = @"comboBox_" + rows.ToString(), Left = ownComboBox1.Left,
                        Width = ownComboBox1.Width, Height
                            = ownComboBox1.Height, Tag = i, ValidationType
                            = i.Required ? OwnComboBoxValidationType.SelectionRequired
                            : OwnComboBoxValidationType.None, Top = ownComboBox1.Top
                            + (rows - 1) * DPIScaling(stepY), AccessibleName = i.Name
                    };

                    cb = newCombo;
                    FilterPanel.Controls.Add(newCombo);
                }

                // Any type other than date, time or numeric is treated as text.
                if (i.Type2 == DataTypeTest.Date)
                    _combosDate.Add(cb);
                else if (i.Type2 == DataTypeTest.Time)
                    _combosTime.Add(cb);
                else if (i.Type2 == DataTypeTest.Numeric)
                    _combosNumeric.Add(cb);
                else
                    _combosText.Add(cb);

                _combosAll.Add(cb);
            }

            // Example at scale 1: designed height 200 with 5 rows gives min(200 + 120, 500) = 320;
            // 20 rows would give 770, capped at 500.
            this.Height = Math.Min(maxHight + ((rows - 1) * DPIScaling(stepY)), DPIScaling(500));

            _excelImportModel = new ImportModel();
            _excelImportModel.Init(model_, this);

            if (!_excelImportModel.OpenIWModel(test, true)) return false;

            InitCombos(true);
            if (Cancel(false, true)) return false;

            foreach (OwnComboBox comboBox in GetAllCombos())
            {
                CustomColumn item = (CustomColumn)comboBox.Tag;

                // The handler is attached before preselection, so each SetValueCombo below already
                // removes its column from the other combos.
                comboBox.SelectedIndexChanged += new System.EventHandler(BandCbOnSelectedIndexChanged);

                // Tries the stored column name first, then falls back to the field's own name when
                // "not used" is still selected.
                Utils.SetValueCombo(comboBox, item.ColumnName);
                if (comboBox.SelectedIndex == 0)
                {
                    Utils.SetValueCombo(comboBox, item.Name);
                }
            }
            return true;
        }

        public override void Run()
        {
            // Cleared first so any field left on "not used" is saved with an empty name and index
            // -1.
            foreach (CustomColumn item in FieldItems)
            {
                item.ColumnName = String.Empty;
                item.ColumnIndex = -1;
            }

            List<OwnComboBox> comboboxes = GetAllCombos();

            object rowLetter = model_.ExcelApplication.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseRowLetter];
            object columnLetter = model_.ExcelApplication.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseColumnLetter];

            // Switches the calling thread's culture to en-US; the change stays after Run returns.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            foreach (OwnComboBox field in comboboxes)
            {
                // The "not used" entry is a plain string, so the cast yields null and the field
                // keeps its cleared values.
                ColumnHeaderData cHeaderData = field.SelectedItem as ColumnHeaderData;
                if (cHeaderData == null)
                    continue;
                CustomColumn fitem = (CustomColumn)field.Tag;
                fitem.ColumnName = Utils.ToString(cHeaderData.HeaderValue);
                fitem.ColumnIndex = cHeaderData.ColumnIndex;
            }

            module.SetFieldItemsSM(test, FieldItems);
        }

        /// <summary>
        /// Order is date, time, text, numeric, which differs from the creation order kept in
        /// _combosAll.
        /// </summary>
        private List<OwnComboBox> GetAllCombos()
        {
            List<OwnComboBox> cb = new List<OwnComboBox>();
            cb.AddRange(_combosDate);
            cb.AddRange(_combosTime);
            cb.AddRange(_combosText);
            cb.AddRange(_combosNumeric);
            return cb;
        }

        /// <summary>
        /// Resets every combo to a single "not used" entry at index 0, then appends one
        /// ColumnHeaderData per compatible import column, a separate instance for each combo.
        /// </summary>
        protected void InitCombos(Boolean validate = true)
        {
            ProgressFactory proga_ = null;

            foreach (OwnComboBox field in GetAllCombos())
            {
                field.Items.Clear();
                field.Items.Add(MessagesRes.PSBaseForm_not_used);
                field.SelectedIndex = 0;
            }

            using (proga_ = progress_ = new ProgressFactory(model_, false, true))
            {
                if (!Cancel(false, true))
                {
                    int i = 0;
                    // Text combos take every column, DateTime columns also go to date, time and
                    // numeric combos, and Numeric columns go to numeric combos only.
                    foreach (Fields field in _excelImportModel.GetFieldList())
                    {
                        int fieldIndex = _excelImportModel.GetColumn(field);
                        foreach (OwnComboBox combo in _combosText)
                            combo.Items.Add(new ColumnHeaderData(field.Name, fieldIndex));
                        if (field.dataType == DataType.DateTime)
                        {
                            foreach (OwnComboBox combo in _combosDate)
                                combo.Items.Add(new ColumnHeaderData(field.Name, fieldIndex));
                            foreach (OwnComboBox combo in _combosTime)
                                combo.Items.Add(new ColumnHeaderData(field.Name, fieldIndex));
                            foreach (OwnComboBox combo in _combosNumeric)
                                combo.Items.Add(new ColumnHeaderData(field.Name, fieldIndex));
                        }
                        if (field.dataType == DataType.Numeric)
                        {
                            foreach (OwnComboBox combo in _combosNumeric)
                                combo.Items.Add(new ColumnHeaderData(field.Name, fieldIndex));
                        }
                        i++;
                    }
                }
            }
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        /// <summary>
        /// Keeps each column chosen in at most one combo: it first strips other combos' selections
        /// from every list, then re-adds compatible columns no combo has selected.
        /// </summary>
        private void BandCbOnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            OwnComboBox cb = sender as OwnComboBox;
            int changedField = _combosAll.IndexOf(cb);

            List<string> selectedValues = new List<string>();

            // Index 0 is "not used", so only real selections are collected, compared by display
            // text.
            foreach (var field in _combosAll)
                if (field.SelectedIndex > 0)
                    selectedValues.Add(field.SelectedItem.ToString());

            List<int> fieldsToDelete = new List<int>();

            foreach (var field in _combosAll)
            {
                fieldsToDelete.Clear();

                // Starts at 1 to keep "not used" and skips the combo's own selection so it is
                // never removed.
                for (int i = 1; i < field.Items.Count; i++)
                {
                    if (i != field.SelectedIndex)
                        if (selectedValues.Contains(field.Items[i].ToString()))
                            fieldsToDelete.Add(i);
                }
                // Removes from the highest index down so the remaining stored indices still point
                // at the right items.
                for (int i = fieldsToDelete.Count - 1; i >= 0; i--)
                {
                    field.Items.RemoveAt(fieldsToDelete[i]);
                }
            }

            List<Fields> filds = _excelImportModel.GetFieldList();

            foreach (var field in _combosAll)
            {
                List<Fields> possibleFields = new List<Fields>();

                // These checks mirror the type rules in InitCombos. Date and time combos take DateTime
                // columns, numeric combos take DateTime and Numeric columns, and text combos take
                // every column.
                if (_combosDate.Contains(field) || _combosTime.Contains(field))
                {
                    possibleFields.AddRange(filds.Where(x => x.dataType == DataType.DateTime));
                }

                if (_combosNumeric.Contains(field))
                {
                    possibleFields.AddRange(filds.Where(x => x.dataType == DataType.DateTime || x.dataType == DataType.Numeric));
                }

                if (_combosText.Contains(field))
                {
                    possibleFields.AddRange(filds);
                }

                foreach (Fields fld in possibleFields)
                {
                    int pos = 1;
                    bool findItem = false;
                    while (pos < field.Items.Count)
                    {
                        if (field.Items[pos].ToString() == fld.Name)
                        {
                            findItem = true;
                            break;
                        }

                        pos++;
                    }

                    int columnIndex = _excelImportModel.GetColumn(fld);

                    // A column is re-added only when it is missing from this combo and not chosen
                    // in any combo, so columns freed by the change return.
                    if (!findItem && selectedValues.Contains(fld.Name) == false)
                    {
                        InsertItemToComboBox(field, new ColumnHeaderData(fld.Name, columnIndex));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts value before the first item from index 1 whose non-empty text sorts at or below
        /// value's text, else appends, then reselects the previously selected item; the work runs
        /// inside an EventSuppressor scope for the combo.
        /// </summary>
        public void InsertItemToComboBox(OwnComboBox cb, ColumnHeaderData value)
        {
            using (EventSuppressor eventSuppressor = new EventSuppressor(cb))
            {
                string s = String.Empty;
                object selectedItem = cb.SelectedItem;
                int startRows = 1;
                int compareResult = 0;

                for (int i = startRows; i < cb.Items.Count; i++)
                {
                    // s is always empty, so compareResult is negative for any item with non-empty
                    // text; e.g. items "not used","B","D" and value "C" insert at 1 giving "not
                    // used","C","B","D".
                    compareResult = s.CompareTo(cb.Items[i].ToString());
                    if ((value.ToString().CompareTo(cb.Items[i].ToString()) >= 0) && (compareResult < 0))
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


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the SelectionRequired validation set here on ownComboBox1 is replaced
        /// in OnInit by the first field's Required flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareSheetsIWRunForm));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.button_cancel_ = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.ownComboBox1 = new TeamMateVSTO.Controls.OwnComboBox();
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.FilterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_cancel_
            // 
            resources.ApplyResources(this.button_cancel_, "button_cancel_");
            this.button_cancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_.Name = "button_cancel_";
            this.button_cancel_.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.AutoEllipsis = true;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.okButton__Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // ownComboBox1
            // 
            resources.ApplyResources(this.ownComboBox1, "ownComboBox1");
            this.ownComboBox1.FormattingEnabled = true;
            this.ownComboBox1.Name = "ownComboBox1";
            // 
            // FilterPanel
            // 
            this.FilterPanel.Name = "FilterPanel";
            this.ownComboBox1.CheckEnableStatus = true;
            this.ownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ownComboBox1.VisibleOnForm = true;
            resources.ApplyResources(FilterPanel, "FilterPanel");
            this.FilterPanel.Controls.Add(this.ownComboBox1);
            this.FilterPanel.Controls.Add(this.label1);
            this.ownComboBox1.EnableOnForm = true;
            this.ownComboBox1.NeedApplyFilter = false;
            this.ownComboBox1.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.ownComboBox1.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.ownComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // PrepareSheetsIWRunForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PrepareSheetsIWRunForm";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.button_cancel_);
            this.Controls.Add(this.button1);
            this.FilterPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
