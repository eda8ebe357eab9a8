namespace CalvaRio.Diagram.Core
{
  using System;
  using System.Windows;
  using System.Windows.Controls;

  public class DiagramAxis
  {
    public double Position { get; set; }

    public Orientation Orientation { get; set; }

    public AxisDirection Direction { get; set; }

    /// <summary>
    /// Determines whether the specified object is equal to the current object.
    /// </summary>
    public override bool Equals(object obj)
    {
      // Two axes are equal only when direction, orientation and position all match exactly.
      if (obj != null && obj is DiagramAxis)
      {
        DiagramAxis axis = (DiagramAxis)obj;
        return (this.Direction == axis.Direction) && (this.Orientation == axis.Orientation) && (this.Position == axis.Position);
      }
      return false;
    }

    /// <summary>
    /// Serves as a hash function for a particular type. 
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true if axis2 should snap to axis1, false otherwise.
    /// </summary>
    /// <param name="axis1">The static axis</param>
    /// <param name="axis2">The moving axis</param>
    /// <param name="snappingThreshold">The snap distance</param>
    /// <returns>True if axis2 should snap to axis1, false otherwise.</returns>
    public static bool ShouldSnap(DiagramAxis axis1, DiagramAxis axis2, double snappingThreshold)
    {
      if (axis1.Orientation == axis2.Orientation)
      {
        // AxisDirection.None matches any direction, while two directed axes must be the same.
        // Orientations must always match.
        if (axis1.Direction == AxisDirection.None || axis2.Direction == AxisDirection.None || axis1.Direction == axis2.Direction)
        {
          // The threshold is inclusive. With positions 100 and 104.5 and a threshold of 5, they
          // snap.
          if (Math.Abs(axis2.Position - axis1.Position) <= snappingThreshold)
            return true;
        }
      }
      return false;
    }

    public static Point GetIntersection(DiagramAxis axis1, DiagramAxis axis2)
    {
      if (axis1.Orientation != axis2.Orientation)
      {
        return new Point() { 
          X = (axis1.Orientation == Orientation.Vertical) ? axis1.Position : axis2.Position,
          Y = (axis2.Orientation == Orientation.Horizontal) ? axis2.Position : axis1.Position
          };
      }
      // Axes with the same orientation give (0,0).
      return new Point();
    }

    public static DiagramAxis[] GetAxesOnPoint(Point point)
    {
      // A horizontal axis takes the point's Y and a vertical one its X. Both use None so they can
      // snap against any direction.
      return new DiagramAxis[2] {
          new DiagramAxis() { Direction = AxisDirection.None, Orientation = Orientation.Horizontal, Position = point.Y },
          new DiagramAxis() { Direction = AxisDirection.None, Orientation = Orientation.Vertical, Position = point.X }
      };
    }
  }
}
