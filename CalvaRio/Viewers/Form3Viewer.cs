/*
 * Shows a plan's processes and hazards in grids next to a diagram, and writes edits made on the
 * diagram back into the plan's data rows. InitializeViewer fills the hazard type lookup, builds
 * the diagram only when the host is not the fallback panel, and binds the process grid. The
 * diagram's tool and selection events turn new shapes and connections, and changed connection
 * geometry, into Session.Plan rows. New rows are marked through Plan.ChangeTracking.SetAdded, and
 * edits are bracketed by BeginEdit and EndEdit. They also set menu check states through PlanWindow
 * commands and focus the matching process row. RefreshViewer rebinds the grids and, while the host
 * has no child, attaches the diagram on a later idle pass.
 */
using CalvaRio.Common;
using CalvaRio.Data;
using CalvaRio.Diagram;
using CalvaRio.Diagram.Core;
using CalvaRio.Diagram.Services;
using CalvaRio.SharedData;
using System;
using System.Data;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Linq;

namespace CalvaRio.Viewers
{
    public partial class Form3Viewer : Viewer
    {
        private System.ComponentModel.IContainer components;
        // The diagram's ElementHost; where WPF cannot load, the plain panel CreateHost gives instead.
        // Typed Control: a field of a type that cannot load keeps the whole viewer from loading.
        private System.Windows.Forms.Control host;
        private DevExpress.XtraGrid.GridControl hazardsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView hazardsView;
        private DevExpress.XtraGrid.Columns.GridColumn colHazardType;
        /// <summary>
        /// Lookup editor for the hazard type column; InitializeViewer sets its data source to the
        /// ID and Name table it builds.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit hazardTypesLookupEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colHazardName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit wordWrapHazards;
        private DevExpress.XtraGrid.Columns.GridColumn colHazardControlledAt;
        private DevExpress.XtraGrid.Columns.GridColumn colEditHazard;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit editHazardButtonEdit;
        private DevExpress.XtraGrid.GridControl processesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView processesView;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessName;
        private DevExpress.XtraBars.Docking.DockManager dock;
        private DevExpress.XtraBars.Docking.DockPanel processesDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer processesContainer;
        private DevExpress.XtraBars.Docking.DockPanel hazardsDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer hazardsContainer;
        /// <summary>
        /// Disabled by InitializeViewer when the licence is a demonstration licence.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel onlineProcessesDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer onlineProcessesContainer;
        private DevExpress.XtraEditors.PanelControl onlineSearchPanel;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.LabelControl onlineCatalogueLabel;
        private DevExpress.XtraGrid.GridControl onlineProcessesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView onlineProcessesView;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlineCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlineProcessName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit onlineWordWrap;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlineHazards;
        private DevExpress.XtraEditors.PanelControl onlineButtonsPanel;
        private DevExpress.XtraEditors.SimpleButton clearSearchButton;
        private DevExpress.XtraEditors.SimpleButton addSearchButton;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.PopupMenu processPopupMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanType;
        private DevExpress.XtraEditors.CheckEdit searchPlanTypeOnlyCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processNameButtonEdit;
        private DevExpress.XtraEditors.TextEdit quickFilter;
        private DevExpress.XtraEditors.LabelControl quickFilterLabel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem onlineSyncButtonItem;
        private DevExpress.XtraBars.BarButtonItem editProcessButtonItem;
        private DevExpress.XtraBars.BarButtonItem addHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem editHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeHazardButtonItem;
        private DevExpress.XtraBars.PopupMenu hazardsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem duplicateHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteProcessButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.Utils.ToolTipController controlledAtToolTipController;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem cutHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem pasteHazardButtonItem;
        private DevExpress.XtraBars.BarButtonItem menu_ViewAdditionalHazards;
        private DevExpress.XtraBars.BarButtonItem onlineSyncHazardButtonItem;

