using System;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Services
{
    /// <summary>
    /// Carries a shape whose geometry changed and the page it is on.
    /// </summary>
    public class ShapeEventArgs : EventArgs
    {
        public DiagramShape Shape { get; set; }
        public DiagramPage Page { get; set; }
    }
}
