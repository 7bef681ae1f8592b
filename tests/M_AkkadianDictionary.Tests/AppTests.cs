using Xunit;

namespace M_AkkadianDictionary.Tests
{
    // Languages, help and the state kept between starts, through the app as MauiProgram joins it.
    public class AppTests
    {
        /// <summary>
        /// Gathers the displayed text of every Label below a view, taking FormattedText when it is
        /// set and Text otherwise.
        /// </summary>
        static string[] Labels(View view) =>
            view.GetVisualTreeDescendants().OfType<Label>().Select(l => l.FormattedText?.ToString() ?? l.Text).ToArray();

        [Fact]
        public async Task PickingALanguageSwitchesTheUi()
        {
            var phone = TestPhone.Start();
            await phone.GoTo("Settings");
            var settings = (P_Settings)phone.Page;
            var picker = settings.FindByName<Picker>("pkr_sprache");
            // Only the first two characters of each picker entry are compared, so the entries must
            // begin with the language codes in the order ar, de, en.
            Assert.Equal(new[] { "ar", "de", "en" }, picker.ItemsSource.Cast<string>().Select(l => l[..2]));

            // Index 0 is Arabic, which must flip the page to right-to-left straight away.
            picker.SelectedIndex = 0;
            Assert.Equal(FlowDirection.RightToLeft, settings.FlowDirection);
            // Index 1 is German; the setting, the label, the page title, the Shell tab titles and
            // the word-type table must all follow without a restart.
            picker.SelectedIndex = 1;
            Assert.Equal("de", App._mySettings.sprache);
            Assert.Equal("(de)", settings.FindByName<Label>("Lbl_aktSprache").Text);
            Assert.Equal(FlowDirection.LeftToRight, settings.FlowDirection);
            Assert.Equal("Einstellungen", settings.Title);
            Assert.Equal(new[] { "Wörterbuch", "Einstellungen", "Hilfe" }, phone.Shell.Items.Select(i => i.CurrentItem.CurrentItem.Title));
            Assert.Equal("allgemein", App._typeValues[0]);

            await phone.GoTo("Dictionary");
            var search = phone.Page.FindByName<SearchBar>("SBar_filter");
            Assert.Equal("Suchen…", search.Placeholder);
            // Setting the SearchBar text alone must filter the list down to the one word whose
            // German meaning matches.
            search.Text = "Tontafel";
            var list = phone.Page.FindByName<CollectionView>("ColV_Dictionary");
            // Assert.Single checks that exactly one word is shown and hands it to the selection
            // that fills the details.
            list.SelectedItem = Assert.Single(((P_Dictionary)phone.Page).Shown());
            var details = Labels(phone.Page.FindByName<VerticalStackLayout>("SLY_Details"));
            // The type line joins its parts with two spaces before each bar.
            Assert.Contains("Nomen  | maskulin  | Schrift", details);
            Assert.Contains("Tontafel", details);
        }

        /// <summary>
        /// A culture the app has no texts for (fr), or the invariant culture (empty name), must
        /// fall back to English.
        /// </summary>
        [Theory]
        [InlineData("de", "de", "Wörterbuch")]
        [InlineData("fr", "en", "Dictionary")]
        [InlineData("", "en", "Dictionary")]
        public void FirstStartTakesTheDeviceLanguageOrEnglish(string device, string sprache, string title)
        {
            var phone = TestPhone.Start(device);

            Assert.Equal(sprache, App._mySettings.sprache);
            Assert.Equal(title, phone.Page.Title);
        }

        [Fact]
        public async Task MarksAndLanguageAreKeptBetweenStarts()
        {
            // The same folder is passed to both starts, so the second start reads the preferences
            // the first one saved.
            var folder = TestPhone.NewFolder();
            var phone = TestPhone.Start("en", folder);
            // Indexes 2 and 5 hold the words with ids 3 and 6, which is what the check after the
            // restart expects.
            App._dictionary[2].isSelected = App._dictionary[5].isSelected = true;
            await phone.GoTo("Settings");
            phone.Page.FindByName<Picker>("pkr_sprache").SelectedIndex = 1;
            // Sleep raises the window's Stopped event, which is where the marks and language must
            // be saved.
            phone.Sleep();

            phone = TestPhone.Start("en", folder);
            Assert.Equal("de", App._mySettings.sprache);
            Assert.Equal("Wörterbuch", phone.Page.Title);
            Assert.Equal(new[] { 3, 6 }, App._dictionary.Where(w => w.isSelected).Select(w => w.id));

            Preferences.Set("isSelected", "[1,999]"); // 999 is no longer in the list
            // Starting again reloads the marks from this edited value, and the unknown id must be
            // dropped without error.
            TestPhone.Start("en", folder);
            Assert.Equal(new[] { 1 }, App._dictionary.Where(w => w.isSelected).Select(w => w.id));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<ArrayOfWord><Word>")]
        public void AnUnreadableWordListShowsAnAlertAndKeepsTheSavedMarks(string content)
        {
            var folder = TestPhone.NewFolder();
            var phone = TestPhone.Start("en", folder);
            // Marks index 0 (id 1) and saves it before the start with the broken word list.
            App._dictionary[0].isSelected = true;
            phone.Sleep();
            var package = TestPhone.NewFolder();
            // For null, the package folder has no word file at all; for the other case it holds
            // truncated XML.
            if (content != null)
                File.WriteAllText(Path.Combine(package, "AkkadianDictionary.xml"), content);

            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                phone = TestPhone.Start("en", folder, package);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("[alert] Error: DATA: ", output.ToString());
            Assert.EndsWith("[OK]" + Environment.NewLine, output.ToString());
            Assert.Empty(((P_Dictionary)phone.Page).Shown());
            phone.Sleep();
            // The earlier mark of id 1 must survive, so Sleep after a failed load must not
            // overwrite the saved marks with an empty list.
            Assert.Equal("[1]", Preferences.Get("isSelected", ""));
        }

        [Fact]
        public void HelpButtonOpensTopicOneAndPickingATopicShowsItsText()
        {
            // The help toolbar item on the start page must open P_Help on topic index 1, and
            // picking index 3 must replace the text.
            var phone = TestPhone.Start();
            ((IMenuItemController)phone.Page.ToolbarItems.Single(t => t.Text == "help")).Activate();

            var help = Assert.IsType<P_Help>(phone.Page);
            Assert.Equal(1, help.FindByName<Picker>("Pkr_Help").SelectedIndex);
            Assert.StartsWith("The list shows every word", help.FindByName<Label>("Lbl_HelpText").Text);
            help.FindByName<Picker>("Pkr_Help").SelectedIndex = 3;
            Assert.StartsWith("The details show the word", help.FindByName<Label>("Lbl_HelpText").Text);
        }

        [Fact]
        public void AKeyMissingFromTheResourcesGivesTheNotFoundMarker()
        {
            // A start is needed so the translator behind App.GetResxText is configured; a missing
            // key gives the not-found prefix followed by the key.
            TestPhone.Start();

            Assert.Equal("Transl_Not_Found:noSuchKey", App.GetResxText("noSuchKey"));
        }
    }
}
