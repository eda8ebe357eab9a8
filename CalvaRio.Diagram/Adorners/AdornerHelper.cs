/*
 * Lazily creates resize thumbs for an adorner and picks a resize cursor from the geometry of one
 * or two line figures. Each Create method fills the caller's field through ref and adds the new
 * thumb to the given visual collection, so the field and the collection stay in step. A later call
 * for a field that is already set does nothing.
 */
namespace CalvaRio.Diagram.Adorners
{
    using CalvaRio.Diagram.Core;
	using System;
	using System.Windows.Input;
	using System.Windows.Media;
  
    internal class AdornerHelper
    {
        public static void CreateAnchor(ref AnchorThumb anchor, VisualCollection visualChildren, Cursor cursor)
        {
            // An existing thumb is kept, so repeated calls never add a duplicate visual child.
            if (anchor != null)
            {
                return;
            }

            anchor = new AnchorThumb();
            anchor.Cursor = cursor;
            visualChildren.Add(anchor);
        }

        public static void CreateCorner(ref CornerThumb corner, VisualCollection visualChildren, Cursor cursor)
        {
            if (corner != null)
            {
                return;
            }

            corner = new CornerThumb();
            corner.Cursor = cursor;
            visualChildren.Add(corner);
        }

        public static void CreateMiddle(ref MiddleThumb middle, VisualCollection visualChildren, Cursor cursor)
        {
            if (middle != null)
            {
                return;
            }

            middle = new MiddleThumb();
            middle.Cursor = cursor;
            visualChildren.Add(middle);
        }

        public static Cursor GetCursorForFigure(params LineFigure[] figures)
        {

            if (figures.Length == 1)
            {
                // Equal X means a vertical segment, which resizes sideways; any other single
                // segment gets the vertical cursor.
                if (figures[0].StartPoint.X == figures[0].EndPoint.X)
                {
                    return Cursors.SizeWE;
                }
                else
                {
                    return Cursors.SizeNS;
                }
            }
            else if (figures.Length == 2)
            {
                // Slope from the first figure's start to the second's end, e.g. (0,0) to (10,10)
                // gives k = 1 and SizeNESW. Equal X values give an infinity or NaN, and NaN falls
                // to SizeNWSE.
                double k = (figures[1].EndPoint.Y - figures[0].StartPoint.Y) / (figures[1].EndPoint.X - figures[0].StartPoint.X);

                if (k > 0)
                {
                    return Cursors.SizeNESW;
                }
                else
                {
                    return Cursors.SizeNWSE;
                }
            }

            // Reached for zero or more than two figures.
            throw new ArgumentOutOfRangeException();


        }
    }
}
