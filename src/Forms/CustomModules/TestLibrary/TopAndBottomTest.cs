/*
 * Labels each row of the destination data by where its value in a chosen field ranks among date
 * values, optionally within groups set by a second field, and then builds a report or pivot table
 * from those labels. PrepareRun reads the settings through this.test and writes one text label per
 * row into a new result column: top, bottom, both, neither, or invalid for non-date values. It
 * adds the counts of labels listed as report outputs to CountResult, and it keeps a warning in
 * messages_ when ties push a group past the requested counts. UpdateAuditLog later writes the
 * settings and that warning. Run builds a report or pivot table from the result column, or stops
 * when the none option is chosen. The label texts come from hidden labels, so GetTransactionScore,
 * GetDefaultReportProperty and PrepareRun must build the same strings, including the combined
 * top-and-bottom format, for the names to match.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Forms.Standalone;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;

    /// <summary>
    /// The test form.
    /// </summary>
    public class TopAndBottomTest : TestForm
    {
        /// <summary>
        /// Creates every designer control, so the fields below are set before the base class or any
        /// other method reaches them.
        /// </summary>
        public TopAndBottomTest()
        {
            InitializeComponent();
        }

        #region Fields

        #region Private
        /// <summary>
        /// Holds the tie warning that PrepareRun sets and UpdateAuditLog writes. It starts as null,
        /// and this class never clears it.
        /// </summary>
        private string messages_;
        private OwnComboBox FieldComboBox;
        private OwnComboBox GroupByComboBox;
        private CheckBox TopRadioButton;
        private CheckBox BottomRadioButton;
        private OwnTextBox TopTextBox;
        private OwnTextBox BottomTextBox;
        private RadioButton PivotRadioButton;
        private RadioButton ReportRadioButton;
        private RadioButton NoneRadioButton;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These hidden, disabled labels are never shown. Their text, read through test.GetText,
        /// supplies the result column name and the words written into that column.
        /// </summary>
        private OwnLabel BottomLableValue;
        private OwnLabel TopLableValue;
        private OwnLabel NotTopBottomLableValue;
        private OwnLabel ResultNameLableValue;
        /// <summary>
        /// The tick state of each of these check boxes decides whether its count is parsed and
        /// whether top or bottom labels are written at all.
        /// </summary>
        private OwnCheckBox BottomValueCheckBox;
        private OwnCheckBox TopValueCheckBox;
        private OwnPictureBox TopValuePictureBox;
        private OwnTextBox TopValueTextBox;
        private OwnComboBox GroupFieldComboBox;
        private OwnPictureBox GroupFieldPictureBox;
        private OwnComboBox ValueFieldComboBox;
        private OwnPictureBox ValueFieldPictureBox;
        private OwnLabel GroupFieldLabel;
        private OwnLabel ValueFieldLabel;
        private OwnTextBox BottomValueTextBox;
        private OwnPictureBox BottomValuePictureBox;
        private OwnLabel OutputSheetLabel;
        private OwnLabel InvalidLabelValue;
        private Panel panel1;
        private OwnRadioButton PivotOutputRadioButton;
        private OwnRadioButton NoOutputRadioButton;
        private OwnPictureBox OutputPictureBox;
        private OwnRadioButton ReportOutputRadioButton;
        private OwnButton PivotModeButton;
        private OwnPictureBox PivotModePictureBox;
        #endregion Private
        #endregion Fields

        #region Properties
        /// <summary>
        /// Exposes the private field for reading or replacing. The setter only swaps the reference
        /// and does not move any click handler already attached to the old control.
        /// </summary>
        public OwnComboBox FieldComboBox_T
        {
            get
            {
                return this.FieldComboBox;
            }

            set
            {
                this.FieldComboBox = value;
            }
        }

        public OwnComboBox GroupByComboBox_T
        {
            get
            {
                return this.GroupByComboBox;
            }

            set
            {
                this.GroupByComboBox = value;
            }
        }

        public CheckBox TopRadioButton_T
        {
            get
            {
                return this.TopRadioButton;
            }

            set
            {
                this.TopRadioButton = value;
            }
        }

        public CheckBox BottomRadioButton_T
        {
            get
            {
                return this.BottomRadioButton;
            }

            set
            {
                this.BottomRadioButton = value;
            }
        }

        public OwnTextBox TopTextBox_T
        {
            get
            {
                return this.TopTextBox;
            }

            set
            {
                this.TopTextBox = value;
            }
        }

        public OwnTextBox BottomTextBox_T
        {
            get
            {
                return this.BottomTextBox;
            }

            set
            {
                this.BottomTextBox = value;
            }
        }

        public RadioButton PivotRadioButton_T
        {
            get
            {
                return this.PivotRadioButton;
            }

            set
            {
                this.PivotRadioButton = value;
            }
        }

        public RadioButton ReportRadioButton_T
        {
            get
            {
                return this.ReportRadioButton;
            }

            set
            {
                this.ReportRadioButton = value;
            }
        }

        public RadioButton NoneRadioButton_T
        {
            get
            {
                return this.NoneRadioButton;
            }

            set
            {
                this.NoneRadioButton = value;
            }
        }

        #endregion Properties

        #region Base methods

        /// <summary>
        /// Entries are written in call order: value field, group field, each ticked count with its
        /// check box, the output type, then the warning. A count whose check box is unticked is
        /// left out of the log.
        /// </summary>
        public override void UpdateAuditLog()
        {
            this.AuditLog(this.ValueFieldLabel, this.GetTextValueControl(this.ValueFieldComboBox), DelimiterLogEnum.CR);
            this.AuditLog(this.GroupFieldLabel, this.GetTextValueControl(this.GroupFieldComboBox), DelimiterLogEnum.CR);
            if (Utils.ToBoolean(this.test.GetValue(this.TopValueCheckBox)))
            {
                this.AuditLog(this.TopValueCheckBox, this.GetTextValueControl(this.TopValueTextBox), DelimiterLogEnum.CR);
            }

            if (Utils.ToBoolean(this.test.GetValue(this.BottomValueCheckBox)))
            {
                this.AuditLog(this.BottomValueCheckBox, this.GetTextValueControl(this.BottomValueTextBox), DelimiterLogEnum.CR);
            }

            // The logged output type is pivot if that option is checked, else report if that is
            // checked, else none.
            this.AuditLog(this.PivotOutputRadioButton, MessagesRes.BetweenTest_OutputType, this.GetBoolValueControl(this.PivotOutputRadioButton) ? this.PivotOutputRadioButton.Text : this.GetBoolValueControl(this.ReportOutputRadioButton) ? this.ReportOutputRadioButton.Text : this.NoOutputRadioButton.Text, DelimiterLogEnum.CR, string.Empty);
            // The tie warning from the last PrepareRun is logged last, with no control attached.
            this.AuditLog(null, string.Empty, this.messages_, DelimiterLogEnum.CR, string.Empty);
        }

        /// <summary>
        /// Combo boxes are rebound on every init. The click handlers are attached only on the first
        /// init, so repeated inits do not subscribe them twice.
        /// </summary>
        protected override bool OnInit()
        {
            this.BindCombobox(this.FieldComboBox_T, this.NumberDateFields, true);
            this.BindCombobox(this.GroupByComboBox_T, this.AnyFields, true);
            if (this.IsInit)
            {
                return true;
            }

            this.TopRadioButton_T.Click += this.TopRadioButton_T_Click;
            // Both check boxes share one handler, which resets report settings and re-enables the
            // matching count text box.
            this.BottomRadioButton_T.Click += this.TopRadioButton_T_Click;
            return true;
        }

        /// <summary>
        /// One score entry per label the test can write into the result column. The "neither" label
        /// scores 0 and the others score 10. Each name must equal the text written in PrepareRun,
        /// including the combined top-and-bottom format.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem
                {
                    // All five entries name the result column as CalculateColumn and differ only
                    // in label text and score.
                    Name = this.test.GetText(this.TopLableValue),
                    Score = 10,
                    CalculateColumn = this.test.GetText(this.ResultNameLableValue),
                    Test = this,
                },
                new TransactionScoreItem
                {
                    Name = string.Format(
                        LocalizationUtils.Instance(419, 26172), this.test.GetText(this.TopLableValue), this.test.GetText(this.BottomLableValue)),
                    Score = 10,
                    CalculateColumn = this.test.GetText(this.ResultNameLableValue),
                    Test = this,
                },
                new TransactionScoreItem
                {
                    Name = this.test.GetText(this.BottomLableValue),
                    Score = 10,
                    CalculateColumn = this.test.GetText(this.ResultNameLableValue),
                    Test = this,
                },
                new TransactionScoreItem
                {
                    Name = this.test.GetText(this.NotTopBottomLableValue),
                    Score = 0,
                    CalculateColumn = this.test.GetText(this.ResultNameLableValue),
                    Test = this,
                },
                new TransactionScoreItem
                {
                    Name = this.test.GetText(this.InvalidLabelValue),
                    Score = 10,
                    CalculateColumn = this.test.GetText(this.ResultNameLableValue),
                    Test = this,
                },
            };
        }

        /// <summary>
        /// Clears the stored report settings, then re-runs UpdateForm so that each count text box
        /// is enabled only while its check box is ticked.
        /// </summary>
        private void TopRadioButton_T_Click(object sender, EventArgs e)
        {
            this.ClearReportProperty();
            this.UpdateForm();
        }

        /// <summary>
        /// Enables or disables each count text box from the current Checked state of its check box.
        /// The check boxes themselves are left unchanged.
        /// </summary>
        public override void UpdateForm()
        {
            this.SetEnabled(this.TopTextBox, this.TopRadioButton.Checked);
            this.SetEnabled(this.BottomTextBox, this.BottomRadioButton.Checked);
        }

        public override void PrepareRun()
        {
            // This text is both the name of the column added below and the name that the pivot,
            // report and scoring methods look up later.
            string resultName = this.test.GetText(this.ResultNameLableValue);
            bool createReport = Utils.ToBoolean(this.test.GetValue(this.ReportOutputRadioButton));
            string notTopBottomTxt = this.test.GetText(this.NotTopBottomLableValue);
            string topTxt = this.test.GetText(this.TopLableValue);
            string bottomTxt = this.test.GetText(this.BottomLableValue);
            string topBottomTxt = string.Format(
                LocalizationUtils.Instance(419, 26172),
                topTxt,
                bottomTxt);
            string invalidTxt = this.test.GetText(this.InvalidLabelValue);
            // The combo values are field IDs, matched against AnyFields by ID when the column
            // indexes are resolved. An empty group value means no grouping.
            string fieldName = this.test.GetValue(this.ValueFieldComboBox);
            string groupByComboBoxName = this.test.GetValue(this.GroupFieldComboBox);
            // The count totals sum over all groups. The two HelpResult values keep the largest
            // per-group tally for the tie warning.
            int countBottom = 0, countTop = 0, bottomHelpResult = 0, topHelpResult = 0, countInvalid = 0, countNotTopBottom = 0, countTopBottom = 0;
            // The count is parsed only when its check box is ticked, so an unticked box with an
            // empty or non-numeric text box never reaches int.Parse. The text box itself is
            // validated as a required positive integer.
            int top = Utils.ToBoolean(this.test.GetValue(this.TopValueCheckBox)) ? int.Parse(this.test.GetValue(this.TopValueTextBox)) : 0;
            int bottom = Utils.ToBoolean(this.test.GetValue(this.BottomValueCheckBox)) ? int.Parse(this.test.GetValue(this.BottomValueTextBox)) : 0;
            // These flags come from the same check boxes as the parse conditions above, so a count
            // is used only when it was parsed.
            bool useTop = Utils.ToBoolean(this.test.GetValue(this.TopValueCheckBox));
            bool useBottom = Utils.ToBoolean(this.test.GetValue(this.BottomValueCheckBox));
            // When no report is made, the stored report settings are cleared before the output
            // names are read below.
            if (!createReport)
            {
                this.ClearReportProperty();
            }

            // Only the labels listed as report outputs add to CountResult. The comparison is on
            // the localized label text, so these strings must match the ones written into the
            // result column.
            bool outputTop = this.GetReportProperty().OutputNames.Count(x => x == topTxt) > 0;
            bool outputBottom = this.GetReportProperty().OutputNames.Count(x => x == bottomTxt) > 0;
            bool outputInvalid = this.GetReportProperty().OutputNames.Count(x => x == invalidTxt) > 0;
            bool outputNotTopBottom = this.GetReportProperty().OutputNames.Count(x => x == notTopBottomTxt) > 0;
            bool outputTopBottom = this.GetReportProperty().OutputNames.Count(x => x == topBottomTxt) > 0;
            // A cancel here returns before the data reader is opened, so nothing is written and
            // CountResult is unchanged.
            if (this.Cancel(false, true))
            {
                return;
            }

            AnyValuesCM av = new AnyValuesCM(this.module_.GetDestinationData(this.test), false, false, 0, true, false);
            // The finally block releases the data reader even when a cancel check returns early.
            try
            {
                // The new text column receives one label per data row, and its index is where
                // every label below is written.
                var allFieldIndex = av.AddColumn(resultName, DataTypeTest.Text);
                int groupByIndex = 0;
                int indexField = av.GetIndexColumn(this.AnyFields.FirstOrDefault(x => x.ID == fieldName));
                if (!string.IsNullOrEmpty(groupByComboBoxName))
                {
                    groupByIndex = av.GetIndexColumn(this.AnyFields.FirstOrDefault(x => x.ID == groupByComboBoxName));
                }

                var dates = new Dictionary<string, List<double>>();
                // dates and row are keyed by group value and kept in step: the n-th date of a
                // group comes from the n-th row number of the same group.
                var row = new Dictionary<string, List<int>>();
                // groupByIndex stays 0 when no group field is chosen, and 0 is read as "no
                // grouping". All rows then share the empty-string key and are ranked as one set.
                if (groupByIndex > 0)
                {
                    av.SetReadingMethod(groupByIndex, true);
                }

                // Each column the loop reads or writes is registered with SetReadingMethod before
                // the first row is touched.
                av.SetReadingMethod(allFieldIndex, true);
                av.SetReadingMethod(indexField, true);
                string key = string.Empty;
                // Data rows are addressed from 1 up to av.Lenght inclusive.
                for (int i = 1; i <= av.Lenght; i++)
                {
                    // Cancellation is polled every 1000 rows to keep the check cheap on large
                    // sheets.
                    if (i % 1000 == 0 && this.Cancel(false, true))
                    {
                        return;
                    }

                    if (groupByIndex > 0)
                    {
                        key = Utils.ToString(av[i, groupByIndex]);
                    }

                    // Only date values are ranked. Any other value is labelled invalid at once and
                    // never enters dates or row, so it cannot be ranked.
                    if (Utils.IsDate(av[i, indexField]))
                    {
                        if (!dates.ContainsKey(key))
                        {
                            dates.Add(key, new List<double>());
                            row.Add(key, new List<int>());
                        }

                        // Dates are stored as doubles, so equal dates compare equal in the
                        // grouping and in the tempDic lookups below.
                        dates[key].Add(Utils.ToDouble(av[i, indexField]));
                        // row keeps the sheet row numbers in the same order as dates, so each
                        // group's rows can be revisited for labelling.
                        row[key].Add(i);
                    }
                    else
                    {
                        av[i, allFieldIndex] = invalidTxt;
                        countInvalid++;
                    }
                }

                // A cancel at this or any later check inside the try returns through the finally
                // block. The reader is disposed, but CountResult and messages_ keep their earlier
                // values and the result column may be only partly filled.
                if (this.Cancel(false, true))
                {
                    return;
                }

                var tempDic = new Dictionary<double, int>();
                foreach (var data in dates)
                {
                    int topCount = 0, bottomCount = 0;
                    // Distinct values sorted descending with their row counts. A value's rank is
                    // its position here plus one, so equal dates always share a rank.
                    var result2 = data.Value.GroupBy(x => x).Select(x => new ResultTop
                    {
                        value = x.FirstOrDefault(),
                        count = x.Count(),
                    }).OrderByDescending(x => x.value).ToList();
                    int index = 1;
                    tempDic.Clear();
                    // tempDic maps each distinct value to its 1-based rank within the current
                    // group. It is cleared per group because ranks are local to the group.
                    foreach (ResultTop n in result2)
                    {
                        if (!tempDic.ContainsKey(n.value))
                        {
                            tempDic[n.value] = index;
                        }

                        index++;
                    }

                    // realTop is replaced by the loop below whenever a group has at least one
                    // value, and every group in dates has at least one.
                    int topSum = 0, bottomSum = 0, realTop = Math.Max(tempDic.Count - top, 0);
                    // Walk the distinct values from largest down, adding their row counts until at
                    // least top rows are covered. realTop ends as the index of the last distinct
                    // value taken, so rows with rank up to realTop + 1 are top. Example: values
                    // 5,5,4,3 with top = 3 give counts 2,1,1; the sum reaches 3 at index 1, so
                    // ranks 1 and 2 (values 5 and 4) are top. With top = 1 the sum is already 2 at
                    // index 0, so both rows holding 5 are top and the count exceeds N because of
                    // the tie.
                    for (int i = 0; i < result2.Count; i++)
                    {
                        topSum += result2[i].count;
                        realTop = i;
                        if (topSum >= top)
                        {
                            break;
                        }
                    }

                    // A count of 0 from an unticked box makes its walk stop at the first step.
                    // That result goes unused, because useTop or useBottom keeps those labels from
                    // being written. When a count exceeds the group's rows, the walk runs to the
                    // far end without breaking, so every row of the group falls in that range.
                    // Example: values 5 and 4 with top = 5 leave realTop at 1, so both rows are
                    // top.
                    topSum = 0;
                    // Same walk from the smallest value upward. A row is bottom when its rank
                    // (index + 1) is greater than bottomSum, that is, when its index is at least
                    // bottomSum. Example: values 5,5,4,3 with bottom = 1 stop at index 2, so only
                    // rank 3 (value 3) is bottom.
                    for (int i = result2.Count - 1; i >= 0; i--)
                    {
                        topSum += result2[i].count;
                        bottomSum = i;
                        if (topSum >= bottom)
                        {
                            break;
                        }
                    }

                    if (this.Cancel(false, true))
                    {
                        return;
                    }

                    key = string.Empty;
                    // Only this group's row numbers are visited, in sheet order. Each date row was
                    // added to exactly one group, so each row is labelled once in this loop.
                    foreach (int index2 in row[data.Key])
                    {
                        bool inGroup = true;
                        bool isTop = false;

                        // Если разделяется по группам
                        if (groupByIndex > 0)
                        {
                            key = Utils.ToString(av[index2, groupByIndex]);
                            if (key != data.Key)
                            {
                                inGroup = false;
                            }
                        }

                        if (!inGroup)
                        {
                            continue;
                        }

                        if (!Utils.IsDate(av[index2, indexField]))
                        {
                            av[index2, allFieldIndex] = invalidTxt;
                            countInvalid++;
                            continue;
                        }

                        // The rank is looked up through the same double conversion used when the
                        // value was added to dates, so the value of each row in this group has an
                        // entry in tempDic.
                        if (useTop && tempDic[Utils.ToDouble(av[index2, indexField])] <= realTop + 1)
                        {
                            av[index2, allFieldIndex] = topTxt;
                            topCount++;
                            countTop++;
                            isTop = true;
                        }

                        // A row already marked top that also falls in the bottom range becomes the
                        // combined top-and-bottom label. It is then taken back out of the top
                        // count so that row is counted once, as top-and-bottom.
                        if (useBottom && tempDic[Utils.ToDouble(av[index2, indexField])] > bottomSum)
                        {
                            // An empty cell here means the top step above did not label this row
                            // in this pass.
                            if (string.IsNullOrEmpty(Utils.ToString(av[index2, allFieldIndex])))
                            {
                                av[index2, allFieldIndex] = bottomTxt;
                                bottomCount++;
                                countBottom++;
                            }
                            else
                            {
                                av[index2, allFieldIndex] = topBottomTxt;
                                countTopBottom++;
                                if (isTop)
                                {
                                    countTop--;
                                }
                            }
                        }

                        // When neither top nor bottom is enabled, unmatched rows keep an empty
                        // result cell instead of the "neither" label.
                        if (!(useBottom || useTop))
                        {
                            continue;
                        }

                        // Any row already labelled top, bottom or both is left alone. Only rows
                        // still empty get the "neither" label.
                        if (!string.IsNullOrEmpty(Utils.ToString(av[index2, allFieldIndex])))
                        {
                            continue;
                        }

                        // Rows reaching this point hold valid dates outside both ranges, with at
                        // least one range enabled.
                        av[index2, allFieldIndex] = notTopBottomTxt;
                        countNotTopBottom++;
                    }

                    if (this.Cancel(false, true))
                    {
                        return;
                    }

                    // These hold the largest per-group tally and are compared with top and bottom
                    // afterwards, to warn that ties pushed a group past the requested count.
                    topHelpResult = Math.Max(topHelpResult, topCount);
                    bottomHelpResult = Math.Max(bottomHelpResult, bottomCount + countTopBottom);
                }
            }
            finally
            {
                if (av != null)
                {
                    ((IDisposable)av).Dispose();
                }
            }

            // CountResult is only added to here, so it builds on whatever value it held before
            // this call. Labels missing from the report output names add nothing.
            if (outputBottom)
            {
                this.CountResult += countBottom;
            }

            if (outputTop)
            {
                this.CountResult += countTop;
            }

            if (outputInvalid)
            {
                this.CountResult += countInvalid;
            }

            if (outputNotTopBottom)
            {
                this.CountResult += countNotTopBottom;
            }

            if (outputTopBottom)
            {
                this.CountResult += countTopBottom;
            }

            if (this.Cancel(false, true))
            {
                return;
            }

            // A warning is produced only when a tally exceeds N. Otherwise messages_ keeps its
            // earlier value, and that value is what UpdateAuditLog writes.
            if (topHelpResult > top && bottomHelpResult > bottom)
            {
                this.messages_ = string.Format(MessagesRes.TopAndBottomForm_MessageMoreBottomAndTop, top, bottom);
            }
            else if (topHelpResult > top)
            {
                // Example: with top = 3, a group holding 5,5,5,5,4 marks four rows top, because
                // all four 5s share rank 1. topHelpResult is then 4, which exceeds 3, so a top
                // warning is set unless the bottom tally also exceeds its count.
                this.messages_ = string.Format(MessagesRes.TopAndBottomForm_MessageMoreTop, top);
            }
            else if (bottomHelpResult > bottom)
            {
                this.messages_ = string.Format(
                    MessagesRes.TopAndBottomForm_MessageMoreBottom, bottom);
            }

            // Forces collection after the data reader is released, so released interop objects are
            // finalized before the next step.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Returns a pivot layout that uses the result column both as the row field and, counted,
        /// as the data field. The pivot therefore shows the number of rows carrying each label.
        /// </summary>
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            string fieldId = this.GetCustomColumnByName(this.test.GetText(this.ResultNameLableValue), true).ID;
            var returnVoid = new PivotTableProperty();
            var dataField = new PivotDataFieldDescr(
                fieldId,
                string.Format(
                    MessagesRes.QuickVisualizer_CountOf,
                    this.test.GetText(this.ResultNameLableValue)),
                Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount);
            returnVoid.Fields.Add(dataField);
            returnVoid.Fields.Add(
                new PivotFieldDescr(
                    this.GetCustomColumnByName(this.test.GetText(this.ResultNameLableValue), true).ID,
                    Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlRowField));
            return returnVoid;
        }

        /// <summary>
        /// Builds the default list of report output names. Only the top, bottom and combined names
        /// can appear, so by default rows labelled neither or invalid add nothing to CountResult in
        /// PrepareRun.
        /// </summary>
        public override ReportProperty GetDefaultReportProperty()
        {
            string topStr = this.test.GetText(this.TopLableValue);
            string bottomStr = this.test.GetText(this.BottomLableValue);
            // The combined label is built from the same localized format as in PrepareRun, so the
            // names line up.
            string topBottomStr = string.Format(LocalizationUtils.Instance(419, 26172), topStr, bottomStr);
            var returnVoid = new ReportProperty();
            // The check box's control value is read as a number, and a value above zero adds that
            // label.
            if (Utils.ToDouble(this.GetTextValueControl(this.TopValueCheckBox)) > 0)
            {
                returnVoid.OutputNames.Add(topStr);
            }

            if (Utils.ToDouble(this.GetTextValueControl(this.BottomValueCheckBox)) > 0)
            {
                returnVoid.OutputNames.Add(bottomStr);
            }

            // The combined top-and-bottom label is listed only when at least one of top or bottom
            // is listed.
            if (returnVoid.OutputNames.Count > 0)
            {
                returnVoid.OutputNames.Add(topBottomStr);
            }

            return returnVoid;
        }

        public override void Run()
        {
            // With the "none" output option, the labelled column is the only result and nothing
            // more is built.
            if (Utils.ToBoolean(this.test.GetValue(this.NoOutputRadioButton)))
            {
                return;
            }

            // Past the none check, the output is a report when that option is set and a pivot
            // table otherwise.
            bool createReport = Utils.ToBoolean(this.test.GetValue(this.ReportOutputRadioButton));
            string mainFieldName = this.test.GetText(this.ResultNameLableValue);
            string sheetName = this.test.GetText(this.OutputSheetLabel);

            if (this.Cancel(false, true))
            {
                return;
            }

            // Создаем отчет, если выбрана опция
            if (createReport)
            {
                ReportProperty rep = this.GetReportProperty();
                // The report goes to the output sheet and is built from the result column found by
                // name, using the stored report settings.
                this.CreateReport(sheetName, this.GetCustomColumnByName(mainFieldName, true), rep);
            }
            else
            {
                PivotTableProperty pivotTable = this.GetPivotTableProperty(false);
                var finPT = this.CreatePivotTable(LocalizationUtils.Instance(369, 31872), pivotTable);
                // If no pivot table was created, the method stops before trying to activate or
                // convert any sheet.
                if (finPT == null)
                {
                    return;
                }

                // The sheet holding the new pivot table takes the output sheet name, and the
                // lookup below finds the output sheet by that same name.
                BookHelper.SetSheetName(finPT.Parent, BaseForm.model_, sheetName, null);
            }

            // Both output paths end by selecting the first cell of the output sheet and converting
            // the destination sheet to a table.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(
                                              this.module_.ResultWorkbook,
                                              this.test.GetText(this.OutputSheetLabel)));
            this.ConvertToTable(BookHelper.GetWorksheetByName(this.module_.GetDestinationData(this.test).Workbook, sheetName), false, false, true);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from a finalizer, and
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. Picture box initialization and layout are suspended
        /// until all properties are set, then resumed in matching pairs. The top check box starts
        /// ticked and the bottom one unticked, and the pivot output option is preselected. Both
        /// count text boxes validate as required positive integers. The value field combo needs a
        /// selection, while the group field combo does not. The result-name, label-text and
        /// output-sheet labels are added hidden and disabled, so they act only as text holders.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopAndBottomTest));
            this.BottomLableValue = new OwnLabel();
            this.TopLableValue = new OwnLabel();
            this.NotTopBottomLableValue = new OwnLabel();
            this.ResultNameLableValue = new OwnLabel();
            this.BottomValueCheckBox = new OwnCheckBox();
            this.TopValueCheckBox = new OwnCheckBox();
            this.TopValuePictureBox = new OwnPictureBox();
            this.TopValueTextBox = new OwnTextBox();
            this.GroupFieldComboBox = new OwnComboBox();
            this.GroupFieldPictureBox = new OwnPictureBox();
            this.ValueFieldComboBox = new OwnComboBox();
            this.ValueFieldPictureBox = new OwnPictureBox();
            this.GroupFieldLabel = new OwnLabel();
            this.ValueFieldLabel = new OwnLabel();
            this.BottomValueTextBox = new OwnTextBox();
            this.BottomValuePictureBox = new OwnPictureBox();
            this.OutputSheetLabel = new OwnLabel();
            this.InvalidLabelValue = new OwnLabel();
            this.panel1 = new Panel();
            this.PivotModeButton = new OwnButton();
            this.PivotModePictureBox = new OwnPictureBox();
            this.PivotOutputRadioButton = new OwnRadioButton();
            this.NoOutputRadioButton = new OwnRadioButton();
            this.ReportOutputRadioButton = new OwnRadioButton();
            this.OutputPictureBox = new OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.TopValuePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFieldPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFieldPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomValuePictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PivotModePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPictureBox)).BeginInit();
            this.SuspendLayout();

            // 
            // BottomLableValue
            // 
            this.BottomLableValue.AutoSize = true;
            this.BottomLableValue.Enabled = false;
            this.BottomLableValue.EnableOnForm = false;
            this.BottomLableValue.Location = new System.Drawing.Point(410, 82);
            this.BottomLableValue.Name = "BottomLableValue";
            this.BottomLableValue.Size = new System.Drawing.Size(86, 13);
            this.BottomLableValue.TabIndex = 52;
            this.BottomLableValue.Tag = "20529";
            this.BottomLableValue.Text = "\"@@1@@Invalid value\"";
            this.BottomLableValue.Visible = false;
            this.BottomLableValue.VisibleOnForm = false;

            // 
            // TopLableValue
            // 
            this.TopLableValue.AutoSize = true;
            this.TopLableValue.Enabled = false;
            this.TopLableValue.EnableOnForm = false;
            this.TopLableValue.Location = new System.Drawing.Point(294, 82);
            this.TopLableValue.Name = "TopLableValue";
            this.TopLableValue.Size = new System.Drawing.Size(75, 13);
            this.TopLableValue.TabIndex = 51;
            this.TopLableValue.Tag = "20529";
            this.TopLableValue.Text = "\"@@1@@Top values\"";
            this.TopLableValue.Visible = false;
            this.TopLableValue.VisibleOnForm = false;

            // 
            // NotTopBottomLableValue
            // 
            this.NotTopBottomLableValue.AutoSize = true;
            this.NotTopBottomLableValue.Enabled = false;
            this.NotTopBottomLableValue.EnableOnForm = false;
            this.NotTopBottomLableValue.Location = new System.Drawing.Point(173, 82);
            this.NotTopBottomLableValue.Name = "NotTopBottomLableValue";
            this.NotTopBottomLableValue.Size = new System.Drawing.Size(128, 13);
            this.NotTopBottomLableValue.TabIndex = 50;
            this.NotTopBottomLableValue.Tag = "20560";
            this.NotTopBottomLableValue.Text = "\"@@1@@Another top and bottom\"";
            this.NotTopBottomLableValue.Visible = false;
            this.NotTopBottomLableValue.VisibleOnForm = false;

            // 
            // ResultNameLableValue
            // 
            this.ResultNameLableValue.AutoSize = true;
            this.ResultNameLableValue.Enabled = false;
            this.ResultNameLableValue.EnableOnForm = false;
            this.ResultNameLableValue.Location = new System.Drawing.Point(69, 82);
            this.ResultNameLableValue.Name = "ResultNameLableValue";
            this.ResultNameLableValue.Size = new System.Drawing.Size(95, 13);
            this.ResultNameLableValue.TabIndex = 49;
            this.ResultNameLableValue.Tag = "20557";
            this.ResultNameLableValue.TestTypeControl = OwnControlTestType.CalculatedField;
            this.ResultNameLableValue.Text = "\"@@1@@Invalid values\"";
            this.ResultNameLableValue.Visible = false;
            this.ResultNameLableValue.VisibleOnForm = false;

            // 
            // BottomValueCheckBox
            // 
            this.BottomValueCheckBox.EnableOnForm = false;
            this.BottomValueCheckBox.ImeMode = ImeMode.NoControl;
            this.BottomValueCheckBox.Location = new System.Drawing.Point(324, 46);
            this.BottomValueCheckBox.Name = "BottomValueCheckBox";
            this.BottomValueCheckBox.Size = new System.Drawing.Size(103, 16);
            this.BottomValueCheckBox.TabIndex = 6;
            this.BottomValueCheckBox.Tag = "20608";
            this.BottomValueCheckBox.Text = "31908";
            this.BottomValueCheckBox.UseVisualStyleBackColor = true;
            this.BottomValueCheckBox.VisibleOnForm = false;

            // 
            // TopValueCheckBox
            // 
            this.TopValueCheckBox.Checked = true;
            this.TopValueCheckBox.CheckState = CheckState.Checked;
            this.TopValueCheckBox.EnableOnForm = false;
            this.TopValueCheckBox.ImeMode = ImeMode.NoControl;
            this.TopValueCheckBox.Location = new System.Drawing.Point(324, 20);
            this.TopValueCheckBox.Name = "TopValueCheckBox";
            this.TopValueCheckBox.Size = new System.Drawing.Size(103, 16);
            this.TopValueCheckBox.TabIndex = 4;
            this.TopValueCheckBox.Tag = "20495";
            this.TopValueCheckBox.Text = "25884";
            this.TopValueCheckBox.UseVisualStyleBackColor = true;
            this.TopValueCheckBox.VisibleOnForm = false;

            // 
            // TopValuePictureBox
            // 
            this.TopValuePictureBox.EnableOnForm = false;
            this.TopValuePictureBox.ImeMode = ImeMode.NoControl;
            this.TopValuePictureBox.Location = new System.Drawing.Point(311, 23);
            this.TopValuePictureBox.Name = "TopValuePictureBox";
            this.TopValuePictureBox.Size = new System.Drawing.Size(16, 16);
            this.TopValuePictureBox.TabIndex = 134;
            this.TopValuePictureBox.TabStop = false;
            this.TopValuePictureBox.Tag = "20495";
            this.TopValuePictureBox.VisibleOnForm = false;

            // 
            // TopValueTextBox
            // 
            this.TopValueTextBox.AccessibleName = "Value";
            this.TopValueTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.TopValueTextBox.EnableOnForm = true;
            this.TopValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TopValueTextBox.Location = new System.Drawing.Point(437, 18);
            this.TopValueTextBox.Name = "TopValueTextBox";
            this.TopValueTextBox.Size = new System.Drawing.Size(68, 20);
            this.TopValueTextBox.TabIndex = 5;
            this.TopValueTextBox.Tag = "20495";
            this.TopValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.TopValueTextBox.UseErrorProvider = true;
            this.TopValueTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            this.TopValueTextBox.VisibleOnForm = true;

            // 
            // GroupFieldComboBox
            // 
            this.GroupFieldComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.GroupFieldComboBox.CheckEnableStatus = true;
            this.GroupFieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.GroupFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GroupFieldComboBox.EnableOnForm = true;
            this.GroupFieldComboBox.FlatStyle = FlatStyle.System;
            this.GroupFieldComboBox.FormattingEnabled = true;
            this.GroupFieldComboBox.Location = new System.Drawing.Point(175, 33);
            this.GroupFieldComboBox.Name = "GroupFieldComboBox";
            this.GroupFieldComboBox.NeedApplyFilter = false;
            this.GroupFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.GroupFieldComboBox.TabIndex = 3;
            this.GroupFieldComboBox.Tag = "20528";
            this.GroupFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.GroupFieldComboBox.VisibleOnForm = true;

            // 
            // GroupFieldPictureBox
            // 
            this.GroupFieldPictureBox.EnableOnForm = false;
            this.GroupFieldPictureBox.ImeMode = ImeMode.NoControl;
            this.GroupFieldPictureBox.Location = new System.Drawing.Point(161, 38);
            this.GroupFieldPictureBox.Name = "GroupFieldPictureBox";
            this.GroupFieldPictureBox.Size = new System.Drawing.Size(16, 16);
            this.GroupFieldPictureBox.TabIndex = 131;
            this.GroupFieldPictureBox.TabStop = false;
            this.GroupFieldPictureBox.Tag = "20528";
            this.GroupFieldPictureBox.VisibleOnForm = false;

            // 
            // ValueFieldComboBox
            // 
            this.ValueFieldComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.ValueFieldComboBox.CheckEnableStatus = true;
            this.ValueFieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.ValueFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ValueFieldComboBox.EnableOnForm = true;
            this.ValueFieldComboBox.FlatStyle = FlatStyle.System;
            this.ValueFieldComboBox.FormattingEnabled = true;
            this.ValueFieldComboBox.Location = new System.Drawing.Point(26, 33);
            this.ValueFieldComboBox.Name = "ValueFieldComboBox";
            this.ValueFieldComboBox.NeedApplyFilter = false;
            this.ValueFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.ValueFieldComboBox.TabIndex = 1;
            this.ValueFieldComboBox.Tag = "20521";
            this.ValueFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.ValueFieldComboBox.VisibleOnForm = true;

            // 
            // ValueFieldPictureBox
            // 
            this.ValueFieldPictureBox.EnableOnForm = false;
            this.ValueFieldPictureBox.ImeMode = ImeMode.NoControl;
            this.ValueFieldPictureBox.Location = new System.Drawing.Point(12, 38);
            this.ValueFieldPictureBox.Name = "ValueFieldPictureBox";
            this.ValueFieldPictureBox.Size = new System.Drawing.Size(16, 16);
            this.ValueFieldPictureBox.TabIndex = 129;
            this.ValueFieldPictureBox.TabStop = false;
            this.ValueFieldPictureBox.Tag = "20521";
            this.ValueFieldPictureBox.VisibleOnForm = false;

            // 
            // GroupFieldLabel
            // 
            this.GroupFieldLabel.EnableOnForm = false;
            this.GroupFieldLabel.ImeMode = ImeMode.NoControl;
            this.GroupFieldLabel.Location = new System.Drawing.Point(173, 16);
            this.GroupFieldLabel.Name = "GroupFieldLabel";
            this.GroupFieldLabel.Size = new System.Drawing.Size(121, 14);
            this.GroupFieldLabel.TabIndex = 2;
            this.GroupFieldLabel.Tag = "20528";
            this.GroupFieldLabel.Text = "20519";
            this.GroupFieldLabel.VisibleOnForm = false;

            // 
            // ValueFieldLabel
            // 
            this.ValueFieldLabel.EnableOnForm = false;
            this.ValueFieldLabel.ImeMode = ImeMode.NoControl;
            this.ValueFieldLabel.Location = new System.Drawing.Point(23, 16);
            this.ValueFieldLabel.Name = "ValueFieldLabel";
            this.ValueFieldLabel.Size = new System.Drawing.Size(138, 14);
            this.ValueFieldLabel.TabIndex = 0;
            this.ValueFieldLabel.Tag = "20521";
            this.ValueFieldLabel.Text = "31668";
            this.ValueFieldLabel.VisibleOnForm = false;

            // 
            // BottomValueTextBox
            // 
            this.BottomValueTextBox.AccessibleName = "Value";
            this.BottomValueTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.BottomValueTextBox.EnableOnForm = true;
            this.BottomValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BottomValueTextBox.Location = new System.Drawing.Point(437, 44);
            this.BottomValueTextBox.Name = "BottomValueTextBox";
            this.BottomValueTextBox.Size = new System.Drawing.Size(68, 20);
            this.BottomValueTextBox.TabIndex = 7;
            this.BottomValueTextBox.Tag = "20608";
            this.BottomValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.BottomValueTextBox.UseErrorProvider = true;
            this.BottomValueTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            this.BottomValueTextBox.VisibleOnForm = true;

            // 
            // BottomValuePictureBox
            // 
            this.BottomValuePictureBox.EnableOnForm = false;
            this.BottomValuePictureBox.ImeMode = ImeMode.NoControl;
            this.BottomValuePictureBox.Location = new System.Drawing.Point(311, 49);
            this.BottomValuePictureBox.Name = "BottomValuePictureBox";
            this.BottomValuePictureBox.Size = new System.Drawing.Size(16, 16);
            this.BottomValuePictureBox.TabIndex = 138;
            this.BottomValuePictureBox.TabStop = false;
            this.BottomValuePictureBox.Tag = "20608";
            this.BottomValuePictureBox.VisibleOnForm = false;

            // 
            // OutputSheetLabel
            // 
            this.OutputSheetLabel.AutoSize = true;
            this.OutputSheetLabel.Enabled = false;
            this.OutputSheetLabel.EnableOnForm = false;
            this.OutputSheetLabel.Location = new System.Drawing.Point(770, 82);
            this.OutputSheetLabel.Name = "OutputSheetLabel";
            this.OutputSheetLabel.Size = new System.Drawing.Size(155, 13);
            this.OutputSheetLabel.TabIndex = 139;
            this.OutputSheetLabel.Tag = "20598";
            this.OutputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            this.OutputSheetLabel.Text = "\"@@1@@Bottom values\"";
            this.OutputSheetLabel.Visible = false;
            this.OutputSheetLabel.VisibleOnForm = false;

            // 
            // InvalidLabelValue
            // 
            this.InvalidLabelValue.AutoSize = true;
            this.InvalidLabelValue.Enabled = false;
            this.InvalidLabelValue.EnableOnForm = false;
            this.InvalidLabelValue.Location = new System.Drawing.Point(376, 75);
            this.InvalidLabelValue.Name = "InvalidLabelValue";
            this.InvalidLabelValue.Size = new System.Drawing.Size(69, 13);
            this.InvalidLabelValue.TabIndex = 141;
            this.InvalidLabelValue.Tag = "20582";
            this.InvalidLabelValue.Text = "\"@@1@@AnyField\"";
            this.InvalidLabelValue.Visible = false;
            this.InvalidLabelValue.VisibleOnForm = false;

            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PivotModeButton);
            this.panel1.Controls.Add(this.PivotModePictureBox);
            this.panel1.Controls.Add(this.PivotOutputRadioButton);
            this.panel1.Controls.Add(this.NoOutputRadioButton);
            this.panel1.Controls.Add(this.ReportOutputRadioButton);
            this.panel1.Controls.Add(this.OutputPictureBox);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 8;
            this.panel1.Tag = "56";

            // 
            // PivotModeButton
            // 
            this.PivotModeButton.AccessibleName = "Image";
            this.PivotModeButton.BackColor = System.Drawing.SystemColors.Control;
            this.PivotModeButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.PivotModeButton.EnableOnForm = false;
            this.PivotModeButton.Image = Resources.PivotTable;
            this.PivotModeButton.Location = new System.Drawing.Point(111, 15);
            this.PivotModeButton.Name = "PivotModeButton";
            this.PivotModeButton.Size = new System.Drawing.Size(32, 32);
            this.PivotModeButton.TabIndex = 143;
            this.PivotModeButton.Tag = "30392";
            this.PivotModeButton.UseVisualStyleBackColor = true;
            this.PivotModeButton.VisibleOnForm = true;

            // 
            // PivotModePictureBox
            // 
            this.PivotModePictureBox.EnableOnForm = false;
            this.PivotModePictureBox.Location = new System.Drawing.Point(99, 25);
            this.PivotModePictureBox.Name = "PivotModePictureBox";
            this.PivotModePictureBox.Size = new System.Drawing.Size(16, 16);
            this.PivotModePictureBox.TabIndex = 142;
            this.PivotModePictureBox.TabStop = false;
            this.PivotModePictureBox.Tag = "30392";
            this.PivotModePictureBox.VisibleOnForm = false;

            // 
            // PivotOutputRadioButton
            // 
            this.PivotOutputRadioButton.Checked = true;
            this.PivotOutputRadioButton.EnableOnForm = true;
            this.PivotOutputRadioButton.Location = new System.Drawing.Point(16, 1);
            this.PivotOutputRadioButton.Name = "PivotOutputRadioButton";
            this.PivotOutputRadioButton.Size = new System.Drawing.Size(118, 17);
            this.PivotOutputRadioButton.TabIndex = 5;
            this.PivotOutputRadioButton.TabStop = true;
            this.PivotOutputRadioButton.Tag = "20660";
            this.PivotOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.PivotOutputRadioButton.Text = "2113";
            this.PivotOutputRadioButton.UseVisualStyleBackColor = true;
            this.PivotOutputRadioButton.VisibleOnForm = true;

            // 
            // NoOutputRadioButton
            // 
            this.NoOutputRadioButton.EnableOnForm = true;
            this.NoOutputRadioButton.Location = new System.Drawing.Point(16, 43);
            this.NoOutputRadioButton.Name = "NoOutputRadioButton";
            this.NoOutputRadioButton.Size = new System.Drawing.Size(119, 17);
            this.NoOutputRadioButton.TabIndex = 7;
            this.NoOutputRadioButton.Tag = "20660";
            this.NoOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.NoOutputRadioButton.Text = "2072";
            this.NoOutputRadioButton.UseVisualStyleBackColor = true;
            this.NoOutputRadioButton.VisibleOnForm = true;

            // 
            // ReportOutputRadioButton
            // 
            this.ReportOutputRadioButton.EnableOnForm = true;
            this.ReportOutputRadioButton.Location = new System.Drawing.Point(16, 22);
            this.ReportOutputRadioButton.Name = "ReportOutputRadioButton";
            this.ReportOutputRadioButton.Size = new System.Drawing.Size(83, 17);
            this.ReportOutputRadioButton.TabIndex = 6;
            this.ReportOutputRadioButton.Tag = "20660";
            this.ReportOutputRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.ReportOutputRadioButton.Text = "2160";
            this.ReportOutputRadioButton.UseVisualStyleBackColor = true;
            this.ReportOutputRadioButton.VisibleOnForm = true;

            // 
            // OutputPictureBox
            // 
            this.OutputPictureBox.EnableOnForm = false;
            this.OutputPictureBox.Location = new System.Drawing.Point(2, 25);
            this.OutputPictureBox.Name = "OutputPictureBox";
            this.OutputPictureBox.Size = new System.Drawing.Size(16, 16);
            this.OutputPictureBox.TabIndex = 34;
            this.OutputPictureBox.TabStop = false;
            this.OutputPictureBox.Tag = "20660";
            this.OutputPictureBox.VisibleOnForm = false;

            // 
            // TopAndBottomTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.InvalidLabelValue);
            this.Controls.Add(this.BottomValueCheckBox);
            this.Controls.Add(this.OutputSheetLabel);
            this.Controls.Add(this.BottomValuePictureBox);
            this.Controls.Add(this.BottomValueTextBox);
            this.Controls.Add(this.TopValueCheckBox);
            this.Controls.Add(this.TopValuePictureBox);
            this.Controls.Add(this.TopValueTextBox);
            this.Controls.Add(this.GroupFieldComboBox);
            this.Controls.Add(this.GroupFieldPictureBox);
            this.Controls.Add(this.ValueFieldComboBox);
            this.Controls.Add(this.ValueFieldPictureBox);
            this.Controls.Add(this.GroupFieldLabel);
            this.Controls.Add(this.ValueFieldLabel);
            this.Controls.Add(this.BottomLableValue);
            this.Controls.Add(this.TopLableValue);
            this.Controls.Add(this.NotTopBottomLableValue);
            this.Controls.Add(this.ResultNameLableValue);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TopAndBottomTest";
            this.Text = "503_Title_f5";
            ((System.ComponentModel.ISupportInitialize)(this.TopValuePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFieldPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueFieldPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomValuePictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PivotModePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Base methods
    }
}
