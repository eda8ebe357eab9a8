namespace CalvaRio.Diagram.Adorners
{
    /// <summary>
    /// Marks the thumbs that adorners place around a selected shape or connection.
    /// </summary>
    public interface IAdorner
    {
    }
}
