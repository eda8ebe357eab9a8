/*
 * Result of a snapping rule. Normalize reduces Axes to at most one vertical and one horizontal
 * axis, so a move snaps in each direction at most once.
 */
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;

namespace CalvaRio.Diagram.Core.Snapping
{
    public class SnapResult
    {
        public bool IsSnapped { get; set; }

        public IEnumerable<DiagramAxis> Axes { get; set; }

        /// <summary>
        /// Needs Axes to be non-null. Duplicates are dropped, then the first of each orientation by
        /// Direction and then Position is kept, e.g. vertical axes at 50 and 30 with one Direction
        /// leave 30.
        /// </summary>
        public void Normalize()
        {
            List<DiagramAxis> snapped = new List<DiagramAxis>();

            foreach (var axis in Axes)
            {
                if (!snapped.Contains(axis))
                {
                    snapped.Add(axis);
                }
            }

            var f1 = (from axis in snapped
                            where axis.Orientation == Orientation.Vertical
                            orderby axis.Direction, axis.Position
                            select axis).FirstOrDefault();

            var f2 = (from axis in snapped
                           where axis.Orientation == Orientation.Horizontal
                           orderby axis.Direction, axis.Position
                           select axis).FirstOrDefault();

            // Axes of any other orientation are dropped here, and the result lists the vertical
            // axis before the horizontal.
            snapped.Clear();

            if (f1 != null)
            {
                snapped.Add(f1);
            }

            if (f2 != null)
            {
                snapped.Add(f2);
            }

            Axes = snapped;
        }
    }
}
