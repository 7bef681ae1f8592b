/*
 * Text helpers for search and display. One strips accents, and the other turns Arabic-Indic digits
 * into ASCII digits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace M_AkkadianDictionary
{
    public class XMethoden
    {
        internal static string RemoveDiacritics(string text)
        {
            // FormD splits letters from their marks, the marks are dropped, and FormC then
            // recomposes the text, so "ṣ" becomes "s".
            return string.Concat(
            from c in text.Normalize(NormalizationForm.FormD)
            where CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark
            select c).Normalize(NormalizationForm.FormC);
        }

        internal static string GetArabicNumbers(string text)
        {
            List<char> digits = new List<char> { '٠', '١', '٢', '٣', '٤', '٥', '٦', '٧', '٨', '٩', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

            for (int i = 0; i < 10; i++)
            {
                // digits[i] pairs with digits[i + 10], so "١٢" becomes "12".
                text = text.Replace(digits[i], digits[i + 10]);
            }
            return text;
        }
    }
}
