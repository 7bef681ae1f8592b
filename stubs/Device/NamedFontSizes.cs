// Device stand-in: the phone's named font sizes (FontSize="Small" and the like).
#pragma warning disable CS0612 // named sizes are obsolete, but the app's pages still use them
using Microsoft.Maui.Controls.Internals;

namespace DeviceStandIn
{
    class NamedFontSizes : IFontNamedSizeService
    {
        /// <summary>
        /// This returns the same size for any element type and ignores useOldSizes, where a
        /// platform's own service may vary by both.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small or NamedSize.Caption => 12,
            NamedSize.Medium or NamedSize.Body or NamedSize.Subtitle => 16,
            NamedSize.Large => 20,
            NamedSize.Title => 24,
            _ => 14,
        };
    }
}
