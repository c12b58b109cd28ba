using System.Globalization;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>The text as a number, read as ToDouble reads any value (0 when it is none).</summary>
        public static double ToDouble(this string value, NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, CultureInfo ci = null)
        {
            return ToDouble((object)value, style, ci);
        }

        /// <summary>The text as a flag: true only for a strictly positive number, as ToBoolean reads any value.</summary>
        public static bool ToBoolean(this string value)
        {
            return ToBoolean((object)value);
        }
    }
}
