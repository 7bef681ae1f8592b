// Stand-in for the banditoth.MAUI.Multilanguage library, which the package registry does not serve.
namespace banditoth.MAUI.Multilanguage
{
    // {multilingual:Translation Key=…}: a binding to the translator that updates when the culture changes.
    [ContentProperty(nameof(Key))]
    public class TranslationExtension : IMarkupExtension<BindingBase>
    {
        public string Key { get; set; }

        public BindingBase ProvideValue(IServiceProvider serviceProvider) =>
            new Binding($"[{Key}]", BindingMode.OneWay, source: Translator.Current);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
