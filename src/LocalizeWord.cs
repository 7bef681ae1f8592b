using System;

namespace M_AkkadianDictionary
{
    class LocalizeWord : IMultiValueConverter
    {
        /// <summary>
        /// The values are the Arabic, German and English text, in that order; an empty slot for the
        /// interface language falls back to the English text.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int idx = 2;
            if (App._mySettings.sprache == "ar")
            {
                idx = 0;
            }
            else if (App._mySettings.sprache == "de")
            {
                idx = 1;
            }

            string text = values[idx] as string;
            return string.IsNullOrEmpty(text) ? values[2] : text;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
