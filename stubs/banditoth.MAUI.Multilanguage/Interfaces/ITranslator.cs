// Stand-in for the banditoth.MAUI.Multilanguage library, which the package registry does not serve.
using System.Globalization;

namespace banditoth.MAUI.Multilanguage.Interfaces
{
    public interface ITranslator
    {
        string GetTranslation(string key);
        void SetCurrentCulture(CultureInfo culture);
    }
}
