/*
 * One-way binding converter that shows a bool as the translated resource text for yes or no,
 * fetched through App.GetResxText in the current language.
 */
using System;

namespace M_AkkadianDictionary
{
    class Bool2Text : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-bool value makes the cast throw before any text is looked up.
            return App.GetResxText((bool)value ? "yes" : "no");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
