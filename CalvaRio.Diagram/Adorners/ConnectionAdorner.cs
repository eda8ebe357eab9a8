/*
 * Shows draggable handles over an orthogonal connection and turns drags on them into edits of the
 * connection's chain of line figures. UpdateAdorner builds one anchor for each end, one middle
 * thumb per figure and one corner thumb per pair of adjacent figures, and ArrangeOverride places
 * them. A drag starts in Thumb_DragStarted, which builds the snapping rule, copies every figure
 * and hooks the focused element's key events. Each DragDelta handler then snaps the mouse position
 * through the SnappingService, moves figures while keeping neighbours joined, and may add or
 * remove a segment leading to an attached shape. Holding Shift breaks the dragged part out of its
 * segment, Escape rebuilds from the copies, and EndDrag unhooks everything, rebuilds the thumbs
 * and reports the geometry change.
 */
using System.Windows.Input;
using System.Windows.Media;
using CalvaRio.Diagram.Core;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using System.Windows;
using CalvaRio.Diagram.Services;
using CalvaRio.Diagram.Core.Snapping;
using System.Windows.Documents;
using CalvaRio.Common;
using System.Windows.Controls;
using System.Linq;

namespace CalvaRio.Diagram.Adorners
{
    /// <summary>
    /// An adorner for connections.
    /// </summary>
    public class ConnectionAdorner : Adorner
    {
        private const double LineSnappingThreshold = 10;

        /// <summary>
        /// Gets the <c>Connection</c> adorned by the adorner.
        /// </summary>
        /// <value>
        /// The <c>Connection</c> adorned by the adorner.
        /// </value>
        private Connection Connection
        {
            // The cast throws InvalidCastException if the adorner was built over anything other
            // than a Connection, so every member here depends on that.
            get { return (Connection)AdornedElement; }
        }

        /// <summary>
        /// Gets or sets the snapping rule.
        /// </summary>
        /// <value>The snapping rule.</value>
        private ISnappingRule SnappingRule
        {
            // Set for the length of one drag by Thumb_DragStarted and reset to null by EndDrag, so
            // the DragDelta handlers are the only readers that see a value.
            get;
            set;
        }

        /// <summary>
        /// Anchors sit at Connection.StartPoint and Connection.EndPoint; both fields are replaced
        /// on every UpdateAdorner call.
        /// </summary>
        private AnchorThumb StartAnchor;
        private AnchorThumb EndAnchor;
        /// <summary>
        /// One corner per junction between consecutive figures, so it holds one fewer item than
        /// there are figures.
        /// </summary>
        private List<CornerThumb> Corners;
        /// <summary>
        /// One middle thumb per figure, in the same order as Connection.Figures.
        /// </summary>
        private List<MiddleThumb> Middles;
        /// <summary>
        /// Parents every thumb to the adorner; VisualChildrenCount and GetVisualChild read from it
        /// so WPF renders and hit-tests the thumbs.
        /// </summary>
        private VisualCollection VisualChildren;
        /// <summary>
        /// The thumb of the drag in progress, or null between drags; the key handlers use it to
        /// decide what to break, restore or release.
        /// </summary>
        private Thumb ThumbDragged;
        /// <summary>
        /// Maps each live figure to a separate LineFigure holding its endpoints as they were when
        /// the drag began. Later edits to the live figures leave these copies unchanged, and both
        /// the Shift break and the Escape rebuild read from them.
        /// </summary>
        private Dictionary<LineFigure, LineFigure> LineFiguresBackup;
        /// <summary>
        /// The element that had keyboard focus when the drag began; key presses reach this adorner
        /// only through it.
        /// </summary>
        private IInputElement KeyboardFocusedElement;
        /// <summary>
        /// The handlers are stored as single delegate instances so that EndDrag can remove exactly
        /// the ones it added.
        /// </summary>
        private KeyEventHandler KeyboardKeyDownHandler;
        private KeyEventHandler KeyboardKeyUpHandler;
        /// <summary>
        /// True while Shift is held and the dragged figure has been broken. It keeps auto-repeated
        /// KeyDown events from breaking the figure again and tells KeyUp that there is something to
        /// restore.
        /// </summary>
        private bool IsBreaking;

        #region Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionAdorner"/> class.
        /// </summary>
        /// <param name="adornedElement">The element being adorned.</param>
        public ConnectionAdorner(UIElement adornedElement) :
            base(adornedElement)
        {
            // Passing this makes the adorner the visual parent of every thumb added to the
            // collection.
            VisualChildren = new VisualCollection(this);
            // Created once, in the constructor, so the -= in EndDrag matches the += in
            // Thumb_DragStarted.
            KeyboardKeyDownHandler = new KeyEventHandler(Keyboard_KeyDown);
            KeyboardKeyUpHandler = new KeyEventHandler(Keyboard_KeyUp);
        }

        /// <summary>
        /// Create anchor, corner and middle thumbs for the line figures.
        /// </summary>
        public void UpdateAdorner()
        {
            // Discards all thumbs so that every call rebuilds them from the current figures;
            // EndDrag calls this after each drag because the figure count can change.
            VisualChildren.Clear();

            var lineFigureCount = Connection.Figures.Count;
            // Room for 2 anchors, n middles and n-1 corners, which is 2n+1; with 3 figures that is
            // 7 thumbs.
            VisualChildren.Capacity = lineFigureCount * 2 + 1;
            StartAnchor = null;
            EndAnchor = null;
            // The connection must have at least one figure, because with none this capacity of -1
            // throws and Figures.First is null.
            Corners = new List<CornerThumb>(lineFigureCount-1);
            Middles = new List<MiddleThumb>(lineFigureCount);

            // The field is passed by ref so the helper can assign the newly created thumb to it.
            AdornerHelper.CreateAnchor(ref StartAnchor, VisualChildren, Cursors.SizeAll);
            // Every thumb shares the DragStarted, DragCompleted and LostMouseCapture handlers;
            // only the DragDelta handler differs by thumb kind.
            StartAnchor.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            StartAnchor.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);
            StartAnchor.DragDelta += new DragDeltaEventHandler(StartAnchor_DragDelta);
            StartAnchor.LostMouseCapture += new MouseEventHandler(Thumb_LostMouseCapture);

