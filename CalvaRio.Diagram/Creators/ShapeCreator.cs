using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Creators
{
    /// <summary>
    /// Previews the dragged rectangle with a dashed outline and places the new shape on it.
    /// </summary>
    public abstract class ShapeCreator : ICreator
    {
        protected abstract DiagramShape CreateShape();

        public UIElement Preview(DiagramPage page, UIElement preview, Rect bounds, Point p1, Point p2)
        {
            Rectangle rectangle = preview as Rectangle;
            if (rectangle == null)
            {
                rectangle = new Rectangle() { Stroke = Brushes.Black, StrokeDashArray = new DoubleCollection(new double[] { 2, 2 }) };
            }
            Canvas.SetLeft(rectangle, bounds.X);
            Canvas.SetTop(rectangle, bounds.Y);
            rectangle.Width = bounds.Width;
            rectangle.Height = bounds.Height;
            return rectangle;
        }

        /// <summary>
        /// Only the position is set here; the tool sizes the shape once it is on the page.
        /// </summary>
        public UIElement Create(DiagramPage page, Rect bounds, Point p1, Point p2)
        {
            DiagramShape shape = CreateShape();
            Canvas.SetLeft(shape, bounds.X);
            Canvas.SetTop(shape, bounds.Y);
            // Shapes are always behind all other elements, as when a page is loaded.
            Panel.SetZIndex(shape, -1);
            return shape;
        }
    }

    public class ProcessShapeCreator : ShapeCreator
    {
        protected override DiagramShape CreateShape()
        {
            return new ProcessShape();
        }
    }

    public class LabelCreator : ShapeCreator
    {
        protected override DiagramShape CreateShape()
        {
            return new LabelShape();
        }
    }
}