        /// <summary>
        /// Initialize a new instance of the <see cref="Form3Viewer"/> class.
        /// </summary>
        public Form3Viewer()
        {
            // Creates the controls only; the grid data sources and the diagram are set later, in
            // InitializeViewer.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the Diagram; null where WPF cannot load (see CreateHost).
        /// </summary>
        public DiagramControl Diagram
        {
            // The setter only accepts a DiagramControl, so this cast cannot fail; it returns null
            // until InitializeDiagram has run.
            get { return (DiagramControl)diagram; }
            private set { diagram = value; }
        }

        // Typed object for the same reason as host; the code that runs without WPF tests this field,
        // since a method that names a diagram member cannot be compiled there.
        private object diagram;

        /// <summary>
        /// Initializes the viewer.
        /// </summary>
        public override void InitializeViewer()
        {
            // The base viewer is initialized first; the code below reads Session.Plan and
            // Session.License.
            base.InitializeViewer();

            // Maps each stored integer hazard type to a display name, so the grid can show a name
            // for the value it holds.
            DataTable hazardTypes = new DataTable();
            hazardTypes.Columns.Add("ID", typeof(int));
            hazardTypes.Columns.Add("Name");
            // ID 0 has an empty name, so a hazard whose type is 0 shows a blank cell instead of an
            // unknown value.
            hazardTypes.Rows.Add( 0,  String.Empty);
            hazardTypes.Rows.Add( 1, Session.Plan.GetResource("HazardBiological"));
            hazardTypes.Rows.Add( 2, Session.Plan.GetResource("HazardChemical"));
            hazardTypes.Rows.Add( 3, Session.Plan.GetResource("HazardPhysicalMetalAndNonMetal"));
            // ID 5 is added before ID 4, and an unsorted DataView lists rows in the order they
            // were added. This changes only where each entry appears in the list. The value saved
            // is the ID, so a hazard stored with type 4 still shows the non-metal name.
            hazardTypes.Rows.Add( 5, Session.Plan.GetResource("HazardPhysicalMetal"));
            hazardTypes.Rows.Add( 4, Session.Plan.GetResource("HazardPhysicalNonMetal"));
            // Wrapped in a DataView because the lookup reads its rows through a view.
            hazardTypesLookupEdit.DataSource = new DataView(hazardTypes);

            // Only an ElementHost takes the diagram; the panel that stands in where WPF cannot load
            // leaves the diagram area empty.
            if (!(host is System.Windows.Forms.Panel))
            {
                // Skipping this leaves diagram null, and every later diagram step tests that field
                // before it touches the host.
                InitializeDiagram();
            }

            // Sorts by Index, then SubIndex, then Name, and shows current rows only, so deleted
            // processes drop out. Example: Index 1 SubIndex 2 comes before Index 2 SubIndex 0.
            processesGrid.DataSource = new DataView(Session.Plan.Process, null, "Index, SubIndex, Name", DataViewRowState.CurrentRows);
            if (Session.License.Type == CalvaRio.SharedData.LicenseType.Demonstration)
            {
                // Demonstration licences cannot use the online process catalogue panel.
                onlineProcessesDockPanel.Enabled = false;
            }
        }

        /// <summary>
        /// Creates the diagram, shows the first page and subscribes the handlers that keep the
        /// menus and data rows in step with diagram edits. InitializeViewer calls it only when the
        /// host is not a Panel.
        /// </summary>
        private void InitializeDiagram()
        {
            Diagram = new DiagramControl();
            Diagram.PreviewMouseDown += Diagram_PreviewMouseDown;
            Diagram.PreviewKeyDown += Diagram_PreviewKeyDown;
            // The page is the row returned for no filter and an ascending Index sort. When no row
            // comes back, "as" yields null and the diagram is left without a page.
            PlanDataSet.DiagramPageRow page = Common.Utils.SelectSingleRow(
                Session.Plan.DiagramPage, null, "Index ASC") as PlanDataSet.DiagramPageRow;
            if (page != null)
            {
                Diagram.SetPage(page);
            }

            // Tool events update the menu check marks, and ToolShapeCreated writes new objects
            // into the plan tables.
            Diagram.ToolService.ToolActivated += ToolService_ToolActivated;
            Diagram.ToolService.ToolCompleted += ToolService_ToolCompleted;
            Diagram.ToolService.ToolShapeCreated += ToolService_ToolShapeCreated;
            Diagram.ToolService.ToolDeactivated += ToolService_ToolDeactivated;
            // Selection changes drive the process grid's focus, and geometry changes are written
            // back to connection rows.
            Diagram.SelectionService.SelectionChanged += SelectionService_SelectionChanged;
            Diagram.SelectionService.ShapeGeometryChanged += SelectionService_ShapeGeometryChanged;
            Diagram.SelectionService.ConnectionGeometryChanged += SelectionService_ConnectionGeometryChanged;
        }

        /// <summary>
        /// Refreshes the viewer.
        /// </summary>
        public override void RefreshViewer()
        {
            base.RefreshViewer();
            // Re-reads the bound views so that rows added or changed in Session.Plan appear in
            // both grids.
            processesGrid.RefreshDataSource();
            hazardsGrid.RefreshDataSource();
            host.Refresh();
            // diagram is tested first. When WPF cannot load, host is a Panel, and IsHostEmpty's
            // cast to ElementHost would throw. The short-circuit stops it from being reached.
            if (diagram != null && IsHostEmpty())
            {
                // The diagram is not put into the host here; Application_Idle does that on a later
                // idle pass.
                Application.Idle += Application_Idle;
            }
        }

        /// <summary>
        /// Runs on idle passes until it finds the host empty with a diagram ready. It then sets the
        /// child and removes itself.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            if (host != null && IsHostEmpty() && Diagram != null)
            {
                // A failure while setting the child is swallowed and the handler is still removed.
                // The next attempt comes only when RefreshViewer again finds the host empty.
                try
                {
                    ((System.Windows.Forms.Integration.ElementHost)host).Child = Diagram;
                }
                catch
                {
                }
                Application.Idle -= Application_Idle;
            }
        }

