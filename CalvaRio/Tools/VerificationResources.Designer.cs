namespace CalvaRio.Tools {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VerificationResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal VerificationResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CalvaRio.Tools.VerificationResources", typeof(VerificationResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The section &quot;{0}&quot; of Form 1 is empty..
        /// </summary>
        internal static string VerificationForm1Failed {
            get {
                return ResourceManager.GetString("VerificationForm1Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form 10: the field &quot;{0}&quot; of the hazard &quot;{1}&quot; at the process step &quot;{2}&quot; is empty..
        /// </summary>
        internal static string VerificationForm10FieldIsEmpty {
            get {
                return ResourceManager.GetString("VerificationForm10FieldIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The category &quot;{0}&quot; still has its default name..
        /// </summary>
        internal static string VerificationForm2CategoryDefaultName {
            get {
                return ResourceManager.GetString("VerificationForm2CategoryDefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The category &quot;{0}&quot; holds more than five products: you may group them..
        /// </summary>
        internal static string VerificationForm2CategoryShouldGroup {
            get {
                return ResourceManager.GetString("VerificationForm2CategoryShouldGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hazard &quot;{0}&quot; still has its default name..
        /// </summary>
        internal static string VerificationForm2HazardDefaultName {
            get {
                return ResourceManager.GetString("VerificationForm2HazardDefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The product &quot;{0}&quot; still has its default name..
        /// </summary>
        internal static string VerificationForm2ProductDefaultName {
            get {
                return ResourceManager.GetString("VerificationForm2ProductDefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The product &quot;{0}&quot; has no hazard..
        /// </summary>
        internal static string VerificationForm2ProductNoHazard {
            get {
                return ResourceManager.GetString("VerificationForm2ProductNoHazard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The process step &quot;{0}&quot; is not on the process flow diagram..
        /// </summary>
        internal static string VerificationForm3MissingShapeFailed {
            get {
                return ResourceManager.GetString("VerificationForm3MissingShapeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A page of the process flow diagram has no name..
        /// </summary>
        internal static string VerificationForm3PageNoName {
            get {
                return ResourceManager.GetString("VerificationForm3PageNoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The process step &quot;{0}&quot; still has its default name..
        /// </summary>
        internal static string VerificationForm3ProcessDefaultName {
            get {
                return ResourceManager.GetString("VerificationForm3ProcessDefaultName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The process step &quot;{0}&quot; has no hazard..
        /// </summary>
        internal static string VerificationForm3ProcessNoHazard {
            get {
                return ResourceManager.GetString("VerificationForm3ProcessNoHazard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shape &quot;{0}&quot; lies outside the drawing area of the page &quot;{1}&quot;..
        /// </summary>
        internal static string VerificationForm3ProcessShapeOutOfBounds {
            get {
                return ResourceManager.GetString("VerificationForm3ProcessShapeOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hazard &quot;{0}&quot; at the process step &quot;{1}&quot; is not controlled: its decision tree is not complete..
        /// </summary>
        internal static string VerificationForm5ProcessHazardUncontrolledFailed {
            get {
                return ResourceManager.GetString("VerificationForm5ProcessHazardUncontrolledFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hazard &quot;{0}&quot; of the product &quot;{1}&quot; is not controlled: its decision tree is not complete..
        /// </summary>
        internal static string VerificationForm5ProductHazardUncontrolledFailed {
            get {
                return ResourceManager.GetString("VerificationForm5ProductHazardUncontrolledFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hazard &quot;{0}&quot; at the process step &quot;{1}&quot; is sent to Form 9, but its control measures are not named..
        /// </summary>
        internal static string VerificationForm9ProcessHazardUnansweredFailed {
            get {
                return ResourceManager.GetString("VerificationForm9ProcessHazardUnansweredFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The hazard &quot;{0}&quot; of the product &quot;{1}&quot; is sent to Form 9, but its control measures are not named..
        /// </summary>
        internal static string VerificationForm9ProductHazardUnansweredFailed {
            get {
                return ResourceManager.GetString("VerificationForm9ProductHazardUnansweredFailed", resourceCulture);
            }
        }
    }
}
