/*
 * Models one straight segment of a connection's path and turns it into a WPF PathFigure.
 * GetPathFigure finds where a horizontal segment crosses the non-horizontal segments of the given
 * connections. It sorts those crossings along the direction of travel with IntersectionComparison,
 * groups close ones with MergeIntersections and draws an arc over each group. Intersect does the
 * segment-crossing math. Length, the quarter points and GetAxes treat any segment that is not
 * horizontal as vertical, so segments are expected to be axis-aligned.
 */
using System;
using System.Windows.Media;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;

namespace CalvaRio.Diagram.Core
{
    public class LineFigure
    {
        /// <summary>
        /// Gap added before the first and after the last crossing of each merged group, so each arc
        /// starts and ends this far from the crossings.
        /// </summary>
        const int BumpOffset = 10;

        public LineFigure(Connection connection, Point startPoint, Point endPoint)
        {
            Properties = new Dictionary<string, object>();

            Connection = connection;
            StartPoint = startPoint;
            EndPoint = endPoint;

            // Computed only here: the StartPoint and EndPoint setters do not update it, while
            // Offset and Reverse keep the two Y values equal or unequal as they were.
            IsHorizontal = StartPoint.Y == EndPoint.Y;
        }

        public Connection Connection { get; set; }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        public PathFigure GetPathFigure(List<Connection> connections)
        {
            PathFigure fig = new PathFigure();
            fig.StartPoint = StartPoint;
            
            // With no connections, or a segment that is not horizontal, the figure is a single
            // straight line from StartPoint to EndPoint.
            if (connections != null)
            {
                if (IsHorizontal)
                {
                    List<Point> intersections = new List<Point>();

                    foreach (Connection conn in connections)
                    {
                        foreach (LineFigure line in conn.Figures)
                        {
                            if (!line.IsHorizontal)
                            {
                                Point intersect;
                                // Crossings at an endpoint of either segment are skipped, so
                                // joints where segments of a path meet, including this segment's
                                // own neighbours, get no arc.
                                if (this.Intersect(line, out intersect) == LineIntersectResult.Intersecting && intersect != this.StartPoint && intersect != this.EndPoint && intersect != line.StartPoint && intersect != line.EndPoint)
                                    intersections.Add(intersect);
                            }
                        }
                    }

                    if (intersections.Count > 0)
                    {
                        // Orders crossings from StartPoint toward EndPoint, whichever way the
                        // segment runs.
                        intersections.Sort(new IntersectionComparison(this));

                        List<MergedIntersection> merged = MergeIntersections(intersections);

                        Point target = EndPoint;
                        // +1 when the segment runs right, -1 when it runs left.
                        int sign = Math.Sign(target.X - StartPoint.X);

                        foreach (var intersection in merged)
                        {
                            // Steps back before the group and forward past it; running right, a
                            // group from X 10 to 25 gives before X 0 and after X 35.
                            Point before = intersection.StartPointOffset(-sign * BumpOffset);
                            Point after = intersection.EndPointOffset(sign * BumpOffset);

                            fig.Segments.Add(new LineSegment(before, isStroked: true));

                            var direction = sign > 0 ? SweepDirection.Clockwise : SweepDirection.Counterclockwise;

                            // Arc width is half the group's X span plus 20, height 50: 27.5 by 50
                            // for the group 10..25, and 20 by 50 for a single crossing.
                            fig.Segments.Add(new ArcSegment(after, new Size(intersection.Radius + 20, 50), 0, false, direction, true));
                        }
                    }
                }
            }

            // Closes the figure at EndPoint after the last arc, or draws the whole segment when
            // there were no crossings.
            fig.Segments.Add(new LineSegment(EndPoint, isStroked: true));

            return fig;
        }

        /// <summary>
        /// Expects points already sorted in travel order, and groups a point with the previous
        /// group when their X values are less than 20 apart. For example, X 10, 25, 60 becomes
        /// groups 10..25 and 60..60.
        /// </summary>
        private List<MergedIntersection> MergeIntersections(List<Point> intersections)
        {
            List<MergedIntersection> merged = new List<MergedIntersection>();

            foreach (Point point in intersections)
            {
                MergedIntersection last = merged.LastOrDefault();
                if (last != null)
                {
                    // Compares with the group's latest point, so a chain of points, each within 20
                    // of the next, forms one group even when it spans more than 20 overall.
                    if (Math.Abs(last.EndPoint.X - point.X) < 20)
                    {
                        last.EndPoint = point;
                        continue;
                    }
                }

                merged.Add(new MergedIntersection()
                {
                    StartPoint = point,
                    EndPoint = point
                });
            }

            return merged;
        }

