using System;

namespace CalvaRio.Core.Services
{
    /// <summary>
    /// Writes failures to the trace listeners of the program.
    /// </summary>
    public class TraceService : IService
    {
        /// <summary>
        /// Traces the specified exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        public void Trace(Exception exception)
        {
            System.Diagnostics.Trace.TraceError(exception.ToString());
        }

        /// <summary>
        /// Traces the specified message and the exception that goes with it.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        public void Trace(string message, Exception exception)
        {
            System.Diagnostics.Trace.TraceError("{0} {1}", message, exception);
        }
    }
}
