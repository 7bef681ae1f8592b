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
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_embed_tabs = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_config_actionMenuItemAllCaps = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int mtrl_btn_textappearance_all_caps = 2130968578;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public partial class Color
		{
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Color()
			{
			}
		}
		
		public partial class Style {
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
        public partial class Styleable
        {
            
            private Styleable()
            {
            }
        }
        
        public class Xml
        {
            static Xml()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml()
            {
            }
            
            // aapt resource value: 0x7f120000
            public const int image_share_filepaths = 2131886080;
            
            // aapt resource value: 0x7f120001
            public const int microsoft_maui_essentials_fileprovider_file_paths = 2131886081;
        }
	}
}
#pragma warning restore 1591
