/*
 * Binding converter that turns a bool into a colour: green for true, red for false. It works one
 * way only, and converting back throws.
 */
using System;

namespace M_AkkadianDictionary
{
    class Bool2Farbe : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-bool value makes this cast throw instead of choosing a colour.
            return (bool)value ? Colors.Green : Colors.Red;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
