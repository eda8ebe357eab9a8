/*
 * Snaps to the axes of connection segments on the page. Each figure not in ExcludedFigures
 * contributes its axes, whose kind depends on where it sits in its connection, and every one
 * within the threshold of any given axis is collected.
 */
using System.Linq;
using System.Collections.Generic;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    public class LineFigureRule : SnappingRule
    {
        public LineFigureRule()
        {
            ExcludedFigures = new List<LineFigure>();
        }

        public LineFigureRule(params LineFigure[] excludedFigures)
            : this()
        {
            ExcludedFigures.AddRange(excludedFigures);
        }

        public List<LineFigure> ExcludedFigures { get; set; }

        public override SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes)
        {
            List<DiagramAxis> axises = new List<DiagramAxis>();

            foreach (var connection in page.Connections)
            {
                // Iterates a snapshot array of the connection's figures rather than the collection
                // itself.
                foreach (var figure in connection.Figures.ToArray())
                {
                   if (!ExcludedFigures.Contains(figure))
                    {
                        axises.AddRange(figure.GetAxes());
                    }
                }
            }

            SnapResult result = new SnapResult();

            var snappedAxes = new List<DiagramAxis>();

            foreach (var axis in axes)
            {
                foreach (var a in axises)
                {
                    // A figure axis matching several input axes is added several times;
                    // SnapResult.Normalize removes the repeats.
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
