namespace CalvaRio.Viewers {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HazardAnalyserResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HazardAnalyserResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CalvaRio.Viewers.HazardAnalyserResources", typeof(HazardAnalyserResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The first question is unanswered..
        /// </summary>
        internal static string Question0IsNull {
            get {
                return ResourceManager.GetString("Question0IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NO prerequisite programs have been initiated..
        /// </summary>
        internal static string Question0NoDescription {
            get {
                return ResourceManager.GetString("Question0NoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 0.
        /// </summary>
        internal static string Question0Title {
            get {
                return ResourceManager.GetString("Question0Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The control measrures have not been identified (answered &quot;no&quot;), AND the control measure category has not been named, AND the control measure list is empty..
        /// </summary>
        internal static string Question1IsFalseAndNoDescription {
            get {
                return ResourceManager.GetString("Question1IsFalseAndNoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The control measures have not been identified (answered &quot;no&quot;), AND the option &quot;see Form 9&quot; is not checked..
        /// </summary>
        internal static string Question1IsFalseAndNotSeeForm9 {
            get {
                return ResourceManager.GetString("Question1IsFalseAndNotSeeForm9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The second question is unanswered..
        /// </summary>
        internal static string Question1IsNull {
            get {
                return ResourceManager.GetString("Question1IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The control measures have been identified (answered &quot;yes&quot;), but the control measure category has not been named, AND the control measure list is empty..
        /// </summary>
        internal static string Question1IsTrueAndNoDescription {
            get {
                return ResourceManager.GetString("Question1IsTrueAndNoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 1.
        /// </summary>
        internal static string Question1Title {
            get {
                return ResourceManager.GetString("Question1Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The control measures are not identified (answered &quot;no&quot;), but no justification has been added..
        /// </summary>
        internal static string Question2IsFalseAndDescriptionIsNull {
            get {
                return ResourceManager.GetString("Question2IsFalseAndDescriptionIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The third question is unanswered, or answered &quot;no&quot; without justification..
        /// </summary>
        internal static string Question2IsNull {
            get {
                return ResourceManager.GetString("Question2IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The control measures are identified (answered &quot;yes&quot;), but a justification has been added..
        /// </summary>
        internal static string Question2IsTrueAndDescriptionIsNull {
            get {
                return ResourceManager.GetString("Question2IsTrueAndDescriptionIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 2.
        /// </summary>
        internal static string Question2Title {
            get {
                return ResourceManager.GetString("Question2Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The fourth question is unanswered..
        /// </summary>
        internal static string Question3IsNull {
            get {
                return ResourceManager.GetString("Question3IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Answered &quot;no&quot;, but not identified as a CCP in the flow chart..
        /// </summary>
        internal static string Question3NoCcp {
            get {
                return ResourceManager.GetString("Question3NoCcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 3.
        /// </summary>
        internal static string Question3Title {
            get {
                return ResourceManager.GetString("Question3Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Answered &quot;no&quot;, but not identified as a CCP in the flow chart..
        /// </summary>
        internal static string Question4IsFalseAndNoCcp {
            get {
                return ResourceManager.GetString("Question4IsFalseAndNoCcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Answered &quot;no&quot;, OR identified as a CCP in the flow chart, but no CCP in the &quot;process control&quot; table..
        /// </summary>
        internal static string Question4IsFalseOrNoProcess {
            get {
                return ResourceManager.GetString("Question4IsFalseOrNoProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The fifth column of this line will be left blank..
        /// </summary>
        internal static string Question4IsFalseOrNoProcessFooter {
            get {
                return ResourceManager.GetString("Question4IsFalseOrNoProcessFooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The fifth question is unanswered..
        /// </summary>
        internal static string Question4IsNull {
            get {
                return ResourceManager.GetString("Question4IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 4.
        /// </summary>
        internal static string Question4Title {
            get {
                return ResourceManager.GetString("Question4Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The sixth question has not been answered, or is answered &quot;no&quot; without justification..
        /// </summary>
        internal static string Question5IsNull {
            get {
                return ResourceManager.GetString("Question5IsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à The question 5 has been answered (&quot;yes&quot;), but no process control has been created..
        /// </summary>
        internal static string Question5IsTrueAndNoProcessControl {
            get {
                return ResourceManager.GetString("Question5IsTrueAndNoProcessControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Question 5.
        /// </summary>
        internal static string Question5Title {
            get {
                return ResourceManager.GetString("Question5Title", resourceCulture);
            }
        }
    }
}
