// Stand-in for the banditoth.MAUI.Multilanguage library, which the package registry does not serve.
using System.ComponentModel;
using System.Globalization;
using banditoth.MAUI.Multilanguage.Interfaces;

namespace banditoth.MAUI.Multilanguage
{
    public class Translator : ITranslator, INotifyPropertyChanged
    {
        const string CultureKey = "banditoth.MAUI.Multilanguage.LastUsedCulture";
        readonly MultilanguageConfiguration configuration;
        CultureInfo culture = CultureInfo.CurrentUICulture;

        internal static Translator Current { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        internal Translator(MultilanguageConfiguration configuration)
        {
            this.configuration = configuration;
            var stored = configuration.StoreCulture ? Preferences.Get(CultureKey, "") : "";
            if (stored != "")
                SetCurrentCulture(new CultureInfo(stored));
        }

        // Bound by TranslationExtension as "[key]".
        public string this[string key] => GetTranslation(key);

        public string GetTranslation(string key)
        {
            var text = configuration.ResourceManager.GetString(key, culture);
            if (text != null)
                return text;
            if (configuration.ThrowIfNotFound)
                throw new KeyNotFoundException($"No translation for '{key}' in '{culture.Name}'.");
            return configuration.NotFoundText + key;
        }

        public void SetCurrentCulture(CultureInfo culture)
        {
            this.culture = culture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
            if (configuration.StoreCulture)
                Preferences.Set(CultureKey, culture.Name);
            // A null name refreshes every binding to the indexer.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
        }
    }
}
