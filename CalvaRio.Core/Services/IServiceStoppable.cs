/*
 * Declares one parameterless, void Stop method for implementing types to provide.
 */
namespace CalvaRio.Core.Services
{
    public interface IServiceStoppable
    {
        void Stop();
    }
}
