using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The worksheet functions the tools compute with. Each takes a range or an array of numbers
    /// and is computed by Excel through its WorksheetFunction; the conversions to and from Unix
    /// time and the plain array statistics (Mean, MinInDB, MaxInDB) are computed here.
    /// </summary>
    public class FunctionsWrap
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly Application application_;

        public FunctionsWrap(Application application)
        {
            application_ = application;
        }

        private WorksheetFunction Function
        {
            get { return application_.WorksheetFunction; }
        }

        public double Count(object values)
        {
            return Function.Count(values);
        }

        public double CountA(object values)
        {
            return Function.CountA(values);
        }

        public double CountIF(Range range, object criteria)
        {
            return Function.CountIf(range, criteria);
        }

        public double Sum(object values)
        {
            return Function.Sum(values);
        }

        public double Min(object values)
        {
            return Function.Min(values);
        }

        public double Max(object values)
        {
            return Function.Max(values);
        }

        public double Average(object values)
        {
            return Function.Average(values);
        }

        public double Median(object values)
        {
            return Function.Median(values);
        }

        /// <summary>
        /// The most frequent value, or null when no value occurs twice (Excel's #N/A).
        /// </summary>
        public object Mode(object values)
        {
            try
            {
                return Function.Mode(values);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public double StDev(object values)
        {
            return Function.StDev(values);
        }

        public double Var(object values)
        {
            return Function.Var(values);
        }

        public double Kurt(object values)
        {
            return Function.Kurt(values);
        }

        public double Skew(object values)
        {
            return Function.Skew(values);
        }

        public double Hypgeomdist(double sampleSuccesses, double sampleSize, double populationSuccesses, double populationSize)
        {
            // Excel answers #NUM! where the sampling loops start (a sample of none, a population without
            // successes) or count past what the sample can hold: these have their certain answers.
            if (Math.Truncate(sampleSuccesses) > Math.Min(Math.Truncate(sampleSize), Math.Truncate(populationSuccesses)))
                return 0;
            if (Math.Truncate(sampleSize) < 1 || Math.Truncate(populationSuccesses) < 1)
                return 1;
            return Function.HypGeomDist(sampleSuccesses, sampleSize, populationSuccesses, populationSize);
        }

        public double BinomDist(double successes, double trials, double probability, bool cumulative)
        {
            return Function.BinomDist(successes, trials, probability, cumulative);
        }

        public double RoundUp(double value, double digits)
        {
            return Function.RoundUp(value, digits);
        }

        public double RoundDown(double value, double digits)
        {
            return Function.RoundDown(value, digits);
        }

        /// <summary>
        /// Arithmetic mean of the values; 0 for none.
        /// </summary>
        public double Mean(double[] values)
        {
            return values.Length == 0 ? 0d : values.Average();
        }

        /// <summary>
        /// Smallest of the values read from the database; 0 for none.
        /// </summary>
        public double MinInDB(double[] values)
        {
            return values.Length == 0 ? 0d : values.Min();
        }

        /// <summary>
        /// Largest of the values read from the database; 0 for none.
        /// </summary>
        public double MaxInDB(double[] values)
        {
            return values.Length == 0 ? 0d : values.Max();
        }

        /// <summary>
        /// Seconds since 1970-01-01, the date taken as it is (no time-zone shift).
        /// </summary>
        public double ConvertToUnixTimestamp(DateTime date)
        {
            return (DateTime.SpecifyKind(date, DateTimeKind.Utc) - UnixEpoch).TotalSeconds;
        }

        public DateTime ConvertFromUnixTimestamp(double timestamp)
        {
            return DateTime.SpecifyKind(UnixEpoch.AddSeconds(timestamp), DateTimeKind.Unspecified);
        }
    }
}
