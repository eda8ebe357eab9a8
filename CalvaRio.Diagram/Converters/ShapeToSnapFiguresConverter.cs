/*
 * Builds the guide lines that show where a connection can attach to a DiagramShape. Diagonals run
 * from the top and bottom corners to two points on the horizontal centre line, and a segment joins
 * those two points. These lines are the borders between the edge regions that
 * ConnectionHelper.ShapeHitTest uses. Input that is not a DiagramShape gives null.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using CalvaRio.Diagram.Core;
using CalvaRio.Common;
using System.Windows;
using System.Windows.Media;

namespace CalvaRio.Diagram.Converters
{
    [ValueConversion(typeof(DiagramShape), typeof(PathFigureCollection))]
    public class ShapeToSnapFiguresConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            PathFigureCollection figures = null;

            DiagramShape shape = value as DiagramShape;

            if (shape != null)
            {
                Rect rect = ConnectionHelper.GetElementRectangle(shape);
                // p1 and p2 lie at 30% and 70% of the width on the centre line. For a 100x40
                // rectangle at (0,0), they are (30,20) and (70,20).
                Point center = new Point(rect.X + rect.Width / 2d, rect.Y + rect.Height / 2d);
                Point p1 = new Point(rect.Left + rect.Width * 0.3, center.Y);
                Point p2 = new Point(rect.Left + rect.Width * 0.7, center.Y);

                // All three figures are open and unfilled, so only lines are drawn. The left
                // figure bends at p1, the right figure bends at p2, and the middle figure joins
                // them.
                figures = new PathFigureCollection
                {
                    new PathFigure(rect.TopLeft, new PathSegment[]
                    {
                        new LineSegment(p1, true),
                        new LineSegment(rect.BottomLeft, true)
                    }, false),
                    new PathFigure( p1, new PathSegment[]
                    {
                        new LineSegment(p2, true)
                    },false),
                    new PathFigure(rect.TopRight, new PathSegment[]
                    {
                        new LineSegment(p2, true),
                        new LineSegment(rect.BottomRight, true)
                    }, false)
                };
            }

            return figures;
        }

        public object ConvertBack(object value,
            Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
