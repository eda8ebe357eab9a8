namespace CalvaRio.Core
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to the images in TaskDialogResources.resx that CommandLink draws.
    /// </summary>
    internal class TaskDialogResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CalvaRio.Core.TaskDialogResources", typeof(TaskDialogResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap SmallSecurity { get { return (Bitmap)ResourceManager.GetObject("SmallSecurity", Culture); } }

        internal static Bitmap ArrowDisabled { get { return (Bitmap)ResourceManager.GetObject("ArrowDisabled", Culture); } }

        internal static Bitmap ArrowNormal { get { return (Bitmap)ResourceManager.GetObject("ArrowNormal", Culture); } }

        internal static Bitmap ArrowHovered { get { return (Bitmap)ResourceManager.GetObject("ArrowHovered", Culture); } }
    }
}
