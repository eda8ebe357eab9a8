using System;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Services
{
    /// <summary>
    /// Carries a connection whose route or ends changed and the page it is on.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        public Connection Connection { get; set; }
        public DiagramPage Page { get; set; }
    }
}
