using System.Collections.Generic;
using System.Windows.Controls;
using CalvaRio.Data;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram
{
    /// <summary>
    /// The diagram editor as one control: a scrollable drawing surface with its editing services.
    /// </summary>
    public partial class DiagramControl : UserControl
    {
        public DiagramControl()
        {
            InitializeComponent();
            // Styles are merged after InitializeComponent, so they add to the dictionaries the
            // markup set up.
            Resources.MergedDictionaries.Add(ResourceDictionaries.GetResourceDictionary("Styles"));
            // The services must exist before the first SetPage.
            drawingSurface.InitializeServices();
        }

        public void SetPage(PlanDataSet.DiagramPageRow dataPage)
        {
            drawingSurface.SetPage(dataPage);
        }

        public ToolService ToolService
        {
            // Looked up on each access, so the current service of the surface's manager is always
            // returned.
            get { return drawingSurface.ServiceManager.GetService<ToolService>(); }
        }

        public SelectionService SelectionService
        {
            get { return drawingSurface.ServiceManager.GetService<SelectionService>(); }
        }

        public SnappingService SnappingService
        {
            get { return drawingSurface.ServiceManager.GetService<SnappingService>(); }
        }

        public Dictionary<PlanDataSet.DiagramPageRow, DiagramPage> Pages
        {
            get { return drawingSurface.Pages; }
        }

        public DiagramPage CurrentPage
        {
            get { return drawingSurface.CurrentPage; }
        }

        public DiagramShape GetShapeFromShapeRow(PlanDataSet.ShapeRow shapeRow)
        {
            return drawingSurface.GetShapeFromShapeRow(shapeRow);
        }

        public DiagramShape GetShapeFromShapeRow(PlanDataSet.ShapeRow shapeRow, out DiagramPage page)
        {
            // page receives the diagram page that holds the shape.
            return drawingSurface.GetShapeFromShapeRow(shapeRow, out page);
        }

        public void RefreshDiagram()
        {
            drawingSurface.RefreshDiagram();
        }

        /// <summary>
        /// Drops the selection and any preview a tool left on the surface.
        /// </summary>
        public void CleanDiagram()
        {
            // The selection is cleared before the previews are removed.
            SelectionService.ClearSelection();
            // The loop walks backwards so that a preview removed from Children does not shift the
            // indices still to be visited. The current page is the one child that is kept.
            for (int i = drawingSurface.Children.Count - 1; i >= 0; i--)
                if (drawingSurface.Children[i] != CurrentPage)
                    ToolService.RemovePreview(drawingSurface.Children[i]);
        }
    }
}
