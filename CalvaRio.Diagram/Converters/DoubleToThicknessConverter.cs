/*
 * Binds one number to a uniform Thickness and back. For example, 3 becomes Thickness(3,3,3,3).
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Globalization;

using CalvaRio.Common;

namespace CalvaRio.Diagram.Converters
{
    [ValueConversion(typeof(double), typeof(Thickness))]
    public class DoubleToThicknessConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            return new Thickness(Utils.GetDouble(value));
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // Back-conversion returns only Left, on the assumption that all four sides are equal;
            // any non-Thickness value gives null.
            if (value is Thickness)
                return ((Thickness)value).Left;
            return null;
        }

        #endregion

    }
}
