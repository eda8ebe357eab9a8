/*
 * Multiplies a bound number by the converter parameter, both read through Utils.GetDouble; for
 * example, 10 with parameter 0.5 gives 5.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CalvaRio.Common;

namespace CalvaRio.Diagram.Converters
{
    public class MultiplyConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            return Utils.GetDouble(value) * Utils.GetDouble(parameter);
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            // Back-conversion always throws, so bindings that use this converter must be one-way.
            throw new Exception();
        }

        #endregion
    }
}
