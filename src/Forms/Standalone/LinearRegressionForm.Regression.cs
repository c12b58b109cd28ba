/*
 * Fits an ordinary least-squares regression of the dependent column on up to three independent
 * columns and writes a summary and coefficient table to a new sheet. Run keeps each data row whose
 * y and x cells all parse as numbers, builds X'X with CrossProduct, inverts it with Invert and
 * takes the coefficients as (X'X)⁻¹X'y. Standard errors use the residual variance SSE/(n−k).
 * TwoTailedP turns each t into a p-value through IncompleteBeta, which uses LogGamma, and
 * TQuantile inverts TwoTailedP by bisection for the confidence bounds. If there are too few rows
 * or the matrix is singular, the run stops with a message before any sheet is added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class LinearRegressionForm
    {
        // The captions of the regression report.
        private static readonly string[] StatisticCaptions = { "R Square", "Standard Error", "Observations" };
        /// <summary>
        /// The first caption is blank and heads the column of term names; the last two, Lower and
        /// Upper, are written only when the confidence option is checked (see the loop bound at
        /// 307).
        /// </summary>
        private static readonly string[] CoefficientCaptions = { "", "Coefficients", "Standard Error", "t Stat", "P-value", "Lower", "Upper" };
        private const string InterceptCaption = "Intercept";

        /// <summary>
        /// Least-squares regression of the dependent column on the independent ones (the first,
        /// then the optional second and third), over the rows where all of them hold numbers; the
        /// report goes to a new sheet: R², the standard error, the observations, and per term the
        /// coefficient, its standard error, t, the two-tailed p-value and, with the confidence
        /// option, the bounds at the confidence level.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Prepare, true);
            Excel.Worksheet sheet = ActiveSheet;
            // The first independent column is always used; its caption goes into a parallel list,
            // so captions[i] names columns[i].
            var columns = new List<int> { GetColumnIndexByCaptionGeneral(sheet, releateDataComboBox_.SelectedItem) };
            var captions = new List<string> { Convert.ToString(releateDataComboBox_.SelectedItem) };
            // Terms are added in this order, independedColumn3ComboBox_ and then
            // inputMultiXRangeComboBox_, and that order sets the order of the rows in the report.
            foreach (var comboBox in new[] { independedColumn3ComboBox_, inputMultiXRangeComboBox_ })
            {
                // Index 0 counts as no choice, and a hidden row is ignored even if it still holds
                // a selection.
                if (comboBox.Visible && comboBox.SelectedIndex > 0)
                {
                    columns.Add(GetColumnIndexByCaptionGeneral(sheet, comboBox.SelectedItem));
                    captions.Add(Convert.ToString(comboBox.SelectedItem));
                }
            }
            int yColumn = GetColumnIndexByCaptionGeneral(sheet, outputInputYRangeComboBox_.SelectedItem);
            bool intercept = !noInterceptCheckBox.Checked;
            int lastRow = SheetHelper.GetLastRowIndex(sheet);

            // The rows of the design matrix (with a leading 1 for the intercept) and of y.
            var xs = new List<double[]>();
            var ys = new List<double>();
            // Row 1 holds the column captions, so data starts at row 2.
            for (int row = 2; row <= lastRow; row++)
            {
                // Cancel is polled only every 1000 rows; returning here leaves no report.
                if (row % 1000 == 0 && Cancel(false, true))
                {
                    return;
                }
                // A row with a non-numeric y is skipped before its x vector is built.
                if (!TryParseDoubleForCell(((Excel.Range)sheet.Cells[row, yColumn]).Value2, out double y))
                {
                    continue;
                }
                // With two independent columns and an intercept, x is {1, x1, x2} (length 3);
                // without the intercept it is {x1, x2}.
                var x = new double[columns.Count + (intercept ? 1 : 0)];
                bool numeric = true;
                if (intercept)
                {
                    x[0] = 1;
                }
                // The loop stops at the first cell that does not parse, and the whole row is then
                // dropped, so every kept row is complete.
                for (int i = 0; i < columns.Count && numeric; i++)
                {
                    numeric = TryParseDoubleForCell(((Excel.Range)sheet.Cells[row, columns[i]]).Value2, out x[i + (intercept ? 1 : 0)]);
                }
                if (numeric)
                {
                    xs.Add(x);
                    ys.Add(y);
                }
            }

            // Example: 10 kept rows, two independent columns and an intercept give k = 3 and
            // degrees = 7.
            int n = ys.Count, k = columns.Count + (intercept ? 1 : 0);
            int degrees = n - k;
            // When degrees ≤ 0 (including no kept rows at all), Invert is not called and inverse
            // stays null, so the case is handled like a singular X'X, for example two identical
            // columns.
            double[,] inverse = degrees > 0 ? Invert(CrossProduct(xs, k)) : null;
            if (inverse == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_You_missing_required_input);
                // The result stays None instead of OK, because no report was produced.
                DialogResult = DialogResult.None;
                return;
            }
            var coefficients = new double[k];
            // Each b_i is the sum over j and r of inv[i,j]·x_rj·y_r, which is (X'X)⁻¹X'y without
            // building X'y first; this costs O(k²n).
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    for (int r = 0; r < n; r++)
                    {
                        coefficients[i] += inverse[i, j] * xs[r][j] * ys[r];
                    }
                }
            }
            double mean = 0, sse = 0, sst = 0;
            foreach (double y in ys)
            {
                mean += y / n;
            }
            for (int r = 0; r < n; r++)
            {
                double fit = 0;
                for (int j = 0; j < k; j++)
                {
                    fit += coefficients[j] * xs[r][j];
                }
                sse += (ys[r] - fit) * (ys[r] - fit);
                // With an intercept, SST is centred on the mean; without one it is the uncentred
                // sum of y², so R² measures the fit against zero.
                sst += intercept ? (ys[r] - mean) * (ys[r] - mean) : ys[r] * ys[r];
            }
            // Residual variance s² = SSE/(n−k); degrees is positive here because of the check at
            // 260.
            double variance = sse / degrees;

            SetStep(MessagesRes.ProgressForm_Finalising, true);
            Excel.Worksheet report = BookHelper.AddWorksheet((Excel.Workbook)sheet.Parent);
            // R² = 1 − SSE/SST, the standard error of the regression √s², and the count of kept
            // rows.
            double[] statistics = { 1 - sse / sst, Math.Sqrt(variance), n };
            for (int i = 0; i < statistics.Length; i++)
            {
                SetCellValue(report.Cells[i + 1, 1], StatisticCaptions[i]);
                SetCellValue(report.Cells[i + 1, 2], statistics[i]);
            }
            // Rows 1–3 hold the statistics and row 4 stays blank; the header goes in row 5 and the
            // terms start in row 6.
            int headerRow = statistics.Length + 2;
            bool bounds = confidenceLevelCheckBox_.Checked;
            // The level is used as a fraction: 0.95 gives alpha = 0.05 for TQuantile.
            TryParseDouble(confidenceLevelTextBox_.Text, out double confidence);
            // This is the two-tailed critical t; for example, 0.95 with 7 degrees gives about
            // 2.365.
            double tCritical = bounds ? TQuantile(1 - confidence, degrees) : 0;
            for (int c = 0; c < CoefficientCaptions.Length - (bounds ? 0 : 2); c++)
            {
                SetColumnHeader(report.Cells[headerRow, c + 1], CoefficientCaptions[c]);
            }
            for (int j = 0; j < k; j++)
            {
                // se_j = √(s²·(X'X)⁻¹_jj), and t is the coefficient divided by it.
                double error = Math.Sqrt(variance * inverse[j, j]);
                double t = coefficients[j] / error;
                int row = headerRow + 1 + j;
                // With an intercept, term 0 is labelled Intercept and the captions shift down by
                // one.
                SetCellValue(report.Cells[row, 1], intercept && j == 0 ? InterceptCaption : captions[j - (intercept ? 1 : 0)]);
                SetCellValue(report.Cells[row, 2], coefficients[j]);
                SetCellValue(report.Cells[row, 3], error);
                SetCellValue(report.Cells[row, 4], t);
                SetCellValue(report.Cells[row, 5], TwoTailedP(t, degrees));
                if (bounds)
                {
                    SetCellValue(report.Cells[row, 6], coefficients[j] - tCritical * error);
                    SetCellValue(report.Cells[row, 7], coefficients[j] + tCritical * error);
                }
            }
            // Example detail: "Sales ~ Price, Units".
            string details = string.Format("{0} ~ {1}", outputInputYRangeComboBox_.SelectedItem, string.Join(", ", captions.ToArray()));
            SetToolComment(report, sheet, Text, details, true, null);
            SheetHelper.ActivateFirstCell(report);
            DialogResult = DialogResult.OK;
        }

        // X'X of the design rows.
        private static double[,] CrossProduct(List<double[]> xs, int k)
        {
            // The result is the symmetric k×k matrix whose [i,j] entry is the sum of x_i·x_j over
            // all kept rows.
            var result = new double[k, k];
            foreach (var x in xs)
            {
                for (int i = 0; i < k; i++)
                {
                    for (int j = 0; j < k; j++)
                    {
                        result[i, j] += x[i] * x[j];
                    }
                }
            }
            return result;
        }

        // The inverse by Gauss-Jordan elimination, or null for a singular matrix.
        private static double[,] Invert(double[,] a)
        {
            int k = a.GetLength(0);
            // The augmented matrix is [A | I]; once the left half has been reduced to I, the right
            // half holds A⁻¹.
            var m = new double[k, 2 * k];
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    m[i, j] = a[i, j];
                }
                m[i, k + i] = 1;
            }
            for (int col = 0; col < k; col++)
            {
                // Partial pivoting picks the row at or below col with the largest absolute entry,
                // which keeps the division at 386 well conditioned.
                int pivot = col;
                for (int r = col + 1; r < k; r++)
                {
                    if (Math.Abs(m[r, col]) > Math.Abs(m[pivot, col]))
                    {
                        pivot = r;
                    }
                }
                // A best pivot below 1e-12 means the column is dependent on the earlier ones, so
                // the matrix is reported as singular.
                if (Math.Abs(m[pivot, col]) < 1e-12)
                {
                    return null;
                }
                // Whole rows are swapped, including the right half, so the identity side follows
                // the row exchanges.
                for (int j = 0; j < 2 * k; j++)
                {
                    double swap = m[col, j];
                    m[col, j] = m[pivot, j];
                    m[pivot, j] = swap;
                }
                double p = m[col, col];
                for (int j = 0; j < 2 * k; j++)
                {
                    m[col, j] /= p;
                }
                // Unlike Gaussian elimination, rows above the pivot are cleared as well, so no
                // back substitution is needed.
                for (int r = 0; r < k; r++)
                {
                    if (r == col)
                    {
                        continue;
                    }
                    double f = m[r, col];
                    for (int j = 0; j < 2 * k; j++)
                    {
                        m[r, j] -= f * m[col, j];
                    }
                }
            }
            var inverse = new double[k, k];
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    inverse[i, j] = m[i, k + j];
                }
            }
            return inverse;
        }

        // P(|T| >= |t|) for Student's t with the given degrees of freedom: I_x(df/2, 1/2) with
        // x = df / (df + t²).
        private static double TwoTailedP(double t, int degrees)
        {
            // t = 0 gives x = 1 and p = 1; as |t| grows, x tends to 0 and p tends to 0.
            return IncompleteBeta(degrees / (degrees + t * t), degrees / 2.0, 0.5);
        }

        // The t with TwoTailedP(t) = alpha, found by bisection.
        private static double TQuantile(double alpha, int degrees)
        {
            // TwoTailedP falls as t rises, so when p(mid) > alpha the quantile lies above mid; 200
            // halvings of [0, 1000] reach full double precision. Alpha = 1 (a level of 0) shrinks
            // the interval to 0.
            double low = 0, high = 1000;
            for (int i = 0; i < 200; i++)
            {
                double mid = (low + high) / 2;
                if (TwoTailedP(mid, degrees) > alpha)
                {
                    low = mid;
                }
                else
                {
                    high = mid;
                }
            }
            return (low + high) / 2;
        }

        // The regularized incomplete beta function I_x(a, b), by its continued fraction.
        private static double IncompleteBeta(double x, double a, double b)
        {
            if (x <= 0)
            {
                return 0;
            }
            if (x >= 1)
            {
                return 1;
            }
            // Uses I_x(a,b) = 1 − I_{1−x}(b,a) when the fraction would converge slowly; after the
            // swap, 1−x lies below the swapped threshold, so the recursion goes only one level
            // deep.
            if (x > (a + 1) / (a + b + 2))
            {
                return 1 - IncompleteBeta(1 - x, b, a);
            }
            // x^a(1−x)^b/(a·B(a,b)) is computed in logs so that the gamma values cannot overflow.
            double front = Math.Exp(LogGamma(a + b) - LogGamma(a) - LogGamma(b) + a * Math.Log(x) + b * Math.Log(1 - x)) / a;
            double f = 1, c = 1, d = 0;
            // Modified Lentz evaluation: term 0 has numerator 1, and even and odd terms use the
            // two numerator forms.
            for (int i = 0; i <= 300; i++)
            {
                int m = i / 2;
                double numerator = i == 0 ? 1
                    : i % 2 == 0 ? m * (b - m) * x / ((a + 2 * m - 1) * (a + 2 * m))
                    : -((a + m) * (a + b + m) * x) / ((a + 2 * m) * (a + 2 * m + 1));
                d = 1 + numerator * d;
                // Values near zero are replaced with 1e-30 so the reciprocals below stay finite.
                d = Math.Abs(d) < 1e-30 ? 1e-30 : d;
                d = 1 / d;
                c = 1 + numerator / c;
                c = Math.Abs(c) < 1e-30 ? 1e-30 : c;
                double cd = c * d;
                f *= cd;
                // The loop stops once a factor is within 1e-12 of 1, after at most 301 terms.
                if (Math.Abs(1 - cd) < 1e-12)
                {
                    break;
                }
            }
            // The product evaluates 1 plus the continued fraction, so f − 1 is the fraction
            // itself.
            return front * (f - 1);
        }

        // ln Γ(x) by the Lanczos approximation.
        private static double LogGamma(double x)
        {
            double[] g = { 676.5203681218851, -1259.1392167224028, 771.32342877765313, -176.61502916214059,
                12.507343278686905, -0.13857109526572012, 9.9843695780195716e-6, 1.5056327351493116e-7 };
            // Reflection formula Γ(x)Γ(1−x) = π/sin(πx); the a and b this file passes are all at
            // least 0.5, so its calls do not take this branch.
            if (x < 0.5)
            {
                return Math.Log(Math.PI / Math.Abs(Math.Sin(Math.PI * x))) - LogGamma(1 - x);
            }
            x -= 1;
            double sum = 0.99999999999980993;
            for (int i = 0; i < g.Length; i++)
            {
                sum += g[i] / (x + i + 1);
            }
            // With eight coefficients, t = x + 7.5.
            double t = x + g.Length - 0.5;
            return 0.5 * Math.Log(2 * Math.PI) + (x + 0.5) * Math.Log(t) - t + Math.Log(sum);
        }
    }
}
