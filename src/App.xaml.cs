/*
 * Loads saved settings from Preferences as JSON, or builds defaults from the device culture, then
 * loads the embedded dictionary on start and restores which entries were marked. On sleep it
 * writes the marked entry ids and the settings back to Preferences. Static fields share the
 * dictionary, settings and translated type labels with other code, and GetResxText relies on
 * ServiceProvider, which the constructor sets before building the type list.
 */
using System.Text.Json;
using banditoth.MAUI.Multilanguage.Interfaces;

namespace M_AkkadianDictionary
{
    public partial class App : Application
    {
        public static List<Word>? _dictionary;
        public static AppSettings _mySettings;
        public static List<string>? _typeValues;
        static ITranslator translator;

        public static IServiceProvider ServiceProvider { get; private set; }

        public App(IServiceProvider serviceProvider)
        {
            var settings = Preferences.Get("mySettings", "");
            if (string.IsNullOrEmpty(settings))
            {
                var lang = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                var languages = new List<string> { "ar", "en", "de" };
                // Only Arabic, English and German are kept; any other culture, such as "fr", falls
                // back to "en".
                lang = languages.Contains(lang) ? lang : "en";
                _mySettings = new AppSettings
                {
                    sprache = lang,
                    firstStart = true
                };
            }
            else
            {
                _mySettings = JsonSerializer.Deserialize<AppSettings>(settings);
            }
            InitializeComponent();
            ServiceProvider = serviceProvider;
            MainPage = new AppShell();
            // Each carriage-return-separated line of the translated text becomes one entry, so
            // this must run after ServiceProvider is assigned.
            _typeValues = new List<string>(GetResxText("typeValues").Split('\r'));
        }

        protected override async void OnStart()
        {
		    base.OnStart();
            _dictionary = await MStorage.GetEmbeddedXML<List<Word>>("AkkadianDictionary.xml");
            // A failed load leaves an empty list, so other code can still iterate it, and no marks
            // are restored.
            if (_dictionary == null)
            {
                _dictionary = new List<Word>();
                return;
            }
            List<int> selected;
            var savedMarks = Preferences.Get("isSelected", "");
            if (string.IsNullOrEmpty(savedMarks))
            {
                selected = new List<int>();
            }
            else
            {   
                // The stored value is a JSON array of entry ids, for example [3,17], which are
                // matched against each word's id below.
                selected = JsonSerializer.Deserialize<List<int>>(savedMarks);
            }
            if (selected.Count > 0)
            {
                foreach (var item in _dictionary)
                {
                    if (selected.Contains(item.id))
                    {
                        item.isSelected = true;
                    }
                }
            }
        }
	    protected override void OnSleep()
	    {
		    base.OnSleep();
            List<int> selected = new();
            // Marks are saved only when the dictionary has entries, so sleeping before loading
            // finishes does not overwrite previously saved marks.
            if (_dictionary?.Count > 0)
            {
            foreach (var item in _dictionary)
            {
                if (item.isSelected)
                {
                    selected.Add(item.id);
                }
            }
            Preferences.Set("isSelected", JsonSerializer.Serialize(selected));
            }
            Preferences.Set("mySettings", JsonSerializer.Serialize(_mySettings));
	    }

        public static string GetResxText(string text)
        {
            translator = App.ServiceProvider.GetService<ITranslator>();
            return translator.GetTranslation(text);
        }

        public static FlowDirection SetFlowDirection()
        {
            // Right-to-left is chosen whenever the translated "flowDirection" text contains
            // "ToLeft", for example "RightToLeft".
            if (GetResxText("flowDirection").Contains("ToLeft")) return FlowDirection.RightToLeft;
            return FlowDirection.LeftToRight;
        }
    }
}
