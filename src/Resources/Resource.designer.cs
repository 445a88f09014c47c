#pragma warning disable 1591

namespace _APPAGRIFOOD2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
        }
        
        public partial class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f010000
            public const int a = 2130771968;
            
            // aapt resource value: 0x7f010001
            public const int Icon = 2130771969;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            // aapt resource value: 0x7f020000
            public const int imageView1 = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int linearLayout1 = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int linearLayout2 = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int textView1 = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int textView2 = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int webView1 = 2130837509;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Layout {
            
            // aapt resource value: 0x7f030000
            public const int layout1 = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int Main = 2130903041;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class String {
            
            // aapt resource value: 0x7f040000
            public const int ApplicationName = 2130968576;
            
            // aapt resource value: 0x7f040001
            public const int Hello = 2130968577;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
        
        public partial class Style {
            
            // aapt resource value: 0x7f050001
            public const int invisible_action_bar_style = 2131034113;
            
            // aapt resource value: 0x7f050000
            public const int NoActionBarTheme = 2131034112;
            
            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }
    }
}
#pragma warning restore 1591
