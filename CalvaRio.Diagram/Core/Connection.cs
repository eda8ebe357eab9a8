namespace CalvaRio.Diagram.Core
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Documents;
  using System.Windows.Media;

  using CalvaRio.Diagram.Adorners;

  /// <summary>
  /// Represents a line connector between two diagram shape with a coinfigurable
  /// path that can be edited.
  /// </summary>
  public class Connection : System.Windows.Shapes.Shape, ISelectable, IDiagramObject
  {
    /// <summary>
    /// backing field for the Data property.
    /// </summary>
    private object _Data;

    /// <summary>
    /// Stores the event handler that should be fired when the the Data property has changed.
    /// </summary>
    private PropertyChangedEventHandler DataPropertyChangedHandler;

    /// <summary>
    /// The head figure of the arrow at the start of path of this connection.
    /// </summary>
    private PathFigure StartArrowHeadFigure;

    /// <summary>
    /// The head segment of the arrow at the start of the path of this connection.
    /// </summary>
    private PolyLineSegment StartArrowHeadSegment;

    /// <summary>
    /// The head figure of the arrow at the end of path of this connection.
    /// </summary>
    private PathFigure EndArrowHeadFigure;

    /// <summary>
    /// The head segment of the arrow at the end of the path of this connection.
    /// </summary>
    private PolyLineSegment EndArrowHeadSegment;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the CalvaRio.Diagram.Core.Connection class.
    /// </summary>
    public Connection()
    {
      // Defaults give a single open arrow head at the end of the path, with barbs 12 units long
      // spread 45 degrees apart.
      this.ArrowDirection = ArrowDirection.Forward;
      this.ArrowAngle = 45d;
      this.ArrowLength = 12d;
      this.IsArrowClosed = false;

      // Each end keeps one figure and segment that CalculateArrow refills on every geometry pass,
      // so it never allocates per render.
      this.StartArrowHeadFigure = new PathFigure();
      this.StartArrowHeadSegment = new PolyLineSegment();
      this.StartArrowHeadFigure.Segments.Add(this.StartArrowHeadSegment);

      this.EndArrowHeadFigure = new PathFigure();
      this.EndArrowHeadSegment = new PolyLineSegment();
      this.EndArrowHeadFigure.Segments.Add(this.EndArrowHeadSegment);

      this.Figures = new LinkedList<LineFigure>();

      this.DataPropertyChangedHandler = new PropertyChangedEventHandler(Data_PropertyChanged);
    }

    #endregion

    #region Data property

    /// <summary>
    /// Gets or sets the business data selected bythis shape
    /// </summary>
    public object Data
    {
      get { return this._Data; }
      set
      {
        // The old object is unhooked first so a replaced Data object no longer invalidates this
        // connection. The same cached handler instance is used for both += and -=.
        if (this._Data != null && this._Data is INotifyPropertyChanged)
        { ((INotifyPropertyChanged)this._Data).PropertyChanged -= this.DataPropertyChangedHandler; }

        this._Data = value;
        this.DataContext = value;

        if (value is INotifyPropertyChanged)
        { ((INotifyPropertyChanged)value).PropertyChanged += this.DataPropertyChangedHandler; }
      }
    }

    /// <summary>
    /// Event raised when the DataContext is changed.
    /// Forces the DataContext property to become invalidate to flows to the UI.
    /// </summary>
    /// <param name="sender">The object reference that rise the event.</param>
    /// <param name="e">The EventArgs of the event.</param>
    private void Data_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Re-evaluates DataContext so bindings pick up changes raised inside the Data object, even
      // though the reference itself is unchanged.
      InvalidateProperty(Connection.DataContextProperty);
    }

    #endregion

    #region Helper methods

    /// <summary>
    /// Update the path of this connection using an array of points.
    /// </summary>
    /// <param name="points">The array of points.</param>
    public void BuildFromPoints(Point[] points)
    {
      // Requires a non-null array with at least two points, otherwise it throws. Any existing
      // figures are discarded.
      if (points.Length < 2)
      {
        throw new ArgumentOutOfRangeException("points", "Points must contains at least two points to draw a line.");
      }

      Figures.Clear();
      // add the first line
      LineFigure lastLastLine = new LineFigure(this, points[0], points[1]);
      LinkedListNode<LineFigure> node = Figures.AddFirst(lastLastLine);

      // if new points deviate from the last line add a new LineFigure or
      // update the last LineFigure
      for (int i = 2; i < points.Length; i++)
      {
        // Points are merged into the last figure only on exact equality. A horizontal last line
        // ending at (10,0) followed by (20,0) is stretched to end at (20,0) instead of gaining a
        // new figure. Any fractional difference starts a new figure.
        if (lastLastLine.IsHorizontal && lastLastLine.EndPoint.Y == points[i].Y)
        {
          lastLastLine.EndPoint = new Point(points[i].X, lastLastLine.EndPoint.Y);
        }
        else if (!lastLastLine.IsHorizontal && lastLastLine.EndPoint.X == points[i].X)
        {
          lastLastLine.EndPoint = new Point(lastLastLine.EndPoint.X, points[i].Y);
        }
        else
        {
          // Each new figure starts at the previous end point, so the figures always form one
          // continuous chain.
          lastLastLine = new LineFigure(this, lastLastLine.EndPoint, points[i]);
          node = Figures.AddAfter(node, lastLastLine);
        }
      }
    }
    #endregion

    #region Path Figure

    /// <summary>
    /// Gets the figures that makes the path of this connection.
    /// </summary>
    public LinkedList<LineFigure> Figures { get; private set; }

    /// <summary>
    /// Gets the start point of the path of this connection.
    /// </summary>
    public Point StartPoint
    {
      get
      {
        // With no figures this returns (0,0).
        if (Figures.First != null)
          return Figures.First.Value.StartPoint;
        return new Point();
      }
    }

    /// <summary>
    /// Gets the end point of the path of this connection.
    /// </summary>
    public Point EndPoint
    {
      get
      {
        if (Figures.Last != null)
          return Figures.Last.Value.EndPoint;
        return new Point();
      }
    }

    /// <summary>
    /// Gets all points of this connection.
    /// </summary>
    /// <returns>A list of points that defined the path of this connection.</returns>
    public List<Point> GetPoints()
    {
      List<Point> points = new List<Point>();
      LinkedListNode<LineFigure> node = Figures.First;
      if (node != null)
      {
        // The chain is continuous, so n figures give n+1 points: the first start point plus every
        // end point. No figures give an empty list.
        points.Add(node.Value.StartPoint);
        while (node != null)
        {
          points.Add(node.Value.EndPoint);
          node = node.Next;
        }
      }
      return points;
    }

    /// <summary>
    /// Gets the Geometry that defines this connection
    /// </summary>
    protected override Geometry DefiningGeometry
    {
      get
      {
        PathGeometry geometry = new PathGeometry();
        PathFigureCollection figures = new PathFigureCollection(Figures.Count);
        for (var node = Figures.First; node != null; node = node.Next)
        {
          List<Connection> connections = null;
          // Sibling connections are passed only when hosted directly in a DiagramPage. Otherwise
          // GetPathFigure receives null.
          if (Parent is DiagramPage)
            connections = ((DiagramPage)Parent).Connections;
          figures.Add(node.Value.GetPathFigure(connections));
        }

        int count = Figures.Count;
        if (count > 0)
        {
          // add the start arrow head if needed
          if (ArrowDirection == ArrowDirection.Backward || ArrowDirection == ArrowDirection.TwoWay)
          {
            LinkedListNode<LineFigure> node = Figures.First;
            // Empty figures are skipped so the arrow is oriented along a segment that is not
            // empty. The search starts from the path end the arrow belongs to.
            while (node != null && node.Value.IsEmpty())
              node = node.Next;
            if (node != null)
            {
              Point startPoint = node.Value.StartPoint;
              Point endPoint = node.Value.EndPoint;
              // The points are reversed here so the tip lands on the path start point.
              figures.Add(CalculateArrow(this.StartArrowHeadFigure, endPoint, startPoint));
            }
          }

          // add then end arrow head if needed
          if (ArrowDirection == ArrowDirection.Forward || ArrowDirection == ArrowDirection.TwoWay)
          {
            LinkedListNode<LineFigure> node = Figures.Last;
            while (node != null && node.Value.IsEmpty())
              node = node.Previous;
            if (node != null)
            {
              Point startPoint = node.Value.StartPoint;
              Point endPoint = node.Value.EndPoint;
              figures.Add(CalculateArrow(this.EndArrowHeadFigure, startPoint, endPoint));
            }
          }

        }
        geometry.Figures = figures;
        return geometry;
      }
    }

    /// <summary>
    /// Calculates the head figure from the last two specified points.
    /// </summary>
    /// <param name="figure">The arrow head path figure.</param>
    /// <param name="pt1">The first point on the path.</param>
    /// <param name="pt2">The second point on the path.</param>
    /// <returns></returns>
    private PathFigure CalculateArrow(PathFigure figure, Point pt1, Point pt2)
    {
      Matrix matrix = new Matrix();
      // calculate point to the right
      Vector v = (pt1 - pt2);
      v.Normalize();
      v *= this.ArrowLength;

      PolyLineSegment segment = figure.Segments[0] as PolyLineSegment;
      segment.Points.Clear();

      // Matrix.Rotate accumulates, so the first barb is at +ArrowAngle/2 and the second, after
      // rotating by -ArrowAngle, is at -ArrowAngle/2. With 45 that is +22.5 and -22.5 degrees.
      matrix.Rotate(ArrowAngle / 2);
      // The figure runs from one barb to the tip and then to the other barb. Closing it adds the
      // side that joins the two barbs.
      figure.StartPoint = pt2 + (v * matrix);
      segment.Points.Add(pt2);
      matrix.Rotate(-ArrowAngle);
      segment.Points.Add(pt2 + (v * matrix));
      figure.IsClosed = this.IsArrowClosed;
      return figure;
    }

    #endregion

    #region Arrow Head Properties

    /// <summary>
    /// Gets or sets where head arrows should be added for this connection. None,
    /// two-way, forward (points toward shape that is targeted) or backward (from
    /// the target shape).
    /// </summary>
    public ArrowDirection ArrowDirection { get; set; }

    /// <summary>
    /// Gets or sets the length of the arrow.
    /// </summary>
    public double ArrowLength { get; set; }

    /// <summary>
    /// Gets or sets the angle arrow in the arrow.
    /// </summary>
    public double ArrowAngle { get; set; }

    /// <summary>
    /// Gets or sets a value indicating if the arrow is closed.
    /// </summary>
    public bool IsArrowClosed { get; set; }

    #endregion

    #region ISelectable Members

    /// <summary>
    /// Gets or sets the adorner layer of this object.
    /// </summary>
    private AdornerLayer AdornerLayer { get; set; }

    /// <summary>
    /// Gets the Adorner of this object.
    /// </summary>
    public ConnectionAdorner Adorner { get; private set; }

    /// <summary>
    /// Gets the parent canvas element of this container.
    /// </summary>
    public Canvas ParentCanvas { get; private set; }

    /// <summary>
    /// Selects this object.
    /// </summary>
    public void Select(Canvas parentCanvas)
    {
      this.ParentCanvas = parentCanvas;
      // The layer and adorner are created once and reused across repeated select and unselect
      // calls.
      if (this.AdornerLayer == null)
      {
        this.AdornerLayer = AdornerLayer.GetAdornerLayer(this);
      }
      if(this.Adorner == null)
      {
        this.Adorner = new ConnectionAdorner(this);
      }
      // Refreshed before being shown so it reflects the current path.
      Adorner.UpdateAdorner();
      this.AdornerLayer.Add(this.Adorner);
    }

    /// <summary>
    /// Unselect this object.
    /// </summary>
    public void Unselect()
    {
      this.ParentCanvas = null;
      if (this.AdornerLayer == null)
      {
        this.AdornerLayer = AdornerLayer.GetAdornerLayer(this);
      }
      if (this.Adorner != null)
      {
        // Only detached from the layer. The adorner is kept for the next Select.
        this.AdornerLayer.Remove(this.Adorner);
      }
    }
    #endregion

    #region Connections    
    /// <summary>
    /// Gets or sets the shape at the start of this connection
    /// </summary>
    public DiagramShape StartShape { get; set; }

    /// <summary>
    /// Gets or sets the shape at the end of this connection
    /// </summary>
    public DiagramShape EndShape { get; set; }
    #endregion

    /// <summary>
    /// This function removes empty lines between sibling lines going in the same direction.
    /// </summary>
    public void Normalize()
    {
      // remove empty lines
      LinkedListNode<LineFigure> line = this.Figures.First;
      // The first pass drops empty figures so they cannot split a run of same-direction lines.
      while (line != null)
      {
        if (line.Value.IsEmpty())
        {
          var nextLine = line.Next;
          this.Figures.Remove(line);
          line = nextLine;
        }
        else
        {
          line = line.Next;
        }
      }

      // remove line between sibling lines pointing same direction
      List<Point> points = new List<Point>();
      line = this.Figures.First;
      while (line != null)
      {
        points.Add(line.Value.StartPoint);
        // Consecutive figures with the same IsHorizontal value collapse into one start and end
        // pair. For H, H, V this gives: start of the first, end of the second, end of the third.
        while (line.Next != null && (line.Value.IsHorizontal == line.Next.Value.IsHorizontal))
          line = line.Next;
        if (line != null)
        {
          points.Add(line.Value.EndPoint);
          line = line.Next;
        }
      }
      // Rebuilding merges collinear points again. If no figures remain, fewer than two points are
      // passed and BuildFromPoints throws.
      this.BuildFromPoints(points.ToArray());
    }

    /// <summary>
    /// Returns true if this connection intersects the specified rectangle.
    /// </summary>
    /// <param name="rect">The intersected rectangle.</param>
    /// <returns>True if this connection intersects with the specified rectangle.</returns>
    public bool IntersectWith(Rect rect)
    {
      bool intersect = false;
      var line = Figures.First;
      while (line != null)
      {
        // Each segment's bounding box is widened so zero-height or zero-width lines can still hit.
        // (10,20)-(50,20) becomes x 7..51, y 17..21.
        Rect lineRect = new Rect(line.Value.StartPoint, line.Value.EndPoint);
        lineRect.Offset(-1, -1);
        lineRect.Inflate(2, 2);
        intersect = lineRect.IntersectsWith(rect);
        if (intersect)
          break;
        line = line.Next;
      }
      return intersect;
    }

    /// <summary>
    /// Ofsets this connection by this specified parameters relatively.
    /// </summary>
    /// <param name="x">Relative x</param>
    /// <param name="y">Relative y</param>
    public void Offset(double x, double y)
    {
      var line = Figures.First;
      while (line != null)
      {
        line.Value.Offset(x, y);
        line = line.Next;
      }
      // The figures are changed in place, so a redraw must be requested explicitly.
      this.InvalidateVisual();
    }

    /// <summary>
    /// Gets all axes of this connection.
    /// </summary>
    /// <returns>A list of axes of the lines that make the path of this connection.</returns>
    public IEnumerable<DiagramAxis> GetAxes()
    {
      List<DiagramAxis> axes = new List<DiagramAxis>();
      var node = Figures.First;
      while (node != null)
      {
        // Axes are concatenated in path order, from the first figure to the last.
        axes.AddRange(node.Value.GetAxes());
        node = node.Next;
      }
      return axes;
    }
  }
}
