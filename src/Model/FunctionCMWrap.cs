/*
 * Simple statistics over a double array: sum, average, min, max and standard deviation. The
 * standard deviation comes from the listForCM extensions, which divide by the count and so give
 * the population figure.
 */
using System;
using System.Linq;


namespace TeamMateVSTO.Model
{
    public static class FunctionCMWrap
    {
        public static double Sum(double[] arrayOfNumberValues)
        {
            try
            {
                return arrayOfNumberValues.Sum();
            }
            catch (Exception)
            {
                return arrayOfNumberValues.Sum();
            }
        }
        public static double Average(double[] cells)
        {
            double result;
            // An empty array gives 0.0 here instead of letting LINQ's Average throw on no
            // elements.
            if (cells.Count() > 0)
                result = cells.Average();
            else 
                result = 0.0;
            return result;
        }
        public static double Min(double[] arrayOfNumberValues)
        {
            // LINQ's Min and Max throw InvalidOperationException on an empty array, since there is
            // no empty check here.
            return arrayOfNumberValues.Min();
        }
        public static double Max(double[] arrayOfNumberValues)
        {
            return arrayOfNumberValues.Max();
        }
        public static double StDev(double[] arrayOfNumberValues)
        {
            try
            {
                // Example: for 2, 4, 4, 4, 5, 5, 7, 9 the mean is 5 and the squared deviations sum
                // to 32, so 32 / 8 = 4 and the result is 2. An empty array gives 0, and any
                // exception, such as from a null array, gives 0.0.
                return arrayOfNumberValues.ToList().StandardDeviation();
            }
            catch
            {
                return 0.0;
            }
        }
        public static double Kurt(double[] arayOfNumberValues)
        {
            try
            {
                var kurtosis = 0.0;

                return kurtosis;
            }
            catch
            {
                return 0.0;
            }
        }
        public static double Skew(double[] arrayOfNumberValues)
        {
            try
            {
                var skewness = 0.0;

                return skewness;
            }
            catch
            {
                return 0.0;
            }
        }
    }
}
