/*
 * Converts a toolbox control into the image of its test element. The control's Tag is turned into
 * a number and truncated to an int, which is used to look up a description; that description's
 * image path is then made into a resource URI relative to the assembly holding AutoFlowChartView.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Media;
using TeamMateVSTO.SuperModules.View;
using Brush = System.Windows.Media.Brush;
using Point = System.Windows.Point;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class PathConverter : IValueConverter
    {
        #region Public Methods and Operators

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return GetResourceUri(ToolbarTestLibrary
                .GetDescriptionTestElement((int) TeamMateVSTO.Model.Utils
                    .ToDouble((value as System.Windows.Controls.Control).Tag)).ImagePath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Uri GetResourceUri(string resource)
        {
            var assemblyName = new AssemblyName(typeof(AutoFlowChartView).Assembly.FullName);

            // For assembly Foo and resource Images/a.png this yields /Foo;component/Images/a.png.
            return new Uri("/" + assemblyName.Name + ";component/" + resource, UriKind.Relative);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Removes every occurrence of the parameter text, so "a.png" with ".png" gives "a";
            // other inputs pass through unchanged.
            if (value is string && parameter is string)
            {
                var val = value as string;
                var txt = parameter as string;
                return val.Replace(txt, "");
            }

            return value;
        }

        #endregion
    }
}
