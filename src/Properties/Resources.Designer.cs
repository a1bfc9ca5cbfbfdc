namespace ELRITRA.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ELRITRA.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap dradetia_logo1 {
            get {
                object obj = ResourceManager.GetObject("dradetia_logo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dradetia_logo2 {
            get {
                object obj = ResourceManager.GetObject("dradetia_logo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BtnDn {
            get {
                object obj = ResourceManager.GetObject("BtnDn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BtnUp {
            get {
                object obj = ResourceManager.GetObject("BtnUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DRADETIA_logo {
            get {
                object obj = ResourceManager.GetObject("DRADETIA_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F10000Hz {
            get {
                object obj = ResourceManager.GetObject("F10000Hz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PrintPreviewHS {
            get {
                object obj = ResourceManager.GetObject("PrintPreviewHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: the frame and rigging limits shown apply to this box model only..
        /// </summary>
        internal static string BlockMessage1 {
            get {
                return ResourceManager.GetString("BlockMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: steep down angles with this box model need the pull-back rigging..
        /// </summary>
        internal static string BlockMessage2 {
            get {
                return ResourceManager.GetString("BlockMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: check each splay angle against the rigging chart of this box model..
        /// </summary>
        internal static string BlockMessage3 {
            get {
                return ResourceManager.GetString("BlockMessage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: the reversed top frame cannot be used with this box model..
        /// </summary>
        internal static string BlockMessage4 {
            get {
                return ResourceManager.GetString("BlockMessage4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: this box model is flown from its own array frame only..
        /// </summary>
        internal static string BlockMessage5 {
            get {
                return ResourceManager.GetString("BlockMessage5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: the array mixes box sizes that cannot be joined..
        /// </summary>
        internal static string ErrorMessage1a {
            get {
                return ResourceManager.GetString("ErrorMessage1a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the compact box models only with each other..
        /// </summary>
        internal static string ErrorMessage1b {
            get {
                return ResourceManager.GetString("ErrorMessage1b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: no adapter fits at the box marked ERROR!.
        /// </summary>
        internal static string ErrorMessage2a {
            get {
                return ResourceManager.GetString("ErrorMessage2a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the model or the angle of that box or of the box above it..
        /// </summary>
        internal static string ErrorMessage2b {
            get {
                return ResourceManager.GetString("ErrorMessage2b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change the model or the angle of that box or of the box below it..
        /// </summary>
        internal static string ErrorMessage2c {
            get {
                return ResourceManager.GetString("ErrorMessage2c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Pin.
        /// </summary>
        internal static string Printout20 {
            get {
                return ResourceManager.GetString("Printout20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Pin.
        /// </summary>
        internal static string Printout21 {
            get {
                return ResourceManager.GetString("Printout21", resourceCulture);
            }
        }
    }
}
