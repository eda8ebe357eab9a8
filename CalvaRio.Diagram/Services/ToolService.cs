using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CalvaRio.Core.Services;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Tools;

namespace CalvaRio.Diagram.Services
{
    /// <summary>
    /// Holds the drawing tools, passes the surface's mouse and key input to the active one, and
    /// adds and removes the elements of the current page.
    /// </summary>
    public class ToolService : IService
    {
        public ToolService(ServiceManager serviceManager, DrawingSurface drawingSurface)
        {
            ServiceManager = serviceManager;
            DrawingSurface = drawingSurface;
            Tools = new List<Tool>();
            // Tunnelling handlers: a tool that handles the press keeps it from the shape under it.
            DrawingSurface.PreviewMouseLeftButtonDown += DrawingSurface_PreviewMouseLeftButtonDown;
            DrawingSurface.PreviewMouseMove += DrawingSurface_PreviewMouseMove;
            DrawingSurface.PreviewMouseLeftButtonUp += DrawingSurface_PreviewMouseLeftButtonUp;
            DrawingSurface.PreviewKeyDown += DrawingSurface_PreviewKeyDown;
            DrawingSurface.PreviewKeyUp += DrawingSurface_PreviewKeyUp;
        }

        public ServiceManager ServiceManager { get; private set; }

        public DrawingSurface DrawingSurface { get; private set; }

        List<Tool> Tools { get; set; }

        /// <summary>
        /// The tool that is switched on, or null when the surface is in selection mode.
        /// </summary>
        public Tool ActiveTool
        {
            get { return Tools.FirstOrDefault(t => t.IsActive); }
        }

        public event EventHandler<ToolEventArgs> ToolActivated;
        public event EventHandler<ToolEventArgs> ToolCompleted;
        public event EventHandler<ToolEventArgs> ToolDeactivated;
        public event EventHandler<ToolShapeEventArgs> ToolShapeCreated;

        public void RegisterTool(Tool tool)
        {
            tool.ToolService = this;
            Tools.Add(tool);
        }

        /// <summary>
        /// Switches the named tool on; the selection is dropped, as the tool now takes the presses.
        /// </summary>
        public void ActivateTool(string name)
        {
            Tool tool = Tools.FirstOrDefault(t => t.Name == name);
            if (tool == null || tool.IsActive)
                return;
            SelectionService selection = ServiceManager.GetService<SelectionService>();
            if (selection != null)
                selection.ClearSelection();
            tool.IsActive = true;
            if (ToolActivated != null)
                ToolActivated(this, new ToolEventArgs() { Tool = tool });
        }

        public void DeactivateAll()
        {
            foreach (Tool tool in Tools.Where(t => t.IsActive).ToArray())
                DeactivateTool(tool);
        }

        void DeactivateTool(Tool tool)
        {
            tool.IsActive = false;
            if (ToolDeactivated != null)
                ToolDeactivated(this, new ToolEventArgs() { Tool = tool });
        }

        internal void RaiseToolCompleted(Tool tool)
        {
            if (ToolCompleted != null)
                ToolCompleted(this, new ToolEventArgs() { Tool = tool });
            DeactivateTool(tool);
        }

        internal void RaiseToolShapeCreated(ToolShapeEventArgs e)
        {
            if (ToolShapeCreated != null)
                ToolShapeCreated(this, e);
        }

        /// <summary>
        /// Adds a shape or connection to the current page, in both the page's lists and its
        /// children.
        /// </summary>
        public void AddElement(UIElement element)
        {
            DiagramPage page = DrawingSurface.CurrentPage;
            if (element is DiagramShape)
                page.Shapes.Add((DiagramShape)element);
            else if (element is Connection)
                page.Connections.Add((Connection)element);
            page.Children.Add(element);
        }

        public void RemoveElement(UIElement element)
        {
            RemoveElement(element, DrawingSurface.CurrentPage);
        }

        /// <summary>
        /// Takes a shape or connection off the page, unselected, and detaches the connections
        /// between it and the shapes it was joined to.
        /// </summary>
        public void RemoveElement(UIElement element, DiagramPage page)
        {
            SelectionService selection = ServiceManager.GetService<SelectionService>();
            if (selection != null && element is ISelectable && selection.SelectedObjects.Contains((ISelectable)element))
            {
                selection.SelectedObjects.Remove((ISelectable)element);
                ((ISelectable)element).Unselect();
            }
            if (element is DiagramShape)
            {
                DiagramShape shape = (DiagramShape)element;
                page.Shapes.Remove(shape);
                foreach (Connector connector in shape.Connectors.ToArray())
                {
                    if (connector.IsStart && connector.Connection.StartShape == shape)
                        connector.Connection.StartShape = null;
                    else if (!connector.IsStart && connector.Connection.EndShape == shape)
                        connector.Connection.EndShape = null;
                    shape.RemoveConnector(connector.Connection, connector.IsStart);
                }
            }
            else if (element is Connection)
            {
                Connection connection = (Connection)element;
                page.Connections.Remove(connection);
                if (connection.StartShape != null)
                    connection.StartShape.RemoveConnector(connection, true);
                if (connection.EndShape != null)
                    connection.EndShape.RemoveConnector(connection, false);
            }
            page.Children.Remove(element);
        }

        /// <summary>
        /// Previews sit on the surface above the page, outside the page's lists.
        /// </summary>
        public void AddPreview(UIElement preview)
        {
            if (preview != null)
                DrawingSurface.Children.Add(preview);
        }

        public void RemovePreview(UIElement preview)
        {
            DrawingSurface.Children.Remove(preview);
        }

        IGestureListener ActiveListener
        {
            get { return ActiveTool as IGestureListener; }
        }

        void DrawingSurface_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ActiveListener != null && DrawingSurface.CurrentPage != null)
            {
                ActiveListener.MouseDown(e);
                // The surface keeps the mouse until the release, even outside its bounds.
                if (e.Handled)
                    DrawingSurface.CaptureMouse();
            }
        }

        void DrawingSurface_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (ActiveListener != null)
                ActiveListener.MouseMove(e);
        }

        void DrawingSurface_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            IGestureListener listener = ActiveListener;
            if (DrawingSurface.IsMouseCaptured)
                DrawingSurface.ReleaseMouseCapture();
            if (listener != null)
                listener.MouseUp(e);
        }

        void DrawingSurface_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (ActiveListener != null)
                ActiveListener.KeyDown(e);
        }

        void DrawingSurface_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveListener != null)
                ActiveListener.KeyUp(e);
        }
    }
}
