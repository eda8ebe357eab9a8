namespace CalvaRio.Core.Services
{
    /// <summary>
    /// Marks a class as a service that a ServiceManager can hold and hand back by its type.
    /// </summary>
    public interface IService
    {
    }
}
