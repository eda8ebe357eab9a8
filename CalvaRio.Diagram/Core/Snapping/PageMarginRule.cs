/*
 * Snaps to the page's own axes, collecting every one within the service's snapping threshold of
 * any given axis.
 */
using System.Collections.Generic;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    public class PageMarginRule : SnappingRule
    {
        public override SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes)
        {
            SnapResult result = new SnapResult();

            var snappedAxes = new List<DiagramAxis>();

            var pageAxes = page.GetAxes();

            foreach (var axis in axes)
            {
                foreach (var a in pageAxes)
                {
                    // Matches on several input axes add the same page axis more than once.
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
