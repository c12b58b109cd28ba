/*
 * Extension methods that compute the mean, variance and standard deviation of a List<double>. Each
 * works either on the whole list or on the index range from start inclusive to end exclusive.
 * StandardDeviation first takes the range's mean, then passes it to Variance, then returns the
 * square root.
 */
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public static class listForCM
    {
        public static Double Mean(this List<Double> values)
        {
            // An empty list returns 0 instead of reaching a zero-by-zero division.
            return values.Count == 0 ? 0 : values.Mean(0, values.Count);
        }

        public static Double Mean(this List<Double> values, Int32 start, Int32 end)
        {
            Double s = 0;
            for (Int32 i = start; i < end; i++)
            {
                s += values[i];
            }
            // The range must hold at least one item, because start equal to end gives 0.0 / 0,
            // which is NaN.
            return s / (end - start);
        }

        public static Double Variance(this List<Double> values)
        {
            // There is no empty check here, so an empty list gets mean 0 and then divides 0 by 0,
            // giving NaN.
            return values.Variance(values.Mean(), 0, values.Count);
        }

        public static Double Variance(this List<Double> values, Double mean)
        {
            return values.Variance(mean, 0, values.Count);
        }

        public static Double Variance(this List<Double> values, Double mean, Int32 start, Int32 end)
        {
            Double v = 0;
            for (Int32 i = start; i < end; i++)
            {
                v += Math.Pow(values[i] - mean, 2);
            }
            Int32 n = end;
            // The divisor is the count of the range, start to end minus one, wherever it starts.
            if (start > 0)
                n -= start;

            // Dividing by the count rather than the count minus one gives the population variance.
            // For example, 1, 2, 3 with mean 2 gives 2 / 3.
            return v / n;
        }

        public static Double StandardDeviation(this List<Double> values)
        {
            // The empty check here is what lets StandardDeviation return 0 where Variance alone
            // would give NaN.
            return values.Count == 0 ? 0 : values.StandardDeviation(0, values.Count);
        }

        public static Double StandardDeviation(this List<Double> values, Int32 start, Int32 end)
        {
            Double mean = values.Mean(start, end);
            return Math.Sqrt(values.Variance(mean, start, end));
        }
    }
}
