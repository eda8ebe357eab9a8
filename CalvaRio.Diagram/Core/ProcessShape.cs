/*
 * Shape whose constructor attaches a DiagramShapeAdorner, measures with unlimited space, arranges
 * itself at its desired size from the origin and sets a 40 by 20 minimum size.
 */
using System.Windows;
using System.Windows.Controls;
using CalvaRio.Diagram.Adorners;

namespace CalvaRio.Diagram.Core
{
    public class ProcessShape : DiagramShape, IDiagramObject
    {
        public ProcessShape()
        {
            this.Adorner = new DiagramShapeAdorner(this);
            this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Rect arrangeSize = new Rect(this.DesiredSize);
            this.Arrange(arrangeSize);
            this.MinWidth = 40;
            this.MinHeight = 20;
        }
    }
}
