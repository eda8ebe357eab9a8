using System.Collections.Generic;
using CalvaRio.Core.Services;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Core.Snapping;

namespace CalvaRio.Diagram.Services
{
    /// <summary>
    /// Runs snapping rules against the current page of the drawing surface.
    /// </summary>
    public class SnappingService : IService
    {
        public SnappingService(ServiceManager serviceManager, DrawingSurface drawingSurface)
        {
            ServiceManager = serviceManager;
            DrawingSurface = drawingSurface;
            // The same distance the shapes and adorners use for their own snapping.
            SnappingThreshold = 10.0;
            IsEnabled = true;
        }

        /// <summary>
        /// Off, nothing snaps (Form 3's AllowSnap command).
        /// </summary>
        public bool IsEnabled { get; set; }

        public ServiceManager ServiceManager { get; private set; }

        public DrawingSurface DrawingSurface { get; private set; }

        public double SnappingThreshold { get; set; }

        /// <summary>
        /// Switched off, with no rule, or a disabled one, nothing snaps: the result is unsnapped with no axes.
        /// </summary>
        public SnapResult Snap(ISnappingRule rule, IEnumerable<DiagramAxis> axes)
        {
            if (!IsEnabled || rule == null || !rule.IsEnabled || DrawingSurface.CurrentPage == null)
                return new SnapResult() { IsSnapped = false, Axes = new List<DiagramAxis>() };
            return rule.Snap(this, DrawingSurface.CurrentPage, axes);
        }

        public SnapResult Snap(ISnappingRule rule, params DiagramAxis[] axes)
        {
            return Snap(rule, (IEnumerable<DiagramAxis>)axes);
        }
    }
}
