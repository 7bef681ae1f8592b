/*
 * Builds a one-line legend for a transliterated word. Each listed character it contains is paired
 * with the Arabic letter given for it, in the order the characters appear in the word.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace M_AkkadianDictionary
{
    class GetHints: IValueConverter
    {
        /// <summary>
        /// Parallel to meaning: index i here pairs with index i there, so entries must be added to
        /// both lists at the same position.
        /// </summary>
        private List<char> symbols = new List<char>
        {
            'ḍ', // ض
            'ṣ', // ص
            'ṯ', // ث
            'ġ', // غ
            'ʿ', // ع
            '3', // ع
            'ḫ', // خ
            'ḥ', // ح
            'š', // ش
            'u', // أُ
            'ẓ', // ظ
            'ṭ', // ط
            'ḏ', // ذ
            'w'  // و
        };

        private List<string> meaning = new List<string>
        {
            "ض",    //ḍ
            "ص",    //ṣ
            "ث",    //ṯ
            "غ",    //ġ
            "ع",    //ʿ
            "ع",    //3
            "خ",    //ḫ
            "ح",    //ḥ
            "ش",    //š
            "أُ",   //u
            "ظ",    //ẓ
            "ط",    //ṭ
            "ذ",    //ḏ
            "و",    //w
        };
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }

            string returnText = string.Empty;
            // Characters are compared one by one, so a base letter followed by a combining mark
            // won't match. A repeated character is listed again each time it appears.
            foreach(char c in value.ToString())
            {
                if (symbols.Contains(c))
                {
                    int idx = symbols.IndexOf(c);
                    returnText += $"{c}={meaning[idx]}; ";

                }
            }

            if (returnText.EndsWith("; "))
            {
                // Drops the trailing separator, so "šw" gives "š=ش; w=و". A word with no listed
                // characters yields an empty string.
                returnText = returnText.Substring(0, returnText.Length - 2);
            }

            return returnText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
