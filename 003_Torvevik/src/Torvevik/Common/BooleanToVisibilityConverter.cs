using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace Torvevik
{
    /// <summary>
    /// Value converter that translates true to <see cref="Visibility.Visible"/> and false to
    /// <see cref="Visibility.Collapsed"/>.
    /// </summary>
    public sealed class BooleanToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts the boolean value into a Visibility enumeration
        /// </summary>
        /// <param name="value">The value to convert, if it is a bool</param>
        /// <param name="targetType">The target type of the conversion, should be Visiblity</param>
        /// <param name="parameter">Not used</param>
        /// <param name="language">Not used</param>
        /// <returns>The Visibility version of the bool</returns>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Converts a Visibility enumeration back to the bool version
        /// </summary>
        /// <param name="value">The value to convert, if it is a Visibility value</param>
        /// <param name="targetType">The target type of the conversion, should be bool</param>
        /// <param name="parameter">Not used</param>
        /// <param name="language">Not used</param>
        /// <returns>The converted boolean value.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
