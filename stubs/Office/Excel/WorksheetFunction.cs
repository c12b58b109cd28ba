// Stand-in for Excel's WorksheetFunction (Microsoft.Office.Interop.Excel): the functions the add-in calls, computed on the values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class WorksheetFunction
    {
        internal WorksheetFunction() { }

        // MAX of numbers given directly or held in ranges and arrays (text, logicals and blanks in ranges are skipped).
        public double Max(object Arg1, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null,
            object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null,
            object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null,
            object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null,
            object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            double? max = null;
            foreach (double d in Numbers(new[] { Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15,
                Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 }))
                if (max == null || d > max) max = d;
            return max ?? 0.0;
        }

        // COUNT: how many numbers (and dates) the argument holds.
        public double Count(object Arg1)
        {
            // Only one argument is taken here, while Excel's WorksheetFunction.Count accepts up to
            // thirty. The same holds for CountA, Sum, Min, Average, Median, Mode, StDev, Var, Kurt
            // and Skew below.
            if (!(Arg1 is Range) && !(Arg1 is Array) && !A1.Missing(Arg1) && CellValues.AsNumber(Arg1) == null && !(Arg1 is bool))
            {
                double d;
                return Arg1 is string s && double.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d) ? 1 : 0;
            }
            return List(Arg1).Count;
        }

        // COUNTA: how many values that are not empty the argument holds.
        public double CountA(object Arg1)
        {
            if (A1.Missing(Arg1)) return 0;
            double n = 0;
            if (Arg1 is Range r) { foreach (Area a in r.areas) foreach (var kv in r.sheet.CellsIn(a)) if (kv.Value.HasContent) n++; }
            else if (Arg1 is Array arr) { foreach (object o in arr) if (o != null) n++; }
            else n = 1;
            return n;
        }

        // COUNTIF: how many cells of the range meet the criteria ("x", 5, ">5", "<>x", "a*", "" for blanks).
        public double CountIf(Range Arg1, object Arg2)
        {
            string crit = Arg2 is string cs ? cs : Convert.ToString(Arg2, System.Globalization.CultureInfo.CurrentCulture);
            string op = "=";
            foreach (string o in new[] { ">=", "<=", "<>", ">", "<", "=" })
                if (Arg2 is string && crit.StartsWith(o)) { op = o; crit = crit.Substring(o.Length); break; }
            double? num = Arg2 is string ? null : CellValues.AsNumber(Arg2);
            double parsed;
            if (num == null && Arg2 is string && double.TryParse(crit, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out parsed)) num = parsed;
            if (Arg2 is bool bc) crit = bc ? "TRUE" : "FALSE";
            System.Text.RegularExpressions.Regex like = FindState.Pattern(crit, true, false);
            Func<object, bool> test = v =>
            {
                bool blank = v == null || v is string e && e.Length == 0;
                if (blank) return crit.Length == 0 ? op == "=" : op == "<>";
                double? x = CellValues.AsNumber(v);
                if (x == null && v is string t && num != null && double.TryParse(t, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out parsed)) x = parsed;
                if (num != null && x != null && !(v is bool))
                {
                    int c = x.Value.CompareTo(num.Value);
                    return op == "=" ? c == 0 : op == "<>" ? c != 0 : op == ">" ? c > 0 : op == "<" ? c < 0 : op == ">=" ? c >= 0 : c <= 0;
                }
                string text = v is bool b ? (b ? "TRUE" : "FALSE") : Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture);
                if (op == "=") return num == null && like.IsMatch(text);
                if (op == "<>") return !like.IsMatch(text);
                if (num != null || x != null) return false;
                int k = string.Compare(text, crit, StringComparison.CurrentCultureIgnoreCase);
                return op == ">" ? k > 0 : op == "<" ? k < 0 : op == ">=" ? k >= 0 : k <= 0;
            };
            double n = 0;
            long filled = 0;
            foreach (Area a in Arg1.areas)
                foreach (var kv in Arg1.sheet.CellsIn(a))
                    if (kv.Value.HasContent) { filled++; if (test(kv.Value.Value)) n++; }
            if (test(null)) n += Arg1.CountLarge - filled;
            return n;
        }

        // SUM of the numbers the argument holds.
        public double Sum(object Arg1) { return List(Arg1).Sum(); }

        // MIN of the numbers the argument holds (0 for none).
        public double Min(object Arg1) { List<double> x = List(Arg1); return x.Count == 0 ? 0.0 : x.Min(); }

        // AVERAGE: the arithmetic mean (#DIV/0! for none).
        public double Average(object Arg1) { List<double> x = List(Arg1); Need(x.Count >= 1, "Average"); return x.Average(); }

        // MEDIAN: the middle number, or the mean of the two middle ones.
        public double Median(object Arg1)
        {
            List<double> x = List(Arg1);
            Need(x.Count >= 1, "Median");
            x.Sort();
            int m = x.Count / 2;
            return x.Count % 2 == 1 ? x[m] : (x[m - 1] + x[m]) / 2;
        }

        // MODE: the number that occurs most often, the first met on a tie; #N/A when none repeats.
        public double Mode(object Arg1)
        {
            List<double> x = List(Arg1);
            var counts = new Dictionary<double, int>();
            foreach (double d in x) { int c; counts.TryGetValue(d, out c); counts[d] = c + 1; }
            double best = 0; int most = 1;
            foreach (double d in x) if (counts[d] > most) { most = counts[d]; best = d; }
            Need(most > 1, "Mode");
            return best;
        }

        // STDEV: the sample standard deviation.
        public double StDev(object Arg1) { return Math.Sqrt(Var(Arg1)); }

        // VAR: the sample variance.
        public double Var(object Arg1)
        {
            List<double> x = List(Arg1);
            Need(x.Count >= 2, "Var");
            double mean = x.Average();
            return x.Sum(d => (d - mean) * (d - mean)) / (x.Count - 1);
        }

        // KURT: the sample excess kurtosis.
        public double Kurt(object Arg1)
        {
            List<double> x = List(Arg1);
            double n = x.Count;
            Need(n >= 4, "Kurt");
            double mean = x.Average(), s = Math.Sqrt(x.Sum(d => (d - mean) * (d - mean)) / (n - 1));
            Need(s > 0, "Kurt");
            double sum4 = x.Sum(d => Math.Pow((d - mean) / s, 4));
            return n * (n + 1) / ((n - 1) * (n - 2) * (n - 3)) * sum4 - 3 * (n - 1) * (n - 1) / ((n - 2) * (n - 3));
        }

        // SKEW: the sample skewness.
        public double Skew(object Arg1)
        {
            List<double> x = List(Arg1);
            double n = x.Count;
            Need(n >= 3, "Skew");
            double mean = x.Average(), s = Math.Sqrt(x.Sum(d => (d - mean) * (d - mean)) / (n - 1));
            Need(s > 0, "Skew");
            return n / ((n - 1) * (n - 2)) * x.Sum(d => Math.Pow((d - mean) / s, 3));
        }

        // HYPGEOMDIST: the probability of Arg1 successes in a sample of Arg2 drawn from Arg4 items of which Arg3 are successes.
        public double HypGeomDist(double Arg1, double Arg2, double Arg3, double Arg4)
        {
            double k = Math.Truncate(Arg1), n = Math.Truncate(Arg2), K = Math.Truncate(Arg3), N = Math.Truncate(Arg4);
            Need(N > 0 && n > 0 && n <= N && K > 0 && K <= N && k >= 0 && k <= Math.Min(n, K) && k >= Math.Max(0, n - N + K), "HypGeomDist");
            return Math.Exp(LogChoose(K, k) + LogChoose(N - K, n - k) - LogChoose(N, n));
        }

        // BINOMDIST: the probability of Arg1 successes in Arg2 trials of probability Arg3 (up to Arg1 when Arg4).
        public double BinomDist(double Arg1, double Arg2, double Arg3, bool Arg4)
        {
            double s = Math.Truncate(Arg1), n = Math.Truncate(Arg2), p = Arg3;
            Need(s >= 0 && s <= n && p >= 0 && p <= 1, "BinomDist");
            Func<double, double> pmf = k =>
            {
                if (p == 0) return k == 0 ? 1 : 0;
                if (p == 1) return k == n ? 1 : 0;
                return Math.Exp(LogChoose(n, k) + k * Math.Log(p) + (n - k) * Math.Log(1 - p));
            };
            if (!Arg4) return pmf(s);
            double sum = 0;
            for (double k = 0; k <= s; k++) sum += pmf(k);
            return Math.Min(1.0, sum);
        }

        static double LogChoose(double n, double k)
        {
            if (k == 0 || k == n) return 0;
            return LogGamma(n + 1) - LogGamma(k + 1) - LogGamma(n - k + 1);
        }

        static List<double> List(object arg) { return new List<double>(Numbers(new[] { arg })); }

        // Excel's #DIV/0!, #N/A and #NUM! reach the caller as a COMException.
        static void Need(bool ok, string name)
        {
            if (!ok) throw new COMException("Unable to get the " + name + " property of the WorksheetFunction class", unchecked((int)0x800A03EC));
        }

        // ROUNDUP: away from zero to the given digits.
        public double RoundUp(double Arg1, double Arg2)
        {
            double f = Math.Pow(10, Math.Truncate(Arg2));
            double x = Math.Round(Math.Abs(Arg1) * f, 9);
            return Math.Sign(Arg1) * Math.Ceiling(x) / f;
        }

        // ROUNDDOWN: toward zero to the given digits.
        public double RoundDown(double Arg1, double Arg2)
        {
            double f = Math.Pow(10, Math.Truncate(Arg2));
            double x = Math.Round(Math.Abs(Arg1) * f, 9);
            return Math.Sign(Arg1) * Math.Floor(x) / f;
        }

        // TINV: the t value whose two-tailed probability in Student's t distribution is Arg1, with Arg2 degrees of freedom.
        public double TInv(double Arg1, double Arg2)
        {
            double p = Arg1, df = Math.Truncate(Arg2);
            if (p <= 0 || p > 1 || df < 1) throw new COMException("Unable to get the TInv property of the WorksheetFunction class", unchecked((int)0x800A03EC));
            double lo = 0, hi = 1;
            while (TwoTail(hi, df) > p) hi *= 2;
            for (int i = 0; i < 200 && hi - lo > 1e-14 * Math.Max(1, hi); i++)
            {
                double mid = (lo + hi) / 2;
                if (TwoTail(mid, df) > p) lo = mid; else hi = mid;
            }
            return (lo + hi) / 2;
        }

        static double TwoTail(double t, double df)
        {
            return IncompleteBeta(df / 2, 0.5, df / (df + t * t));
        }

        // Regularized incomplete beta function I_x(a, b), by its continued fraction.
        static double IncompleteBeta(double a, double b, double x)
        {
            if (x <= 0) return 0;
            if (x >= 1) return 1;
            double front = Math.Exp(LogGamma(a + b) - LogGamma(a) - LogGamma(b) + a * Math.Log(x) + b * Math.Log(1 - x));
            if (x < (a + 1) / (a + b + 2)) return front * BetaFraction(a, b, x) / a;
            return 1 - front * BetaFraction(b, a, 1 - x) / b;
        }

        static double BetaFraction(double a, double b, double x)
        {
            const double tiny = 1e-300;
            double c = 1, d = 1 - (a + b) * x / (a + 1);
            if (Math.Abs(d) < tiny) d = tiny;
            d = 1 / d;
            double h = d;
            for (int m = 1; m <= 300; m++)
            {
                double m2 = 2 * m;
                double aa = m * (b - m) * x / ((a + m2 - 1) * (a + m2));
                d = 1 + aa * d; if (Math.Abs(d) < tiny) d = tiny;
                c = 1 + aa / c; if (Math.Abs(c) < tiny) c = tiny;
                d = 1 / d; h *= d * c;
                aa = -(a + m) * (a + b + m) * x / ((a + m2) * (a + m2 + 1));
                d = 1 + aa * d; if (Math.Abs(d) < tiny) d = tiny;
                c = 1 + aa / c; if (Math.Abs(c) < tiny) c = tiny;
                d = 1 / d;
                double del = d * c;
                h *= del;
                if (Math.Abs(del - 1) < 1e-15) break;
            }
            return h;
        }

        static double LogGamma(double x)
        {
            double[] g = { 76.18009172947146, -86.50532032941677, 24.01409824083091, -1.231739572450155, 0.1208650973866179e-2, -0.5395239384953e-5 };
            double y = x, tmp = x + 5.5;
            tmp -= (x + 0.5) * Math.Log(tmp);
            double ser = 1.000000000190015;
            foreach (double c in g) ser += c / ++y;
            return -tmp + Math.Log(2.5066282746310005 * ser / x);
        }

        static IEnumerable<double> Numbers(IEnumerable<object> args)
        {
            foreach (object arg in args)
            {
                if (A1.Missing(arg)) continue;
                if (arg is Range r)
                {
                    foreach (Area a in r.areas)
                        foreach (var kv in r.sheet.CellsIn(a))
                            if (kv.Value.Value is double d) yield return d;
                            else if (kv.Value.Value is DateTime dt) yield return dt.ToOADate();
                }
                else if (arg is Array arr)
                {
                    foreach (object o in arr) { double? d = CellValues.AsNumber(o); if (d != null && !(o is bool)) yield return d.Value; }
                }
                else if (arg is bool b) yield return b ? 1 : 0;
                else if (arg is string s) yield return Convert.ToDouble(s, System.Globalization.CultureInfo.CurrentCulture);
                else { double? d = CellValues.AsNumber(arg); if (d != null) yield return d.Value; }
            }
        }
    }
}
