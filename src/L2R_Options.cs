/*
 * Sets a bound element's flow direction from the current language, not from the bound value.
 */
using System;

namespace M_AkkadianDictionary
{
    class L2R_Options: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only "ar" gives right-to-left. Any other code, including null, gives left-to-right.
            if (App._mySettings.sprache == "ar")
            {
                return FlowDirection.RightToLeft;
            }

            return FlowDirection.LeftToRight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
