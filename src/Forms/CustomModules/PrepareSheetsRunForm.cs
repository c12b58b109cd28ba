/*
 * Lets the user map each field of a custom module's test to a worksheet column, with one drop-down
 * per field. Init stores the module and test and opens a HiddenWorkbook. OnInit then builds a
 * label and OwnComboBox for each field and sorts the combos into lists by type, and InitCombos
 * fills each combo with the worksheet columns that suit its field's type. While the form is open,
 * BandCbOnSelectedIndexChanged keeps a column chosen in one combo out of the others. Run copies
 * the chosen column names and indexes into the field objects and saves them through the module.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class PrepareSheetsRunForm : BaseForm, IPrepareSheetsForm
    {
        /// <summary>
        /// Number of fields laid out so far by OnInit; also used to name and position each added
        /// row.
        /// </summary>
        int countLabel = 0;

        private CModule currentModule;
        /// <summary>
        /// Value of pCurrentModule.module_ captured in Init and written back when the form closes.
        /// </summary>
        private CModule backModule;
        private CustomTestItem test;
        private HiddenWorkbook workbook;
        /// <summary>
        /// Cached by FieldItems; the same objects are stored as combo Tags, so Run's edits reach
        /// the list that gets saved.
        /// </summary>
        private List<CustomColumn> fieldItems;
        /// <summary>
        /// Every combo in field order. The four typed lists below hold the same combos split by
        /// field type: Numeric goes to allCombosInt, and any type other than Date, Time or Numeric
        /// goes to allCombosString.
        /// </summary>
        private List<OwnComboBox> allCombos = new List<OwnComboBox>();

        private List<OwnComboBox> allCombosInt = new List<OwnComboBox>();
        private List<OwnComboBox> allCombosDate = new List<OwnComboBox>();
        private List<OwnComboBox> allCombosString = new List<OwnComboBox>();
        private List<OwnComboBox> allCombosTime = new List<OwnComboBox>();
        /// <summary>
        /// Form height before extra rows are added, taken at the start of OnInit.
        /// </summary>
        int heightPanel = 0;
        private int heightPanelEmpty = 0;

        private CModuleProperty pCurrentModule = new CModuleProperty();

        public PrepareSheetsRunForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only when disposing is true; base.Dispose still runs
            // either way.
            if (disposing)
            {
                pCurrentModule?.Dispose();
                components?.Dispose();
                workbook?.Dispose();
                Utils.Release(ref allCombosDate);
                Utils.Release(ref allCombosInt);
                Utils.Release(ref allCombosString);
                Utils.Release(ref allCombos);
                Utils.Release(ref allCombosTime);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run before the form is shown, because FieldItems, OnInit and Run all read
        /// currentModule, test and workbook set here. module_ is overwritten only when empty, and
        /// whatever it holds afterwards is kept in backModule for OnFormClosing to restore.
        /// </summary>
        public void Init(CModule  module, CustomTestItem test_)
        {
            if (pCurrentModule.module_ == null)
            {
                pCurrentModule.module_ = module;
            }
            backModule = pCurrentModule.module_;
            currentModule = module;
            test = test_;
            workbook = new HiddenWorkbook(test);
        }

        /// <summary>
        /// Loads the fields from currentModule for test, excluding the record ID, on first access,
        /// then returns the same cached list every time.
        /// </summary>
        public List<CustomColumn> FieldItems
        {
            get
            {
                if (fieldItems == null)
                {
                    fieldItems = currentModule.GetFieldItemsSMWithoutRecordID(test);
                }

                return fieldItems;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Restores module_ before base closing runs, whether the dialog ends with OK or
            // Cancel.
            pCurrentModule.module_ = backModule;
            base.OnFormClosing(e);
        }

        protected override bool OnInit()
        {
            // Returning false stops initialization when the workbook has no file name or there are
            // no fields to map.
            if (string.IsNullOrEmpty(workbook.FileName) || FieldItems.Count == 0)
                return false;

            heightPanel = Height;
            countLabel = 0;
            // Unscaled row spacing; each extra row sits (countLabel - 1) * DPIScaling(30) below
            // the designer row.
            int rowHeight = 30;

            using (new DrawingChanges(PanelMain))
            {
                foreach (var item in FieldItems)
                {
                    countLabel++;
                    OwnComboBox comboBox;
                    // The first field reuses the designer's label and combo; later fields get new
                    // controls that copy their size and left edge.
                    if (countLabel == 1)
                    {
                        PSLbl.Text = item.Name;
                        comboBox = PSComboBox;
                        comboBox.Tag           = item;
                        comboBox.AccessibleName = item.Name;
                        comboBox.ValidationType = item.Required
                            ? OwnComboBoxValidationType.SelectionRequired
                            : OwnComboBoxValidationType.None;
                    }
                    else
                    {
                        var lbl = new Label()
                        {
                            Name = "PSLbl" + countLabel.ToString(),
                            Left = PSLbl.Left,
                            Top = PSLbl.Top + (countLabel -1) * DPIScaling(rowHeight),
                            Text = item.Name,
                            Height = PSLbl.Height,
                            Width = PSLbl.Width,
                            AutoSize = false
                        };
                        PanelMain.Controls.Add(lbl);
                        comboBox = new OwnComboBox()
                        {
                            Name = "comboBox" + countLabel.ToString(),
                            Left = PSComboBox.Left,
                            Width = PSComboBox.Width,
                            Height = PSComboBox.Height,
                            Tag = item,
                            ValidationType = item.Required
                                ? OwnComboBoxValidationType.SelectionRequired
                                : OwnComboBoxValidationType.None,
                            Top = PSComboBox.Top + (countLabel -1) * DPIScaling(rowHeight),
                            AccessibleName = item.Name
                        };
                        PanelMain.Controls.Add(comboBox);
                    }
                    // The type decides which worksheet columns this combo is offered in InitCombos
                    // and BandCbOnSelectedIndexChanged.
                    if (item.Type2 == DataTypeTest.Date)
                    {
                        allCombosDate.Add(comboBox);
                    }
                    else if (item.Type2 == DataTypeTest.Time)
                    {
                        allCombosTime.Add(comboBox);
                    }
                    else if (item.Type2 == DataTypeTest.Numeric)
                    {
                        allCombosInt.Add(comboBox);
                    }
                    else
                    {
                        allCombosString.Add(comboBox);
                    }
                    allCombos.Add(comboBox);
                }

                // Grows the form by one row per extra field, capped at DPIScaling(500). Example
                // where DPIScaling returns its argument: a starting height of 150 with 4 fields
                // gives 150 + 3 * 30 = 240; with 20 fields, 150 + 19 * 30 = 720 is cut to 500.
                Height = Math.Min(heightPanel + (countLabel - 1) * DPIScaling(rowHeight),  DPIScaling(500));

                InitCombos();

                // Cancel is checked after the columns are loaded; a true result aborts
                // initialization with false.
                if (Cancel())
                    return false;

                foreach (var combo in GetAllCombos())
                {
                    var field = (CustomColumn) combo.Tag;
                    // The handler is attached before preselection, so any selection change made by
                    // SetValueCombo below already runs the duplicate filtering.
                    combo.SelectedIndexChanged += BandCbOnSelectedIndexChanged;
                    // Preselection tries the saved column name first. If the combo is still on the
                    // 'not used' entry at index 0, it falls back to a column named like the field.
                    if (!string.IsNullOrEmpty(field.ColumnName))
                    {
                        Model.Utils.SetValueCombo(combo, field.ColumnName);
                    }
                    if (combo.SelectedIndex == 0)
                    {
                        Model.Utils.SetValueCombo(combo, field.Name);
                    }
                }
            }

            return true;
        }

        #region private methods
        /// <summary>
        /// Compares the string forms of item and each combo entry without regard to case, including
        /// the 'not used' entry at index 0; returns false for an empty combo.
        /// </summary>
        public bool IsContain(OwnComboBox combo, ColumnHeaderData item)
        {
            string itemString = Model.Utils.ToString(item).ToUpper();
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (Model.Utils.ToString(combo.Items[i]).ToUpper() == itemString)
                {
                    return true;
                }
            }
            return false;
        }

        public override void Run()
        {
            // Forces en-US formatting on the calling thread, and the thread keeps this culture
            // after Run returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var allCombos = GetAllCombos();

            // All mappings are cleared first, so a field left on 'not used' ends with an empty
            // name and index -1 instead of an old mapping.
            foreach (var column in FieldItems)
            {
                column.ColumnName = string.Empty;
                column.ColumnIndex = -1;
            }

            foreach (var comboBox in allCombos)
            {
                // The 'not used' entry is a string, so the as cast yields null and that combo is
                // skipped.
                var fileName = comboBox.SelectedItem as ColumnHeaderData;
                if (fileName == null)
                    continue;

                var field = (CustomColumn) comboBox.Tag;
                field.ColumnName = Model.Utils.ToString(fileName.HeaderValue);
                field.ColumnIndex = fileName.ColumnIndex;
            }

            // Saves the updated fields, which are the same objects as the combo Tags edited above.
            currentModule.SetFieldItemsSM(test, FieldItems);
        }

        /// <summary>
        /// Combos grouped by type in the order Date, Time, String, Numeric, unlike allCombos, which
        /// keeps field order. Each call returns a new list.
        /// </summary>
        private List<OwnComboBox> GetAllCombos()
        {
            var result = new List<OwnComboBox>();
            result.AddRange(this.allCombosDate);
            result.AddRange(this.allCombosTime);
            result.AddRange(this.allCombosString);
            result.AddRange(this.allCombosInt);
            return result;
        }
        protected void InitCombos(bool validate = true)
        {
            foreach (var item in GetAllCombos())
            {
                // Each combo is reset to a single 'not used' entry at index 0; every later index
                // holds a worksheet column.
                item.Items.Clear();
                item.Items.Add(MessagesRes.PSBaseForm_not_used);
                item.SelectedIndex = 0;
            }

            progress_ = new Forms.Common.ProgressFactory(model_);

            try
            {
                // The columns are stored on test so that BandCbOnSelectedIndexChanged can rebuild
                // the lists from them later.
                test.ColumnsWorksheet = workbook.GetColumns();
                // Row count stored as one less than the last row index reported by SheetHelper.
                test.SetValue(config.CountRows, Utils.ToString(SheetHelper.GetLastRowIndex(workbook.ActiveSheet) - 1));
                
                if (Cancel())
                    return;

                // String fields accept every column, Date fields only Date columns, Time fields
                // only Time columns, and Numeric fields Date, Numeric and Time columns. Example: a
                // Date column is added to every String, Date and Numeric combo.
                foreach (var column in test.ColumnsWorksheet)
                {
                    foreach(var combo in allCombosString)
                    {
                        combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                    }
                    if (column.Type2 == DataTypeTest.Date)
                    {
                        foreach (var combo in allCombosDate)
                        {
                            combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                        }
                        foreach (var combo in allCombosInt)
                        {
                            combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                        }
                    }
                    if (column.Type2 == DataTypeTest.Numeric)
                    {
                        foreach (var combo in allCombosInt)
                        {
                            combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                        }
                    }
                    if (column.Type2 == DataTypeTest.Time)
                    {
                        foreach (var combo in allCombosTime)
                        {
                            combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                        }
                        foreach (var combo in allCombosInt)
                        {
                            combo.Items.Add(new ColumnHeaderData(column.ColumnName, column.ColumnIndex));
                        }
                    }
                }
            }
            finally
            {
                // The progress object is disposed even if reading the workbook throws or Cancel
                // returns early.
                progress_.Dispose();
            }
        }

        private void okButton__Click(object sender, EventArgs e)
        {
            TryRun();
        }

        /// <summary>
        /// Runs on every selection change. The first pass collects the text of every real
        /// selection. The second removes those entries from each combo, except the entry that combo
        /// has selected itself. The third adds back type-allowed columns that are neither listed
        /// nor selected anywhere. Example: picking column A in one combo removes A from the others,
        /// and switching that combo to B returns A to every combo whose type allows it.
        /// </summary>
        private void BandCbOnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            List<string> selectedItems = new List<string>();
            List<int> index = new List<int>();
            foreach (var item in allCombos)
            {
                if (item.SelectedIndex > 0)
                {
                    selectedItems.Add(item.SelectedItem.ToString());
                }
            }
            foreach (var item in allCombos)
            {
                index.Clear();
                // Starts at 1 so the 'not used' entry is never removed.
                for (int i = 1; i < item.Items.Count; i++)
                {
                    if (i == item.SelectedIndex)
                    {
                        continue;
                    }
                    if (selectedItems.Contains(item.Items[i].ToString()))
                    {
                        index.Add(i);
                    }
                }
                // Removes from the highest index down so the indexes still waiting to be removed
                // are not shifted.
                for (int j = index.Count - 1; j >= 0; j--)
                {
                    item.Items.RemoveAt(index[j]);
                }
            }
            // The allowed columns per type match the rules in InitCombos, so a combo can regain
            // only columns it could have been offered at the start.
            List<CustomColumn> list = test.ColumnsWorksheet;
            foreach (var item in allCombos)
            {
                List<CustomColumn> listCol = new List<CustomColumn>();
                if (allCombosTime.Contains(item))
                {
                    listCol.AddRange(list.Where(x => x.Type2 == DataTypeTest.Time).ToList());
                }
                if (allCombosDate.Contains(item))
                {
                    listCol.AddRange(list.Where(x => x.Type2 == DataTypeTest.Date).ToList());
                }
                if (allCombosInt.Contains(item))
                {
                    listCol.AddRange(list.Where(x => x.Type2 == DataTypeTest.Numeric || x.Type2 == DataTypeTest.Date || x.Type2 == DataTypeTest.Time).ToList());
                }
                if (allCombosString.Contains(item))
                {
                    listCol.AddRange(list);
                }
                foreach (var columnsWorksheet in listCol)
                {
                    bool cond = true;
                    for (int i = 1; i < item.Items.Count; i++)
                    {
                        if (item.Items[i].ToString() == columnsWorksheet.ColumnName)
                        {
                            cond = false;
                            break;
                        }
                    }

                    // Skips columns already listed in this combo or chosen in any combo.
                    if (cond && !selectedItems.Contains(columnsWorksheet.ColumnName))
                    {
                        InsertItemToComboBox(item, new ColumnHeaderData(columnsWorksheet.ColumnName, columnsWorksheet.ColumnIndex));
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Scans from index 1, so the 'not used' entry stays first. Inserts value before the first
        /// entry that passes both comparisons, or appends it when none does. The earlier selection
        /// is set back afterwards because inserting can shift items.
        /// </summary>
        public void InsertItemToComboBox(OwnComboBox cb, ColumnHeaderData value)
        {
            using (new EventSuppressor(cb))
            {
                string previous = string.Empty;
                object selected = cb.SelectedItem;
                for (int i = 1; i < cb.Items.Count; i++)
                {
                    int comparePrevious = previous.CompareTo(cb.Items[i].ToString());
                    if (value.ToString().CompareTo(cb.Items[i].ToString()) >= 0 & comparePrevious < 0)
                    {
                        cb.Items.Insert(i, value);
                        cb.SelectedItem = selected;
                        return;
                    }
                }
                cb.Items.Add(value);
                cb.SelectedItem = selected;
            }
        }
       
        #endregion private methods

    }
}
