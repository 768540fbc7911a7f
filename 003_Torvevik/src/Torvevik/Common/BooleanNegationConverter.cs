using System;
using Windows.UI.Xaml.Data;

namespace Torvevik.Common
{
    /// <summary>
    /// Value converter that translates true to false and vice versa.
    /// </summary>
    public sealed class BooleanNegationConverter : IValueConverter
    {
        /// <summary>
        /// Converts the boolean value to its negated counterpart
        /// </summary>
        /// <param name="value">The value to negate, if it is a bool</param>
        /// <param name="targetType">The target type of the conversion, should be bool</param>
        /// <param name="parameter">Not used</param>
        /// <param name="language">Not used</param>
        /// <returns>A negated bool if the value was a bool, true otherwise</returns>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return !(value is bool) || !(bool)value;
        }

        /// <summary>
        /// Converts the boolean value back to its negated counterpart
        /// </summary>
        /// <param name="value">The value to negate, if it is a bool</param>
        /// <param name="targetType">The target type of the conversion, should be bool</param>
        /// <param name="parameter">Not used</param>
        /// <param name="language">Not used</param>
        /// <returns>A negated bool if the value was a bool, true otherwise</returns>
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return !(value is bool) || !(bool)value;
        }
    }
}
