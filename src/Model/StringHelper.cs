using System;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    public static class StringHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNullOrEmpty(object value)
        {
            return value == null || Equals(value, string.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Substring(string value, int startIndex, int length)
        {
            string result;
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.Length > startIndex &&
                        length >= 1)
                    {
                        result = value.Substring(Math.Max(startIndex, 0), Math.Min(length, value.Length - startIndex));
                    }
                    else
                    {
                        result = string.Empty;
                    }
                }
                else
                {
                    result = string.Empty;
                }
            }
            catch (Exception)
            {
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.Another, true);
                result = string.Empty;
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDateFormat(string format)
        {
            return format.Contains("d") &&
                   format.Contains("/") &&
                   format.Contains("y");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTimeFormat(string format)
        {
            return format.Contains("h") &&
                   format.Contains("/") &&
                   format.Contains("t") &&
                   !IsDateFormat(format);
        }
    }
}
