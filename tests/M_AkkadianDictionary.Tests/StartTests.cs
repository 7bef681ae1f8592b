/*
 * Checks that the app opens on the English dictionary page and lists as many words as there are
 * Word elements in the data file copied next to the tests.
 */
using System.Xml.Linq;
using Xunit;

namespace M_AkkadianDictionary.Tests
{
    public class StartTests
    {
        [Fact]
        public void DictionaryPageListsEveryEntryOfTheDataFile()
        {
            var entries = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AkkadianDictionary.xml")).Root.Elements("Word").Count();

            var page = Assert.IsType<P_Dictionary>(TestPhone.Start().Page);

            Assert.Equal("Dictionary", page.Title);
            Assert.Equal(entries, page.Shown().Count());
        }
    }
}
