/*
 * Labels each transaction in the destination data with the names of the user-defined account
 * combinations it matches, then reports the result as an array output, a pivot table or just the
 * filled column. PrepareRun reads the rows twice. The first pass gathers the distinct account
 * values and their debit or credit signs for each transaction-field value. The second pass
 * evaluates the stored combinations once per transaction, caches the matched names and writes them
 * into a new output column. The distinct non-empty results go into MapValues, which Run needs for
 * the array report, so PrepareRun must run before Run. The Define button opens the combination
 * editor, and UpdateForm recolours that button according to whether the stored combinations
 * validate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class SpecCombinationsTest : TestForm
    {
        public SpecCombinationsTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Distinct non-empty result strings written in PrepareRun, which Run turns into the array
        /// report's output names; SortedList rejects duplicate keys, hence the ContainsKey check
        /// before each Add.
        /// </summary>
        private SortedList<string, bool> MapValues = new SortedList<string, bool>();
        /// <summary>
        /// Loaded from the test's stored settings in PrepareRun and replaced by empty lists when
        /// absent; UpdateAuditLog also reads them.
        /// </summary>
        private List<SpecCombination> AllCombinations;
        /// <summary>
        /// When true, each combination item receives ResultMapping through SetMap before matching,
        /// and the mapping is also written to the audit log.
        /// </summary>
        private bool ConsiderCategory = false;
        private List<SpecCombinationsMapping> ResultMapping;
        private System.ComponentModel.IContainer components;
        private OwnLabel LB_TransField;
        private OwnComboBox CB_TransField;
        private OwnPictureBox PB_TransField;
        private OwnLabel LB_AmountField;
        private OwnComboBox CB_AmountField;
        private OwnPictureBox PB_AmountField;
        private OwnLabel LB_Results;
        private OwnLabel LB_X;
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton RB_OnArray;
        private OwnRadioButton RB_OnSheet;
        private OwnPictureBox PB_Results;
        private OwnRadioButton RB_PivotTable;
        private OwnButton BTN_PivotTable;
        private OwnPictureBox PB_PivotTable;
        private OwnPictureBox pictureBox10;
        private OwnComboBox CB_Results;
        private OwnLabel LB_AccField;
        private OwnPictureBox PB_AccField;
        private OwnButton BTN_Define;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose()
        {
            ResultMapping?.Clear();
            AllCombinations?.Clear();
            MapValues?.Clear();
            Utils.Release(ref MapValues);
            Utils.Release(ref ResultMapping);
            Utils.Release(ref AllCombinations);
            base.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            AuditLog(LB_TransField, GetTextValueControl(CB_TransField));
            AuditLog(LB_AccField, GetTextValueControl(CB_Results));
            AuditLog(LB_AmountField, GetTextValueControl(CB_AmountField));
            // Logs the combinations joined by the configured calculation delimiter plus three
            // spaces, under the Define button's label.
            AuditLog(BTN_Define, 
                string.Format(string.Format(MessagesRes.SpecCombinationsTest_Combinations, Utils.Space(3), Utils.ListToString(
                         AllCombinations, false, 
                         OptionsParser.GetValue(OptionsItem.CalcDelimiterControl) + Utils.Space(3),
                        "", ""))));
            if (ConsiderCategory)
            {
                AuditLog(BTN_Define, 
                    string.Format(string.Format(MessagesRes.SpecCombinationsTest_Mapping, Utils.Space(3), Utils.ListToString(
                             ResultMapping, false, OptionsParser.GetValue(OptionsItem.CalcDelimiterControl) + Utils.Space(3),
                            "", ""))));
            }
            // Records the text of whichever output radio button is checked, falling back to On
            // Sheet when neither Pivot Table nor On Array is checked.
            AuditLog(RB_PivotTable, MessagesRes.BetweenTest_OutputType,
                  GetBoolValueControl(RB_PivotTable) ? RB_PivotTable.Text :
                  (GetBoolValueControl(RB_OnArray) ? RB_OnArray.Text :
                  RB_OnSheet.Text), DelimiterLogEnum.CR, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            // Rows with a blank result cell score 0 and rows with any matched combination score
            // 10; both items refer to the calculated column named by the hidden LB_X label.
            return new List<TransactionScoreItem>()
            {
                new TransactionScoreItem()
                 {
                       Name = MessagesRes.Cell_Blank,
                       Score = 0,
                       CalculateColumn = test.GetText(LB_X),
                       Test = this,
                       
                    },
                new TransactionScoreItem()
                 {
                        Name = MessagesRes.Cell_NotBlank,
                        Score = 10,
                        CalculateColumn = test.GetText(LB_X),
                        Test = this,
                    }
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            // The field lists are rebound on every init so they follow the current columns; the
            // button text and click handler are set only on the first init, because a second
            // subscription would open the editor twice per click.
            BindCombobox(CB_TransField, AnyFields, true);
            BindCombobox(CB_Results, AnyFields, true);
            BindCombobox(CB_AmountField, NumberFields, true);
            if (IsInit)
                return true;
            BTN_Define.Text = MessagesRes.SpecCombinationsTest_Define;
            BTN_Define.Click += new EventHandler(DefineButtonOnClick);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateForm()
        {
            // A temporary editor instance is built only to validate the stored combinations, and
            // the button takes the invalid colour when they fail.
            using (SpecCombinationsForm f = new SpecCombinationsForm(test, module_.IsDesignMode))
            {
                BTN_Define.BackColor = !f.ValidateCombination() ? OwnColors.InvalidValue : OwnColors.ValidValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void DefineButtonOnClick(object sender, EventArgs e)
        {
            SpecCombinationsForm f = new SpecCombinationsForm(test, module_.IsDesignMode);
            // The dialog opens only when Init succeeds; afterwards UpdateForm recolours the button
            // to match whatever the user saved.
            if (f.Init(BaseForm.model_, false, true))
            {
                f.ShowDialog();
                UpdateForm();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PrepareRun()
        {
            string transFieldName = test.GetValue(CB_TransField);
            string accFieldName = test.GetValue(CB_Results);
            string amountFieldName = test.GetValue(CB_AmountField);
            bool hasAmount = true;
            string outputName = test.GetText(LB_X);
            // These report settings decide below which rows count toward CountResult.
            bool containBlanks = GetReportProperty().ContainBlanksOutputNames();
            bool containNotBlanks = GetReportProperty().ContainNotBlanksOutputNames();
            if (Cancel(false, true))
                return;

            // The outer key trans keeps its initial empty value throughout, so all rows share one
            // TransItem, whose TransList is keyed by the transaction-field value.
            SortedList<string, TransItem> dict = new SortedList<string, TransItem>();
            bool funcCellIsText = module_.processingMethodIsExcel;
            using (AnyValuesCM wcm = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // Adds the text output column named by LB_X; an amount index below zero means no
                // amount field was chosen, which turns off sign handling.
                int outputFieldIndex = wcm.AddColumn(outputName, DataTypeTest.Text);
                int amountFieldIndex = wcm.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == amountFieldName));
                CustomColumn accColumn = AnyFields.FirstOrDefault(x => x.ID == accFieldName);
                int accFieldIndex = wcm.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == accFieldName));
                int transFieldIndex = wcm.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == transFieldName));

                hasAmount = amountFieldIndex >= 0;
                string trans = "";
                // Rows are 1-based up to wcm.Lenght inclusive; cancellation is polled every 1000
                // rows, e.g. at rows 1000 and 2000.
                for (int i = 1; i <= wcm.Lenght; i++)
                {
                    if (i % 1000 == 0)
                    {
                        if (Cancel(false, true))
                            return;
                    }
                    // acc holds the transaction-field value and value holds the account-field
                    // value.
                    string acc = Utils.ToString(wcm[i, transFieldIndex]);
                    string value = Utils.ToString(wcm[i, accFieldIndex]);
                    object rawValue = wcm[i, accFieldIndex];
                    // Date and time accounts are compared as their OLE Automation serial number in
                    // text form, e.g. noon on a day gives a whole number plus .5; with Excel
                    // processing, a null cell skips the conversion.
                    if (accColumn.Type2 == DataTypeTest.Date || accColumn.Type2 == DataTypeTest.Time)
                        if (!funcCellIsText || rawValue != null)
                        {
                            DateTime dt = Utils.ToDateTime(wcm[i, accFieldIndex]);
                            value = Utils.ToString(dt.ToOADate());

                        }
                    // A zero or positive amount counts as a debit and a negative one as a credit,
                    // e.g. -50 gives false; without an amount field every entry counts as a debit.
                    bool isDebit = hasAmount ? !(Utils.ToDouble(wcm[i, amountFieldIndex], System.Globalization.NumberStyles.AllowLeadingSign |
                    System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands) < 0) : true;
                    if (!dict.ContainsKey(trans))
                        dict.Add(trans, new TransItem());
                    SortedList<string, UnusaulCombinationItem> sacc = dict[trans].TransList;
                    if (!sacc.ContainsKey(acc))
                        sacc.Add(acc, new UnusaulCombinationItem(hasAmount));
                    // Count rises once per row, while the account value and its sign are added
                    // only if not already held.
                    UnusaulCombinationItem currentUnitem = sacc[acc];
                    currentUnitem.Count++;
                    if (!currentUnitem.Contain(value, isDebit))
                        currentUnitem.Add(value, isDebit);
                }

                // Combination settings are read after the first pass, and null stored objects
                // become empty lists so the loops below need no null checks.
                AllCombinations = test.GetObjectValue<List<SpecCombination>>(SpecCombinationsForm.COMBINATION);
                ConsiderCategory = Utils.ToBoolean(test.GetValue(SpecCombinationsForm.USECategory));
                ResultMapping = test.GetObjectValue<List<SpecCombinationsMapping>>(SpecCombinationsForm.MapKey);
                if (AllCombinations == null)
                    AllCombinations = new List<SpecCombination>();
                if (ResultMapping == null)
                    ResultMapping = new List<SpecCombinationsMapping>();
                if (ConsiderCategory)
                    AllCombinations.ForEach(x => x.Combinations.ForEach(y => y.SetMap(ResultMapping)));
                for (int i = 1; i <= wcm.Lenght; i++)
                {
                    string acc = Utils.ToString(wcm[i, transFieldIndex]);
                    UnusaulCombinationItem thisUnit = dict[trans].TransList[acc];
                    // Rules acts as a per-transaction cache: the combinations are evaluated on the
                    // transaction's first row only, and later rows reuse the stored names.
                    if (thisUnit.Rules.Count == 0)
                    {
                        foreach (SpecCombination item in AllCombinations)
                        {
                            int countSuccess = 0;
                            bool res = false;
                            // The flags are reset for each combination so that the include-only
                            // check sees only this combination's marks.
                            thisUnit.Items.ForEach(x => x.IsChecked = false);
                            foreach (SpecCombinationItem citem in item.Combinations)
                            {
                                // isAdded lets each combination item add at most one to
                                // countSuccess, however many of the transaction's accounts it
                                // matches.
                                bool isAdded = false;
                                // Without an amount field the sign is ignored, and continue skips
                                // the sign switch.
                                if (!hasAmount)
                                {
                                    thisUnit.Items.ForEach(x =>
                                    {
                                        if (!citem.Accounts.Contains(x.value))
                                            return;
                                        x.IsChecked = true;
                                        if (!isAdded)
                                            countSuccess++;
                                        isAdded = true;
                                    });
                                    continue;
                                }
                                switch (citem.Sign)
                                {
                                    // Cr matches only credit entries (sign false, from a negative
                                    // amount), Dr matches only debit entries, and any other sign
                                    // matches both.
                                    case SpecCombinationEnum.Cr:
                                        {
                                            thisUnit.Items.ForEach(x =>
                                            {
                                                if (x.sign || !citem.Accounts.Contains(x.value))
                                                    return;
                                                x.IsChecked = true;
                                                if (!isAdded)
                                                    countSuccess++;
                                                isAdded = true;
                                            });
                                            
                                            break;
                                        }
                                    case SpecCombinationEnum.Dr:
                                        {
                                            thisUnit.Items.ForEach(x =>
                                            {
                                                if (!x.sign || !citem.Accounts.Contains(x.value))
                                                    return;
                                                x.IsChecked = true;
                                                if (!isAdded)
                                                    countSuccess++;
                                                isAdded = true;
                                            });
                                            break;
                                        }
                                    default:
                                        {
                                            thisUnit.Items.ForEach(x =>
                                            {
                                                if (!citem.Accounts.Contains(x.value))
                                                    return;
                                                x.IsChecked = true;
                                                if (!isAdded)
                                                    countSuccess++;
                                                isAdded = true;
                                            });
                                            break;
                                        }
                                }
                            }

                            // A combination matches when each of its items matched at least one
                            // account. Example: entries A debit and B credit, with items Dr[A] and
                            // Cr[B], give 2 >= 2. An empty item list passes, since 0 >= 0.
                            res = countSuccess >= item.Combinations.Count;
                            // Include-only combinations also require every account in the
                            // transaction to be covered; adding an entry C to the example leaves C
                            // unchecked and rejects the match.
                            if (item.IsIncludesOnly & res)
                                res = (thisUnit.Items.Count(x => !x.IsChecked) == 0);

                            if (res)
                                thisUnit.Rules.Add(item.CombinationName);
                        }
                        // The empty rule marks the transaction as evaluated, so the Rules.Count
                        // check above does not run the combinations again for its later rows.
                        if (thisUnit.Rules.Count == 0)
                            thisUnit.Rules.Add("");
                    }
                    // Several matched combinations are joined into one cell with the calculation
                    // delimiter.
                    string resultValue = Utils.ListToString(thisUnit.Rules, false, OptionsParser.GetValue(OptionsItem.CalcDelimiterControl), "", "");
                    bool resEmpty = string.IsNullOrEmpty(resultValue);
                    wcm[i, outputFieldIndex] = resultValue;
                    if (!resEmpty && !MapValues.ContainsKey(resultValue))
                        MapValues.Add(resultValue, true);
                    // Counts only rows whose blank or non-blank state is among the selected output
                    // names.
                    if ((resEmpty && containBlanks) || (!resEmpty && containNotBlanks))
                        CountResult++;
                }
            }
            if (Cancel(false, true))
                return;
            dict.Clear();
            Utils.Release<SortedList<string, TransItem>>(ref dict);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override TeamMateVSTO.Forms.Standalone.ReportProperty GetDefaultReportProperty()
        {
            // By default only rows with at least one matched combination are reported.
            return new ReportProperty() { OutputNames = { MessagesRes.Cell_NotBlank } };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Run()
        {
            // On Sheet needs nothing beyond the column that PrepareRun already filled.
            if (Utils.ToBoolean(test.GetValue(RB_OnSheet)))
                return;
            string resultFieldName = test.GetText(LB_X);
            string outputSheetName = test.GetText(LB_Results);
            bool onArray = Utils.ToBoolean(test.GetValue(RB_OnArray));

            if (Cancel(false, true)) return;
            // Replaces the generic report names with one name per distinct result when Not Blank
            // is selected, plus the empty string when Blank is selected.
            if (onArray)
            {
                ReportProperty reportProp = GetReportProperty();
                List<string> curOutputNames = new List<string>();
                if (reportProp.OutputNames.Contains(MessagesRes.Cell_NotBlank))
                    foreach (var item in MapValues)
                    {
                        if (!string.IsNullOrEmpty(item.Key))
                            curOutputNames.Add(item.Key);
                    }
                if (reportProp.OutputNames.Contains(MessagesRes.Cell_Blank))
                    curOutputNames.Add(string.Empty);
                reportProp.OutputNames = curOutputNames;
                CreateReport(outputSheetName, GetCustomColumnByName(resultFieldName, true), reportProp);
            }
            else
            {
                string result = GetCustomColumnByName(test.GetText(LB_X), true).ID;
                PivotTableProperty p = GetPivotTableProperty(false);
                // If no pivot table is created, the method returns before the result sheet is
                // activated or converted.
                PivotTable pt = CreatePivotTable("SpecCombinationsPivot", p, result, null);
                if (pt == null) return;
                TeamMateVSTO.Model.BookHelper.SetSheetName(pt.Parent, BaseForm.model_, outputSheetName, null);
            }
            // Both output branches end here: the result sheet is activated and the output sheet in
            // the destination workbook is converted to a table.
            TeamMateVSTO.Model.SheetHelper.ActivateFirstCell(TeamMateVSTO.Model.BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(LB_Results)));
            ConvertToTable(TeamMateVSTO.Model.BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, outputSheetName), false, false, true);
        }
        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            // The default pivot counts the result column, grouping rows first by result and then
            // by the transaction field.
            string transColumnID = test.GetValue(CB_TransField);
            string resultColumnID = GetCustomColumnByName(test.GetText(LB_X), true).ID;
            PivotTableProperty p = new PivotTableProperty();
            if (resultColumnID != null)
            {
                string countColumn = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(LB_X));
                p.Fields.Add(new PivotDataFieldDescr(resultColumnID, countColumn, XlConsolidationFunction.xlCount));
                p.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(LB_X), true).ID, XlPivotFieldOrientation.xlRowField));
                p.Fields.Add(new PivotFieldDescr(transColumnID, XlPivotFieldOrientation.xlRowField));
            }

            return p;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the components container; the parameterless Dispose
            // above clears this test's own lists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. LB_X and LB_Results stay hidden, and their Text supplies the output
        /// column and output sheet names read through test.GetText. Pivot Table is the preselected
        /// output, and the amount selector does not require a selection, which allows PrepareRun to
        /// run without signs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecCombinationsTest));
            this.LB_TransField = new TeamMateVSTO.Controls.OwnLabel();
            this.PB_TransField = new TeamMateVSTO.Controls.OwnPictureBox();
            this.LB_X = new TeamMateVSTO.Controls.OwnLabel();
            this.LB_Results = new TeamMateVSTO.Controls.OwnLabel();
            this.CB_TransField = new TeamMateVSTO.Controls.OwnComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BTN_PivotTable = new TeamMateVSTO.Controls.OwnButton();
            this.PB_PivotTable = new TeamMateVSTO.Controls.OwnPictureBox();
            this.RB_PivotTable = new TeamMateVSTO.Controls.OwnRadioButton();
            this.RB_OnSheet = new TeamMateVSTO.Controls.OwnRadioButton();
            this.RB_OnArray = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureBox10 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.CB_Results = new TeamMateVSTO.Controls.OwnComboBox();
            this.LB_AccField = new TeamMateVSTO.Controls.OwnLabel();
            this.PB_AccField = new TeamMateVSTO.Controls.OwnPictureBox();
            this.CB_AmountField = new TeamMateVSTO.Controls.OwnComboBox();
            this.LB_AmountField = new TeamMateVSTO.Controls.OwnLabel();
            this.PB_AmountField = new TeamMateVSTO.Controls.OwnPictureBox();
            this.BTN_Define = new TeamMateVSTO.Controls.OwnButton();
            this.PB_Results = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PB_TransField)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_PivotTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_AccField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_AmountField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Results)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_TransField
            // 
            this.LB_TransField.EnableOnForm = false;
            this.LB_TransField.Location = new System.Drawing.Point(23, 16);
            this.LB_TransField.Name = "LB_TransField";
            this.LB_TransField.Size = new System.Drawing.Size(143, 14);
            this.LB_TransField.TabIndex = 0;
            this.LB_TransField.Tag = "FromSheet";
            this.LB_TransField.Text = "Transaction Field";
            this.LB_TransField.VisibleOnForm = false;
            // 
            // PB_TransField
            // 
            this.PB_TransField.EnableOnForm = false;
            this.PB_TransField.Location = new System.Drawing.Point(12, 38);
            this.PB_TransField.Name = "PB_TransField";
            this.PB_TransField.Size = new System.Drawing.Size(16, 16);
            this.PB_TransField.TabIndex = 8;
            this.PB_TransField.TabStop = false;
            this.PB_TransField.Tag = "FromSheet";
            this.PB_TransField.VisibleOnForm = false;
            // 
            // LB_X
            // 
            this.LB_X.AutoSize = true;
            this.LB_X.Enabled = false;
            this.LB_X.EnableOnForm = false;
            this.LB_X.Location = new System.Drawing.Point(-2, 72);
            this.LB_X.Name = "LB_X";
            this.LB_X.Size = new System.Drawing.Size(95, 13);
            this.LB_X.TabIndex = 11;
            this.LB_X.Tag = "Field";
            this.LB_X.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.LB_X.Text = "SortReqCombFieldArg";
            this.LB_X.Visible = false;
            this.LB_X.VisibleOnForm = false;
            // 
            // LB_Results
            // 
            this.LB_Results.AutoSize = true;
            this.LB_Results.Enabled = false;
            this.LB_Results.EnableOnForm = false;
            this.LB_Results.Location = new System.Drawing.Point(443, 72);
            this.LB_Results.Name = "LB_Results";
            this.LB_Results.Size = new System.Drawing.Size(101, 13);
            this.LB_Results.TabIndex = 15;
            this.LB_Results.Tag = "Field";
            this.LB_Results.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.LB_Results.Text = "OutputSpeciallCombinations";
            this.LB_Results.Visible = false;
            this.LB_Results.VisibleOnForm = false;
            // 
            // CB_TransField
            // 
            this.CB_TransField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.CB_TransField.CheckEnableStatus = true;
            this.CB_TransField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CB_TransField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_TransField.EnableOnForm = true;
            this.CB_TransField.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CB_TransField.FormattingEnabled = true;
            this.CB_TransField.Location = new System.Drawing.Point(26, 33);
            this.CB_TransField.Name = "CB_TransField";
            this.CB_TransField.NeedApplyFilter = false;
            this.CB_TransField.Size = new System.Drawing.Size(121, 21);
            this.CB_TransField.TabIndex = 0;
            this.CB_TransField.Tag = "FromSheet";
            this.CB_TransField.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.CB_TransField.VisibleOnForm = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BTN_PivotTable);
            this.panel1.Controls.Add(this.PB_PivotTable);
            this.panel1.Controls.Add(this.RB_PivotTable);
            this.panel1.Controls.Add(this.RB_OnSheet);
            this.panel1.Controls.Add(this.RB_OnArray);
            this.panel1.Controls.Add(this.pictureBox10);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 8;
            this.panel1.Tag = "Field";
            // 
            // BTN_PivotTable
            // 
            this.BTN_PivotTable.AccessibleName = "";
            this.BTN_PivotTable.BackColor = System.Drawing.SystemColors.Control;
            this.BTN_PivotTable.CustomBackColor = System.Drawing.SystemColors.Control;
            this.BTN_PivotTable.EnableOnForm = false;
            this.BTN_PivotTable.Image = global::TeamMateVSTO.Properties.Resources.PivotTable;
            this.BTN_PivotTable.Location = new System.Drawing.Point(111, 15);
            this.BTN_PivotTable.Name = "BTN_PivotTable";
            this.BTN_PivotTable.Size = new System.Drawing.Size(32, 32);
            this.BTN_PivotTable.TabIndex = 68;
            this.BTN_PivotTable.Tag = "OpenPivotTable";
            this.BTN_PivotTable.UseVisualStyleBackColor = true;
            this.BTN_PivotTable.VisibleOnForm = true;
            // 
            // PB_PivotTable
            // 
            this.PB_PivotTable.EnableOnForm = false;
            this.PB_PivotTable.Location = new System.Drawing.Point(99, 25);
            this.PB_PivotTable.Name = "PB_PivotTable";
            this.PB_PivotTable.Size = new System.Drawing.Size(16, 16);
            this.PB_PivotTable.TabIndex = 35;
            this.PB_PivotTable.TabStop = false;
            this.PB_PivotTable.Tag = "OpenPivotTable";
            this.PB_PivotTable.VisibleOnForm = false;
            // 
            // RB_PivotTable
            // 
            this.RB_PivotTable.Checked = true;
            this.RB_PivotTable.EnableOnForm = true;
            this.RB_PivotTable.Location = new System.Drawing.Point(16, 1);
            this.RB_PivotTable.Name = "RB_PivotTable";
            this.RB_PivotTable.Size = new System.Drawing.Size(118, 17);
            this.RB_PivotTable.TabIndex = 0;
            this.RB_PivotTable.TabStop = true;
            this.RB_PivotTable.Tag = "Field";
            this.RB_PivotTable.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.RB_PivotTable.Text = "Pivot Table";
            this.RB_PivotTable.UseVisualStyleBackColor = true;
            this.RB_PivotTable.VisibleOnForm = true;
            // 
            // RB_OnSheet
            // 
            this.RB_OnSheet.EnableOnForm = true;
            this.RB_OnSheet.Location = new System.Drawing.Point(16, 43);
            this.RB_OnSheet.Name = "RB_OnSheet";
            this.RB_OnSheet.Size = new System.Drawing.Size(119, 17);
            this.RB_OnSheet.TabIndex = 2;
            this.RB_OnSheet.Tag = "Field";
            this.RB_OnSheet.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.RB_OnSheet.Text = "On Sheet";
            this.RB_OnSheet.UseVisualStyleBackColor = true;
            this.RB_OnSheet.VisibleOnForm = true;
            // 
            // RB_OnArray
            // 
            this.RB_OnArray.EnableOnForm = true;
            this.RB_OnArray.Location = new System.Drawing.Point(16, 22);
            this.RB_OnArray.Name = "RB_OnArray";
            this.RB_OnArray.Size = new System.Drawing.Size(83, 17);
            this.RB_OnArray.TabIndex = 1;
            this.RB_OnArray.Tag = "Field";
            this.RB_OnArray.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.RB_OnArray.Text = "On Array Outputs";
            this.RB_OnArray.UseVisualStyleBackColor = true;
            this.RB_OnArray.VisibleOnForm = true;
            // 
            // pictureBox10
            // 
            this.pictureBox10.EnableOnForm = false;
            this.pictureBox10.Location = new System.Drawing.Point(2, 25);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(16, 16);
            this.pictureBox10.TabIndex = 34;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Tag = "Field";
            this.pictureBox10.VisibleOnForm = false;
            // 
            // CB_Results
            // 
            this.CB_Results.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.CB_Results.CheckEnableStatus = true;
            this.CB_Results.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CB_Results.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Results.EnableOnForm = true;
            this.CB_Results.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CB_Results.FormattingEnabled = true;
            this.CB_Results.Location = new System.Drawing.Point(175, 33);
            this.CB_Results.Name = "CB_Results";
            this.CB_Results.NeedApplyFilter = false;
            this.CB_Results.Size = new System.Drawing.Size(121, 21);
            this.CB_Results.TabIndex = 1;
            this.CB_Results.Tag = "ActiveField";
            this.CB_Results.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.CB_Results.VisibleOnForm = true;
            // 
            // LB_AccField
            // 
            this.LB_AccField.EnableOnForm = false;
            this.LB_AccField.Location = new System.Drawing.Point(172, 16);
            this.LB_AccField.Name = "LB_AccField";
            this.LB_AccField.Size = new System.Drawing.Size(125, 14);
            this.LB_AccField.TabIndex = 68;
            this.LB_AccField.Tag = "ActiveField";
            this.LB_AccField.Text = "Account Field";
            this.LB_AccField.VisibleOnForm = false;
            // 
            // PB_AccField
            // 
            this.PB_AccField.EnableOnForm = false;
            this.PB_AccField.Location = new System.Drawing.Point(161, 38);
            this.PB_AccField.Name = "PB_AccField";
            this.PB_AccField.Size = new System.Drawing.Size(16, 16);
            this.PB_AccField.TabIndex = 70;
            this.PB_AccField.TabStop = false;
            this.PB_AccField.Tag = "ActiveField";
            this.PB_AccField.VisibleOnForm = false;
            // 
            // CB_AmountField
            // 
            this.CB_AmountField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.CB_AmountField.CheckEnableStatus = true;
            this.CB_AmountField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CB_AmountField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_AmountField.EnableOnForm = true;
            this.CB_AmountField.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CB_AmountField.FormattingEnabled = true;
            this.CB_AmountField.Location = new System.Drawing.Point(324, 33);
            this.CB_AmountField.Name = "CB_AmountField";
            this.CB_AmountField.NeedApplyFilter = false;
            this.CB_AmountField.Size = new System.Drawing.Size(121, 21);
            this.CB_AmountField.TabIndex = 6;
            this.CB_AmountField.Tag = "CalculatedField";
            this.CB_AmountField.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.CB_AmountField.VisibleOnForm = true;
            // 
            // LB_AmountField
            // 
            this.LB_AmountField.EnableOnForm = false;
            this.LB_AmountField.Location = new System.Drawing.Point(321, 16);
            this.LB_AmountField.Name = "LB_AmountField";
            this.LB_AmountField.Size = new System.Drawing.Size(143, 14);
            this.LB_AmountField.TabIndex = 75;
            this.LB_AmountField.Tag = "CalculatedField";
            this.LB_AmountField.Text = "Amount Field";
            this.LB_AmountField.VisibleOnForm = false;
            // 
            // PB_AmountField
            // 
            this.PB_AmountField.EnableOnForm = false;
            this.PB_AmountField.Location = new System.Drawing.Point(310, 38);
            this.PB_AmountField.Name = "PB_AmountField";
            this.PB_AmountField.Size = new System.Drawing.Size(16, 16);
            this.PB_AmountField.TabIndex = 77;
            this.PB_AmountField.TabStop = false;
            this.PB_AmountField.Tag = "CalculatedField";
            this.PB_AmountField.VisibleOnForm = false;
            // 
            // BTN_Define
            // 
            this.BTN_Define.AccessibleName = "";
            this.BTN_Define.BackColor = System.Drawing.SystemColors.Control;
            this.BTN_Define.CustomBackColor = System.Drawing.SystemColors.Control;
            this.BTN_Define.EnableOnForm = false;
            this.BTN_Define.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN_Define.Location = new System.Drawing.Point(473, 31);
            this.BTN_Define.Name = "BTN_Define";
            this.BTN_Define.Size = new System.Drawing.Size(179, 23);
            this.BTN_Define.TabIndex = 5;
            this.BTN_Define.Tag = "LoadCombinations";
            this.BTN_Define.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.BTN_Define.Text = "Define Combinations";
            this.BTN_Define.UseVisualStyleBackColor = false;
            this.BTN_Define.VisibleOnForm = false;
            // 
            // PB_Results
            // 
            this.PB_Results.EnableOnForm = false;
            this.PB_Results.Location = new System.Drawing.Point(459, 38);
            this.PB_Results.Name = "PB_Results";
            this.PB_Results.Size = new System.Drawing.Size(16, 16);
            this.PB_Results.TabIndex = 106;
            this.PB_Results.TabStop = false;
            this.PB_Results.Tag = "LoadCombinations";
            this.PB_Results.VisibleOnForm = false;
            // 
            // SpecCombinationsTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 103);
            this.Controls.Add(this.BTN_Define);
            this.Controls.Add(this.PB_Results);
            this.Controls.Add(this.CB_AmountField);
            this.Controls.Add(this.LB_AmountField);
            this.Controls.Add(this.PB_AmountField);
            this.Controls.Add(this.CB_Results);
            this.Controls.Add(this.LB_AccField);
            this.Controls.Add(this.PB_AccField);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LB_Results);
            this.Controls.Add(this.LB_X);
            this.Controls.Add(this.CB_TransField);
            this.Controls.Add(this.LB_TransField);
            this.Controls.Add(this.PB_TransField);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "SpecCombinationsTest";
            this.Text = "Special Combinations";
            ((System.ComponentModel.ISupportInitialize)(this.PB_TransField)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_PivotTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_AccField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_AmountField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Results)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
