// Device stand-in: the start command. dotnet run --project stubs/Device [route]
using System.Globalization;
using DeviceStandIn;

var phone = Phone.Start(
    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "M_AkkadianDictionary"),
    CultureInfo.CurrentCulture);
if (args.Length > 0)
    await phone.GoTo(args[0]);

Console.WriteLine($"== {phone.Page.Title}");
foreach (var label in phone.Page.GetVisualTreeDescendants().OfType<Label>())
    Console.WriteLine(label.FormattedText?.ToString() ?? label.Text);
phone.Sleep();
