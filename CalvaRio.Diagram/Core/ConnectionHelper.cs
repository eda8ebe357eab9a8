/*
 * Geometry helpers for attaching connections to shapes on a Canvas. A shape's bounds come from
 * Canvas.Left/Top and its actual size. ShapeHitTest splits those bounds into four edge regions,
 * using the same 30%/70% centre-line points as ShapeToSnapFiguresConverter. It returns the edge,
 * the fraction along it and the matching border point. Two lookups find the shape or connection
 * under a point among the canvas children, and GetPercent gives a clamped fraction along a chosen
 * edge.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CalvaRio.Diagram.Core
{
    public static class ConnectionHelper
    {
        #region Methods (5)

        // Public Methods (5) 

        public static Rect GetElementRectangle(FrameworkElement element)
        {
            // The element needs Canvas.Left and Canvas.Top set; otherwise GetLeft/GetTop return
            // NaN, and so does the rectangle's position.
            return new Rect(
                Canvas.GetLeft(element),
                Canvas.GetTop(element),
                element.ActualWidth, element.ActualHeight);
        }

        /// <summary>
        /// Works out which edge of rect a point inside it is nearest in the 30%/70% partition. On
        /// success it also outputs the fraction along that edge and the projected point on the
        /// border.
        /// </summary>
        public static bool ShapeHitTest(Rect rect, Point point, out Edge edge,
            out double percent, out Point location)
        {
            if (rect.Contains(point))
            {
                Point center = new Point(
                    rect.X + rect.Width / 2d, rect.Y + rect.Height / 2d);
                Point p1 = new Point(
                    rect.Left + rect.Width * 0.3, center.Y);
                Point p2 = new Point(rect.Left + rect.Width * 0.7, center.Y);

                // The top region is the closed trapezoid TopLeft, TopRight, p2, p1.
                PathGeometry topPath = new PathGeometry(
                    new PathFigure[] 
                    { 
                        new PathFigure(rect.TopLeft, 
                            new PathSegment[] 
                            {
                                new PolyLineSegment(
                                    new Point[] 
                                    { 
                                        rect.TopRight, p2, p1
                                    }, true)
                            }, true)
                    });

                // The regions are tested in order top, right, bottom. A point on a shared border
                // goes to the first region that contains it.
                if (topPath.FillContains(point))
                {
                    edge = Edge.Top;
                    // Example: for rect (0,0,100,40) and point (50,5), the point is in the top
                    // region, so percent is 0.5 and location is (50,0).
                    percent = (point.X - rect.X) / rect.Width;
                    location = new Point(rect.Left + rect.Width * percent, rect.Top);
                    return true;
                }

                // The right region is the triangle TopRight, BottomRight, p2.
                PathGeometry rightPath = new PathGeometry(
                    new PathFigure[] 
                    { 
                        new PathFigure(rect.TopRight, 
                            new PathSegment[] 
                            {
                                new PolyLineSegment(
                                    new Point[] 
                                    {
                                        rect.BottomRight, p2
                                    }, true)
                            }, true)
                    });

                if (rightPath.FillContains(point))
                {
                    edge = Edge.Right;
                    percent = (point.Y - rect.Y) / rect.Height;
                    location = new Point(rect.Right, rect.Top + rect.Height * percent);
                    return true;
                }

                // The bottom region is the trapezoid BottomRight, BottomLeft, p1, p2, which
                // mirrors the top region.
                PathGeometry bottomPath = new PathGeometry(
                    new PathFigure[] 
                    { 
                        new PathFigure(rect.BottomRight, 
                            new PathSegment[] 
                            {
                                new PolyLineSegment(
                                    new Point[] 
                                    { 
                                        rect.BottomLeft, p1, p2
                                    }, true)
                            }, true)
                    });

                if (bottomPath.FillContains(point))
                {
                    edge = Edge.Bottom;
                    percent = (point.X - rect.X) / rect.Width;
                    location = new Point(rect.Left + rect.Width * percent, rect.Bottom);
                    return true;
                }

                // What remains inside the rectangle is the left triangle TopLeft, BottomLeft, p1,
                // so no separate test is needed.
                edge = Edge.Left;
                percent = (point.Y - rect.Y) / rect.Height;
                location = new Point(rect.Left, rect.Top + rect.Height * percent);
                return true;
            }
            else
            {
                // Points outside the rectangle give false, with percent NaN; edge and location are
                // placeholders that callers must ignore.
                edge = Edge.Left;
                percent = double.NaN;
                location = new Point();
                return false;
            }
        }

        /// <summary>
        /// Children are scanned from last to first because later children draw above earlier ones
        /// when ZIndex is equal. This returns the topmost shape whose bounds contain the point, or
        /// null.
        /// </summary>
        public static DiagramShape GetDiagramShapeAtPoint(Canvas canvas, Point point)
        {
            DiagramShape shape = null;

            for (int i = canvas.Children.Count - 1; i >= 0; i--)
            {
                UIElement el = canvas.Children[i];

                if (el is DiagramShape)
                {
                    DiagramShape s = (DiagramShape)el;

                    Rect r = new Rect(
                        Canvas.GetLeft(s), Canvas.GetTop(s),
                        s.ActualWidth, s.ActualHeight);

                    if (r.Contains(point))
                    {
                        shape = s;
                        break;
                    }
                }
            }

            return shape;
        }

        public static Connection GetConnectionAtPoint(Canvas canvas, Point point)
        {
            Connection connection = null;
            // A 1x1 rectangle at the point is the probe passed to Connection.IntersectWith.
            Rect r =new Rect(point.X,point.Y,1,1);

            // Unlike the shape lookup, this scan runs from first child to last, so the earliest
            // matching connection is returned.
            foreach (UIElement el in canvas.Children)
            {
                if (el is Connection)
                {
                    Connection conn = (Connection)el;
                    
                    if (conn.IntersectWith(r))
                    {
                        connection = conn;
                        break;
                    }
                }
            }

            return connection;
        }

        /// <summary>
        /// Left and Right use the vertical offset over the height; Top and Bottom use the
        /// horizontal offset over the width. Any other edge value gives 0.
        /// </summary>
        public static double GetPercent(Edge edge, Rect shapeRect, Point point)
        {
            double percent = 0d;

            if (edge == Edge.Left || edge == Edge.Right)
            {
                percent = (point.Y - shapeRect.Top) / shapeRect.Height;
            }
            else if (edge == Edge.Top || edge == Edge.Bottom)
            {
                percent = (point.X - shapeRect.Left) / shapeRect.Width;
            }

            // Points beyond the edge are clamped. For example, a y of -10 on the left edge of a
            // rectangle with top 0 gives 0, not a negative fraction.
            if (percent < 0d) percent = 0d;
            if (percent > 1d) percent = 1d;

            return percent;
        }

        #endregion Methods
    }
}