        private bool IsHostEmpty()
        {
            // Casts host to ElementHost, so callers must first make sure the diagram exists. That
            // only happens when host is not the fallback panel.
            return ((System.Windows.Forms.Integration.ElementHost)host).Child == null;
        }

        /// <summary>
        /// Synchronizes the underlying XML with the changes that were made to the Diagram.
        /// </summary>
        [Obsolete]
        private void UpdateDiagramSource()
        {
            // Refreshes first so the grids and host are current before the rows are rewritten.
            RefreshViewer();

            // Clears the stored thumbnail on each page row that the diagram holds.
            foreach (var pair in Diagram.Pages)
            {
                pair.Key["Thumbnail"] = DBNull.Value;
            }

            // Update shapes
            foreach (DataRow item in Session.Plan.Shape.Select())
            {
                // Select() with no arguments returns an array of the current rows, so deleted
                // shape rows are skipped and the loop is unaffected by the edits it makes. Each
                // row is bracketed by BeginEdit and EndEdit, even when no shape is drawn for it.
                PlanDataSet.ShapeRow shapeRow = (PlanDataSet.ShapeRow)item;
                Plan.ChangeTracking.BeginEdit(shapeRow);
                DiagramShape shape = Diagram.GetShapeFromShapeRow(shapeRow);
                if (shape != null)
                {
                    shapeRow.X = Canvas.GetLeft(shape);
                    shapeRow.Y = Canvas.GetTop(shape);

                    // A size below the minimum leaves the stored value as it was. Example: a shape
                    // not yet laid out has ActualWidth 0, and with MinWidth 20 its row keeps its
                    // old width.
                    if (shape.ActualWidth >= shape.MinWidth)
                    {
                        shapeRow.Width = shape.ActualWidth;
                    }

                    if (shape.ActualHeight >= shape.MinHeight)
                    {
                        shapeRow.Height = shape.ActualHeight;
                    }
                }
                Plan.ChangeTracking.EndEdit(shapeRow);
            }

            // Update connections
            foreach (Connection connection in Diagram.CurrentPage.Connections)
            {
                // A connection with fewer than two points is skipped entirely, with no edit
                // bracket.
                if (connection.GetPoints().Count >= 2)
                {
                    PlanDataSet.ConnectionRow connectionRow = connection.Data as PlanDataSet.ConnectionRow;
                    // Names the relation to the connection's point rows, which the body below
                    // deletes and re-adds.
                    Plan.ChangeTracking.BeginEdit(connectionRow, @"FK_Connection_ConnectionPoint");
                    // A deleted row's fields cannot be written, so such rows get only the
                    // BeginEdit and EndEdit pair.
                    if (connectionRow.RowState != DataRowState.Deleted && connectionRow.RowState != DataRowState.Detached)
                    {
                        if (connection.StartShape != null)
                        {
                            // An endpoint is linked only while its shape row is still live. If the
                            // shape row is gone, the connection keeps its old start fields.
                            PlanDataSet.ShapeRow shapeRow = Common.Utils.GetDataRow(connection.StartShape.Data) as PlanDataSet.ShapeRow;
                            if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                            {
                                connectionRow.StartShapeRow = shapeRow;
                                // The second argument is true for the start end and false for the
                                // end. When no connector is found, only the shape link is updated.
                                Connector connector = connection.StartShape.GetConnector(connection, true);
                                if (connector != null)
                                {
                                    connectionRow.StartEdge = (int)connector.Edge;
                                    connectionRow.StartPercent = connector.Percent;
                                    connectionRow.StartLocationX = connector.Location.X;
                                    connectionRow.StartLocationY = connector.Location.Y;
                                }
                            }
                        }

                        if (connection.EndShape != null)
                        {
                            PlanDataSet.ShapeRow shapeRow = Common.Utils.GetDataRow(connection.EndShape.Data) as PlanDataSet.ShapeRow;
                            if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                            {
                                connectionRow.EndShapeRow = shapeRow;
                                Connector connector = connection.EndShape.GetConnector(connection, false);
                                if (connector != null)
                                {
                                    connectionRow.EndEdge = (int)connector.Edge;
                                    connectionRow.EndPercent = connector.Percent;
                                    connectionRow.EndLocationX = connector.Location.X;
                                    connectionRow.EndLocationY = connector.Location.Y;
                                }
                            }
                        }

                        connectionRow.ArrowAngle = connection.ArrowAngle;
                        connectionRow.ArrowDirection = (int)connection.ArrowDirection;
                        connectionRow.ArrowLength = connection.ArrowLength;

                        // Points are replaced as a whole: the old point rows are deleted, then one
                        // row is added per point in drawing order. Example: a connection reduced
                        // from 3 points to 2 ends up with 2 current point rows.
                        PlanDataSet.ConnectionPointRow[] rows = connectionRow.GetConnectionPointRows();
                        foreach (PlanDataSet.ConnectionPointRow item in rows)
                        {
                            item.Delete();
                        }

                        foreach (System.Windows.Point point in connection.GetPoints())
                        {
                            Session.Plan.ConnectionPoint.AddConnectionPointRow(connectionRow, point.X, point.Y);
                        }
                    }
                    Plan.ChangeTracking.EndEdit(connectionRow);
                }
            }
        }

