// Stand-in for the banditoth.MAUI.Multilanguage library, which the package registry does not serve.
using System.Resources;

namespace banditoth.MAUI.Multilanguage
{
    public class MultilanguageConfiguration
    {
        internal ResourceManager ResourceManager { get; private set; }
        internal bool StoreCulture { get; private set; }
        internal bool ThrowIfNotFound { get; private set; }
        internal string NotFoundText { get; private set; } = "";

        public void UseResource(ResourceManager resourceManager) => ResourceManager = resourceManager;
        public void StoreLastUsedCulture(bool store) => StoreCulture = store;
        public void ThrowExceptionIfTranslationNotFound(bool throwException) => ThrowIfNotFound = throwException;
        public void SetTranslationNotFoundText(string text) => NotFoundText = text;
    }
}
