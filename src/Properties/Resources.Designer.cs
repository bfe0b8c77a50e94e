namespace AlphaWarningScreen.Properties {
    
    internal class Resources {
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return new global::System.Resources.ResourceManager("AlphaWarningScreen.Properties.Resources", typeof(Resources).Assembly);
            }
        }
    }
}
