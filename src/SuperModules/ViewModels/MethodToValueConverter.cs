/*
 * Converts a bound value by calling the public parameterless method named by the converter
 * parameter on the value's runtime type and returning its result. A null value, an empty or
 * non-string parameter, or a missing method passes the value through unchanged. Only one-way
 * bindings work, because ConvertBack always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public sealed class MethodToValueConverter : IValueConverter
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = parameter as string;
            System.Reflection.MethodInfo methodInfo = null;
            if (value != null && !string.IsNullOrEmpty(str))
                methodInfo = value.GetType().GetMethod(str, new Type[0]);
            if (methodInfo == null)
              return value;
            // A void method makes Invoke return null here.
            return methodInfo.Invoke(value, new object[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3000));
        }
    }
}
