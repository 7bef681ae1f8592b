// Stand-in for the banditoth.MAUI.Multilanguage library, which the package registry does not serve.
using banditoth.MAUI.Multilanguage.Interfaces;

namespace banditoth.MAUI.Multilanguage
{
    public static class MultilanguageExtensions
    {
        public static MauiAppBuilder ConfigureMultilanguage(this MauiAppBuilder builder, Action<MultilanguageConfiguration> configure)
        {
            var configuration = new MultilanguageConfiguration();
            configure(configuration);
            Translator.Current = new Translator(configuration);
            builder.Services.AddSingleton<ITranslator>(Translator.Current);
            return builder;
        }
    }
}
