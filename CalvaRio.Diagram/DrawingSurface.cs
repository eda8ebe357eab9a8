/*
 * A canvas that shows one diagram page at a time and caches each built page by its data row, so
 * returning to a page reuses its elements. InitializeServices must run before SetPage, because
 * SetPage reads the SelectionService from ServiceManager. SetPage builds a page on first request
 * through DiagramPageBuilder, sizes the surface from the row, and replaces its only child with
 * that page. AddShape and RefreshDiagram act on the current page, so they need SetPage to have
 * been called first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CalvaRio.Common;
using CalvaRio.Data;
using CalvaRio.Core.Services;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Services;
using System.Data;
using CalvaRio.Diagram.Tools;
using CalvaRio.Diagram.Creators;

namespace CalvaRio.Diagram
{
    /// <summary>
    /// Represents a drawing surface, which contains DiagramPages
    /// </summary>
    public class DrawingSurface : Canvas
    {
        #region Constructor

        public DrawingSurface()
        {
            // Keys are the page row objects themselves, so each data page maps to at most one
            // built page.
            Pages = new Dictionary<PlanDataSet.DiagramPageRow, DiagramPage>();
        }

        #endregion

        #region InitializeServices()

        /// <summary>
        /// Creates necessary services for editing diagram
        /// </summary>
        public void InitializeServices()
        {
            // Register services
            ServiceManager = new ServiceManager();
            // Each service gets the manager and this surface, so services can reach each other and
            // the canvas.
            ServiceManager.RegisterService(new SelectionService(ServiceManager, this));
            ServiceManager.RegisterService(new SnappingService(ServiceManager, this));
            var toolManager = new ToolService(ServiceManager, this);
            ServiceManager.RegisterService(toolManager);
            // Register tools
            toolManager.RegisterTool(new ShapeTool("ProcessTool", new ProcessShapeCreator()));
            toolManager.RegisterTool(new ShapeTool("ConnectionTool", new ConnectionCreator()));
            toolManager.RegisterTool(new ShapeTool("LabelTool", new LabelCreator()));
        }

        public ServiceManager ServiceManager { get; private set; }

        #endregion

        #region SetPage()

        /// <summary>
        /// Sets a page as the current page and displays it
        /// </summary>
        public void SetPage(PlanDataSet.DiagramPageRow dataPage)
        {
            // Create a diagram page from the dataPage
            DiagramPage page;
            // A page is built only once; later calls reuse the cached elements and do not rebuild
            // them from the rows.
            if (!Pages.TryGetValue(dataPage, out page))
            {
                page = new DiagramPage(dataPage);
                DiagramPageBuilder.CreatePage(page);
                Pages.Add(dataPage, page);
            }
            // Set the size of this surface
            this.Width = Utils.GetDouble(dataPage["Width"]);
            this.Height = Utils.GetDouble(dataPage["Height"]);
            // Set selection target page
            CurrentPage = page;
            // Display the page
            ServiceManager.GetService<SelectionService>().TargetPage = page;
            // Only one page is a child at a time; other cached pages stay in Pages but are
            // detached from the surface.
            this.Children.Clear();
            this.Children.Add(page);
        }
        /// <summary>
        /// Creates diagram object from DataRow and adds it to this page
        /// </summary>
        public DiagramShape AddShape(PlanDataSet.ShapeRow shapeRow)
        {
            // The shape is added to CurrentPage, not to the page that shapeRow belongs to.
            DiagramShape shape = DiagramPageBuilder.CreateShape(shapeRow);
            DiagramPageBuilder.AddShapeToPage(shape, CurrentPage);
            return shape;
        }

        /// <summary>
        /// Returns null if the row's page has not been built yet or no shape on it holds this row.
        /// </summary>
        public DiagramShape GetShapeFromShapeRow(PlanDataSet.ShapeRow shapeRow)
        {
            DiagramPage page;
            if (Pages.TryGetValue(shapeRow.DiagramPageRow, out page))
                foreach (DiagramShape shape in page.Shapes)
                    if (shape.Data == shapeRow) return shape;
            return null;
        }

        public DiagramShape GetShapeFromShapeRow(PlanDataSet.ShapeRow shapeRow, out DiagramPage page)
        {
            // TryGetValue leaves page null when the row's page is not cached.
            if (Pages.TryGetValue(shapeRow.DiagramPageRow, out page))
                foreach (DiagramShape shape in page.Shapes)
                    if (shape.Data == shapeRow) return shape;
            return null;
        }
        public Dictionary<PlanDataSet.DiagramPageRow, DiagramPage> Pages { get; private set; }
        public DiagramPage CurrentPage { get; protected set; }

        #endregion

        #region CurrentDataPage

        public PlanDataSet.DiagramPageRow CurrentDataPage
        {
            get
            {
                // Null until SetPage has run.
                if (CurrentPage != null)
                    return CurrentPage.DataPage;
                else return null;
            }
        }

        #endregion

        /// <summary>
        /// Reads the size of the current page row again and asks both the surface and the page to
        /// redraw.
        /// </summary>
        public void RefreshDiagram()
        {
            // Размер листа
            this.Width = Utils.GetDouble(CurrentDataPage["Width"]);
            this.Height = Utils.GetDouble(CurrentDataPage["Height"]);
            // Обновление прорисовки
            this.InvalidateVisual();
            CurrentPage.InvalidateVisual();
        }
    }
}
