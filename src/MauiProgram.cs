/*
 * Builds the MAUI app. It registers the App class, two font files under short aliases, and
 * resource-based translations.
 */
using banditoth.MAUI.Multilanguage;
using M_AkkadianDictionary.Resources.Resx;
using Microsoft.Extensions.Logging;

namespace M_AkkadianDictionary;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .ConfigureFonts(fonts =>
            {
                // The alias is the name XAML uses as FontFamily.
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
            })
             .ConfigureMultilanguage(_cfg =>
             {
                 _cfg.UseResource(MyResources.ResourceManager);
                 // The chosen culture is kept across launches. A missing translation key shows the
                 // text below instead of throwing.
                 _cfg.StoreLastUsedCulture(true);
                 _cfg.ThrowExceptionIfTranslationNotFound(false);
                 _cfg.SetTranslationNotFoundText("Transl_Not_Found:");
             });

        return builder.Build();
    }
}