        private void ToolService_ToolActivated(object sender, ToolEventArgs e)
        {
            // Checks the menu entry of the activated tool and unchecks the other two. An unknown
            // tool name changes none of the three.
            if (e.Tool.Name == "ProcessTool")
            {
                PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form3.ProcessTool");
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ConnectionTool");
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.LabelTool");
            }
            else if (e.Tool.Name == "ConnectionTool")
            {
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ProcessTool");
                PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form3.ConnectionTool");
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.LabelTool");
            }
            else if (e.Tool.Name == "LabelTool")
            {
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ProcessTool");
                PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ConnectionTool");
                PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form3.LabelTool");
            }
            // Runs for every tool, so activating any tool clears the selection tool's check mark.
            PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.SelectionTool");
        }

        /// <summary>
        /// Subscribed in InitializeDiagram; nothing happens when a tool completes.
        /// </summary>
        private void ToolService_ToolCompleted(object sender, ToolEventArgs e)
        {
        }

        /// <summary>
        /// Creates plan rows for a shape or connection that a tool has just drawn. Other diagram
        /// objects get no row.
        /// </summary>
        private void ToolService_ToolShapeCreated(object sender, ToolShapeEventArgs e)
        {
            if (e.DiagramObject is DiagramShape)
            {
                DiagramShape shape = e.DiagramObject as DiagramShape;

                PlanDataSet.ShapeRow shapeRow = Session.Plan.Shape.NewShapeRow();
                // The row belongs to the page the object was drawn on.
                shapeRow.DiagramPageRow = e.Page.DataPage;
                if (shape is ProcessShape)
                {
                    // A process shape gets a new process row that the shape row then points to; a
                    // label shape gets only default text.
                    PlanDataSet.ProcessRow processRow = Session.Plan.Process.NewProcessRow();
                    processRow.Name = Session.Plan.GetResource("NewProcess");
                    // Places the new process after the last one. Example: existing indexes 1, 2
                    // and 5 give 6.
                    processRow.Index = Common.Utils.GetInt32(Session.Plan.Process.Compute(@"MAX(Index)", null)) + 1;
                    Session.Plan.Process.AddProcessRow(processRow);
                    // Marked as added only after it is in the table.
                    Plan.ChangeTracking.SetAdded(processRow);
                    processRow.ApplyPlanChanges();
                    shapeRow.ProcessRow = processRow;
                }
                else if (shape is LabelShape)
                {
                    shapeRow.Text = Session.Plan.GetResource("NewLabel");
                }
                // Data holds the row itself, which other handlers cast back. DataContext gets a
                // proxy, which is what WPF bindings on the shape read.
                shape.Data = shapeRow;
                shape.DataContext = new ShapeRowProxy(shapeRow);
                Session.Plan.Shape.AddShapeRow(shapeRow);
                // The position comes from the shape's Canvas Left and Top values.
                shapeRow.X = Canvas.GetLeft(shape);
                shapeRow.Y = Canvas.GetTop(shape);
                // Uses Width rather than ActualWidth. An unset WPF Width is NaN, and NaN >=
                // MinWidth is false, so the column keeps its default.
                if (shape.Width >= shape.MinWidth)
                {
                    shapeRow.Width = shape.Width;
                }
                if (shape.Height >= shape.MinHeight)
                {
                    shapeRow.Height = shape.Height;
                }
                // Marked as added last, once the process link, position and size are all set.
                Plan.ChangeTracking.SetAdded(shapeRow);
            }
            else if (e.DiagramObject is Connection)
            {
                Connection connection = e.DiagramObject as Connection;

                // Added to its table before the endpoints and points are written; the point rows
                // below refer to it.
                PlanDataSet.ConnectionRow connectionRow = Session.Plan.Connection.NewConnectionRow();
                connectionRow.DiagramPageRow = e.Page.DataPage;
                connection.Data = connectionRow;
                connection.DataContext = new ConnectionRowProxy(connectionRow);
                Session.Plan.Connection.AddConnectionRow(connectionRow);

                // The endpoint rules are the same as for an existing connection: only live shape
                // rows are linked, and connector details are written only when a connector is
                // found.
                if (connection.StartShape != null)
                {
                    PlanDataSet.ShapeRow shapeRow = Utils.GetDataRow(connection.StartShape.Data) as PlanDataSet.ShapeRow;
                    if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                    {
                        connectionRow.StartShapeRow = shapeRow;
                        Connector connector = connection.StartShape.GetConnector(connection, true);
                        if (connector != null)
                        {
                            connectionRow.StartEdge = (int)connector.Edge;
                            connectionRow.StartPercent = connector.Percent;
                            connectionRow.StartLocationX = connector.Location.X;
                            connectionRow.StartLocationY = connector.Location.Y;
                        }
                    }
                }

                if (connection.EndShape != null)
                {
                    PlanDataSet.ShapeRow shapeRow = Utils.GetDataRow(connection.EndShape.Data) as PlanDataSet.ShapeRow;
                    if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                    {
                        connectionRow.EndShapeRow = shapeRow;
                        Connector connector = connection.EndShape.GetConnector(connection, false);
                        if (connector != null)
                        {
                            connectionRow.EndEdge = (int)connector.Edge;
                            connectionRow.EndPercent = connector.Percent;
                            connectionRow.EndLocationX = connector.Location.X;
                            connectionRow.EndLocationY = connector.Location.Y;
                        }
                    }
                }

                connectionRow.ArrowAngle = connection.ArrowAngle;
                connectionRow.ArrowDirection = (int)connection.ArrowDirection;
                connectionRow.ArrowLength = connection.ArrowLength;

                // A connection row that was just created has no point rows yet, so this deletes
                // nothing. The points are then written as in the geometry handler.
                PlanDataSet.ConnectionPointRow[] rows = connectionRow.GetConnectionPointRows();
                foreach (PlanDataSet.ConnectionPointRow item in rows)
                {
                    item.Delete();
                }

                foreach (System.Windows.Point point in connection.GetPoints())
                {
                    Session.Plan.ConnectionPoint.AddConnectionPointRow(connectionRow, point.X, point.Y);
                }

                // Marked as added only after its endpoints, arrow and points are stored.
                Plan.ChangeTracking.SetAdded(connectionRow);
            }
        }

