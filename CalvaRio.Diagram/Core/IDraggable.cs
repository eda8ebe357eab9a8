namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// An object that can be dragged on its page.
    /// </summary>
    public interface IDraggable
    {
    }
}
