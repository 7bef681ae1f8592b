using System;

namespace M_AkkadianDictionary
{
    class GetWordType : IValueConverter
    {
        /// <summary>
        /// The type is a line number of the typeValues resource; any other value is shown as it is.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (int.TryParse(value as string, out int line) && line >= 0 && line < App._typeValues.Count)
            {
                return App._typeValues[line];
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
