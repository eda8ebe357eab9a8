namespace CalvaRio.SharedData.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to the licence-type names in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CalvaRio.SharedData.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Demonstration { get { return ResourceManager.GetString("Demonstration", Culture); } }

        internal static string Enterprise { get { return ResourceManager.GetString("Enterprise", Culture); } }

        internal static string Academic { get { return ResourceManager.GetString("Academic", Culture); } }

        internal static string Government { get { return ResourceManager.GetString("Government", Culture); } }
    }
}
