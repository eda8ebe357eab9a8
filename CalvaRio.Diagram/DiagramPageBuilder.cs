/*
 * Turns the data rows of one diagram page into WPF elements on that page. Each shape row becomes a
 * process or label element, placed and sized on the canvas. Each connection row then becomes a
 * line whose ends attach to shapes that were already built. Shapes must come first, because a
 * connection finds its ends by searching page.Shapes for the element whose Data is the
 * connection's start or end row. Every element goes both into the page's own list (Shapes or
 * Connections) and into Children, so lookups and drawing see the same set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CalvaRio.Diagram.Core;
using CalvaRio.Common;
using System.Data;
using CalvaRio.Diagram.Creators;
using CalvaRio.Data;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram
{
    #region DiagramPageBuilder

    static class DiagramPageBuilder
    {
        /// <summary>
        /// Creates a diagram page based on a DataPage
        /// </summary>
        public static void CreatePage(DiagramPage page)
        {
            var dataPage = page.DataPage;
            // Create shapes
            foreach (PlanDataSet.ShapeRow shapeRow in dataPage.GetShapeRows())
            {
                DiagramShape shape = CreateShape(shapeRow);
                // Adding each shape in this first loop is what lets the start and end lookups in
                // CreateConnection find it later.
                AddShapeToPage(shape, page);
            }
            // Create connections
            foreach (PlanDataSet.ConnectionRow connectionRow in dataPage.GetConnectionRows())
            {
                Connection connection = CreateConnection(page, connectionRow);
                // A null result means the row has fewer than two connection points with X and Y;
                // such rows are skipped, not drawn.
                if (connection != null)
                    AddConnectionToPage(connection, page);
            }
        }

        /// <summary>
        /// Converts a shapeRow to a shape
        /// </summary>
        public static DiagramShape CreateShape(PlanDataSet.ShapeRow shapeRow)
        {
            // A row with a ProcessID becomes a ProcessShape; any row without one becomes a
            // LabelShape.
            DiagramShape shape;
            // Create a diagram specific shape
            // for processes
            if (!shapeRow.IsProcessIDNull())
                shape = new ProcessShape();
            // for labels
            else
                shape = new LabelShape();
            // Data holds the row itself, and connection building matches shapes to rows by
            // comparing this field with ==.
            shape.Data = shapeRow;
            // Bind data with the shape
            shape.DataContext = new ShapeRowProxy(shapeRow);
            // Location
            Canvas.SetLeft(shape, Utils.GetInt32(shapeRow["X"]));
            // The row's X and Y become the element's canvas left and top.
            Canvas.SetTop(shape, Utils.GetInt32(shapeRow["Y"]));
            // Shapes are always behind all other elements
            Panel.SetZIndex(shape, -1);
            // Size
            shape.Width = Utils.GetInt32(shapeRow["Width"]);
            shape.Height = Utils.GetInt32(shapeRow["Height"]);
            return shape;
        }

        /// <summary>
        /// Both collections must be kept in step: a shape only in Children would be drawn but never
        /// found by connection lookup or GetShapeFromShapeRow.
        /// </summary>
        public static void AddShapeToPage(DiagramShape shape, DiagramPage page)
        {
            page.Shapes.Add(shape);
            page.Children.Add(shape);
        }

        /// <summary>
        /// Converts a Connection to a diagram specific object
        /// </summary>
        private static Connection CreateConnection(DiagramPage page, PlanDataSet.ConnectionRow connectionRow)
        {
            // Only points with both X and Y count, so a row left with fewer than two such points
            // is skipped rather than failing the whole page.
            var connectionPointRows = connectionRow.GetConnectionPointRows();
            // For example, three point rows where one lacks Y count as two, so the connection is
            // still built.
            if (connectionPointRows.Count(p => !p.IsXNull() && !p.IsYNull()) >= 2)
            {
                var connection = new Connection();
                // The arrow direction
                if (!connectionRow.IsArrowDirectionNull())
                    connection.ArrowDirection = (ArrowDirection)Utils.GetInt32(connectionRow["ArrowDirection"]);
                // Arrow angle and length are set only when their columns hold a value; otherwise
                // the Connection keeps whatever it starts with.
                if (!connectionRow.IsArrowAngleNull())
                    connection.ArrowAngle = Utils.GetDouble(connectionRow["ArrowAngle"]);
                if (!connectionRow.IsArrowLengthNull())
                    connection.ArrowLength = Utils.GetDouble(connectionRow["ArrowLength"]);
                // Build points
                var points = new List<Point>();
                // Points keep the order of the point rows and drop any without both coordinates,
                // so (0,0), (null,5), (10,10) gives two points.
                foreach (PlanDataSet.ConnectionPointRow connectionPointRow in connectionPointRows)
                    if (!connectionPointRow.IsXNull() && !connectionPointRow.IsYNull())
                        points.Add(new Point(connectionPointRow.X, connectionPointRow.Y));
                connection.BuildFromPoints(points.ToArray());

                // Start shape
                if (!connectionRow.IsStartShapeIDNull())
                {
                    // If no built shape has this row as Data, startShape is null and the
                    // connection is still returned, just with this end unattached.
                    var startShape = page.Shapes
                        .Where(s => s.Data == connectionRow.StartShapeRow)
                        .FirstOrDefault();
                    if (startShape != null)
                    {
                        connection.StartShape = startShape;
                        // The connector records which edge of the shape the end sits on, plus a
                        // Percent and a Location, all read from the Start columns of the row.
                        var connector = new Connector()
                        {
                            Connection = connection,
                            IsStart = true,
                            Edge = (Edge)Utils.GetInt32(connectionRow["StartEdge"]),
                            Percent = Utils.GetDouble(connectionRow["StartPercent"]),
                            Location = new Point(
                                Utils.GetDouble(connectionRow["StartLocationX"]),
                                Utils.GetDouble(connectionRow["StartLocationY"])
                            )
                        };
                        // The connector is stored on the shape, with a link back to the connection
                        // through its Connection property.
                        startShape.AddConnector(connector);
                    }
                }
                // End shape
                if (!connectionRow.IsEndShapeIDNull())
                {
                    // Same lookup as for the start, but using EndShapeRow, the End columns, and
                    // IsStart false.
                    var endShape = page.Shapes
                        .Where(s => s.Data == connectionRow.EndShapeRow)
                        .FirstOrDefault();
                    if (endShape != null)
                    {
                        connection.EndShape = endShape;
                        var connector = new Connector()
                        {
                            Connection = connection,
                            IsStart = false,
                            Edge = (Edge)Utils.GetInt32(connectionRow["EndEdge"]),
                            Percent = Utils.GetDouble(connectionRow["EndPercent"]),
                            Location = new Point(
                                Utils.GetDouble(connectionRow["EndLocationX"]),
                                Utils.GetDouble(connectionRow["EndLocationY"])
                            )
                        };
                        endShape.AddConnector(connector);
                    }
                }
                // Connections are always behind all other elements
                Panel.SetZIndex(connection, -1);
                // Bind data to the connection
                connection.Data = connectionRow;
                // The proxy, not the raw row, becomes the binding source for the line.
                connection.DataContext = new ConnectionRowProxy(connectionRow);
                return connection;
            }
            else
                return null;
        }

        /// <summary>
        /// Kept separate from shapes so page.Connections holds only lines; both lists and Children
        /// must all be updated together.
        /// </summary>
        private static void AddConnectionToPage(Connection connection, DiagramPage page)
        {
            page.Connections.Add(connection);
            page.Children.Add(connection);
        }
    }

    #endregion


}
