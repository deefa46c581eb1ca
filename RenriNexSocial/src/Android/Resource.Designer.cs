#pragma warning disable 1591

namespace RenriNex.Social.Android
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
public partial class Resource {
    
    static Resource() {
        global::Android.Runtime.ResourceIdManager.UpdateIdValues();
    }
    
    public partial class String {
        
        public static int ApplicationName = 2130968577;
        
        public static int Hello = 2130968576;
        
        public static int library_name = 2130968578;
        
        private String() {
        }
    }
}
}
#pragma warning restore 1591
