/*
 * Code-behind of the app's Shell; its constructor only loads the content defined in the matching
 * XAML.
 */
namespace M_AkkadianDictionary;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
    }
}
