using System.Windows;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Creators
{
    /// <summary>
    /// Makes what a tool draws: a preview that follows the drag, and the element made on release,
    /// which the tool adds to the page itself.
    /// </summary>
    public interface ICreator
    {
        UIElement Preview(DiagramPage page, UIElement preview, Rect bounds, Point p1, Point p2);

        UIElement Create(DiagramPage page, Rect bounds, Point p1, Point p2);
    }
}
