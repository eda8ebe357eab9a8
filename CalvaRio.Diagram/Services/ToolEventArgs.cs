using System;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Tools;

namespace CalvaRio.Diagram.Services
{
    public class ToolEventArgs : EventArgs
    {
        public Tool Tool { get; set; }
    }

    /// <summary>
    /// Carries the object a tool has just added and the page it was drawn on.
    /// </summary>
    public class ToolShapeEventArgs : ToolEventArgs
    {
        public IDiagramObject DiagramObject { get; set; }
        public DiagramPage Page { get; set; }
    }
}
