/*
 * Converts a toolbox control into the header text of its test element, looked up by the control's
 * numeric Tag; ConvertBack strips every occurrence of a string parameter from a string value and
 * otherwise returns the value unchanged.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class ToolBoxNameConverter : IValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The (int) cast truncates toward zero, so a Tag of 2.7 looks up element 2.
            return ToolbarTestLibrary
                .GetDescriptionTestElement((int) TeamMateVSTO.Model.Utils
                    .ToDouble((value as System.Windows.Controls.Control).Tag)).Header;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string && parameter is string)
            {
                var val = value as string;
                var txt = parameter as string;
                return val.Replace(txt, "");
            }

            return value;
        }
    }
}
