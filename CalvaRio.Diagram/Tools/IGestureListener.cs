using System.Windows.Input;

namespace CalvaRio.Diagram.Tools
{
    /// <summary>
    /// A tool that takes the mouse and key input of the drawing surface while it is active.
    /// </summary>
    public interface IGestureListener
    {
        void MouseDown(MouseEventArgs e);

        void MouseMove(MouseEventArgs e);

        void MouseUp(MouseEventArgs e);

        void KeyDown(KeyEventArgs e);

        void KeyUp(KeyEventArgs e);
    }
}
