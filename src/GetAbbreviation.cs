/*
 * Turns a space-separated string of codes into their translated expansions. It looks each code up
 * in the localized "abbrev" resource text and picks the column for the current language. The
 * result ends with " |" when anything matched.
 */
using System;
using System.Linq;

namespace M_AkkadianDictionary
{
    class GetAbbreviation: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            string abbrv = "";
            string[] splitted = value.ToString().Split(' ');
            string[] abbrevSplitted = App.GetResxText("abbrev").Split('\r');

            foreach(string s in splitted)
            {
                foreach(string sa in abbrevSplitted)
                {
                    // This is a substring match, and the first line containing the token wins. An
                    // empty token, from two adjacent spaces, matches the first line.
                    if (sa.Contains(s))
                    {
                        // Each resource line is split on ':' into fields. Field 1 is read by
                        // default, 2 for "de" and 3 for "ar".
                        int lang_id = 1;
                        if (App._mySettings.sprache == "de")
                        {
                            lang_id = 2;
                        } else if (App._mySettings.sprache == "ar")
                        {
                            lang_id = 3;
                        }

                        // For example, a line "x:a:b:c" with sprache "de" appends "b ".
                        abbrv = abbrv + sa.Split(':')[lang_id]+ " ";
                        break;
                    }
                }
            }

            if(abbrv.Length > 0)
            {
                // So "a b " becomes "a b  |". When nothing matched, an empty string is returned.
                abbrv +=" |";
            }
  
            return abbrv;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
