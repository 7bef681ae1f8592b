namespace M_AkkadianDictionary;

public partial class P_Help : ContentPage
{
    // The help topic to show, set by the page that opens help.
    public static int _idx;

    public P_Help()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        this.FlowDirection = App.SetFlowDirection();
        base.OnAppearing();
        Pkr_Help.ItemsSource = App.GetResxText("helpItems").Split(';');
        Pkr_Help.SelectedIndex = _idx;
    }

    private void Pkr_Help_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reassigning ItemsSource on each appearance raises this event with no selection.
        if (Pkr_Help.SelectedIndex != -1)
        {
            Lbl_HelpText.Text = App.GetResxText("helpItem" + Pkr_Help.SelectedIndex);
        }
    }
}
