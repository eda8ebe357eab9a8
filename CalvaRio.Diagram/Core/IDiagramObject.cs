namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// An object a tool can create on a page: shapes and connections.
    /// </summary>
    public interface IDiagramObject
    {
    }
}
