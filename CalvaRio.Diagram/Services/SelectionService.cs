using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using CalvaRio.Core.Services;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Diagram.Services
{
    /// <summary>
    /// Keeps the selected shapes and connections of the target page and reports changes to their
    /// selection and geometry.
    /// </summary>
    public class SelectionService : IService
    {
        private DiagramPage _TargetPage;

        public SelectionService(ServiceManager serviceManager, DrawingSurface drawingSurface)
        {
            ServiceManager = serviceManager;
            DrawingSurface = drawingSurface;
            SelectedObjects = new List<ISelectable>();
            // A tunnelling handler, so a shape is selected (and given its ParentCanvas) before the
            // shape itself starts a drag on the same press.
            DrawingSurface.PreviewMouseLeftButtonDown += DrawingSurface_PreviewMouseLeftButtonDown;
        }

        public ServiceManager ServiceManager { get; private set; }

        public DrawingSurface DrawingSurface { get; private set; }

        public List<ISelectable> SelectedObjects { get; private set; }

        /// <summary>
        /// The page selections are made on. Changing it drops the selection of the previous page.
        /// </summary>
        public DiagramPage TargetPage
        {
            get { return _TargetPage; }
            set
            {
                if (_TargetPage != value)
                    ClearSelection();
                _TargetPage = value;
            }
        }

        public event EventHandler SelectionChanged;
        public event EventHandler<ShapeEventArgs> ShapeGeometryChanged;
        public event EventHandler<ConnectionEventArgs> ConnectionGeometryChanged;

        void Select(ISelectable selectable)
        {
            if (!SelectedObjects.Contains(selectable))
            {
                SelectedObjects.Add(selectable);
                selectable.Select(TargetPage);
            }
        }

        void Unselect(ISelectable selectable)
        {
            if (SelectedObjects.Remove(selectable))
                selectable.Unselect();
        }

        public void ClearSelection()
        {
            if (SelectedObjects.Count == 0)
                return;
            foreach (ISelectable selectable in SelectedObjects.ToArray())
                Unselect(selectable);
            RaiseSelectionChanged();
        }

        void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        public void RaiseShapeGeometryChanged(ShapeEventArgs e)
        {
            if (ShapeGeometryChanged != null)
                ShapeGeometryChanged(this, e);
        }

        public void RaiseConnectionGeometryChanged(ConnectionEventArgs e)
        {
            if (ConnectionGeometryChanged != null)
                ConnectionGeometryChanged(this, e);
        }

        /// <summary>
        /// A press on a shape or connection selects it alone, unless it is already selected (so
        /// the whole selection can be dragged); with Ctrl it is added to or taken from the
        /// selection. A press on empty page clears the selection. Nothing is selected while a
        /// drawing tool is active.
        /// </summary>
        void DrawingSurface_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ToolService tools = ServiceManager.GetService<ToolService>();
            if (TargetPage == null || (tools != null && tools.ActiveTool != null))
                return;

            ISelectable hit = GetSelectableAt(e.OriginalSource as DependencyObject, e.GetPosition(TargetPage));
            bool toggle = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;

            if (hit == null)
            {
                if (!toggle)
                    ClearSelection();
            }
            else if (toggle)
            {
                if (SelectedObjects.Contains(hit))
                    Unselect(hit);
                else
                    Select(hit);
                RaiseSelectionChanged();
            }
            else if (!SelectedObjects.Contains(hit))
            {
                foreach (ISelectable selectable in SelectedObjects.ToArray())
                    Unselect(selectable);
                Select(hit);
                RaiseSelectionChanged();
            }
        }

        /// <summary>
        /// Walks up from the element pressed to the page, so a press inside a shape's template
        /// finds the shape; a thin connection is found by its route instead.
        /// </summary>
        ISelectable GetSelectableAt(DependencyObject source, Point point)
        {
            while (source != null && source != TargetPage)
            {
                if (source is ISelectable && TargetPage.Children.Contains(source as UIElement))
                    return (ISelectable)source;
                source = (source is Visual) ? VisualTreeHelper.GetParent(source) : null;
            }
            return ConnectionHelper.GetConnectionAtPoint(TargetPage, point);
        }
    }
}
