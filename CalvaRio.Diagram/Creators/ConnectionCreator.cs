using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Creators
{
    /// <summary>
    /// Draws a right-angled connection from the press to the release point. An end that falls on
    /// a shape is attached to the nearest edge of that shape.
    /// </summary>
    public class ConnectionCreator : ICreator
    {
        public UIElement Preview(DiagramPage page, UIElement preview, Rect bounds, Point p1, Point p2)
        {
            Polyline line = preview as Polyline;
            if (line == null)
            {
                line = new Polyline() { Stroke = Brushes.Black, StrokeDashArray = new DoubleCollection(new double[] { 2, 2 }) };
            }
            DiagramShape startShape, endShape;
            Connector startConnector, endConnector;
            line.Points = new PointCollection(GetRoute(page, p1, p2, out startShape, out startConnector, out endShape, out endConnector));
            return line;
        }

        /// <summary>
        /// Returns null when both ends are the same point, as a route needs two distinct points.
        /// </summary>
        public UIElement Create(DiagramPage page, Rect bounds, Point p1, Point p2)
        {
            DiagramShape startShape, endShape;
            Connector startConnector, endConnector;
            Point[] route = GetRoute(page, p1, p2, out startShape, out startConnector, out endShape, out endConnector);
            if (route[0] == route[route.Length - 1])
                return null;

            Connection connection = new Connection();
            connection.BuildFromPoints(route);
            // Drops the empty and collinear pieces a straight drag leaves in the route.
            connection.Normalize();
            if (startShape != null)
            {
                startConnector.Connection = connection;
                startShape.AddConnector(startConnector);
                connection.StartShape = startShape;
            }
            if (endShape != null)
            {
                endConnector.Connection = connection;
                endShape.AddConnector(endConnector);
                connection.EndShape = endShape;
            }
            // Connections are always behind all other elements, as when a page is loaded.
            Panel.SetZIndex(connection, -1);
            return connection;
        }

        /// <summary>
        /// An end on a top or bottom edge leaves vertically, one on a left or right edge
        /// horizontally; a free end follows the main direction of the drag. Two ends leaving the
        /// same way meet halfway with a cross piece, otherwise the route has one bend.
        /// </summary>
        static Point[] GetRoute(DiagramPage page, Point p1, Point p2, out DiagramShape startShape, out Connector startConnector, out DiagramShape endShape, out Connector endConnector)
        {
            bool vertical = Math.Abs(p2.Y - p1.Y) >= Math.Abs(p2.X - p1.X);
            bool verticalStart = vertical;
            bool verticalEnd = vertical;

            startConnector = GetConnector(page, p1, true, out startShape);
            if (startConnector != null)
            {
                p1 = startConnector.Location;
                verticalStart = startConnector.Edge == Edge.Top || startConnector.Edge == Edge.Bottom;
            }
            endConnector = GetConnector(page, p2, false, out endShape);
            if (endConnector != null)
            {
                p2 = endConnector.Location;
                verticalEnd = endConnector.Edge == Edge.Top || endConnector.Edge == Edge.Bottom;
            }

            if (verticalStart && verticalEnd)
            {
                double y = (p1.Y + p2.Y) / 2;
                return new Point[] { p1, new Point(p1.X, y), new Point(p2.X, y), p2 };
            }
            if (!verticalStart && !verticalEnd)
            {
                double x = (p1.X + p2.X) / 2;
                return new Point[] { p1, new Point(x, p1.Y), new Point(x, p2.Y), p2 };
            }
            if (verticalStart)
                return new Point[] { p1, new Point(p1.X, p2.Y), p2 };
            return new Point[] { p1, new Point(p2.X, p1.Y), p2 };
        }

        static Connector GetConnector(DiagramPage page, Point point, bool isStart, out DiagramShape shape)
        {
            Edge edge;
            double percent;
            Point location;
            shape = ConnectionHelper.GetDiagramShapeAtPoint(page, point);
            if (shape == null || !ConnectionHelper.ShapeHitTest(ConnectionHelper.GetElementRectangle(shape), point, out edge, out percent, out location))
            {
                shape = null;
                return null;
            }
            return new Connector() { IsStart = isStart, Edge = edge, Percent = percent, Location = location };
        }
    }
}
