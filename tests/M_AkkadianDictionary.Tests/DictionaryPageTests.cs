/*
 * xUnit tests that drive the dictionary page through its named controls as a user would. They type
 * in the search bar, pick filter choices, toggle mark switches, select and swipe entries, and open
 * and close the side menu. The helper members look the controls up by their XAML names on every
 * use. The expected values depend on the bundled word list, its order and its ids.
 */
using Xunit;

namespace M_AkkadianDictionary.Tests
{
    // Drives P_Dictionary as a user does, on the app started by the device stand-in.
    public class DictionaryPageTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts its own app with its own
        /// preferences folder.
        /// </summary>
        readonly DeviceStandIn.Phone phone = TestPhone.Start();
        /// <summary>
        /// Read on every use, because navigation changes the Shell's current page.
        /// </summary>
        P_Dictionary page => (P_Dictionary)phone.Page;

        T Find<T>(string name) => page.FindByName<T>(name);
        string[] Shown => page.Shown().Select(w => w.word).ToArray();
        Word Entry(string word) => App._dictionary.Single(w => w.word == word);
        void Type(string text) => Find<SearchBar>("SBar_filter").Text = text;
        void Pick(int choice) => Find<Picker>("Pkr_Filter").SelectedIndex = choice;
        void Select(string word) => Find<CollectionView>("ColV_Dictionary").SelectedItem = Entry(word);
        Word Selected => (Word)Find<CollectionView>("ColV_Dictionary").SelectedItem;
        VerticalStackLayout Details => Find<VerticalStackLayout>("SLY_Details");
        /// <summary>
        /// The menu counts as open only when its column is 360 wide and its panel is visible, so
        /// the two must change together.
        /// </summary>
        bool MenuOpen => Find<ColumnDefinition>("col01").Width.Value == 360 && Find<Border>("Grd_Menue").IsVisible;

        [Fact]
        public void SearchListsPrefixMatchesFirstThenOtherMatchesOnce()
        {
            // Search ignores case and the diacritics of the transliteration, so sar and ŠAR both
            // match šarrum; prefix matches come first and each word appears once.
            Type("sar");
            Assert.Equal(new[] { "šarrum", "ṭupšarrum" }, Shown);
            Type("ŠAR");
            Assert.Equal(new[] { "šarrum", "ṭupšarrum" }, Shown);
            Type("شر"); // the Arabic spellings carry vowel marks
            Assert.Equal(new[] { "šarrum", "ṭupšarrum" }, Shown);
            Type("tablet"); // the meaning in the UI language
            Assert.Equal(new[] { "ṭuppum" }, Shown);
            // An empty search brings back the whole list.
            Type("");
            Assert.Equal(App._dictionary.Count, Shown.Length);
        }

        [Fact]
        public void FilterChoicesListMarkedUnmarkedAndHintedWordsAndClearMarks()
        {
            // The page's only image button opens the filter choices.
            page.GetVisualTreeDescendants().OfType<ImageButton>().Single().SendClicked();
            Assert.True(Find<StackLayout>("StLy_filterChoices").IsVisible);
            Entry("ilum").isSelected = Entry("bītum").isSelected = true;

            // Choice 1 shows only the marked words, here bītum and ilum.
            Pick(1);
            Assert.Equal(new[] { "bītum", "ilum" }, Shown);
            // Two of the 10 words are marked, so the unmarked choice shows the other 8.
            Pick(2);
            Assert.Equal(8, Shown.Length);
            Assert.DoesNotContain("ilum", Shown);
            Pick(5);
            Assert.Equal(new[] { "ilum", "awīlum", "ṭuppum", "ṭupšarrum", "ṣalmum", "ḫalāqum" }, Shown);
            // Choice 3 clears every mark and shows all 10 words again.
            Pick(3);
            Assert.Equal(10, Shown.Length);
            Assert.DoesNotContain(App._dictionary, w => w.isSelected);
        }

        [Fact]
        public void FilterPickedAfterASearchShowsTheFilter()
        {
            Entry("ilum").isSelected = true;
            Type("sar");
            // Picking a filter after a search replaces the search result and empties the search
            // text.
            Pick(1);
            Assert.Equal(new[] { "ilum" }, Shown);
            Assert.Equal("", Find<SearchBar>("SBar_filter").Text);
        }

