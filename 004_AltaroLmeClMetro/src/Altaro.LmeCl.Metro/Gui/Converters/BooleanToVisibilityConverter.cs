/*
 * Maps a bool binding value to Visible or Collapsed and back again. InvertResult flips the mapping
 * in both directions.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;


namespace Altaro.LmeCl.Metro.Gui.Converters
{
    internal sealed class BooleanToVisibilityConverter : IValueConverter
    {
        #region Fields

        private bool invertResult = false;

        #endregion Fields



        #region Constructors

        public BooleanToVisibilityConverter()
        {

        }

        #endregion Constructors



        #region Properties

        public bool InvertResult
        {
            get
            {
                return this.invertResult;
            }

            set
            {
                this.invertResult = value;
            }
        }

        #endregion Properties



        #region Methods

        #region IValueConverter Members

        /// <summary>
        /// Any value that is not a bool gives Collapsed, even when InvertResult is set, because the
        /// inversion only runs inside the bool branch.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            bool result = false;
            if (value is bool)
            {
                result = (bool)value;
                if (this.InvertResult)
                {
                    result = !result;
                }
            }
            return result ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Any value that is not Visibility counts as false, so with InvertResult set it returns
        /// true.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // visible means true
            bool result = value is Visibility && (Visibility)value == Visibility.Visible;
            if (this.InvertResult)
            {
                result = !result;
            }

            return result;
        }

        #endregion
        #endregion Methods
    }
}
