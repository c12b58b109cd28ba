// Stand-in for Excel's WorksheetFunction (Microsoft.Office.Interop.Excel): the functions the add-in calls, computed on the values.
using System;
using System.Collections;
using System.Collections.Generic;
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
