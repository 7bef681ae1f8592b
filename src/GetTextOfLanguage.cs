/*
 * Picks one language's text from a backslash-separated string by position: part 0 by default, 1
 * for "de" and 2 for "ar". It falls back to the first part when the chosen part is missing or
 * empty.
 */
using System;

namespace M_AkkadianDictionary
{
    class GetTextOfLanguage : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }
            string[] splitted = value.ToString().Split('\\');

            string retValue = "";
            switch (App._mySettings.sprache)
            {
                case "ar":
                    retValue = GetText(splitted,2);
                    break;

                case "de":
                    retValue = GetText(splitted, 1);
                    break;

                default:
                    retValue = splitted[0];
                    break;
            }

            if (string.IsNullOrEmpty(retValue))
            {
                // For example, "house\Haus" with sprache "ar" has no part 2, and "house\\Bayt"
                // with "de" has an empty part 1. Both return "house".
                return splitted[0];
            }

            return retValue;

        }

        private string GetText(string[] splited, int idx)
        {
            try
            {
                // An out-of-range index is caught and answered with part 0.
                return splited[idx];
            }
            catch (Exception)
            {
                return splited[0];
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
