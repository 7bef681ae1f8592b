/*
 * One-way binding converter that turns an integer level into a text color, deepening from orange
 * to red.
 */
using System;

namespace M_AkkadianDictionary
{
    class ColorHints:IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed int, or the cast throws. Levels outside 1–3, such as 0 or
            // 4, give Black.
            switch ((int)value)
            {
                case 1:
                    return Colors.Orange;

                case 2:
                    return Colors.OrangeRed;

                case 3:
                    return Colors.Red;

                default:
                    return Colors.Black;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
