namespace UninstallerWizard.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the wizard's pictures (Resources.resx).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("UninstallerWizard.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap banner_repair {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("banner_repair"); }
        }
        
        internal static global::System.Drawing.Bitmap menu_disable {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("menu_disable"); }
        }
        
        internal static global::System.Drawing.Bitmap menu_repair {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("menu_repair"); }
        }
        
        internal static global::System.Drawing.Bitmap menu_uninstall {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("menu_uninstall"); }
        }
        
        internal static global::System.Drawing.Bitmap menu_update {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("menu_update"); }
        }
        
        internal static global::System.Drawing.Bitmap repair_alert {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("repair_alert"); }
        }
        
        internal static global::System.Drawing.Bitmap repair_info {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("repair_info"); }
        }
    }
}
