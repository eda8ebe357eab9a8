/*
 * Loads named XAML resource dictionaries from the Diagram assembly and caches each one, so each
 * name is loaded only once.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace CalvaRio.Diagram
{
    public static class ResourceDictionaries
    {
        #region GetResourceDictionary()

        /// <summary>
        /// For example, "Styles" loads "Diagram;component/Styles.xaml". A result that is not a
        /// ResourceDictionary is cached as null.
        /// </summary>
        private static Dictionary<string, ResourceDictionary> _resourceDictionaries = new Dictionary<string, ResourceDictionary>();
        public static ResourceDictionary GetResourceDictionary(string dictionaryName)
        {
            if (!_resourceDictionaries.ContainsKey(dictionaryName))
                _resourceDictionaries[dictionaryName] =
                    Application.LoadComponent(new Uri(@"Diagram;component/" + dictionaryName + ".xaml", UriKind.Relative)) as ResourceDictionary;
            return _resourceDictionaries[dictionaryName];
        }

        #endregion
    }
}
