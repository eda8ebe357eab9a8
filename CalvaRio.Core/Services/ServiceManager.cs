using System.Collections.Generic;

namespace CalvaRio.Core.Services
{
    /// <summary>
    /// Holds the services of a program, a session or a drawing, and hands each back by its type.
    /// </summary>
    public class ServiceManager
    {
        private readonly List<IService> services = new List<IService>();

        static ServiceManager()
        {
            // The program registers its services here at start.
            Global = new ServiceManager();
        }

        /// <summary>
        /// Gets the program-wide service manager.
        /// </summary>
        public static ServiceManager Global { get; private set; }

        /// <summary>
        /// Gets the trace service of the program-wide manager.
        /// </summary>
        public static TraceService Trace
        {
            get
            {
                return Global.GetService<TraceService>();
            }
        }

        /// <summary>
        /// Registers the specified service.
        /// </summary>
        /// <param name="service">The service.</param>
        public void RegisterService(IService service)
        {
            this.services.Add(service);
        }

        /// <summary>
        /// Gets the first registered service of the specified type.
        /// </summary>
        /// <typeparam name="T">The service type.</typeparam>
        /// <returns>The service, or null when none of that type is registered.</returns>
        public T GetService<T>() where T : class, IService
        {
            foreach (IService service in this.services)
            {
                T found = service as T;
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
