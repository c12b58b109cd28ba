/*
 * Scores each row of the step's destination data by adding up scores from the tests checked on the
 * transaction button. PrepareRun adds a numeric result column and, for each checked test, finds
 * its diagram node and picks the column named by that node's transaction score at the test's
 * column index. It then adds to every row either the score of the result matching the cell or, for
 * regression and quantitative forms, the cell's own number. When the LogException property is
 * above zero, totals reached while handling the last checked test feed UpdateLogException. Run
 * does nothing, since PrepareRun does the work.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
using TeamMateVSTO.SuperModules;
using TeamMateVSTO.SuperModules.ViewModels;
using Telerik.Windows.Diagrams.Core;
using Exception = System.Exception;
using MessagesRes = TeamMateVSTO.Localization.MessagesRes;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class TransactionScoringTest : TestForm
    {
        public TransactionScoringTest()
        {
            InitializeComponent();
            // The step's button under the name the form gives it; the designer created it under another.
            TButton_T = TButton;
        }

        /// <summary>
        /// Key of the test property read in PrepareRun; a value above zero turns on exception
        /// counting.
        /// </summary>
        public static string LogException = "LogException";

        public OwnTransactionButton TButton_T { get; set; }

        protected override bool OnInit()
        {
            return true;
        }

        public override void UpdateAuditLog()
        {
            string sText = string.Empty;

            foreach (TestsTS ts in TButton.TSItems.Tests.Where(x => x.Checked))
            {
                // Tests are separated by a line break, so the first one starts the text without
                // one.
                if (!String.IsNullOrEmpty(sText)) sText += Environment.NewLine;
                sText += string.Format(@"[{0}]", ts.Name);
                string str = string.Empty;
                foreach (ResultTS result in ts.Results)
                {
                    // Results whose score is Double.MinValue are left out of the logged list.
                    if (result.Score == Double.MinValue) continue;
                    if (!string.IsNullOrEmpty(str)) str += @";";
                    str += string.Format(LogRes.ParanBlank_Result_Score, String.IsNullOrEmpty(result.Result) ? MessagesRes.Cell_Blank : result.Result, result.Score.ToString(Utils.CultureInfo));
                }

                sText += str;
            }

            AuditLog(TButton, String.Empty, sText, DelimiterLogEnum.CR);
        }

        /// <summary>
        /// With LogBasedOn 2, each total above NumberTransaction counts one exception; with
        /// NumberTransaction 5, totals 3, 7 and 9 raise NumberException by 2. With LogBasedOn 1,
        /// the totals are summed instead, and any other mode sets it to -1.
        /// </summary>
        void UpdateLogException(double value)
        {
            if (module_.LogTransactionProperty.LogBasedOn == 2)
            {
                if (value > module_.LogTransactionProperty.NumberTransaction)
                {
                    module_.LogTransactionProperty.NumberException++;
                }
                return;
            }
            if (module_.LogTransactionProperty.LogBasedOn == 1)
            {
                module_.LogTransactionProperty.NumberException += value;
                return;
            }
            module_.LogTransactionProperty.NumberException = -1;
        }

        public override void PrepareRun()
        {
            string sColumn = string.Empty;
            List<dicItem> columns = new List<dicItem>();

            // The hidden label's text gives the name of the result column added below.
            sColumn = test.GetText(label5);

            if (Cancel(false, true)) return;

            // The button is set up from the model, then the module and test, and its saved value
            // is restored, so TSItems reflects the stored selection before it is read.
            TButton.InitButton(BaseForm.model_);
            TButton.InitButton(module_, test);
            TButton.SetValue(test.GetValue(TButton));

            bool isException = Utils.ToInt(test.GetProperty(LogException).Value) > 0;

            using (var dtDest = new AnyValuesCM(module_.GetDestinationData(test), false))
            {
                // Every checked test adds into this one column, so a row ends with the sum over
                // all of them.
                int iIndexResult = dtDest.AddColumn(sColumn, DataTypeTest.Numeric);

                if (Cancel(false, true)) return;

                var items = TButton.TSItems.Tests.Where(x => x.Checked);

                int count = 1;
                string value = string.Empty;
                ResultTS result;
                foreach (TestsTS ts in items)
                {
                    // Count() re-runs the filter on each pass; count is compared before it grows,
                    // so only the final checked test is marked. If that test is skipped below, no
                    // exceptions are counted.
                    var isLast = items.Count() == count++;

                    // Tests without a matching checked node in the diagram add nothing.
                    var parent = module_.dataDiagram.NodeViews.FirstOrDefault(x => x.Test.idxControl == ts.idxControl);

                    if (parent == null) continue;
                    if (!parent.Test.IsChecked) continue;

                    List<TransactionScoreItem> diScore = parent.Frm.GetTransactionScore();

                    // An index past the node's score list skips the test rather than throwing.
                    if (ts.IdxColumn >= diScore.Count) continue;

                    var di = diScore[ts.IdxColumn];
                    int idxColumn = dtDest.GetIndexColumn(AllFields.FirstOrDefault(x => x.Name == di.CalculateColumn));

                    Type formType = parent.Frm.GetType();

                    // These forms produce labels, so each cell is first mapped onto one of the
                    // test's result names.
                    if (formType == typeof(CompareValuesTest) || formType == typeof(DuplicateTest) ||
                        formType == typeof(GapsTest) || formType == typeof(KeywordsTest))
                    {
                        string valueMatch;
                        string valueS;
                        string valueF;

                        if (formType == typeof(CompareValuesTest))
                        {
                            // CompareValuesTest lists its results as match, then the two fallback
                            // labels; the other forms have no match label.
                            valueMatch = ts.Results[0].Result;
                            valueS = ts.Results[1].Result;
                            valueF = ts.Results[2].Result;
                        }
                        else
                        {
                            valueMatch = string.Empty;
                            valueS = ts.Results[0].Result;
                            valueF = ts.Results[1].Result;
                        }

                        // Rows are 1-based and run up to Lenght inclusive.
                        for (int i = 1; i <= dtDest.Lenght; i++)
                        {
                            // Cancellation is checked once per 1000 rows.
                            if (i % 1000 == 0)
                                if (Cancel(false, true)) return;

                            value = Utils.ToString(dtDest[i, idxColumn]);
                            // Empty cells take the second label and cells differing from the match
                            // label take the third. With no match label, every non-empty cell
                            // becomes the third label.
                            if (string.IsNullOrEmpty(value))
                            {
                                value = valueS;
                            }
                            else if (value != valueMatch)
                            {
                                value = valueF;
                            }

                            // A value with no result of that name leaves the row's total
                            // unchanged.
                            result = ts.Results.FirstOrDefault(x => x.Result == value);

                            if (result != null)
                            {
                                dtDest[i, iIndexResult] = Utils.ToDouble(dtDest[i, iIndexResult]) +
                                                                    result.Score;
                            }

                            // Runs after the addition, so the total checked includes this test's
                            // score.
                            if (isException && isLast) UpdateLogException(Utils.ToDouble(dtDest[i, iIndexResult]));
                        }
                    }
                    else if (formType == typeof(RegressAnalysisTest) || formType == typeof(ScoreQuantitativeAssessmentTest))
                    {
                        for (int i = 1; i <= dtDest.Lenght; i++)
                        {
                            if (i % 1000 == 0)
                                if (Cancel(false, true)) return;

                            // Numeric forms add the source cell's value itself, not a configured
                            // score.
                            dtDest[i, iIndexResult] = Utils.ToDouble(dtDest[i, iIndexResult]) +
                                                                Utils.ToDouble(
                                                                    dtDest[i, idxColumn]);

                            if (isException && isLast) UpdateLogException(Utils.ToDouble(dtDest[i, iIndexResult]));
                        }
                    }
                    else
                    {
                        for (int i = 1; i <= dtDest.Lenght; i++)
                        {
                            if (i % 1000 == 0)
                                if (Cancel(false, true)) return;

                            // Other forms match the cell text straight against the result names.
                            value = Utils.ToString(dtDest[i, idxColumn]);

                            result = ts.Results.FirstOrDefault(x => x.Result == value);

                            if (result != null)
                            {
                                dtDest[i, iIndexResult] = Utils.ToDouble(dtDest[i, iIndexResult]) + result.Score;
                            }

                            if (isException && isLast) UpdateLogException(Utils.ToDouble(dtDest[i, iIndexResult]));
                        }
                    }
                }
            }

            columns.Clear();
            Utils.Release(ref columns);
        }

        public override void Run()
        {

        }

        public override double GetCountResultRow()
        {
            // Reports the destination row count, the rows each test scores.
            return module_.GetDestinationData(test).CountRows;
        }

        public override List<CustomColumn> GetCalculateColumns()
        {
            var columns = base.GetCalculateColumns();
            foreach (CustomColumn column in columns)
            {
                // Every calculated column is reported as Numeric, matching the result column added
                // in PrepareRun.
                column.Type2 = DataTypeTest.Numeric;
            }
            return columns;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private OwnPictureBox pbLogo;
        private OwnLabel label5;
        /// <summary>
        /// Holds the test selection and scores read in UpdateAuditLog and PrepareRun.
        /// </summary>
        private OwnTransactionButton TButton;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionScoringTest));
            this.pbLogo = new OwnPictureBox();
            this.label5 = new OwnLabel();
            this.TButton = new OwnTransactionButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.EnableOnForm = false;
            this.pbLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbLogo.Location = new System.Drawing.Point(12, 38);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(17, 16);
            this.pbLogo.TabIndex = 117;
            this.pbLogo.TabStop = false;
            this.pbLogo.Tag = "957300";
            this.pbLogo.VisibleOnForm = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(49, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 111;
            this.label5.Tag = "957324";
            this.label5.Text = "ResultPlaceHolder";
            this.label5.TestTypeControl = OwnControlTestType.CalculatedField;
            this.label5.Visible = false;
            this.label5.VisibleOnForm = false;
            this.label5.EnableOnForm = false;
            // 
            // TButton
            // 
            this.TButton.Location = new System.Drawing.Point(26, 32);
            this.TButton.Name = "TButton";
            this.TButton.Size = new System.Drawing.Size(202, 23);
            this.TButton.TabIndex = 0;
            this.TButton.Tag = "957350";
            this.TButton.Text = "ScoresPlaceHolder";
            this.TButton.UseVisualStyleBackColor = true; 
            this.TButton.VisibleOnForm = false;
            this.TButton.EnableOnForm = false;
            // 
            // TransactionScoringTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.TButton);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TransactionScoringTest";
            this.Text = "957308";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
