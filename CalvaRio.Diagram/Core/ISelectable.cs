using System.Windows.Controls;

namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// An object the selection service can select on a page.
    /// </summary>
    public interface ISelectable
    {
        void Select(Canvas parentCanvas);

        void Unselect();
    }
}