        private void ToolService_ToolDeactivated(object sender, ToolEventArgs e)
        {
            // Undoes what ToolService_ToolActivated checked, leaving only the selection tool
            // checked.
            PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ProcessTool");
            PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.ConnectionTool");
            PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form3.LabelTool");
            PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form3.SelectionTool");
        }

        /// <summary>
        /// Focuses the process grid on the first selected process shape that is linked to a live
        /// process. With none, it clears the grid's focus.
        /// </summary>
        private void SelectionService_SelectionChanged(object sender, EventArgs e)
        {
            bool found = false;
            foreach (ISelectable selectedObject in Diagram.SelectionService.SelectedObjects)
            {
                if (selectedObject is ProcessShape)
                {
                    ProcessShape shape = selectedObject as ProcessShape;
                    PlanDataSet.ShapeRow shapeRow = shape.Data as PlanDataSet.ShapeRow;
                    // The shape row must still be live and must point to a process, since the grid
                    // only holds process rows.
                    if (shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached && !shapeRow.IsProcessIDNull())
                    {
                        PlanDataSet.ProcessRow processRow = ((PlanDataSet.ShapeRow)shape.Data).ProcessRow;
                        // Turns the process row's record index in the grid's DataView into a grid
                        // row handle.
                        int index = processesView.GetRowHandle(Common.Utils.GetDataRowViewRecordIndex(processesGrid.DataSource as DataView, processRow));
                        // When that row is already focused, moving the focus changes nothing, so
                        // the hazard view is updated for the process directly.
                        if (processesView.FocusedRowHandle != index)
                        {
                            processesView.FocusedRowHandle = index;
                        }
                        else
                        {
                            UpdateHazardView(processRow);
                        }

                        found = true;
                        // Only the first matching shape counts; other selected shapes are ignored.
                        break;
                    }
                }
            }

            if (!found)
            {
                processesView.ClearSelection();
                // Int32.MinValue is the grid's invalid row handle, so no process row stays
                // focused.
                processesView.FocusedRowHandle = Int32.MinValue;
            }
        }

