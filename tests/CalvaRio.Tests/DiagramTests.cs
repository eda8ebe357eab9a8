using System.Collections.Generic;
using System.Windows;
using CalvaRio.Data;
using CalvaRio.Diagram;
using CalvaRio.Diagram.Core;
using Xunit;

namespace CalvaRio.Tests
{
    // CalvaRio.Building.Designer and Diagram are WPF, which Mono does not run: only code free of PresentationCore and
    // PresentationFramework is tested here.
    public class DiagramTests
    {
        private static PlanDataSet.ShapeRow AddShape(PlanDataSet plan, PlanDataSet.DiagramPageRow page, string text)
        {
            PlanDataSet.ShapeRow shape = plan.Shape.NewShapeRow();
            shape.DiagramPageRow = page;
            shape.Text = text;
            plan.Shape.AddShapeRow(shape);
            return shape;
        }

        private static PlanDataSet.DiagramPageRow AddPage(PlanDataSet plan)
        {
            PlanDataSet.DiagramPageRow page = plan.DiagramPage.NewDiagramPageRow();
            plan.DiagramPage.AddDiagramPageRow(page);
            return page;
        }

        [Fact]
        public void ConnectionRowProxyReadsColumnsAndKeepsExtraPropertiesPerConnection()
        {
            PlanDataSet plan = new PlanDataSet();
            PlanDataSet.DiagramPageRow page = AddPage(plan);
            PlanDataSet.ConnectionRow first = plan.Connection.NewConnectionRow();
            first.DiagramPageRow = page;
            // Only the first connection sets ArrowDirection; DashStyle is not a column but an
            // extra property.
            first.ArrowDirection = (int)ArrowDirection.TwoWay;
            plan.Connection.AddConnectionRow(first);
            PlanDataSet.ConnectionRow second = plan.Connection.NewConnectionRow();
            second.DiagramPageRow = page;
            plan.Connection.AddConnectionRow(second);
            ConnectionRowProxy proxy = new ConnectionRowProxy(first);
            ConnectionRowProxy other = new ConnectionRowProxy(second);

            Assert.Equal((int)ArrowDirection.TwoWay, proxy["ArrowDirection"]);
            // An extra property never set reads as null.
            Assert.Null(proxy["DashStyle"]);
            proxy["DashStyle"] = "Dash";
            proxy["DashStyle"] = "Dot";
            other["DashStyle"] = "Solid";

            Assert.Equal("Dot", proxy["DashStyle"]);
            Assert.Equal("Solid", other["DashStyle"]);
            // Dash then Dot on the first connection share one row and Solid on the second adds
            // another: 2 rows, not 3.
            Assert.Equal(2, plan.ConnectionProperty.Rows.Count);
        }

        [Fact]
        public void ShapeRowProxyTellsOfItsProcessBeingRenamed()
        {
            PlanDataSet plan = new PlanDataSet();
            PlanDataSet.ProcessRow process = plan.Process.NewProcessRow();
            process.Name = "Receiving";
            plan.Process.AddProcessRow(process);
            // The shape's own text is empty, so the display name can only come from its process.
            PlanDataSet.ShapeRow shape = AddShape(plan, AddPage(plan), "");
            shape.ProcessRow = process;
            ShapeRowProxy proxy = new ShapeRowProxy(shape);
            List<string> changes = new List<string>();
            proxy.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);

            process.Name = "Goods in";
            process.ApplyPlanChanges();

            // "Item[]" is the property name WPF bindings listen to for indexer changes, so
            // bindings to proxy[...] refresh.
            Assert.Contains("Item[]", changes);
            Assert.EndsWith("Goods in", proxy["ProcessDisplayName"].ToString());
        }

        [Fact]
        public void GetPercentPlacesAPointAlongAnEdgeWithinIt()
        {
            // The shape spans x 100 to 300 and y 50 to 90.
            Rect shape = new Rect(100, 50, 200, 40);

            // Top at x 150: (150 - 100) / 200 = 0.25; right at y 70: (70 - 50) / 40 = 0.5.
            Assert.Equal(0.25, ConnectionHelper.GetPercent(Edge.Top, shape, new Point(150, 50)));
            Assert.Equal(0.5, ConnectionHelper.GetPercent(Edge.Right, shape, new Point(300, 70)));
            // Points beyond the edge clamp: y 500 is past the bottom so left gives 1.0, x 20 is
            // before the left so bottom gives 0.0.
            Assert.Equal(1.0, ConnectionHelper.GetPercent(Edge.Left, shape, new Point(100, 500)));
            Assert.Equal(0.0, ConnectionHelper.GetPercent(Edge.Bottom, shape, new Point(20, 90)));
        }
    }
}
