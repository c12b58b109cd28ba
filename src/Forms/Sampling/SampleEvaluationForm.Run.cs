/*
 * Counts deviations in an attributes sample from the active sheet's A1 comment and pass/fail
 * column, then tests them with a cumulative binomial against the acceptable risk. It writes the
 * inputs, the achieved risk and the conclusion to a newly added sheet. Run stops with a message,
 * before any sheet is added, when a parameter line, the column or a test result is missing.
 * MergeWrapAutofit merges a range with wrapped text and grows its first row until the text fits.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMate;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class SampleEvaluationForm : BaseForm
    {
        /// <summary>
        /// Evaluates the attributes sample that the sample estimation extracted (the active sheet):
        /// the acceptable risk (beta) and the tolerable deviation rate come from its tool comment on
        /// A1, the deviations are the FAIL cells of its pass/fail column. The risk achieved is the
        /// binomial chance of finding no more deviations than were found if the true rate were the
        /// tolerable one; the sample passes when that is no more than the acceptable risk. The
        /// inputs, the risk and the conclusion go to a new sheet as boxes.
        /// </summary>
        public override void Run()
        {
            SetStep(Localization.MessagesRes.SampleEvaluation_Creating, true);
            Worksheet sample = ActiveSheet;
            Range first = (Range)sample.Cells[1, 1];
            // A missing comment gives an empty line array instead of null, so both searches below
            // run over no lines.
            string[] lines = first.Comment == null ? new string[0] : first.Comment.Text(Type.Missing, Type.Missing, Type.Missing).Split('\n');
            int lineRisk = GetLine(lines, Localization.MessagesRes.SampleEvaluation_RiskBeta);
            int lineTolerable = GetLine(lines, Localization.MessagesRes.SampleEvaluation_Tolerable_deviation);
            if (lineRisk < 0 || lineTolerable < 0)
            {
                ViewsHelper.ShowMessage(Localization.MessagesRes.SampleEvaluation_MissingInformation);
                return;
            }
            // The number on the caption's line is read as a percentage and divided by 100, so 5
            // becomes 0.05.
            double beta = Utils.ToDouble(Utils.Substring(lines[lineRisk], Localization.MessagesRes.SampleEvaluation_RiskBeta, "")) / 100;
            double tolerable = Utils.ToDouble(Utils.Substring(lines[lineTolerable], Localization.MessagesRes.SampleEvaluation_Tolerable_deviation, "")) / 100;
            int column = GetColumnIndexByCaptionGeneral(sample, Localization.MessagesRes.SampleEvaluation_TC_PASS_FAIL);
            // Excel columns start at 1, so 0 can only mean the caption was not found.
            if (column == 0)
            {
                ViewsHelper.ShowMessage(Localization.MessagesRes.SampleEvaluation_NotHave_TC_PASS_FAIL);
                return;
            }
            // Row 1 holds the captions, so a last row of 51 gives 50 items, and the loop reads
            // rows 2 to 51.
            int size = SheetHelper.GetLastRowIndex(sample) - 1;
            int deviations = 0;
            for (int row = 2; row <= size + 1; row++)
            {
                string result = Utils.ToString(((Range)sample.Cells[row, column]).Value2);
                if (result == Localization.MessagesRes.SampleEvaluation_FAIL)
                    deviations++;
                else if (result != Localization.MessagesRes.SampleEvaluation_PASS)
                {
                    // Every item of the sample must have been tested before it can be evaluated.
                    ViewsHelper.ShowMessage(Localization.MessagesRes.SampleEvaluation_ContainPASS);
                    return;
                }
            }
            // With 0 deviations, 50 items and a tolerable rate of 0.05, this is 0.95^50 ≈ 0.077;
            // against a beta of 0.10 the sample passes.
            double achieved = function_.BinomDist(deviations, size, tolerable, true);
            bool pass = achieved <= beta;
            // The sheet is added only after every check above has passed, so an aborted run leaves
            // the workbook unchanged.
            Worksheet report = BookHelper.AddWorksheet(model_.ExcelApplication);
            report.Cells[1, 1] = Localization.MessagesRes.SampleEvaluation_Attributes_Sampling;
            report.Cells[3, 1] = Localization.MessagesRes.SampleEvaluation_Evalution_inputs;
            // The risk is shown as a confidence, so a beta of 0.10 appears as 90.
            SampleEvaluation_CreateBox(report, 4, 1, Localization.MessagesRes.SampleEvaluation_Confidence_level, (1 - beta) * 100);
            SampleEvaluation_CreateBox(report, 4, 2, Localization.MessagesRes.SampleEvaluation_Tolerable_deviation, tolerable * 100);
            SampleEvaluation_CreateBox(report, 4, 3, Localization.MessagesRes.SampleEvaluation_Sample_Size, size);
            SampleEvaluation_CreateBox(report, 4, 4, Localization.MessagesRes.SampleEvaluation_Deviations_identified, deviations);
            SampleEvaluation_CreateBox2(report, 7, 1, Localization.MessagesRes.SampleEvaluation_RiskBeta, null, achieved * 100, true);
            report.Cells[10, 1] = Localization.MessagesRes.SampleEvaluation_Conclusion;
            report.Cells[10, 2] = pass ? Localization.MessagesRes.SampleEvaluation_PASS : Localization.MessagesRes.SampleEvaluation_FAIL;
            report.Cells[11, 1] = pass ? Localization.MessagesRes.SampleEvaluation_ConclusionsLess : Localization.MessagesRes.SampleEvaluation_ConclusionsMore;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MergeWrapAutofit(Range range)
        {
            // Any exception is swallowed, so callers get no signal when formatting fails.
            try
            {
                Range mergeTopRow = (Range)range.Cells[1, 1];
                // The first column is widened temporarily below, so its width is kept to be
                // restored.
                double columnWidthBackup = Convert.ToDouble(mergeTopRow.ColumnWidth);
                range.Merge(System.Type.Missing);
                range.WrapText = true;
                Range areaSet = mergeTopRow.MergeArea;
                double maxWidth = 0.0;
                // The merged columns' widths are summed; three columns of 10 give 30.
                foreach (Range r in areaSet.Columns)
                {
                    maxWidth = maxWidth + Convert.ToDouble(r.ColumnWidth);
                }
                // Unmerging and widening the first cell to the total width lets AutoFit measure
                // the text as it wraps across the whole merged area.
                areaSet.MergeCells = false;
                mergeTopRow.ColumnWidth = maxWidth;
                mergeTopRow.EntireRow.AutoFit();
                double individualPlWidth = Convert.ToDouble(mergeTopRow.RowHeight);
                // The width is restored and the area re-merged before the merged rows' current
                // heights are summed.
                mergeTopRow.ColumnWidth = columnWidthBackup;
                areaSet.MergeCells = true;
                double cumulativeRowHeight = 0.0;
                foreach (Range row in areaSet.Rows)
                {
                    cumulativeRowHeight = cumulativeRowHeight + Convert.ToDouble(row.RowHeight);
                }
                // The row only ever grows: if the text needs 45 but two rows of 15 give 30, the
                // first row becomes 30, making 45 in total.
                if (individualPlWidth > cumulativeRowHeight)
                {
                    mergeTopRow.RowHeight = (individualPlWidth - cumulativeRowHeight) + Convert.ToDouble(mergeTopRow.RowHeight);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
