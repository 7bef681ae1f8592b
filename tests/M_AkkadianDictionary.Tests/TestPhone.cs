using System.Globalization;
using DeviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace M_AkkadianDictionary.Tests
{
    // Starts the app on the device stand-in, from a fresh preferences folder unless one is given.
    static class TestPhone
    {
        public static Phone Start(string culture = "en", string folder = null, string packageFolder = null) =>
            Phone.Start(folder ?? NewFolder(), new CultureInfo(culture), packageFolder);

        public static string NewFolder() => Directory.CreateTempSubdirectory("akkadian-").FullName;

        public static IEnumerable<Word> Shown(this P_Dictionary page) =>
            (IEnumerable<Word>)page.FindByName<CollectionView>("ColV_Dictionary").ItemsSource;
    }
}