        private void SelectionService_ConnectionGeometryChanged(object sender, ConnectionEventArgs e)
        {
            // A connection with fewer than two points is not written back.
            if (e.Connection.GetPoints().Count >= 2)
            {
                PlanDataSet.ConnectionRow connectionRow = e.Connection.Data as PlanDataSet.ConnectionRow;
                // Also names the relation to the connection's property rows, although no property
                // rows are changed here.
                Plan.ChangeTracking.BeginEdit(connectionRow, @"FK_Connection_ConnectionPoint", 
                    @"FK_Connection_ConnectionProperty");
                // The write-back matches UpdateDiagramSource for one connection: it sets the live
                // endpoints, connector details and arrow values, then replaces all point rows.
                if (connectionRow.RowState != DataRowState.Deleted && connectionRow.RowState != DataRowState.Detached)
                {
                    if (e.Connection.StartShape != null)
                    {
                        PlanDataSet.ShapeRow shapeRow = Common.Utils.GetDataRow(e.Connection.StartShape.Data) as PlanDataSet.ShapeRow;
                        if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                        {
                            connectionRow.StartShapeRow = shapeRow;
                            Connector connector = e.Connection.StartShape.GetConnector(e.Connection, true);
                            if (connector != null)
                            {
                                connectionRow.StartEdge = (int)connector.Edge;
                                connectionRow.StartPercent = connector.Percent;
                                connectionRow.StartLocationX = connector.Location.X;
                                connectionRow.StartLocationY = connector.Location.Y;
                            }
                        }
                    }

                    if (e.Connection.EndShape != null)
                    {
                        PlanDataSet.ShapeRow shapeRow = Common.Utils.GetDataRow(e.Connection.EndShape.Data) as PlanDataSet.ShapeRow;
                        if (shapeRow != null && shapeRow.RowState != DataRowState.Deleted && shapeRow.RowState != DataRowState.Detached)
                        {
                            connectionRow.EndShapeRow = shapeRow;
                            Connector connector = e.Connection.EndShape.GetConnector(e.Connection, false);
                            if (connector != null)
                            {
                                connectionRow.EndEdge = (int)connector.Edge;
                                connectionRow.EndPercent = connector.Percent;
                                connectionRow.EndLocationX = connector.Location.X;
                                connectionRow.EndLocationY = connector.Location.Y;
                            }
                        }
                    }

                    connectionRow.ArrowAngle = e.Connection.ArrowAngle;
                    connectionRow.ArrowDirection = (int)e.Connection.ArrowDirection;
                    connectionRow.ArrowLength = e.Connection.ArrowLength;

                    // Old point rows are deleted before the current points are added, so the
                    // stored points match the drawn line exactly.
                    PlanDataSet.ConnectionPointRow[] rows = connectionRow.GetConnectionPointRows();
                    foreach (PlanDataSet.ConnectionPointRow item in rows)
                    {
                        item.Delete();
                    }

                    foreach (System.Windows.Point point in e.Connection.GetPoints())
                    {
                        Session.Plan.ConnectionPoint.AddConnectionPointRow(connectionRow, point.X, point.Y);
                    }
                }
                // EndEdit runs even for a deleted row, pairing every BeginEdit made above.
                Plan.ChangeTracking.EndEdit(connectionRow);
            }
        }
    }
}