            AdornerHelper.CreateAnchor(ref EndAnchor, VisualChildren, Cursors.SizeAll);
            EndAnchor.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            EndAnchor.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);
            EndAnchor.DragDelta += new DragDeltaEventHandler(EndAnchor_DragDelta);
            EndAnchor.LostMouseCapture += new MouseEventHandler(Thumb_LostMouseCapture);

            // Walks the linked list of figures from the first node; the do/while assumes First is
            // not null.
            var current = Connection.Figures.First;

            do
            {
                // The middle thumb's cursor follows the orientation of its own figure.
                MiddleThumb middle = null;

                AdornerHelper.CreateMiddle(ref middle, VisualChildren,
                    AdornerHelper.GetCursorForFigure(current.Value));
                middle.Figure = current.Value;
                middle.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
                middle.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);
                middle.DragDelta += new DragDeltaEventHandler(MiddleThumb_DragDelta);
                middle.LostMouseCapture += new MouseEventHandler(Thumb_LostMouseCapture);
                Middles.Add(middle);

                // Corners begin at the second figure and join it to the figure before it. Figures
                // A, B and C give middles A, B, C and corners A-B and B-C.
                if (current != Connection.Figures.First)
                {
                    var previous = current.Previous.Value;

                    CornerThumb corner = null;

                    AdornerHelper.CreateCorner(ref corner, VisualChildren,
                        AdornerHelper.GetCursorForFigure(previous, current.Value));
                    corner.Figure1 = previous;
                    corner.Figure2 = current.Value;
                    corner.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
                    corner.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);
                    corner.DragDelta += new DragDeltaEventHandler(CornerThumb_DragDelta);
                    corner.LostMouseCapture += new MouseEventHandler(Thumb_LostMouseCapture);
                    Corners.Add(corner);
                }

                current = current.Next;
            }
            while (current != null);
        }

        #endregion

        #region Events

        /// <summary>
        /// Moves the start of the connection to the absolute mouse position rather than using the
        /// drag offsets in e. It snaps that point, then either attaches it to a connector on a
        /// shape or detaches it from the previous start shape.
        /// </summary>
        private void StartAnchor_DragDelta(object sender, DragDeltaEventArgs e)
        {
            var posChange = Mouse.GetPosition(Connection.ParentCanvas);
            var line = Connection.Figures.First;

            // The cast chain requires ParentCanvas to be a DiagramPage whose Parent is a
            // DrawingSurface; otherwise it throws. GetAxesOnPoint supplies the axes passing
            // through the mouse point for the rule to snap.
            SnapResult snapping = ((DrawingSurface)((DiagramPage)Connection.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>().Snap(SnappingRule, DiagramAxis.GetAxesOnPoint(posChange));
            if (snapping.IsSnapped)
            {
                // A vertical axis fixes X and a horizontal one fixes Y. A vertical axis at 120
                // moves (117, 40) to (120, 40) and leaves Y unchanged.
                snapping.Normalize();
                foreach (DiagramAxis axis in snapping.Axes)
                    if (axis.Orientation == Orientation.Vertical)
                        posChange.X = axis.Position;
                    else
                        posChange.Y = axis.Position;
            }

            Connector connector;
            DiagramShape connectable;
            // When the point lands on a connectable shape, the connector's location replaces the
            // snapped point so the end sits exactly on the shape's edge.
            if (TryGetConnector(posChange, out connector, out connectable))
            {
                // TryGetConnector returns true only when it has found a shape, so connectable is
                // not null inside this branch.
                connectable.Highlight = true;
                connector.Connection = Connection;
                connector.IsStart = true;

                posChange = connector.Location;

                if (connectable != null)
                    connectable.AddConnector(connector);
            }
            else
            {
                // Off any shape, the connection's start is detached from the shape it had and that
                // shape's highlight is cleared.
                if (Connection.StartShape != null)
                {
                    Connection.StartShape.Highlight = false;
                    Connection.StartShape.RemoveConnector(Connection, true);
                }
            }
            // Takes either the shape just found or null, because TryGetConnector nulls its out
            // parameters when it fails.
            Connection.StartShape = connectable;

            // The first segment stays axis-aligned: its far end keeps its own X or Y and takes the
            // other coordinate from the new start. For a horizontal (0,0)-(100,0) dragged to
            // (10,30), the end becomes (100,30).
            line.Value.StartPoint = posChange;

            if (line.Value.IsHorizontal)
                line.Value.EndPoint = new Point(line.Value.EndPoint.X, posChange.Y);
            else
                line.Value.EndPoint = new Point(posChange.X, line.Value.EndPoint.Y);

            // Joins the next segment to the moved end so the path has no gap.
            if (line.Next != null)
                line.Next.Value.StartPoint = line.Value.EndPoint;

            if (connectable != null)
                connectable.InvalidateVisual();
            Connection.InvalidateVisual();
            this.InvalidateVisual();
            // The canvas is invalidated along with the shape, the connection and the adorner so
            // that every affected visual repaints.
            Connection.ParentCanvas.InvalidateVisual();
        }

        /// <summary>
        /// Mirrors StartAnchor_DragDelta for the last figure: it snaps the mouse point, attaches to
        /// or detaches from EndShape and keeps the last segment axis-aligned.
        /// </summary>
        private void EndAnchor_DragDelta(object sender, DragDeltaEventArgs e)
        {
            var posChange = Mouse.GetPosition(Connection.ParentCanvas);
            var line = Connection.Figures.Last;

            var snapping = ((DrawingSurface)((DiagramPage)Connection.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>().Snap(SnappingRule, DiagramAxis.GetAxesOnPoint(posChange));
            if (snapping.IsSnapped)
            {
                snapping.Normalize();
                foreach (DiagramAxis axis in snapping.Axes)
                    if (axis.Orientation == Orientation.Vertical)
                        posChange.X = axis.Position;
                    else
                        posChange.Y = axis.Position;
            }

            Connector connector;
            DiagramShape connectable;
            if (TryGetConnector(posChange, out connector, out connectable))
            {
                connectable.Highlight = true;
                connector.Connection = Connection;
                // IsStart false marks this connector as the end of the connection.
                connector.IsStart = false;

                posChange = connector.Location;

                if (connectable != null)
                    connectable.AddConnector(connector);
            }
            else
            {
                // With no shape under the point, the end is detached from EndShape and that
                // shape's highlight is cleared.
                if (Connection.EndShape != null)
                {
                    Connection.EndShape.Highlight = false;
                    Connection.EndShape.RemoveConnector(Connection, false);
                }
            }
            Connection.EndShape = connectable;

            // For a horizontal last segment (0,0)-(100,0) with its end dragged to (90,30), the
            // start becomes (0,30).
            line.Value.EndPoint = posChange;

            if (line.Value.IsHorizontal)
                line.Value.StartPoint = new Point(line.Value.StartPoint.X, posChange.Y);
            else
                line.Value.StartPoint = new Point(posChange.X, line.Value.StartPoint.Y);

            // Joins the previous segment to the moved start so the path stays continuous.
            if (line.Previous != null)
                line.Previous.Value.EndPoint = line.Value.StartPoint;

            if (connectable != null)
                connectable.InvalidateVisual();
            Connection.InvalidateVisual();
            this.InvalidateVisual();
            Connection.ParentCanvas.InvalidateVisual();
        }

        /// <summary>
        /// Slides one segment across its own direction: a horizontal segment moves up or down and a
        /// vertical one moves left or right. Only one axis is snapped, namely the axis the segment
        /// lies on at the mouse position.
        /// </summary>
        private void MiddleThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            var middle = (MiddleThumb)sender;
            var posChange = Mouse.GetPosition(Connection.ParentCanvas);
            DiagramAxis axis;

            // A horizontal segment is described by a horizontal axis at the mouse Y; a vertical
            // one by a vertical axis at the mouse X.
            if (middle.Figure.IsHorizontal)
                axis = new DiagramAxis
                {
                    Direction = AxisDirection.None,
                    Orientation = Orientation.Horizontal,
                    Position = posChange.Y,
                };
            else
                axis = new DiagramAxis
                {
                    Direction = AxisDirection.None,
                    Orientation = Orientation.Vertical,
                    Position = posChange.X,
                };

            var snapping = ((DrawingSurface)((DiagramPage)Connection.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>().Snap(SnappingRule, axis);
            if (snapping.IsSnapped)
            {
                snapping.Normalize();
                foreach (DiagramAxis ax in snapping.Axes)
                    if (ax.Orientation == Orientation.Vertical)
                        posChange.X = ax.Position;
                    else
                        posChange.Y = ax.Position;
            }

            // Both endpoints keep their coordinate along the segment and take the new cross
            // coordinate, so length and orientation are kept.
            Point start, end;
            if (middle.Figure.IsHorizontal)
            {
                start = new Point(middle.Figure.StartPoint.X, posChange.Y);
                end = new Point(middle.Figure.EndPoint.X, posChange.Y);
            }
            else
            {
                start = new Point(posChange.X, middle.Figure.StartPoint.Y);
                end = new Point(posChange.X, middle.Figure.EndPoint.Y);
            }

            // Locates the node of the dragged figure so that its neighbours can be reached and new
            // figures inserted around it.
            var current = Connection.Figures.Find(middle.Figure);

            // When the first segment moves while the start is attached to a shape, a lead-in from
            // the shape's edge to the new start is computed. The connector moves to that edge
            // point, and a non-empty lead-in is inserted before the segment, which is then flagged
            // OriginalExtremityStart.
            if (current.Previous == null && Connection.StartShape != null)
            {
                var connector = Connection.StartShape.GetConnector(Connection, true);

                if (connector != null)
                {
                    var rect = ConnectionHelper.GetElementRectangle(Connection.StartShape);
                    var line = GetLineBetweenPointAndShape(start, Connection.StartShape, middle.Figure.IsHorizontal);

                    if (line != null)
                    {
                        connector.Location = line.StartPoint;
                        // The edge was stored in the lead-in's Properties by
                        // GetLineBetweenPointAndShape; the percent is then derived from it, the
                        // shape's rectangle and the new location.
                        connector.Edge = (Edge)line.Properties["Edge"];
                        connector.Percent = ConnectionHelper.GetPercent(connector.Edge, rect, connector.Location);
                        if (!line.IsEmpty())
                        {
                            Connection.Figures.AddBefore(current, line);
                            middle.Figure.Properties["OriginalExtremityStart"] = true;
                        }
                    }

                }
            }
            else if (Connection.StartShape != null && current.Previous != null &&
                     middle.Figure.Properties.ContainsKey("OriginalExtremityStart") &&
                     Utils.IsTrue(middle.Figure.Properties["OriginalExtremityStart"]))
            {
                // A segment flagged in an earlier delta of this drag already has a lead-in before
                // it. If the lead-in would now be zero-length, the lead-in and the flag are both
                // removed.
                var line = GetLineBetweenPointAndShape(start, Connection.StartShape, middle.Figure.IsHorizontal);

                if (line == null || line.IsEmpty())
                {
                    Connection.Figures.Remove(current.Previous);
                    middle.Figure.Properties.Remove("OriginalExtremityStart");
                }
            }

            // The same as the start side, for the last segment and EndShape. The helper's line
            // runs from the shape edge to the point; after Reverse it runs from the segment's end
            // to the shape, so EndPoint is the edge point given to the connector.
            if (current.Next == null && Connection.EndShape != null)
            {
                var connector = Connection.EndShape.GetConnector(Connection, false);

                if (connector != null)
                {
                    var rect = ConnectionHelper.GetElementRectangle(Connection.EndShape);
                    var line = GetLineBetweenPointAndShape(end, Connection.EndShape, middle.Figure.IsHorizontal);
                    line.Reverse();

                    if (line != null)
                    {
                        connector.Location = line.EndPoint;
                        connector.Edge = (Edge)line.Properties["Edge"];
                        connector.Percent = ConnectionHelper.GetPercent(connector.Edge, rect, connector.Location);
                        if (!line.IsEmpty())
                        {
                            // A non-empty lead-out is inserted after the segment, and the flag
                            // lets later deltas remove it again.
                            Connection.Figures.AddAfter(current, line);
                            middle.Figure.Properties["OriginalExtremityEnd"] = true;
                        }
                    }
                }
            }
            else if (Connection.EndShape != null && current.Next != null &&
                     middle.Figure.Properties.ContainsKey("OriginalExtremityEnd") &&
                     Utils.IsTrue(middle.Figure.Properties["OriginalExtremityEnd"]))
            {
                var line = GetLineBetweenPointAndShape(end, Connection.EndShape, middle.Figure.IsHorizontal);

                if (line == null || line.IsEmpty())
                {
                    // Removes the lead-out added earlier once it would be zero-length.
                    Connection.Figures.Remove(current.Next);
                    middle.Figure.Properties.Remove("OriginalExtremityEnd");
                }
            }

            // The endpoints are written only after any insertion or removal, so the neighbour
            // links below see the final list.
            current.Value.StartPoint = start;
            current.Value.EndPoint = end;

            // Neighbours are joined to the moved segment's new ends; an inserted lead-in or
            // lead-out already ends where the segment does.
            if (current.Previous != null)
                current.Previous.Value.EndPoint = middle.Figure.StartPoint;
            if (current.Next != null)
                current.Next.Value.StartPoint = middle.Figure.EndPoint;

            Connection.InvalidateVisual();
            this.InvalidateVisual();
        }

        /// <summary>
        /// Moves the junction shared by Figure1 and Figure2 to the snapped mouse point. Each figure
        /// keeps its far end's coordinate along its own direction, so both stay axis-aligned.
        /// </summary>
        private void CornerThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            CornerThumb corner = (CornerThumb)sender;
            var posChange = Mouse.GetPosition(Connection.ParentCanvas);

            var snapping = ((DrawingSurface)((DiagramPage)Connection.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>().Snap(SnappingRule, DiagramAxis.GetAxesOnPoint(posChange));
            if (snapping.IsSnapped)
            {
                snapping.Normalize();
                foreach (DiagramAxis axis in snapping.Axes)
                    if (axis.Orientation == Orientation.Vertical)
                        posChange.X = axis.Position;
                    else
                        posChange.Y = axis.Position;
            }

            Point line1Pos, line2Pos;
            // With Figure1 horizontal and Figure2 vertical, dragging the corner of (0,0)-(100,0)
            // and (100,0)-(100,80) to (60,20) gives (0,20)-(60,20) and (60,20)-(60,80).
            if (corner.Figure1.IsHorizontal)
            {
                line1Pos = new Point(corner.Figure1.StartPoint.X, posChange.Y);
                line2Pos = new Point(posChange.X, corner.Figure2.EndPoint.Y);
            }
            else
            {
                line1Pos = new Point(posChange.X, corner.Figure1.StartPoint.Y);
                line2Pos = new Point(corner.Figure2.EndPoint.X, posChange.Y);
            }

            var current1 = Connection.Figures.Find(corner.Figure1);
            var current2 = Connection.Figures.Find(corner.Figure2);

            // The same lead-in handling as the middle drag, applied when Figure1 is the first
            // figure and the start is attached to a shape.
            if (current1.Previous == null && Connection.StartShape != null)
            {
                var connector = Connection.StartShape.GetConnector(Connection, true);

                if (connector != null)
                {
                    var rect = ConnectionHelper.GetElementRectangle(Connection.StartShape);
                    var line = GetLineBetweenPointAndShape(line1Pos, Connection.StartShape, corner.Figure1.IsHorizontal);

                    if (line != null)
                    {
                        connector.Location = line.StartPoint;
                        connector.Edge = (Edge)line.Properties["Edge"];
                        connector.Percent = ConnectionHelper.GetPercent(connector.Edge, rect, connector.Location);
                        if (!line.IsEmpty())
                        {
                            Connection.Figures.AddBefore(current1, line);
                            corner.Figure1.Properties["OriginalExtremityStart"] = true;
                        }
                    }
                }
            }
            else if (Connection.StartShape != null && current1.Previous != null &&
                     corner.Figure1.Properties.ContainsKey("OriginalExtremityStart") &&
                     Utils.IsTrue(corner.Figure1.Properties["OriginalExtremityStart"]))
            {
                var line = GetLineBetweenPointAndShape(line1Pos, Connection.StartShape, corner.Figure1.IsHorizontal);

                if (line == null || line.IsEmpty())
                {
                    Connection.Figures.Remove(current1.Previous);
                    corner.Figure1.Properties.Remove("OriginalExtremityStart");
                }
            }

            // The same lead-out handling, applied when Figure2 is the last figure and the end is
            // attached to a shape.
            if (current2.Next == null && Connection.EndShape != null)
            {
                var connector = Connection.EndShape.GetConnector(Connection, false);

                if (connector != null)
                {
                    var rect = ConnectionHelper.GetElementRectangle(Connection.EndShape);
                    var line = GetLineBetweenPointAndShape(line2Pos, Connection.EndShape, corner.Figure2.IsHorizontal);
                    line.Reverse();

                    if (line != null)
                    {
                        connector.Location = line.EndPoint;
                        connector.Edge = (Edge)line.Properties["Edge"];
                        connector.Percent = ConnectionHelper.GetPercent(connector.Edge, rect, connector.Location);
                        if (!line.IsEmpty())
                        {
                            Connection.Figures.AddAfter(current2, line);
                            corner.Figure2.Properties["OriginalExtremityEnd"] = true;
                        }
                    }
                }
            }
            else if (Connection.EndShape != null && current2.Next != null &&
                     corner.Figure2.Properties.ContainsKey("OriginalExtremityEnd") &&
                     Utils.IsTrue(corner.Figure2.Properties["OriginalExtremityEnd"]))
            {
                var line = GetLineBetweenPointAndShape(line2Pos, Connection.EndShape, corner.Figure2.IsHorizontal);

                if (line == null || line.IsEmpty())
                {
                    Connection.Figures.Remove(current2.Next);
                    corner.Figure2.Properties.Remove("OriginalExtremityEnd");
                }
            }

            // Both figures meet at posChange, which becomes the new corner.
            corner.Figure1.StartPoint = line1Pos;
            corner.Figure1.EndPoint = posChange;
            corner.Figure2.StartPoint = posChange;
            corner.Figure2.EndPoint = line2Pos;

            // The outer neighbours follow the moved far ends so the path stays joined.
            if (current1.Previous != null)
                current1.Previous.Value.EndPoint = line1Pos;
            if (current2.Next != null)
                current2.Next.Value.StartPoint = line2Pos;

            Connection.InvalidateVisual();
            this.InvalidateVisual();
        }

        /// <summary>
        /// Try to snap the point to a shape or a connector on the specified shape, and then return it.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="connector">The connector.</param>
        /// <param name="shape">The shape connectable.</param>
        /// <returns>
        ///   <c>true</c> if the point has been snapped to a connector or a shape; otherwise, <c>false</c>.
        /// </returns>
        private bool TryGetConnector(Point point,
            out Connector connector, out DiagramShape shape)
        {
            // Returns a hit only for a shape that reports CanConnect; the hit test then needs the
            // point to fall on the shape's rectangle.
            shape = ConnectionHelper.GetDiagramShapeAtPoint(Connection.ParentCanvas, point);
            if (shape != null && shape.CanConnect)
            {
                // The rectangle comes from the Canvas.Left and Canvas.Top attached properties and
                // the shape's rendered size.
                Rect rect = new Rect(Canvas.GetLeft(shape), Canvas.GetTop(shape), shape.ActualWidth, shape.ActualHeight);
                Edge edge;
                double percent;
                Point location;
                // ShapeHitTest supplies the edge that was hit, the position along it as a percent,
                // and the point on that edge.
                if (ConnectionHelper.ShapeHitTest(rect, point, out edge, out percent, out location))
                {
                    connector = new Connector
                    {
                        Edge = edge,
                        Percent = percent,
                        Location = location
                    };
                    return true;
                }
            }
            // Both outs are nulled on failure, including when a shape was found but refused the
            // point.
            shape = null;
            connector = null;
            return false;
        }

        /// <summary>
        /// Builds an axis-aligned line from the shape's rectangle to the point, perpendicular to a
        /// segment of the given orientation, and stores in Properties["Edge"] the edge it leaves
        /// from. Every branch assigns the line, so the result is never null.
        /// </summary>
        private LineFigure GetLineBetweenPointAndShape(Point point, DiagramShape shape, bool isHorizontal)
        {
            LineFigure line = null;
            Rect shapeRect = new Rect(Canvas.GetLeft(shape), Canvas.GetTop(shape), shape.ActualWidth, shape.ActualHeight);

            if (isHorizontal)
            {
                // For a horizontal segment above the shape, the line drops from the top edge at
                // the point's X. With the shape at (100,100) and 80x40, the point (120,60) gives
                // (120,100)-(120,60) and the edge Top.
                if (point.Y < shapeRect.Top)
                {
                    line = new LineFigure(Connection, new Point(point.X, shapeRect.Top), point);
                    line.Properties["Edge"] = Edge.Top;
                }
                else if (point.Y >= shapeRect.Top && point.Y <= shapeRect.Bottom)
                {
                    // A point inside the shape's vertical band gives a zero-length line at the
                    // point. The edge is Left or Right depending on which side of the horizontal
                    // centre (Right - Width/2) the point lies; for the shape above the centre is
                    // 140, so X 90 gives Left.
                    line = new LineFigure(Connection, point, point);
                    if (point.X <= shapeRect.Right - shapeRect.Width / 2)
                        line.Properties["Edge"] = Edge.Left;
                    else
                        line.Properties["Edge"] = Edge.Right;
                }
                else
                {
                    // Below the shape, the line starts on the bottom edge at the point's X.
                    line = new LineFigure(Connection, new Point(point.X, shapeRect.Bottom), point);
                    line.Properties["Edge"] = Edge.Bottom;
                }
            }
            else
            {
                // For a vertical segment the same three cases are tested along X against the left
                // and right edges.
                if (point.X < shapeRect.Left)
                {
                    line = new LineFigure(Connection, new Point(shapeRect.Left, point.Y), point);
                    line.Properties["Edge"] = Edge.Left;
                }
                else if (point.X >= shapeRect.Left && point.X <= shapeRect.Right)
                {
                    // Inside the horizontal band the line is zero-length, and the edge is Top or
                    // Bottom depending on which side of the vertical centre the point lies.
                    line = new LineFigure(Connection, point, point);
                    if (point.Y <= shapeRect.Bottom - shapeRect.Height / 2)
                        line.Properties["Edge"] = Edge.Top;
                    else
                        line.Properties["Edge"] = Edge.Bottom;
                }
                else
                {
                    line = new LineFigure(Connection, new Point(shapeRect.Right, point.Y), point);
                    line.Properties["Edge"] = Edge.Right;
                }
            }
            return line;
        }

        private void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            // Every drag starts here, whichever thumb kind it is, so all drag state is set up
            // before the first DragDelta.
            ThumbDragged = sender as Thumb;

            SnappingRule rule;
            // Anchors snap only against their end figure, while middles and corners also snap
            // against shapes. Any thumb that is not an anchor or a middle is cast to CornerThumb.
            if (ThumbDragged == StartAnchor)
                rule = new LineFigureRule(Connection.Figures.First.Value);
            else if (ThumbDragged == EndAnchor)
                rule = new LineFigureRule(Connection.Figures.Last.Value);
            else if (ThumbDragged is MiddleThumb)
                rule = new LineFigureRule(((MiddleThumb)ThumbDragged).Figure) + new DiagramShapeRule();
            else
            {
                CornerThumb corner = (CornerThumb)ThumbDragged;
                rule = new LineFigureRule(corner.Figure1, corner.Figure2) + new DiagramShapeRule();
            }
            // The page-margin rule is always combined with the rule chosen by thumb kind.
            SnappingRule = new PageMarginRule() + rule;

            // Records the endpoints of every figure before any edit, for the Shift break and the
            // Escape rebuild.
            LineFiguresBackup = new Dictionary<LineFigure, LineFigure>();
            foreach (LineFigure fig in Connection.Figures)
                LineFiguresBackup[fig] = new LineFigure(Connection, fig.StartPoint, fig.EndPoint);
            // If nothing has keyboard focus, no key handlers are hooked and Shift and Escape do
            // nothing during this drag.
            KeyboardFocusedElement = Keyboard.FocusedElement;
            if (KeyboardFocusedElement != null)
            {
                KeyboardFocusedElement.KeyDown += KeyboardKeyDownHandler;
                KeyboardFocusedElement.KeyUp += KeyboardKeyUpHandler;
            }

            // Clears the markers left on figures by earlier drags, so the OriginalExtremity flags
            // refer only to lead-ins and lead-outs added in this drag.
            foreach (LineFigure fig in Connection.Figures)
            {
                fig.Properties.Remove("Edge");
                fig.Properties.Remove("OriginalExtremityStart");
                fig.Properties.Remove("OriginalExtremityEnd");
                fig.Properties.Remove("Snap");
                fig.Properties.Remove("SnapPoint");
            }
        }

        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Normalize runs only when the drag completes; a lost mouse capture goes straight to
            // EndDrag without it.
            Connection.Normalize();
            this.EndDrag();
        }

        private void Thumb_LostMouseCapture(object sender, MouseEventArgs e)
        {
            this.EndDrag();
        }

        private void EndDrag()
        {
            // The null checks mean repeated calls skip the unhooking and the clearing of the
            // copies.
            if (KeyboardFocusedElement != null)
            {
                KeyboardFocusedElement.KeyDown -= KeyboardKeyDownHandler;
                KeyboardFocusedElement.KeyUp -= KeyboardKeyUpHandler;
                KeyboardFocusedElement = null;
            }
            if (LineFiguresBackup != null)
            {
                LineFiguresBackup.Clear();
                LineFiguresBackup = null;
            }
            IsBreaking = false;
            ThumbDragged = null;
            SnappingRule = null;

            // Every connection and shape on the page is repainted, and all shape highlights set
            // during anchor drags are cleared.
            if (Connection.Parent is DiagramPage)
            {
                foreach (var conn in ((DiagramPage)Connection.Parent).Connections)
                    conn.InvalidateVisual();  
                foreach (var diagramShape in ((DiagramPage)Connection.Parent).Shapes)
                {
                    diagramShape.Highlight = false;
                    diagramShape.InvalidateVisual();
                }
            }

            this.InvalidateVisual();
            // Rebuilds the thumbs, because lead-ins, lead-outs, breaks and Normalize can all
            // change the number of figures.
            UpdateAdorner();

            // Listeners are told the geometry changed, on the surface's current page; nothing is
            // raised if no SelectionService is registered.
            var service = ((DrawingSurface)((DiagramPage)Connection.ParentCanvas).Parent).ServiceManager.GetService<SelectionService>();
            if (service != null)
                service.RaiseConnectionGeometryChanged(new ConnectionEventArgs
                {
                    Connection = Connection,
                    Page = service.DrawingSurface.CurrentPage
                });
        }

        private void Keyboard_KeyDown(object sender, KeyEventArgs e)
        {
            // Either Shift key breaks the dragged figure once per press.
            if (e.Key == Key.LeftShift ||  e.Key == Key.RightShift)
            {
                if (!IsBreaking)
                {
                    IsBreaking = true;
                    BreakFigureAtThumb(ThumbDragged);
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Rebuilds the point list from the copies: the first figure's start, then each
                // figure's end. The copies (0,0)-(100,0) and (100,0)-(100,50) give (0,0), (100,0)
                // and (100,50).
                List<Point> points = new List<Point>();

                for (int i = 0; i < LineFiguresBackup.Count; i++)
                {
                    LineFigure fig = LineFiguresBackup.Values.ElementAt(i);
                    if (i == 0)
                        points.Add(fig.StartPoint);
                    points.Add(fig.EndPoint);
                }

                Connection.BuildFromPoints(points.ToArray());
                // Releasing capture raises LostMouseCapture, which ends the drag through EndDrag.
                if (ThumbDragged != null)
                    ThumbDragged.ReleaseMouseCapture();
            }
        }

        private void Keyboard_KeyUp(object sender, KeyEventArgs e)
        {
            // Restores only if a break actually happened during this Shift press.
            if ((e.Key == Key.LeftShift ||  e.Key == Key.RightShift) && IsBreaking)
            {
                RestoreFigureAtThumb(ThumbDragged);
                IsBreaking = false;
            }
        }

        #endregion

        #region Dragging

        /// <summary>
        /// Uses the drag-start copies so the broken pieces stay where the figure was while only the
        /// dragged part keeps moving. Anchors are not handled here.
        /// </summary>
        private void BreakFigureAtThumb(Thumb thumb)
        {
            if (thumb is MiddleThumb)
            {
                var middle = (MiddleThumb)thumb;
                // The copy holds the segment's endpoints from drag start; the live figure may
                // already have been moved.
                var line = LineFiguresBackup[middle.Figure];

                var current = Connection.Figures.Find(middle.Figure);

                // The neighbours are rejoined to the original endpoints before the pieces are
                // inserted, so each new outer piece starts or ends where its neighbour does.
                if (current.Previous != null)
                    current.Previous.Value.EndPoint = line.StartPoint;
                if (current.Next != null)
                    current.Next.Value.StartPoint = line.EndPoint;

                // These quarter points of the live figure are read before its endpoints change.
                var firstQ = middle.Figure.FirstQuarter;
                var lastQ = middle.Figure.LastQuarter;

                // Two AddBefore calls keep insertion order: original start to original
                // FirstQuarter, then a jog from there to the live FirstQuarter, then the live
                // figure.
                Connection.Figures.AddBefore(current,
                    new LineFigure(Connection, line.StartPoint, line.FirstQuarter));
                Connection.Figures.AddBefore(current,
                    new LineFigure(Connection, line.FirstQuarter, firstQ));

                // Each AddAfter goes directly after current, so the piece added second comes
                // first: the live LastQuarter to the original LastQuarter, then on to the original
                // end.
                Connection.Figures.AddAfter(current,
                    new LineFigure(Connection, line.LastQuarter, line.EndPoint));
                Connection.Figures.AddAfter(current,
                    new LineFigure(Connection, lastQ, line.LastQuarter));

                // The live figure shrinks to its quarter-to-quarter span and joins the two jogs.
                middle.Figure.StartPoint = firstQ;
                middle.Figure.EndPoint = lastQ;

                Connection.InvalidateVisual();
                this.InvalidateVisual();
            }
            else if (thumb is CornerThumb)
            {
                var corner = (CornerThumb)thumb;
                var line1 = LineFiguresBackup[corner.Figure1];
                var line2 = LineFiguresBackup[corner.Figure2];

                var current1 = Connection.Figures.Find(corner.Figure1);
                var current2 = Connection.Figures.Find(corner.Figure2);

                if (current1.Previous != null)
                    current1.Previous.Value.EndPoint = line1.StartPoint;
                if (current2.Next != null)
                    current2.Next.Value.StartPoint = line2.EndPoint;

                // point1 lies on the line of the live Figure1 at the along-axis coordinate of the
                // original's middle, so the jog from that middle is perpendicular to Figure1.
                Point point1, point2;
                if (line1.IsHorizontal)
                    point1 = new Point(line1.Middle.X, corner.Figure1.StartPoint.Y);
                else
                    point1 = new Point(corner.Figure1.StartPoint.X, line1.Middle.Y);
                // Figure1's outer half stays in its original position, followed by the jog to
                // point1.
                Connection.Figures.AddBefore(current1,
                    new LineFigure(Connection, line1.StartPoint, line1.Middle));
                Connection.Figures.AddBefore(current1,
                    new LineFigure(Connection, line1.Middle, point1));

                // point2 is built the same way for Figure2 from the original's middle.
                if (line2.IsHorizontal)
                    point2 = new Point(line2.Middle.X, corner.Figure2.StartPoint.Y);
                else
                    point2 = new Point(corner.Figure2.StartPoint.X, line2.Middle.Y);
                // As in the middle case, the second AddAfter lands first: point2 to the original
                // middle, then the original middle to the original end.
                Connection.Figures.AddAfter(current2,
                    new LineFigure(Connection, line2.Middle, line2.EndPoint));
                Connection.Figures.AddAfter(current2,
                    new LineFigure(Connection, point2, line2.Middle));

                // Only the junction-side parts of Figure1 and Figure2 remain live.
                corner.Figure1.StartPoint = point1;
                corner.Figure2.EndPoint = point2;

                Connection.InvalidateVisual();
                this.InvalidateVisual();
            }
        }

        /// <summary>
        /// Reverses BreakFigureAtThumb by removing the two pieces on each side of the dragged
        /// figure and extending it back toward its neighbours. It assumes those pieces are still
        /// adjacent to the dragged figure.
        /// </summary>
        private void RestoreFigureAtThumb(Thumb thumb)
        {
            if (thumb is MiddleThumb)
            {
                var middle = (MiddleThumb)thumb;
                var current = Connection.Figures.Find(middle.Figure);

                // Each Remove changes current.Previous, so the check is repeated to remove two
                // pieces; the same applies to Next.
                if (current.Previous != null)
                    Connection.Figures.Remove(current.Previous);
                if (current.Previous != null)
                    Connection.Figures.Remove(current.Previous);
                if (current.Next != null)
                    Connection.Figures.Remove(current.Next);
                if (current.Next != null)
                    Connection.Figures.Remove(current.Next);

                // Half the live length is added at each end. A live segment 50 long moves its
                // start 25 toward smaller coordinates and its end 25 toward larger ones, giving
                // 100.
                double extraLength = middle.Figure.Length / 2;

                if (middle.Figure.IsHorizontal)
                {
                    middle.Figure.StartPoint =
                        new Point(middle.Figure.StartPoint.X - extraLength, middle.Figure.StartPoint.Y);
                    middle.Figure.EndPoint =
                        new Point(middle.Figure.EndPoint.X + extraLength, middle.Figure.EndPoint.Y);

                    // Neighbours keep their own along-axis coordinate and take only the moved
                    // figure's cross coordinate.
                    if (current.Previous != null)
                        current.Previous.Value.EndPoint =
                            new Point(current.Previous.Value.EndPoint.X, middle.Figure.StartPoint.Y);
                    if (current.Next != null)
                        current.Next.Value.StartPoint =
                            new Point(current.Next.Value.StartPoint.X, middle.Figure.EndPoint.Y);
                }
                else
                {
                    middle.Figure.StartPoint =
                        new Point(middle.Figure.StartPoint.X, middle.Figure.StartPoint.Y - extraLength);
                    middle.Figure.EndPoint =
                        new Point(middle.Figure.EndPoint.X, middle.Figure.EndPoint.Y + extraLength);

                    if (current.Previous != null)
                        current.Previous.Value.EndPoint =
                            new Point(middle.Figure.StartPoint.X, current.Previous.Value.EndPoint.Y);
                    if (current.Next != null)
                        current.Next.Value.StartPoint =
                            new Point(middle.Figure.EndPoint.X, current.Next.Value.StartPoint.Y);
                }

                Connection.InvalidateVisual();
                this.InvalidateVisual();
            }
            else if (thumb is CornerThumb)
            {
                var corner = (CornerThumb)thumb;
                var line1 = LineFiguresBackup[corner.Figure1];
                var line2 = LineFiguresBackup[corner.Figure2];

                var current1 = Connection.Figures.Find(corner.Figure1);
                var current2 = Connection.Figures.Find(corner.Figure2);

                // Removes the two break pieces before Figure1 and, below, the two after Figure2.
                if (current1.Previous != null)
                    Connection.Figures.Remove(current1.Previous);
                if (current1.Previous != null)
                    Connection.Figures.Remove(current1.Previous);
                if (current2.Next != null)
                    Connection.Figures.Remove(current2.Next);
                if (current2.Next != null)
                    Connection.Figures.Remove(current2.Next);

                // Figure1's start takes the original start's along-axis coordinate and keeps the
                // live cross coordinate, so Figure1 spans its full length again at the moved
                // position.
                Point point1;
                if (line1.IsHorizontal)
                    point1 = new Point(line1.StartPoint.X, corner.Figure1.StartPoint.Y);
                else
                    point1 = new Point(corner.Figure1.StartPoint.X, line1.StartPoint.Y);

                corner.Figure1.StartPoint = point1;

                // The remaining previous neighbour is joined to the restored start.
                if (current1.Previous != null)
                    current1.Previous.Value.EndPoint = point1;


                Point point2;
                // Figure2's end is restored in the same way from the original end.
                if (line2.IsHorizontal)
                    point2 = new Point(line2.EndPoint.X, corner.Figure2.EndPoint.Y);
                else
                    point2 = new Point(corner.Figure2.EndPoint.X, line2.EndPoint.Y);

                corner.Figure2.EndPoint = point2;

                // The remaining next neighbour is joined to the restored end.
                if (current2.Next != null)
                    current2.Next.Value.StartPoint = point2;

                Connection.InvalidateVisual();
                this.InvalidateVisual();
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// When overridden in a derived class, positions child elements and determines a size for a <see cref="T:System.Windows.FrameworkElement"/> derived class.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
        /// <returns>
        /// The actual size that is used after the element is arranged in layout.
        /// </returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Every thumb gets a rectangle the size of the connection's bounding box, at least 48
            // by 48, centred on its point. A connection spanning 200 by 10 gives 200 by 48
            // rectangles.
            var surroundingRect = GetSurroundingRectangle();

            if (surroundingRect.Width < 48)
                surroundingRect.Width = 48;
            if (surroundingRect.Height < 48)
                surroundingRect.Height = 48;

            // Anchors are centred on the connection's two ends.
            StartAnchor.Arrange(CenterRectangleTo(surroundingRect, Connection.StartPoint));
            EndAnchor.Arrange(CenterRectangleTo(surroundingRect, Connection.EndPoint));

            // Middle thumbs are centred on the midpoint of their figures.
            foreach (var middle in Middles)
                middle.Arrange(CenterRectangleTo(surroundingRect, middle.Figure.Middle));

            foreach (var corner in Corners)
            {
                // A corner sits at Figure2.StartPoint, the junction with Figure1; its cursor is
                // refreshed because a drag can change the orientation of either figure.
                corner.Arrange(CenterRectangleTo(surroundingRect, corner.Figure2.StartPoint));
                corner.Cursor = AdornerHelper.GetCursorForFigure(corner.Figure1, corner.Figure2);
            }

            return finalSize;
        }

        /// <summary>
        /// Rect is a value type, so the offset moves a copy. A 48 by 48 rectangle at (0,0) has its
        /// centre at (24,24); centring it on (100,50) offsets it by (76,26).
        /// </summary>
        private Rect CenterRectangleTo(Rect rect, Point point)
        {
            Point oldPos = new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
            rect.Offset(point.X - oldPos.X, point.Y - oldPos.Y);
            return rect;
        }

        private Rect GetSurroundingRectangle()
        {
            // Starts from the first figure's box and unions in every endpoint; the figure list
            // must not be empty.
            var current = Connection.Figures.First;
            Rect rect = new Rect(current.Value.StartPoint, current.Value.EndPoint);

            do
            {
                rect.Union(current.Value.StartPoint);
                rect.Union(current.Value.EndPoint);
                current = current.Next;
            }
            while (current != null);

            return rect;
        }

        #endregion

        #region Visual generation

        /// <summary>
        /// Gets the number of visual child elements within this element.
        /// </summary>
        /// <returns>
        /// The number of visual child elements for this element.
        /// </returns>
        protected override int VisualChildrenCount
        {
            // Reporting the thumbs as visual children is what lets WPF draw them and route input
            // to them.
            get { return VisualChildren.Count; }
        }

        /// <summary>
        /// Overrides <see CRef="System.Windows.Media.Visual.GetVisualChild"/>, and returns a child at the specified index from a collection of child elements.
        /// </summary>
        /// <param name="index">The zero-based index of the requested child element in the collection.</param>
        /// <returns>
        /// The requested child element. This should not return null; if the provided index is out of range, an exception is thrown.
        /// </returns>
        protected override Visual GetVisualChild(int index)
        {
            return VisualChildren[index];
        }

        #endregion
    }
}
