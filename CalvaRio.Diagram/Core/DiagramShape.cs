/*
 * Implements WPF diagram shapes that sit on a diagram page canvas, can be dragged with snapping,
 * and keep attached connection endpoints on their edges. LabelShape reads its text, angle and
 * border state from its bound data. A drag runs in three steps: DragStarted stores the start mouse
 * point and bounds and builds the snapping rule, each DragDelta recomputes the bounds from the
 * total mouse movement, snaps them and moves every other selected shape and eligible connection by
 * the same step, and DragCompleted clears that state and raises geometry-changed events. Select
 * supplies the ParentCanvas that every drag handler depends on, and Unselect clears it.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Windows.Shapes;
using CalvaRio.Common;
using CalvaRio.Diagram.Core.Snapping;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core
{
	/// <summary>
	/// Label shape whose Text lives in a "Text" column, while Angle and border state are read
	/// through a ShapeRowProxy DataContext.
	/// </summary>
	public class LabelShape : DiagramShape, IDiagramObject
	{
		/// <summary>
		/// Measures with unbounded space and arranges at the desired size, so the label has a
		/// layout size before it is placed; it is then kept at least 40 by 20.
		/// </summary>
		public LabelShape()
		{
			Adorner = new Adorners.DiagramShapeAdorner(this);
			Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			Rect rect = new Rect(DesiredSize);
			Arrange(rect);
			MinWidth = 40;
			MinHeight = 20;
		}

		/// <summary>
		/// Goes through Data, not DataContext: returns null and ignores writes unless Data is a
		/// DataRow.
		/// </summary>
		public string Text
		{
			get
			{
				if (Data is DataRow)
				{
					return ((DataRow)Data)["Text"].ToString();
				}
				return null;
			}
			set
			{
				if (Data is DataRow)
				{
					((DataRow)Data)["Text"] = value;
				}
			}
		}

		/// <summary>
		/// Reads and writes the "Angle" column through DataContext; reads 0 and drops writes when
		/// DataContext is not a ShapeRowProxy.
		/// </summary>
		public double Angle
		{
			get
			{
				ShapeRowProxy drp = DataContext as ShapeRowProxy;
				if (drp != null)
				{
					return Utils.GetDouble(drp["Angle"]);
				}
				return 0;
			}
			set
			{
				ShapeRowProxy drp = DataContext as ShapeRowProxy;
				if (drp != null)
				{
					drp["Angle"] = value;
				}
			}
		}

		/// <summary>
		/// True whenever BorderThickness is non-zero; setting true writes exactly 1.0, so a thicker
		/// stored border is replaced by 1.
		/// </summary>
		public bool ShowBorders
		{
			get
			{
				ShapeRowProxy drp = DataContext as ShapeRowProxy;
				double borderThickness;
				if (drp != null)
				{
					borderThickness = Utils.GetDouble(drp["BorderThickness"]);
				}
				else
				{
					borderThickness = 0;
				}
				return (borderThickness != 0);
			}
			set
			{
				ShapeRowProxy drp = DataContext as ShapeRowProxy;
				if (drp != null)
				{
					if (value)
					{
						drp["BorderThickness"] = 1.0;
					}
					else
					{
						drp["BorderThickness"] = 0.0;
					}
				}
			}
		}
	}

	/// <summary>
	/// Base class for all diagram shapes.
	/// </summary>
    public abstract class DiagramShape : Thumb, IConnectable, IDraggable, ISelectable, IDiagramObject
    {
        /// <summary>
        /// Registered with Inherits, so elements inside the shape's visual tree see the same
        /// Highlight value.
        /// </summary>
        public static readonly DependencyProperty HighlightProperty =
            DependencyProperty.Register("Highlight", typeof(bool), typeof(DiagramShape),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
		
		/// <summary>
		/// Distance in canvas units within which an edge counts as aligned, used by IsSnapped and
		/// SnapShape.
		/// </summary>
		private const double ShapeSnappingThreshold = 10.0;
		private object _Data = null;
		/// <summary>
		/// Handler kept in a field so the Data setter subscribes and unsubscribes the same
		/// delegate.
		/// </summary>
		private PropertyChangedEventHandler DataPropertyChangedHandler;

        /// <summary>
        /// Dragging and connecting start enabled; drag and size events drive movement, snapping and
        /// connector updates.
        /// </summary>
        public DiagramShape()
        {
            Properties = new Dictionary<string, object>();

            CanDrag = true;
            CanConnect = true;
            this.DragDelta += new DragDeltaEventHandler(DiagramShape_DragDelta);
            this.DragStarted += new DragStartedEventHandler(DiagramShape_DragStarted);
            this.DragCompleted += new DragCompletedEventHandler(DiagramShape_DragCompleted);
            this.SizeChanged += new SizeChangedEventHandler(DiagramShape_SizeChanged);

            DataPropertyChangedHandler = new PropertyChangedEventHandler(Data_PropertyChanged);

            Connectors = new List<Connector>();
        }

		/// <summary>
		/// Unhooks PropertyChanged from the previous object before hooking the new one, so a shape
		/// never reacts to data it no longer shows. The value also becomes DataContext, which ties
		/// the label properties to the same object.
		/// </summary>
		public object Data
        {
            get { return _Data; }
            set
            {
                if (_Data != null && _Data is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged)_Data).PropertyChanged -= DataPropertyChangedHandler;
                }
                _Data = value;
                DataContext = value;
                if (value is INotifyPropertyChanged)
                {
                    ((INotifyPropertyChanged)value).PropertyChanged += DataPropertyChangedHandler;
                }
            }
        }

		/// <summary>
		/// Makes WPF re-evaluate DataContext whenever the bound data reports a property change.
		/// </summary>
		private void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			InvalidateProperty(DataContextProperty);
		}

		public bool CanDrag { get; set; }
		public bool CanConnect { get; set; }

        #region snapping
        public ISnappingRule SnappingRule { get; set; }
        /// <summary>
        /// Turns bounds into four snapping axes: left and top as Backward, right and bottom as
        /// Forward. DragDelta and GetAxes both use this mapping.
        /// </summary>
        private IEnumerable<DiagramAxis> GetAxesFromRectangle(Rect rect)
        {
            return new List<DiagramAxis>
            {
                new DiagramAxis {Orientation = Orientation.Vertical, Direction = AxisDirection.Backward, Position = rect.Left},
                new DiagramAxis {Orientation = Orientation.Horizontal, Direction = AxisDirection.Backward, Position = rect.Top},
                new DiagramAxis {Orientation = Orientation.Vertical, Direction = AxisDirection.Forward, Position = rect.Right},
                new DiagramAxis {Orientation = Orientation.Horizontal, Direction = AxisDirection.Forward, Position = rect.Bottom}
            };
        }
        #endregion

		/// <summary>
		/// Position comes from the total mouse movement since DragStarted, not from the event's
		/// incremental change. Example: start bounds (100,50,80,40), start mouse (110,60), mouse
		/// now (135,60) gives offset (25,0) and bounds at (125,50) before snapping.
		/// </summary>
		private void DiagramShape_DragDelta(object sender, DragDeltaEventArgs e)
		{
            if (CanDrag && ParentCanvas != null)
            {
                // Mouse position
                Point mousePos = Mouse.GetPosition(ParentCanvas);

                // Drag start position
                Point dragStartPos = (Point)Properties["DragStartPoint"];

                // Vector.
                Vector offset = mousePos - dragStartPos;

                Rect origin = (Rect)Properties["DragStartRect"];
                origin.Offset(offset);

                IEnumerable<DiagramAxis> axes = GetAxesFromRectangle(origin);
                SnappingService snapper = ((DrawingSurface)((DiagramPage)ParentCanvas).Parent).ServiceManager.GetService<SnappingService>();
                // The rule built in DragStarted decides which page margins and other shapes the
                // four axes may snap to.
                SnapResult result = snapper.Snap(SnappingRule, axes);
                if (result.IsSnapped)
                {
                    result.Normalize();
                    // Each snapped axis moves the bounds so the matching edge lands on the axis.
                    // Example: a vertical Backward axis at 120 with Left 125 offsets by -5. Axes
                    // are applied in order, so a later axis of the same orientation wins.
                    foreach (DiagramAxis axis in result.Axes)
                    {
                        if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Forward)
                        {
                            origin.Offset(axis.Position - origin.Left, 0);
                        }
                        else if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Forward)
                        {
                            origin.Offset(0, axis.Position - origin.Top);
                        }
                        else if (axis.Orientation == Orientation.Vertical && axis.Direction != AxisDirection.Backward)
                        {
                            origin.Offset(axis.Position - origin.Right, 0);
                        }
                        else if (axis.Orientation == Orientation.Horizontal && axis.Direction != AxisDirection.Backward)
                        {
                            origin.Offset(0, axis.Position - origin.Bottom);
                        }
                    }
                }

                // Deltas are measured after snapping against the previous canvas position, so
                // other selected items follow the snapped step rather than the raw mouse step.
                double oldX = Canvas.GetLeft(this);
                double oldY = Canvas.GetTop(this);
                Canvas.SetLeft(this, origin.X);
                Canvas.SetTop(this, origin.Y);
                MoveConnectors();
                double deltaX = origin.X - oldX;
                double deltaY = origin.Y - oldY;
                SelectionService service = ((DrawingSurface)((DiagramPage)ParentCanvas).Parent).ServiceManager.GetService<SelectionService>();
                foreach (ISelectable selectable in service.SelectedObjects)
                {
                    if (selectable is DiagramShape && selectable != this)
                    {
                        DiagramShape shape = (DiagramShape)selectable;
                        Canvas.SetLeft(shape, Canvas.GetLeft(shape) + deltaX);
                        Canvas.SetTop(shape, Canvas.GetTop(shape) + deltaY);
                        shape.MoveConnectors();
                    }
                    else if (selectable is Connection)
                    {
                        Connection connection = (Connection)selectable;
                        bool move = false;
                        // A selected connection moves with the group only when it has no attached
                        // shapes, both attached shapes are selected, or its single attached shape
                        // is selected. A connection tied to an unselected shape is not offset, but
                        // its adorner is still redrawn.
                        if ((connection.StartShape == null && connection.EndShape == null) ||
                            (connection.StartShape != null && service.SelectedObjects.Contains(connection.StartShape) && connection.EndShape != null && service.SelectedObjects.Contains(connection.EndShape)) ||
                            (connection.StartShape != null && service.SelectedObjects.Contains(connection.StartShape) && connection.EndShape == null) ||
                            (connection.EndShape != null && service.SelectedObjects.Contains(connection.EndShape) && connection.StartShape == null))
                        {
                            move = true;
                        }

                        if (move)
                        {
                            connection.Offset(deltaX, deltaY);
                        }
                        
                        if (connection.Adorner != null)
                        {
                            connection.Adorner.InvalidateVisual();
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Only starts a drag when the shape sits on a DiagramPage whose parent is a DrawingSurface
		/// with a service manager; otherwise the event is marked handled.
		/// </summary>
		private void DiagramShape_DragStarted(object sender, DragStartedEventArgs e)
		{
            DrawingSurface drawing = null;
            if (ParentCanvas != null && ParentCanvas.Parent != null && ((DiagramPage)ParentCanvas).Parent != null && ((DrawingSurface)((DiagramPage)ParentCanvas).Parent).ServiceManager != null)
            {
                drawing = ((DrawingSurface)((DiagramPage)ParentCanvas).Parent);
            }
            if (drawing != null)
            {
                SelectionService service = drawing.ServiceManager.GetService<SelectionService>();
                if (service != null && service.SelectedObjects != null)
                {
                    // Every selected shape is excluded from shape snapping, so a group being
                    // dragged never snaps to its own members.
                    DiagramShapeRule shapeRule = new DiagramShapeRule();
                    foreach (ISelectable diagramObject in service.SelectedObjects)
                    {
                        if (diagramObject != null && diagramObject is DiagramShape)
                        {
                            shapeRule.ExcludedShapes.Add((DiagramShape)diagramObject);
                        }
                    }
                    SnappingRule = new PageMarginRule() + shapeRule;
                    // These two keys are the fixed reference DragDelta and SnapShape offset from
                    // on every move.
                    Properties["DragStartPoint"] = Mouse.GetPosition(ParentCanvas);
                    Properties["DragStartRect"] = ConnectionHelper.GetElementRectangle(this);
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
		}

        /// <summary>
        /// Drops the snapping rule and per-drag keys; removing an absent key is harmless with
        /// Dictionary.Remove.
        /// </summary>
        private void DiagramShape_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            SnappingRule = null;
            Properties.Remove("Edge");
            Properties.Remove("SnapEdge");
            Properties.Remove("SnapValue");
            Properties.Remove("DragStartPoint");
            Properties.Remove("DragStartRect");
            if (ParentCanvas != null)
            {
                SelectionService selectionService = ((DrawingSurface)((DiagramPage)ParentCanvas).Parent).ServiceManager.GetService<SelectionService>();
                if (selectionService != null && selectionService.SelectedObjects != null)
                {
                    // Raises a geometry change for each selected shape and for the connection of
                    // each of its connectors, so a connection between two selected shapes is
                    // reported twice.
                    foreach (ISelectable selectable in selectionService.SelectedObjects)
                    {
                        if (selectable != null && selectable is DiagramShape)
                        {
                            DiagramShape shape = (DiagramShape)selectable;
                            selectionService.RaiseShapeGeometryChanged(new Services.ShapeEventArgs { Shape = shape, Page = selectionService.DrawingSurface.CurrentPage });
                            foreach (Connector connector in shape.Connectors)
                            {
                                selectionService.RaiseConnectionGeometryChanged(new Services.ConnectionEventArgs
                                {
                                    Connection = connector.Connection,
                                    Page = selectionService.DrawingSurface.CurrentPage
                                });
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Per-shape store, keyed by string, for drag and snap state shared between the handlers.
		/// </summary>
		public Dictionary<string, object> Properties { get; private set; }

		/// <summary>
		/// Determines whether the cursor position is considered to be snapped with the currently tested pin or edge
		/// </summary>
		private bool IsSnapped(Point mousePosition)
		{
			// Requires a truthy "Snap" flag plus stored edge and value; otherwise the cursor is
			// never treated as snapped.
			if(Properties.ContainsKey("Snap") && Utils.IsTrue(Properties["Snap"]) &&
				Properties.ContainsKey("SnapEdge") && Properties.ContainsKey("SnapValue"))
			{
				Rect rect = ConnectionHelper.GetElementRectangle(this);
				
				Edge edge = (Edge)Properties["SnapEdge"];
				double value = Utils.GetDouble(Properties["SnapValue"]);

				double snappingDistance;
				
				// Signed distance from the cursor to the stored edge of the current bounds; any
				// edge other than Left, Right or Top is treated as Bottom.
				if (edge == Edge.Left)
					snappingDistance = mousePosition.X - rect.Left;
				else if (edge == Edge.Right)
					snappingDistance = mousePosition.X - rect.Right;
				else if (edge == Edge.Top)
					snappingDistance = mousePosition.Y - rect.Top;
				else
					snappingDistance = mousePosition.Y - rect.Bottom;

				return Math.Abs(snappingDistance) <= ShapeSnappingThreshold;
			}
			return false;
		}

        /// <summary>
        /// Builds the candidate bounds the same way DragDelta does, then looks for the first edge
        /// within the threshold. A match is stored in Properties and returned through the out
        /// values; with no match they stay Left and 0.
        /// </summary>
        private bool SnapShape(Point mousePosition, out double snapValue, out Edge snapEdge)
		{
            Rect rect = (Rect)Properties["DragStartRect"];
            Point dragStartPoint = (Point)Properties["DragStartPoint"];
            Vector offset = mousePosition - dragStartPoint;
			rect.Offset(offset);
			
			snapEdge = Edge.Left;
			snapValue = 0;

			// Old snap keys are cleared first, so a stale match from an earlier move cannot
			// survive.
			Properties.Remove("Snap");
			Properties.Remove("SnapEdge");
			Properties.Remove("SnapValue");

            var selection = ((DrawingSurface)((DiagramPage)ParentCanvas).Parent).ServiceManager.GetService<SelectionService>();
			// Other shapes are tested in page order, and for each shape left, top, right, bottom;
			// the first match ends the search. Example: candidate Left 103 against another Left 98
			// differs by 5, so Left snaps to 98.
			foreach (DiagramShape current in ((DiagramPage)ParentCanvas).Shapes)
			{
                if (current == this || selection.SelectedObjects.Contains(current))
					continue;
				Rect otherRect = ConnectionHelper.GetElementRectangle(current);
				if (Math.Abs(rect.Left - otherRect.Left) <= ShapeSnappingThreshold)
				{
					Properties["Snap"] = true;
                    Properties["SnapEdge"] = snapEdge = Edge.Left;
					Properties["SnapValue"] = snapValue = otherRect.Left;
					break;
				}
				if (Math.Abs(rect.Top - otherRect.Top) <= ShapeSnappingThreshold)
				{
					Properties["Snap"] = true;
                    Properties["SnapEdge"] = snapEdge = Edge.Top;
					Properties["SnapValue"] = snapValue = otherRect.Top;
					break;
				}
				if (Math.Abs(rect.Right - otherRect.Right) <= ShapeSnappingThreshold)
				{
					Properties["Snap"] = true;
                    Properties["SnapEdge"] = snapEdge = Edge.Right;
					Properties["SnapValue"] = snapValue = otherRect.Right;
					break;
				}
				if (Math.Abs(rect.Bottom - otherRect.Bottom) <= ShapeSnappingThreshold)
				{
					Properties["Snap"] = true;
                    Properties["SnapEdge"] = snapEdge = Edge.Bottom;
					Properties["SnapValue"] = snapValue = otherRect.Bottom;
					break;
				}
			}
			// Page edges are used only when no other shape matched.
			if (!Properties.ContainsKey("Snap"))
			{
				DiagramPage page = ParentCanvas as DiagramPage;
				if (page != null)
				{
                    double width = Utils.GetDouble(page.DataPage["Width"]);
                    double height = Utils.GetDouble(page.DataPage["Height"]);
                    double marginLeft = Utils.GetDouble(page.DataPage["MarginLeft"]);
                    double marginTop = Utils.GetDouble(page.DataPage["MarginTop"]);
                    double marginRight = Utils.GetDouble(page.DataPage["MarginRight"]);
                    double marginBottom = Utils.GetDouble(page.DataPage["MarginBottom"]);
					// Area inside the page margins; example: width 800 with 20 margins on each
					// side spans 20 to 780 horizontally.
					Rect pageRect = new Rect(marginLeft, marginTop, width - marginLeft - marginRight, height - marginTop  - marginBottom);
                    // Same horizontal span as pageRect, but inset by a further 34 at the top and
                    // 43 at the bottom, so only its top and bottom are tested below.
                    Rect currentRect = new Rect(
                        marginLeft,
                        marginTop + 34,
                        width - marginLeft - marginRight,
                        height - marginTop - marginBottom - 34 - 43);
					if (Math.Abs(rect.Left - pageRect.Left) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Left;
                        Properties["SnapValue"] = snapValue = pageRect.Left;
					}
					else if (Math.Abs(rect.Top - pageRect.Top) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Top;
                        Properties["SnapValue"] = snapValue = pageRect.Top;
					}
					else if (Math.Abs(rect.Right - pageRect.Right) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Right;
                        Properties["SnapValue"] = snapValue = pageRect.Right;
					}
					else if (Math.Abs(rect.Bottom - pageRect.Bottom) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Bottom;
                        Properties["SnapValue"] = snapValue = pageRect.Bottom;
					}
					else if (Math.Abs(rect.Top - currentRect.Top) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Top;
                        Properties["SnapValue"] = snapValue = currentRect.Top;
					}
					else if (Math.Abs(rect.Bottom - currentRect.Bottom) <= ShapeSnappingThreshold)
					{
						Properties["Snap"] = true;
                        Properties["SnapEdge"] = snapEdge = Edge.Bottom;
                        Properties["SnapValue"] = snapValue = currentRect.Bottom;
					}
				}
			}
            // True only when one of the checks above stored a snap.
            return Properties.ContainsKey("Snap") && Utils.GetBoolean(Properties["Snap"]);
		}

		/// <summary>
		/// Keeps connection endpoints on the edges when the shape is resized.
		/// </summary>
		private void DiagramShape_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            MoveConnectors();
        }

        /// <summary>
        /// Replaces any existing connector for the same connection end, so each (connection,
        /// start/end) pair has at most one connector.
        /// </summary>
        public void AddConnector(Connector connector)
        {
            RemoveConnector(connector.Connection, connector.IsStart);
            Connectors.Add(connector);
        }

        public void RemoveConnector(Connection connection, bool isStart)
        {
            var cons = from c in Connectors where c.Connection == connection && c.IsStart == isStart select c;
            // Materialised with ToArray so the list is not changed while the query still
            // enumerates it.
            foreach (var con in cons.ToArray())
            {
                Connectors.Remove(con);
            }
        }

        /// <summary>
        /// Returns null when this shape holds no connector for that end.
        /// </summary>
        public Connector GetConnector(Connection connection, bool isStart)
        {
            var cons = from c in Connectors where c.Connection == connection && c.IsStart == isStart select c;
            return cons.FirstOrDefault();
        }

        /// <summary>
        /// Places each connector at its Percent fraction along its edge. Example: left 100, top 50,
        /// width 80 and Percent 0.25 on the Top edge gives (120,50). Any edge other than Left, Top
        /// or Right is treated as Bottom.
        /// </summary>
        private void MoveConnectors()
        {
            double left = Canvas.GetLeft(this);
            double top = Canvas.GetTop(this);
            double width = ActualWidth;
            double height = ActualHeight;

            foreach (var connector in Connectors)
            {
                Point p;
                if (connector.Edge == Edge.Left)
                {
                    p = new Point(left, top + height * connector.Percent);
                }
                else if (connector.Edge == Edge.Top)
                {
                    p = new Point(left + width * connector.Percent, top);
                }
                else if (connector.Edge == Edge.Right)
                {
                    p = new Point(left + width, top + height * connector.Percent);
                }
                else
                {
                    p = new Point(left + width * connector.Percent, top + height);
                }
                connector.Location = p;

                // A start connector drives the first figure: its far end moves only along the
                // figure's axis so the segment stays horizontal or vertical, and the next figure's
                // start is rejoined to it.
                if (connector.IsStart)
                {
                    var node = connector.Connection.Figures.First;
                    node.Value.StartPoint = connector.Location;
                    if (node.Value.IsHorizontal)
                    {
                        node.Value.EndPoint = new Point(node.Value.EndPoint.X, connector.Location.Y);
                    }
                    else
                    {
                        node.Value.EndPoint = new Point(connector.Location.X, node.Value.EndPoint.Y);
                    }
                    if (node.Next != null)
                    {
                        node.Next.Value.StartPoint = node.Value.EndPoint;
                    }
                }
                else
                {
                    // An end connector mirrors this on the last figure and rejoins the previous
                    // figure's end.
                    var node = connector.Connection.Figures.Last;
                    node.Value.EndPoint = connector.Location;
                    if (node.Value.IsHorizontal)
                    {
                        node.Value.StartPoint = new Point(node.Value.StartPoint.X, connector.Location.Y);
                    }
                    else
                    {
                        node.Value.StartPoint = new Point(connector.Location.X, node.Value.StartPoint.Y);
                    }
                    if (node.Previous != null)
                    {
                        node.Previous.Value.EndPoint = node.Value.StartPoint;
                    }
                }
                connector.Connection.InvalidateVisual();
            }
        }

        /// <summary>
        /// Looked up once, on the first Select or Unselect, and reused afterwards.
        /// </summary>
        private AdornerLayer AdornerLayer { get; set; }

		public Adorner Adorner { get; set; }

		public Canvas ParentCanvas { get; private set; }

        /// <summary>
        /// Sets ParentCanvas, which the drag handlers need, and shows the adorner when one is set.
        /// </summary>
        public void Select(Canvas parentCanvas)
        {
            ParentCanvas = parentCanvas;
            if (AdornerLayer == null)
            {
                AdornerLayer = AdornerLayer.GetAdornerLayer(this);
            }
            if (Adorner != null)
            {
                AdornerLayer.Add(Adorner);
            }
        }

        /// <summary>
        /// Clears ParentCanvas, so DragDelta does nothing and DragStarted marks the event handled
        /// until the shape is selected again.
        /// </summary>
        public void Unselect()
        {
            ParentCanvas = null;
            if (AdornerLayer == null)
            {
                AdornerLayer = AdornerLayer.GetAdornerLayer(this);
            }
            if (Adorner != null)
            {
                AdornerLayer.Remove(Adorner);
            }
        }
        
        public List<Connector> Connectors { get; protected set; }

        /// <summary>
        /// Uses the canvas position and rendered size, not a layout rectangle.
        /// </summary>
        public bool IntersectWith(Rect rect)
        {
            Rect myRect = new Rect(Canvas.GetLeft(this), Canvas.GetTop(this), ActualWidth, ActualHeight);
            return myRect.IntersectsWith(rect);
        }


        #region IHasAxes members
        /// <summary>
        /// Exposes the shape's current bounds as the same four axes used while dragging.
        /// </summary>
        public IEnumerable<DiagramAxis> GetAxes()
        {
            Rect rect = new Rect(Canvas.GetLeft(this), Canvas.GetTop(this), ActualWidth, ActualHeight);
            return GetAxesFromRectangle(rect);
        }
        #endregion

        public bool Highlight
        {
            get { return (bool)GetValue(HighlightProperty); }
            set { SetValue(HighlightProperty, value); }
        }
	}
}
