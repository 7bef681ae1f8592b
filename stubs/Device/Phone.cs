// Device stand-in: plays the phone's part for the app on a machine without the MAUI workload.
// It supplies what the platform would (dispatcher, preferences, package files, font sizes, alerts,
// handlers), shows the Shell's current page and drives the app's lifecycle.
using System.Globalization;
using System.Reflection;
using M_AkkadianDictionary;
#pragma warning disable CS0612 // named sizes are obsolete, but the app's pages still use them
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace DeviceStandIn
{
    public class Phone
    {
        public Shell Shell { get; }
        readonly Window window;

        public Page Page => Shell.CurrentPage;

        // preferencesFolder keeps the preferences file; packageFolder plays the app package.
        public static Phone Start(string preferencesFolder, CultureInfo culture, string packageFolder = null)
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
            DispatcherProvider.SetCurrent(new SameThreadDispatcher());
            SetInternal(typeof(Preferences), "SetDefault", new FilePreferences(preferencesFolder));
            SetInternal(typeof(FileSystem), "SetCurrent", new PackageFileSystem(preferencesFolder, packageFolder ?? AppContext.BaseDirectory));
            DependencyService.RegisterSingleton<IFontNamedSizeService>(new NamedFontSizes());
            return new Phone(MauiProgram.CreateMauiApp());
        }

        static void SetInternal(Type type, string setter, object value) =>
            type.GetMethod(setter, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { value });

        Phone(MauiApp mauiApp)
        {
            var context = new MauiContext(new AlertingServices(mauiApp.Services));
            var app = mauiApp.Services.GetRequiredService<IApplication>();
            window = (Window)app.CreateWindow(null);
            var windowHandler = new WindowStandInHandler();
            windowHandler.SetMauiContext(context);
            window.Handler = windowHandler;
            Shell = (Shell)window.Page;
            var shellHandler = new ShellStandInHandler();
            shellHandler.SetMauiContext(context);
            Shell.Handler = shellHandler;
            ((IWindow)window).Created();
            Shell.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Shell.CurrentState))
                    Show();
            };
            Show();
        }

        // Makes the page of the Shell's current item, as the platform does when it is shown.
        void Show() => ((IShellContentController)Shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

        public Task GoTo(string route) => Shell.GoToAsync("///" + route);

        public void Sleep() => ((IWindow)window).Stopped();
    }
}
