using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Creators;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Tools
{
    /// <summary>
    /// Base of the tools registered with the ToolService; the creator makes what the tool draws.
    /// </summary>
    public abstract class Tool
    {
        protected Tool(string name, ICreator contentCreator)
        {
            Name = name;
            ContentCreator = contentCreator;
        }

        public string Name { get; private set; }

        public ICreator ContentCreator { get; private set; }

        /// <summary>
        /// Set when the tool is registered.
        /// </summary>
        public ToolService ToolService { get; internal set; }

        public bool IsActive { get; internal set; }

        public bool IsSuspended { get; set; }

        /// <summary>
        /// Reports an object this tool has added to the current page.
        /// </summary>
        protected void FireShapeCreated(IDiagramObject diagramObject)
        {
            ToolService.RaiseToolShapeCreated(new ToolShapeEventArgs()
            {
                Tool = this,
                DiagramObject = diagramObject,
                Page = ToolService.DrawingSurface.CurrentPage
            });
        }

        /// <summary>
        /// Reports the end of one drawing gesture; the tool is then switched off.
        /// </summary>
        protected void FireCompleted()
        {
            ToolService.RaiseToolCompleted(this);
        }
    }
}
