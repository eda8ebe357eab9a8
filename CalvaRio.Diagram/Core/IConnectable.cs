namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// An object connections can be attached to.
    /// </summary>
    public interface IConnectable
    {
    }
}