        /// <summary>
        /// Parametric segment test: a is the cross product of the two direction vectors. b and c
        /// are numerators giving this segment's parameter d and the other segment's parameter e.
        /// </summary>
        private LineIntersectResult Intersect(LineFigure line, out Point intersection)
        {
            intersection = new Point();

            double a = (line.EndPoint.Y - line.StartPoint.Y) * (EndPoint.X - StartPoint.X) - (line.EndPoint.X - line.StartPoint.X) * (EndPoint.Y - StartPoint.Y);
            double b = (line.EndPoint.X - line.StartPoint.X) * (StartPoint.Y - line.StartPoint.Y) - (line.EndPoint.Y - line.StartPoint.Y) * (StartPoint.X - line.StartPoint.X);
            double c = (EndPoint.X - StartPoint.X) * (StartPoint.Y - line.StartPoint.Y) - (EndPoint.Y - StartPoint.Y) * (StartPoint.X - line.StartPoint.X);

            // Zero cross product means the segments are parallel; zero numerators as well mean
            // they lie on one line.
            if (a == 0)
            {
                if (b == 0 && c == 0)
                    return LineIntersectResult.Coincident;
                else
                    return LineIntersectResult.Parallel;
            }

            double d = b / a;
            double e = c / a;

            // Both parameters in 0..1 means the crossing lies on both segments. For (0,0)-(100,0)
            // against (40,-10)-(40,10): a=2000, b=800, c=1000, so d=0.4, e=0.5 and the point is
            // (40,0).
            if (d >= 0 && d <= 1 && e >= 0 && e <= 1)
            {
                intersection.X = StartPoint.X + (d * (EndPoint.X - StartPoint.X));
                intersection.Y = StartPoint.Y + (d * (EndPoint.Y - StartPoint.Y));
                return LineIntersectResult.Intersecting;
            }
            else
            {
                return LineIntersectResult.NotIntersecting;
            }
        }

        public bool IsHorizontal { get; private set; }

        public Point Middle
        {
            get { return new Point((StartPoint.X + EndPoint.X) / 2, (StartPoint.Y + EndPoint.Y) / 2); }
        }

        /// <summary>
        /// Moves a quarter of the signed Length from StartPoint, so it always heads toward
        /// EndPoint; start X 100, end X 20 gives X 80.
        /// </summary>
        public Point FirstQuarter
        {
            get
            {
                if (IsHorizontal)
                    return new Point(StartPoint.X + Length * 0.25, StartPoint.Y);
                else
                    return new Point(StartPoint.X, StartPoint.Y + Length * 0.25);
            }
        }

        public Point LastQuarter
        {
            get
            {
                if (IsHorizontal)
                    return new Point(StartPoint.X + Length * 0.75, StartPoint.Y);
                else
                    return new Point(StartPoint.X, StartPoint.Y + Length * 0.75);
            }
        }

        /// <summary>
        /// Signed: negative when EndPoint is left of or above StartPoint.
        /// </summary>
        public double Length
        {
            get
            {
                if (IsHorizontal)
                    return EndPoint.X - StartPoint.X;
                else
                    return EndPoint.Y - StartPoint.Y;
            }
        }

        public bool IsEmpty()
        {
            return StartPoint == EndPoint;
        }

        public override string ToString()
        {
            return string.Format("({0})-({1})", StartPoint, EndPoint);
        }

        public Dictionary<string, object> Properties { get; private set; }

        public void Reverse()
        {
            var tmp = StartPoint;
            StartPoint = EndPoint;
            EndPoint = tmp;
        }

        public void Offset(double x, double y)
        {
            StartPoint = new Point(StartPoint.X + x, StartPoint.Y + y);
            EndPoint = new Point(EndPoint.X + x, EndPoint.Y + y);
        }

        /// <summary>
        /// Needs Connection to be set. The first figure offers the axes through its StartPoint and
        /// the last the axes through its EndPoint. Any middle figure offers one axis along itself.
        /// </summary>
        public IEnumerable<DiagramAxis> GetAxes()
        {
            // Reference comparison; a connection with a single figure always takes this branch.
            if (this == Connection.Figures.First.Value)
            {
                return DiagramAxis.GetAxesOnPoint(StartPoint);
            }
            else if (this == Connection.Figures.Last.Value)
            {
                return DiagramAxis.GetAxesOnPoint(EndPoint);
            }

            // Position is the shared Y of a horizontal segment or the X of a vertical one.
            return new DiagramAxis[]
            {
                new DiagramAxis
                {
                    Orientation = IsHorizontal ? Orientation.Horizontal : Orientation.Vertical,
                    Direction = AxisDirection.None,
                    Position = IsHorizontal ? StartPoint.Y : StartPoint.X
                }
            };
        }

        /// <summary>
        /// A run of nearby crossings on a horizontal segment, first to last in travel order; only X
        /// is used by Radius and the offsets.
        /// </summary>
        class MergedIntersection
        {
            public Point StartPoint { get; set; }

            public Point EndPoint { get; set; }

            public double Radius
            {
                get
                {
                    return Math.Abs(EndPoint.X - StartPoint.X) / 2;
                }
            }

            public Point StartPointOffset(double offset)
            {
                Point pt = StartPoint;
                pt.Offset(offset, 0);
                return pt;
            }

            public Point EndPointOffset(double offset)
            {
                Point pt = EndPoint;
                pt.Offset(offset, 0);
                return pt;
            }
        }

        class IntersectionComparison : IComparer<Point>
        {
            public IntersectionComparison(LineFigure figure)
            {
                Figure = figure;
            }

            LineFigure Figure { get; set; }

            public int Compare(Point x, Point y)
            {
                // s is -1 for a segment running right, so smaller X sorts first; +1 for one
                // running left, so larger X sorts first.
                int s = Math.Sign(Figure.StartPoint.X - Figure.EndPoint.X);
                double r = s * (y.X - x.X);

                // Rounds away from zero before the int cast, so X differences under 1, such as
                // 0.4, still give a nonzero result instead of comparing equal.
                if (r < 0)
                    r = Math.Floor(r);

                if (r > 0)
                    r = Math.Ceiling(r);

                return (int)r;
            }
        }
    }
}
