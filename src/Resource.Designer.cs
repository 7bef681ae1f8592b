#pragma warning disable 1591

namespace M_AkkadianDictionary
{
	// Aapt automatically generated file (do not change)
	// This should be regenerated on build.
	// The purpose of this class is to add a static constructor that makes
	// sure UpdateIdValues() has been called, aka that all of the resource
	// ids are set to their actual values.
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.0.99.3")]
	public partial class Resource {
		static Resource()
		{
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
