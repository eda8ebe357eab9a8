/*
 * Snaps to the axes offered by page shapes: every shape not in ExcludedShapes contributes its
 * axes, and each of these within the service's threshold of any given axis is collected.
 */
using System.Linq;
using System.Collections.Generic;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    public class DiagramShapeRule : SnappingRule
    {
        public DiagramShapeRule()
        {
            ExcludedShapes = new List<DiagramShape>();
        }

        public DiagramShapeRule(params DiagramShape[] excludedShapes)
            : this()
        {
            ExcludedShapes.AddRange(excludedShapes);
        }

        public List<DiagramShape> ExcludedShapes { get; private set; }

        public override SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes)
        {
            List<DiagramAxis> axises = new List<DiagramAxis>();

            foreach (var shape in page.Shapes)
            {
                // Excluded shapes contribute no axes, so nothing can snap to them.
                if (!ExcludedShapes.Contains(shape))
                {
                    axises.AddRange(shape.GetAxes());
                }
            }

            SnapResult result = new SnapResult();

            var snappedAxes = new List<DiagramAxis>();

            foreach (var axis in axes)
            {
                foreach (var a in axises)
                {
                    // A page axis is added once for each input axis it matches, so the result may
                    // hold duplicates; SnapResult.Normalize removes them.
                    if (DiagramAxis.ShouldSnap(a, axis, service.SnappingThreshold))
                    {
                        snappedAxes.Add(a);
                    }
                }
            }

            result.Axes = snappedAxes;
            result.IsSnapped = snappedAxes.Count > 0;

            return result;
        }
    }
}
