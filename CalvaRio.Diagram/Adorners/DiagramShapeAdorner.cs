/*
 * Puts eight resize handles around a diagram shape on its canvas and resizes the shape as a handle
 * is dragged, snapping the moving edges to nearby guides. The constructor creates four corner
 * thumbs and four middle thumbs in one visual collection. Each thumb's DragDelta goes to its own
 * handler, while every thumb shares the same DragStarted and DragCompleted handlers. DragStarted
 * stores the start point, the start rectangle and a snapping rule. Each delta handler builds a
 * proposed rectangle from the mouse, clamps it to the shape's minimum size, passes the moving
 * edges to the SnappingService, applies any snapped positions and writes the result to the shape.
 * DragCompleted clears that state and raises geometry-changed events for the shape and its
 * connections.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Shapes;
using CalvaRio.Diagram.Services;
using CalvaRio.Diagram.Core.Snapping;
using CalvaRio.Diagram.Core;
using CalvaRio.Common;

namespace CalvaRio.Diagram.Adorners
{
    /// <summary>
    /// Adorner that draws the resize thumbs over a DiagramShape and turns their drags into changes
    /// to the shape's Canvas position and Width/Height. The stored state is only valid between a
    /// thumb's DragStarted and DragCompleted.
    /// </summary>
    public class DiagramShapeAdorner : Adorner
    {
        #region Constants

        /// <summary>
        /// Largest distance, in canvas coordinates, at which IsSnapped and SnapShape still count an
        /// edge as touching a guide; the comparisons use &lt;=, so a gap of exactly 10 still snaps.
        /// </summary>
        const double ShapeSnappingThreshold = 10.0;

        #endregion Constants

        #region Data

        /// <summary>
        /// Corner handles; each one moves two edges of the shape at once and keeps the opposite
        /// corner fixed.
        /// </summary>
        CornerThumb topLeft, topRight, bottomLeft, bottomRight;
        /// <summary>
        /// Edge-midpoint handles; each one moves a single edge and leaves the other dimension
        /// unchanged.
        /// </summary>
        MiddleThumb middleLeft, middleTop, middleRight, middleBottom;
        /// <summary>
        /// Holds all eight thumbs; VisualChildrenCount and GetVisualChild expose it so WPF renders
        /// and hit-tests the thumbs as children of this adorner.
        /// </summary>
        VisualCollection VisualChildren;

        #endregion Data

        #region Initialization

        public DiagramShapeAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            this.VisualChildren = new VisualCollection(this);

            // Eight is exactly the number of thumbs created below, so the collection never needs
            // to grow.
            this.VisualChildren.Capacity = 8;

            // Corners on the same diagonal share a cursor: top-left and bottom-right get the NW-SE
            // arrow, top-right and bottom-left the NE-SW arrow.
            AdornerHelper.CreateCorner(ref topLeft, this.VisualChildren, System.Windows.Input.Cursors.SizeNWSE);

            AdornerHelper.CreateCorner(ref topRight, this.VisualChildren, System.Windows.Input.Cursors.SizeNESW);

            AdornerHelper.CreateCorner(ref bottomLeft, this.VisualChildren, System.Windows.Input.Cursors.SizeNESW);

            AdornerHelper.CreateCorner(ref bottomRight, this.VisualChildren, System.Windows.Input.Cursors.SizeNWSE);

            // Every thumb, corner or middle, gets the same Started/Completed pair, so snapping
            // state is set up and torn down the same way whatever handle is dragged.
            this.bottomLeft.DragDelta += new DragDeltaEventHandler(HandleBottomLeft);
            this.bottomLeft.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.bottomLeft.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.bottomRight.DragDelta += new DragDeltaEventHandler(HandleBottomRight);
            this.bottomRight.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.bottomRight.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.topLeft.DragDelta += new DragDeltaEventHandler(HandleTopLeft);
            this.topLeft.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.topLeft.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.topRight.DragDelta += new DragDeltaEventHandler(HandleTopRight);
            this.topRight.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.topRight.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            // Middle thumbs use straight cursors: left/right get the horizontal arrow, top/bottom
            // the vertical one, matching the single axis each can move.
            AdornerHelper.CreateMiddle(ref middleLeft, this.VisualChildren, System.Windows.Input.Cursors.SizeWE);

            AdornerHelper.CreateMiddle(ref middleTop, this.VisualChildren, System.Windows.Input.Cursors.SizeNS);

            AdornerHelper.CreateMiddle(ref middleRight, this.VisualChildren, System.Windows.Input.Cursors.SizeWE);

            AdornerHelper.CreateMiddle(ref middleBottom, this.VisualChildren, System.Windows.Input.Cursors.SizeNS);

            this.middleLeft.DragDelta += new DragDeltaEventHandler(HandleMiddleLeft);
            this.middleLeft.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.middleLeft.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.middleTop.DragDelta += new DragDeltaEventHandler(HandleMiddleTop);
            this.middleTop.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.middleTop.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.middleRight.DragDelta += new DragDeltaEventHandler(HandleMiddleRight);
            this.middleRight.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.middleRight.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);

            this.middleBottom.DragDelta += new DragDeltaEventHandler(HandleMiddleBottom);
            this.middleBottom.DragStarted += new DragStartedEventHandler(Thumb_DragStarted);
            this.middleBottom.DragCompleted += new DragCompletedEventHandler(Thumb_DragCompleted);
        }

        /// <summary>
        /// Runs once at the start of a drag. It builds a new snapping rule by combining a
        /// PageMarginRule with a DiagramShapeRule given an array holding the adorned shape. It then
        /// records where the mouse and the shape were, keyed in the shape's Properties, for
        /// GetDragVector and SnapShape to read later.
        /// </summary>
        void Thumb_DragStarted(object sender, DragStartedEventArgs e)
        {
            this.SnappingRule = new PageMarginRule() + new DiagramShapeRule(new DiagramShape[] { this.Shape });

            // The point is taken relative to the parent canvas, the same frame the delta handlers
            // use, so later subtractions give canvas-space offsets.
            this.Shape.Properties["DragStartPoint"] = Mouse.GetPosition(this.Shape.ParentCanvas);

            this.Shape.Properties["DragStartRect"] = ConnectionHelper.GetElementRectangle(this.Shape);
        }

        /// <summary>
        /// Ends a drag by dropping the rule and every Properties key the drag may have written,
        /// including the Snap/SnapValue pair that SnapShape sets. It then announces the new
        /// geometry.
        /// </summary>
        void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            this.SnappingRule = null;

            this.Shape.Properties.Remove("DragStartPoint");

            this.Shape.Properties.Remove("DragStartRect");

            this.Shape.Properties.Remove("Snap");

            this.Shape.Properties.Remove("SnapValue");

            // The SelectionService is reached through a fixed cast chain: the parent canvas must
            // be a DiagramPage whose Parent is a DrawingSurface; any other arrangement makes the
            // cast throw.
            SelectionService selection = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SelectionService>();

            // With no SelectionService registered, the drag still finishes but no change events
            // are raised.
            if (selection != null)
            {
                selection.RaiseShapeGeometryChanged(new ShapeEventArgs() { Shape = this.Shape, Page = selection.DrawingSurface.CurrentPage });

                // Each connector of the shape yields one connection event, so listeners tracking
                // the connections attached to the shape hear about the resize as well as the shape
                // itself.
                foreach (Connector connector in this.Shape.Connectors)
                {
                    selection.RaiseConnectionGeometryChanged(new ConnectionEventArgs() { Connection = connector.Connection, Page = selection.DrawingSurface.CurrentPage });
                }
            }
        }

        #endregion Initialization

        #region Helpers

        /// <summary>
        /// Returns how far the mouse has moved since DragStarted, in canvas coordinates; a start of
        /// (100,50) and a current position of (130,40) give (30,-10). It relies on DragStartPoint
        /// being present, so it is only meaningful during a drag.
        /// </summary>
        Vector GetDragVector()
        {
            Point dragStartPoint = (Point)this.Shape.Properties["DragStartPoint"];
            Point newDragPoint = Mouse.GetPosition(this.Shape.ParentCanvas);
            return newDragPoint - dragStartPoint;
        }

        #endregion Helpers

        #region // SnappingRule //

        /// <summary>
        /// Combined rule used for the current drag. It is set in Thumb_DragStarted, passed to
        /// SnappingService.Snap by every delta handler and reset to null on completion.
        /// </summary>
        ISnappingRule SnappingRule
        {
            get;
            set;
        }

        #endregion // SnappingRule //

        #region // Resizing //

        /// <summary>
        /// Writes a rectangle to the shape: Left/Top go to the Canvas attached properties and the
        /// size goes to Width/Height. It clamps the size to the shape's minimums first, so a
        /// rectangle that arrives too small still yields a valid shape.
        /// </summary>
        void ApplyRectangle(Rect rect)
        {
            if (rect.Width < this.Shape.MinWidth)
            {
                rect.Width = this.Shape.MinWidth;
            }

            if (rect.Height < this.Shape.MinHeight)
            {
                rect.Height = this.Shape.MinHeight;
            }

            Canvas.SetLeft(this.Shape, rect.Left);
            Canvas.SetTop(this.Shape, rect.Top);
            this.Shape.Width = rect.Width;
            this.Shape.Height = rect.Height;
        }

        /// <summary>
        /// Raises a proposed width to MinWidth. Because MinWidth is never negative, the result is
        /// always a legal Rect width even when the mouse has crossed the fixed edge and the raw
        /// difference is negative.
        /// </summary>
        double EnsureWidth(double width)
        {
            if (width < this.Shape.MinWidth)
            {
                width = this.Shape.MinWidth;
            }

            return width;
        }

        /// <summary>
        /// Moves a left edge x so that the fixed right edge stays at least MinWidth away. With
        /// right 200, MinWidth 40 and x 180, the gap is 20, so x becomes 160; an x of 120 is
        /// returned unchanged.
        /// </summary>
        double EnsureWidth(double x, double right)
        {
            if (right - x < this.Shape.MinWidth)
            {
                x = right - this.Shape.MinWidth;
            }

            return x;
        }

        /// <summary>
        /// Vertical counterpart of EnsureWidth(double): raises a proposed height to MinHeight.
        /// </summary>
        double EnsureHeight(double height)
        {
            if (height < this.Shape.MinHeight)
            {
                height = this.Shape.MinHeight;
            }

            return height;
        }

        /// <summary>
        /// Moves a top edge y so that the fixed bottom stays at least MinHeight away. With bottom
        /// 300, MinHeight 30 and y 290, y becomes 270.
        /// </summary>
        double EnsureHeight(double y, double bottom)
        {
            if (bottom - y < this.Shape.MinHeight)
            {
                y = bottom - this.Shape.MinHeight;
            }

            return y;
        }

        /// <summary>
        /// Bottom-right drag: the top-left corner stays put while the right and bottom edges follow
        /// the mouse. With Left 100 and mouse X 250, the width becomes 150.
        /// </summary>
        void HandleBottomRight(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            rect.Width = EnsureWidth(pt.X - rect.Left);
            rect.Height = EnsureHeight(pt.Y - rect.Top);

            // Only the two moving edges are offered for snapping. Forward marks the right/bottom
            // side, which the loop below reads back.
            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Vertical, Position = rect.Right },
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Horizontal, Position = rect.Bottom }
            };

            // The service is looked up on every delta through the same DiagramPage/DrawingSurface
            // cast chain as in DragCompleted.
            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            // Without a snap, the mouse-derived rectangle is applied as is; with one, each
            // returned axis replaces the edge it describes.
            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    // Any axis not marked Backward is treated as a right or bottom edge, and the
                    // size is recomputed from the snapped position against the unchanged left or
                    // top edge.
                    if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Backward) 
                        rect.Width = EnsureWidth(axis.Position - rect.Left);
                    else if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Backward)
                        rect.Height = EnsureHeight(axis.Position - rect.Top);
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Bottom-left drag: the right and top edges stay fixed while the left and bottom edges
        /// follow the mouse.
        /// </summary>
        void HandleBottomLeft(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            // Setting Rect.X moves the rectangle without changing its width, which also shifts
            // Right. The original right edge must therefore be saved first and the width rebuilt
            // from it. Example: X 100, width 100, so right is 200; with mouse X 80, X becomes 80
            // and width becomes 200 - 80 = 120.
            double right = rect.Right;
            rect.X = EnsureWidth(pt.X, rect.Right);
            rect.Width = EnsureWidth(right - rect.Left);
            rect.Height = EnsureHeight(pt.Y - rect.Top);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Vertical, Position = rect.Left },
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Horizontal, Position = rect.Bottom }
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    // A snapped left edge repeats the same save-right, move-X, rebuild-width
                    // steps, so the right edge still does not move. At this point rect.Right
                    // already equals the original right, because the width was rebuilt above.
                    if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Forward)
                    {
                        right = rect.Right;
                        rect.X = EnsureWidth(axis.Position, rect.Right);
                        rect.Width = EnsureWidth(right - rect.Left);
                    }
                    else if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Backward)
                        rect.Height = EnsureHeight(axis.Position - rect.Top);
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Top-right drag: the left and bottom edges stay fixed while the right and top edges
        /// follow the mouse.
        /// </summary>
        void HandleTopRight(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            rect.Width = EnsureWidth(pt.X - rect.Left);
            // The bottom is saved before Y changes, for the same reason as the right edge in
            // HandleBottomLeft: moving Y keeps the height and shifts Bottom.
            double bottom = rect.Bottom;
            rect.Y = EnsureHeight(pt.Y, rect.Bottom);
            rect.Height = EnsureHeight(bottom - rect.Top);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Vertical, Position = rect.Right },
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Horizontal, Position = rect.Top }
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    // A snapped top edge (any horizontal axis not marked Forward) moves Y and
                    // rebuilds the height from the fixed bottom. A snapped right edge recomputes
                    // the width from the fixed left.
                    if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Forward)
                    {
                        bottom = rect.Bottom;
                        rect.Y = EnsureHeight(axis.Position, rect.Bottom);
                        rect.Height = EnsureHeight(bottom - rect.Top);
                    }
                    else if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Backward)
                        rect.Width = EnsureWidth(axis.Position - rect.Left);
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Top-left drag: the right and bottom edges stay fixed, and both the left and top edges
        /// follow the mouse.
        /// </summary>
        void HandleTopLeft(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            // Both opposite edges are saved before X or Y change, since each move shifts the
            // matching Right or Bottom.
            double right = rect.Right;
            double bottom = rect.Bottom;
            rect.X = EnsureWidth(pt.X, rect.Right);
            rect.Y = EnsureHeight(pt.Y, rect.Bottom);
            rect.Width = EnsureWidth(right - rect.Left);
            rect.Height = EnsureHeight(bottom - rect.Top);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Vertical, Position = rect.Left },
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Horizontal, Position = rect.Top }
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    // Here both branches reject Forward axes, because both moving edges of this
                    // handle lie on the Backward side.
                    if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Forward)
                    {
                        bottom = rect.Bottom;
                        rect.Y = EnsureHeight(axis.Position, rect.Bottom);
                        rect.Height = EnsureHeight(bottom - rect.Top);
                    }
                    else if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Forward)
                    {
                        right = rect.Right;
                        rect.X = EnsureWidth(axis.Position, rect.Right);
                        rect.Width = EnsureWidth(right - rect.Left);
                    }
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Middle-left drag: only the left edge moves and the right edge is held. The vertical size
        /// and position come straight from the current shape rectangle.
        /// </summary>
        void HandleMiddleLeft(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            double right = rect.Right;
            rect.X = EnsureWidth(pt.X, rect.Right);
            rect.Width = EnsureWidth(right - rect.Left);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Vertical, Position = rect.Left },
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Forward)
                    {
                        right = rect.Right;
                        rect.X = EnsureWidth(axis.Position, rect.Right);
                        rect.Width = EnsureWidth(right - rect.Left);
                    }
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Middle-top drag: only the top edge moves and the bottom edge is held. The width and left
        /// edge are left as they are.
        /// </summary>
        void HandleMiddleTop(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            double bottom = rect.Bottom;
            rect.Y = EnsureHeight(pt.Y, rect.Bottom);
            rect.Height = EnsureHeight(bottom - rect.Top);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Backward, Orientation = Orientation.Horizontal, Position = rect.Top }
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Forward)
                    {
                        bottom = rect.Bottom;
                        rect.Y = EnsureHeight(axis.Position, rect.Bottom);
                        rect.Height = EnsureHeight(bottom - rect.Top);
                    }
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Middle-right drag: only the width changes, measured from the unchanged left edge to the
        /// mouse's X.
        /// </summary>
        void HandleMiddleRight(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            rect.Width = EnsureWidth(pt.X - rect.Left);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Vertical, Position = rect.Right },
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Backward)
                        rect.Width = EnsureWidth(axis.Position - rect.Left);
                }
            }

            ApplyRectangle(rect);
        }

        /// <summary>
        /// Middle-bottom drag: only the height changes, measured from the unchanged top edge to the
        /// mouse's Y.
        /// </summary>
        void HandleMiddleBottom(object sender, DragDeltaEventArgs e)
        {
            Point pt = Mouse.GetPosition(this.Shape.ParentCanvas);
            Rect rect = ConnectionHelper.GetElementRectangle(this.Shape);
            rect.Height = EnsureHeight(pt.Y - rect.Top);

            DiagramAxis[] axes = new DiagramAxis[]
            {
                new DiagramAxis() { Direction = AxisDirection.Forward, Orientation = Orientation.Horizontal, Position = rect.Bottom }
            };

            SnappingService snapping = ((DrawingSurface)((DiagramPage)this.Shape.ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();

            SnapResult result = snapping.Snap(SnappingRule, axes);

            if (result.IsSnapped)
            {
                result.Normalize();

                foreach (DiagramAxis axis in result.Axes)
                {
                    if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Backward)
                        rect.Height = EnsureHeight(axis.Position - rect.Top);
                }
            }

            ApplyRectangle(rect);
        }
        #endregion Resizing

        #region Properties

        /// <summary>
        /// The adorned element cast with 'as', so it is null when the adorner wraps anything other
        /// than a DiagramShape. Every handler dereferences it without checking.
        /// </summary>
        DiagramShape Shape
        {
            get
            {
                return this.AdornedElement as DiagramShape;
            }
        }

        #endregion Properties

        #region Snapping

        /// <summary>
        /// Reports whether a snap recorded by SnapShape is still in effect for the given edge. It
        /// needs a true Snap flag and a stored SnapValue. It then checks that the mouse's X (for
        /// Left/Right) or Y (for Top/Bottom) lies within ShapeSnappingThreshold of that edge of the
        /// rectangle ConnectionHelper reports for this adorner. Any edge other than Left, Right or
        /// Top is measured against Bottom.
        /// </summary>
        bool IsSnapped(Point mousePosition, Edge edge)
        {
            if (this.Shape.Properties.ContainsKey("Snap") &&
                Utils.IsTrue(this.Shape.Properties["Snap"]) &&
                this.Shape.Properties.ContainsKey("SnapValue"))
            {
                Rect rect = ConnectionHelper.GetElementRectangle(this);
                Utils.GetDouble(this.Shape.Properties["SnapValue"]);
                double snapDiff;

                if (edge == Edge.Left)
                    snapDiff = mousePosition.X - rect.Left;
                else if (edge == Edge.Right)
                    snapDiff = mousePosition.X - rect.Right;
                else if (edge == Edge.Top)
                    snapDiff = mousePosition.Y - rect.Top;
                else
                    snapDiff = mousePosition.Y - rect.Bottom;

                return Math.Abs(snapDiff) <= ShapeSnappingThreshold; 
            }

            return false;
        }

        /// <summary>
        /// Looks for a guide near one edge of the shape, projected to where a whole-shape move by
        /// the mouse delta would put it. It tests the other shapes on the page first, then the
        /// page's own rectangles, and the first match wins. On a match it stores Snap=true and
        /// SnapValue in Properties, sets snapValue and returns true; otherwise snapValue stays 0.
        /// </summary>
        bool SnapShape(Point mousePosition, Edge edge, out double snapValue)
        {
            Rect dragStartRect = (Rect)this.Shape.Properties["DragStartRect"];
            Point dragStartPoint = (Point)this.Shape.Properties["DragStartPoint"];
            // Example: start rect Left 100, start point (110,60) and mouse (125,60) give a delta
            // of (15,0), so the projected Left is 115. Another shape with Left 120 is 5 away,
            // within 10, and the snap value becomes 120.
            Vector delta = mousePosition - dragStartPoint;
            dragStartRect.Offset(delta);
            snapValue = 0.0;

            // Any earlier result is removed first, so a stale Snap/SnapValue pair never survives a
            // call that finds nothing.
            this.Shape.Properties.Remove("Snap");
            this.Shape.Properties.Remove("SnapValue"); 

            #region // Shape and Shape Snapping //

            // The page's shapes are visited in collection order, and the edge is compared with the
            // same edge of each other shape (left to left, top to top). When several shapes lie
            // within range, the earliest one in the collection decides the snap value.
            foreach (DiagramShape otherShape in ((DiagramPage)this.Shape.ParentCanvas).Shapes)
            {
                if (otherShape == this.Shape) continue;
                Rect otherRect = ConnectionHelper.GetElementRectangle(otherShape);
                if (edge == Edge.Left && Math.Abs(dragStartRect.Left - otherRect.Left) <= ShapeSnappingThreshold)
                {
                    this.Shape.Properties["Snap"] = true;
                    this.Shape.Properties["SnapValue"] = snapValue = otherRect.Left;
                    return true;
                }
                else if (edge == Edge.Top && Math.Abs(dragStartRect.Top - otherRect.Top) <= ShapeSnappingThreshold)
                {
                    this.Shape.Properties["Snap"] = true;
                    this.Shape.Properties["SnapValue"] = snapValue = otherRect.Top;
                    return true;
                }
                else if (edge == Edge.Right && Math.Abs(dragStartRect.Right - otherRect.Right) <= ShapeSnappingThreshold)
                {
                    this.Shape.Properties["Snap"] = true;
                    this.Shape.Properties["SnapValue"] = snapValue = otherRect.Right;
                    return true;
                }
                else if (edge == Edge.Bottom && Math.Abs(dragStartRect.Bottom - otherRect.Bottom) <= ShapeSnappingThreshold)
                {
                    this.Shape.Properties["Snap"] = true;
                    this.Shape.Properties["SnapValue"] = snapValue = otherRect.Bottom;
                    return true;
                }
            }

            #endregion // Shape and Shape Snapping //

            #region // Shape and Page Snapping //

            // Page guides are only tried when no other shape produced a snap.
            if (Shape.Properties.ContainsKey("Snap") == false)
            {
                DiagramPage diagramPage = this.Shape.ParentCanvas as DiagramPage;

                if (diagramPage != null)
                {
                    // The page size and margins are read from the data page. Example: width 800
                    // with left margin 20 and right margin 30 gives a page rectangle from X 20
                    // with width 750.
                    double pageWidth = Utils.GetDouble(diagramPage.DataPage["Width"]);
                    double pageHeight = Utils.GetDouble(diagramPage.DataPage["Height"]);
                    double pageMarginLeft = Utils.GetDouble(diagramPage.DataPage["MarginLeft"]);
                    double pageMarginTop = Utils.GetDouble(diagramPage.DataPage["MarginTop"]);
                    double pageMarginRight = Utils.GetDouble(diagramPage.DataPage["MarginRight"]);
                    double pageMarginBottom = Utils.GetDouble(diagramPage.DataPage["MarginBottom"]);
                    Rect pageRect = new Rect(pageMarginLeft, pageMarginTop, pageWidth - pageMarginLeft - pageMarginRight, pageHeight - pageMarginTop - pageMarginBottom);
                    // A second, narrower rectangle shares the margin rectangle's sides but is
                    // inset a further 34 from the top and 43 from the bottom.
                    Rect pageTitleRect = new Rect(pageMarginLeft, pageMarginTop + 34.0, pageWidth - pageMarginLeft - pageMarginRight, pageHeight - pageMarginTop - pageMarginBottom - 34.0 - 43.0);

                    if (edge == Edge.Left && Math.Abs(dragStartRect.Left - pageRect.Left) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageRect.Left;
                        return true;
                    }
                    else if (edge == Edge.Top && Math.Abs(dragStartRect.Top - pageRect.Top) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageRect.Top;
                        return true;
                    }
                    else if (edge == Edge.Right && Math.Abs(dragStartRect.Right - pageRect.Right) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageRect.Right;
                        return true;
                    }
                    else if (edge == Edge.Bottom && Math.Abs(dragStartRect.Bottom - pageRect.Bottom) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageRect.Bottom;
                        return true;
                    }
                    else if (Math.Abs(dragStartRect.Top - pageTitleRect.Top) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageTitleRect.Top;
                        return true;
                    }
                    else if (Math.Abs(dragStartRect.Bottom - pageTitleRect.Bottom) <= ShapeSnappingThreshold)
                    {
                        this.Shape.Properties["Snap"] = true;
                        this.Shape.Properties["SnapValue"] = snapValue = pageTitleRect.Bottom;
                        return true;
                    }
                }
            }

            #endregion // Shape and Page Snapping //

            return this.Shape.Properties.ContainsKey("Snap") && Utils.GetBoolean(this.Shape.Properties["Snap"]);
        }

        /// <summary>
        /// Gives an element with Auto size (NaN) a concrete Width/Height equal to its measured
        /// DesiredSize. double.Equals is used because it treats NaN as equal to NaN, whereas ==
        /// would always be false here.
        /// </summary>
        void EnforceSize(FrameworkElement adornedElement)
        {
            double width = adornedElement.Width;
            if (width.Equals(double.NaN))
                adornedElement.Width = adornedElement.DesiredSize.Width;
            if (adornedElement.Height.Equals(double.NaN))
                adornedElement.Height = adornedElement.DesiredSize.Height;
        }

        /// <summary>
        /// Each thumb takes the adorner's own desired size and is centred on a corner or edge
        /// midpoint of the adorned element by subtracting half of that size. For a 100x60 shape and
        /// an 8x8 adorner size, the top-right thumb lands at (96,-4) and the middle-bottom thumb at
        /// (46,56).
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            double desiredWidth = this.AdornedElement.DesiredSize.Width;
            double desiredHeight = this.AdornedElement.DesiredSize.Height;

            double adornerWidth = this.DesiredSize.Width;
            double adornerHeight = this.DesiredSize.Height;

            this.topLeft.Arrange(new Rect(-adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight));
            this.topRight.Arrange(new Rect(desiredWidth - adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight));
            this.bottomLeft.Arrange(new Rect(-adornerWidth / 2, desiredHeight - adornerHeight / 2, adornerWidth, adornerHeight));
            this.bottomRight.Arrange(new Rect(desiredWidth - adornerWidth / 2, desiredHeight - adornerHeight / 2, adornerWidth, adornerHeight));
            this.middleLeft.Arrange(new Rect(-adornerWidth / 2, desiredHeight / 2 - adornerHeight / 2, adornerWidth, adornerHeight));
            this.middleRight.Arrange(new Rect(desiredWidth - adornerWidth / 2, desiredHeight / 2 - adornerHeight / 2, adornerWidth, adornerHeight));
            this.middleTop.Arrange(new Rect(desiredWidth / 2 - adornerWidth / 2, -adornerHeight / 2, adornerWidth, adornerHeight));
            this.middleBottom.Arrange(new Rect(desiredWidth / 2 - adornerWidth / 2, desiredHeight - adornerHeight / 2, adornerWidth, adornerHeight));

            return finalSize;
        }

        /// <summary>
        /// The child count comes from the collection filled in the constructor, which keeps WPF's
        /// view of the children in line with the eight thumbs.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get
            {
                return this.VisualChildren.Count;
            }
        }

        /// <summary>
        /// Index order follows the order the thumbs were added to the collection; WPF only asks for
        /// indices below VisualChildrenCount.
        /// </summary>
        protected override System.Windows.Media.Visual GetVisualChild(int index)
        {
            return this.VisualChildren[index];
        }
        #endregion Snapping
    }
}
