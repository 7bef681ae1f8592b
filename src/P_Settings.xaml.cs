/*
 * Lets the user choose the app language from a picker filled from a resource text split on
 * semicolons. A selection stores a two-letter code, switches the translator's culture, updates the
 * label and flow direction, and re-reads the type values.
 */
namespace M_AkkadianDictionary;

public partial class P_Settings : ContentPage
{
    banditoth.MAUI.Multilanguage.Interfaces.ITranslator translator;

    public P_Settings()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        this.FlowDirection = App.SetFlowDirection();
        base.OnAppearing();
		translator = App.ServiceProvider.GetService<banditoth.MAUI.Multilanguage.Interfaces.ITranslator>();
        pkr_sprache.ItemsSource = App.GetResxText("languages").Split(';');
        Lbl_aktSprache.Text = "(" + App._mySettings.sprache + ")";
    }

    private void pkr_sprache_SelectedIndexChanged( object sender, EventArgs e )
    {

		if ((sender as Picker).SelectedItem != null)
        {
            // Takes each entry's first two characters as the culture code, e.g. an entry beginning
            // "en" yields "en".
            App._mySettings.sprache = pkr_sprache.SelectedItem.ToString().Substring(0, 2);
            translator.SetCurrentCulture(new System.Globalization.CultureInfo(App._mySettings.sprache));
			Lbl_aktSprache.Text = "(" + App._mySettings.sprache + ")";
            this.FlowDirection = App.SetFlowDirection();
            // Re-read after the culture switch, split on carriage returns.
            App._typeValues = new List<string>(App.GetResxText("typeValues").Split('\r'));
        }
	}
}