        [Fact]
        public void TypingWhileAFilterIsPickedSearchesTheTypedText()
        {
            Entry("ilum").isSelected = true;
            Type("");
            Pick(1);
            Assert.Equal(new[] { "ilum" }, Shown);
            // Typing overrides the picked filter: the typed text is searched and the picker is
            // reset to -1.
            Type("sar");
            Assert.Equal(new[] { "šarrum", "ṭupšarrum" }, Shown);
            Assert.Equal(-1, Find<Picker>("Pkr_Filter").SelectedIndex);
        }

        [Fact]
        public void SwitchesOfARowAndOfTheDetailsMarkTheWordAndSleepSavesTheMarks()
        {
            // A row is made from the item template and bound by hand, as the list would bind it,
            // so its switch can be reached.
            var row = (View)Find<CollectionView>("ColV_Dictionary").ItemTemplate.CreateContent();
            row.BindingContext = Entry("ilum");
            row.GetVisualTreeDescendants().OfType<Switch>().Single().IsToggled = true;
            // The details panel has its own switch, bound to the selected word.
            Select("ṭuppum");
            Details.GetVisualTreeDescendants().OfType<Switch>().Single().IsToggled = true;

            Pick(1);
            Assert.Equal(new[] { "ilum", "ṭuppum" }, Shown);
            phone.Sleep();
            // ilum and ṭuppum have ids 3 and 6, and they are saved as "[3,6]" under the isSelected
            // key.
            Assert.Equal("[3,6]", Preferences.Get("isSelected", ""));
        }

        [Fact]
        public void DetailsShowTheSelectedWord()
        {
            Select("ṭupšarrum");

            var texts = Details.GetVisualTreeDescendants().OfType<Label>().Select(l => l.FormattedText?.ToString() ?? l.Text);
            // The array lists the labels in their layout order; the hint label keeps a CRLF line
            // break.
            Assert.Equal(new[]
            {
                "ṭupšarrum", "طُبْشَرُّم", "noun  | masculine  | writing",
                "Word (Lt.):  Akkadian . . . . Akkadisch . . . . الكلمة:  الأكديــــة",
                "scribe", "Hint:\r\nDUB.SAR is \"tablet writer\"; lú marks a profession.",
                "𒁾𒊬", "lú DUB.SAR ", "ṭ=ط; u=أُ; š=ش; u=أُ", "ṭuppum (tablet)",
            }, texts);
        }

        [Fact]
        public void SwipeRightGoesToTheNextEntryAndLeftToThePreviousOneWithinTheDictionary()
        {
            // Fires the details panel's swipe recognizer for one direction, as a real swipe would.
            void Swipe(SwipeDirection direction) =>
                Details.GestureRecognizers.OfType<SwipeGestureRecognizer>().First(g => g.Direction == direction).SendSwiped(Details, direction);

            Select("šarrum");
            // Right from šarrum moves to the next entry, bītum.
            Swipe(SwipeDirection.Right);
            Assert.Equal("bītum", Selected.word);
            Swipe(SwipeDirection.Left);
            // The second left swipe stays on šarrum, the first entry, and a right swipe on
            // šapārum, the last entry, stays where it is.
            Swipe(SwipeDirection.Left);
            Assert.Equal("šarrum", Selected.word);
            Select("šapārum");
            Swipe(SwipeDirection.Right);
            Assert.Equal("šapārum", Selected.word);
        }

        [Fact]
        public void MenuPanelOpensFirstAndTogglesWithOverviewAndLaterSizeChanges()
        {
            var overview = (IMenuItemController)page.ToolbarItems.Single(t => t.Text == "overview");
            var grid = (IView)Find<Grid>("Grd_Page");
            // The menu starts open, and the overview item toggles it.
            Assert.True(MenuOpen);
            overview.Activate();
            Assert.False(MenuOpen);
            overview.Activate();
            Assert.True(MenuOpen);

            grid.Arrange(new Rect(0, 0, 400, 800)); // the first size change only records the width
            Assert.True(MenuOpen);
            // With 400 recorded as the width, selecting a word closes the menu; after widening to
            // 800 the menu reopens, and a selection leaves it open.
            Select("ilum");
            Assert.False(MenuOpen);
            grid.Arrange(new Rect(0, 0, 800, 600));
            Assert.True(MenuOpen);
            Select("bītum");
            Assert.True(MenuOpen);
        }
    }
}
