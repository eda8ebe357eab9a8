using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalvaRio.Commands;
using CalvaRio.Data;
using CalvaRio.Services;
using CalvaRio.Tools;
using CalvaRio.Viewers;
using CalvaRio.Viewers.Popups;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The products step as the plan window shows it on a new plan from the stand-in plan server:
    /// Form2Viewer's commands, and the handlers its modal dialogs call back (driven through the
    /// dialogs' own controls).
    /// </summary>
    [Collection("Settings")]
    public class Form2Tests : IClassFixture<ServiceTests.Server>, IDisposable
    {
        private readonly PlanWindow window;
        private readonly Form2Viewer viewer;
        private readonly PlanDataSet plan;

        public Form2Tests()
        {
            // The global service manager outlives each test instance, which xunit creates per
            // test, so the service is registered only once.
            if (Core.Services.ServiceManager.Global.GetService<WaitService>() == null)
            {
                Core.Services.ServiceManager.Global.RegisterService(new WaitService());
            }
            Session session;
            Program.CreateSession(new Credentials("FORM2-KEY", "alice", "secret"), out session);
            window = new PlanWindow(session, null);
            window.CreateControl();
            window.NewPlan();
            // NewPlan opens the products step; the cast throws if the window shows another viewer.
            viewer = (Form2Viewer)window.Viewer;
            plan = session.Plan;
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// Finds a private handler by name and argument count; Single throws if two overloads share
        /// that count.
        /// </summary>
        private object Call(string method, params object[] args)
        {
            return typeof(Form2Viewer).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(viewer, args);
        }

        private T Field<T>(string name)
        {
            return (T)typeof(Form2Viewer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
        }

        private void Command(string name)
        {
            viewer.OnCommand(new Command(name), null);
        }

        private static T Entry<T>(T dialog, string name) where T : Form
        {
            // Fills only the first TextBox found, searching depth-first in control order.
            foreach (Control control in All(dialog).OfType<TextBox>().Take(1))
            {
                control.Text = name;
            }
            return dialog;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control comes before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private PlanDataSet.ProductRow Focused
        {
            get
            {
                GridView products = Field<GridView>("productsView");
                // Null when the focus is on a category's group row rather than a product.
                return products.GetDataRow(products.FocusedRowHandle) as PlanDataSet.ProductRow;
            }
        }

        private PlanDataSet.ProductRow AddCategory(string name)
        {
            // The dialog is never shown; its handler is called directly with it, as the dialog
            // would.
            using (var dialog = Entry(new CategoryDialog(plan, null), name))
            {
                Call("dialog_NewCategory", dialog, EventArgs.Empty);
            }
            // A new category comes with a "New product", which the viewer focuses.
            return Focused;
        }

        private PlanDataSet.ProductRow AddProduct(string name, PlanDataSet.ProductRow linkedTo)
        {
            using (var dialog = Entry(new ProductDialog(plan, null) { Category = Focused.CategoryRow }, name))
            {
                // Selects the last combo box's item whose text ends in a space and the linked
                // product's name; with linkedTo null the text sought is a single space.
                All(dialog).OfType<ComboBox>().Last().SelectedItem = All(dialog).OfType<ComboBox>().Last().Items.Cast<object>()
                    .FirstOrDefault(item => item.ToString().EndsWith(" " + linkedTo?["Name"]));
                Call("dialog_NewProduct", dialog, EventArgs.Empty);
            }
            return Focused;
        }

        private void AddHazard(string name)
        {
            using (var dialog = Entry(new HazardDialog(window.Session, null, plan) { Product = Focused }, name))
            {
                Call("dialog_NewHazard", dialog, EventArgs.Empty);
            }
        }

        private string[] Names(PlanDataSet.ProductRow product)
        {
            return product.GetProductHazardRows().Select(h => h["Name"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void CategoriesAreAddedMovedWithTheirGroupsOpenGroupedAndRemoved()
        {
            PlanDataSet.ProductRow meat = AddCategory("Meat");
            PlanDataSet.ProductRow dairy = AddCategory("Dairy");
            // Categories number as "1. Meat"; their products as "2.1 New product".
            Assert.Equal(new object[] { "1. Meat", "2. Dairy" }, plan.Category.Select(c => c["FullName"]));
            Assert.Equal("2.1 New product", dairy["FullName"]);

            // Dairy's group is open, Meat's closed; moving Dairy up keeps each as it was.
            GridView products = Field<GridView>("productsView");
            // Row 0 is Meat's product; collapsing its parent closes Meat's group while Dairy's
            // stays open.
            products.SetRowExpanded(products.GetParentRowHandle(products.GetRowHandle(0)), false);
            Command("Commands.Form2.MoveCategoryUp");
            Assert.Equal("1. Dairy", dairy.CategoryRow["FullName"]);
            // Group rows have negative handles: after the move -1 is Dairy, -2 is Meat.
            Assert.True(products.GetRowExpanded(-1));
            Assert.False(products.GetRowExpanded(-2));

            // The move focuses the category's row; the category commands act on a product's.
            products.FocusedRowHandle = products.GetRowHandle(0);
            Command("Commands.Form2.GroupProducts");
            Assert.True(dairy.CategoryRow.IsGrouped);

            Command("Commands.Form2.RemoveCategory");
            // Removing Dairy removes its product too, leaving Meat and its one product.
            Assert.Equal(new object[] { "Meat" }, plan.Category.Select().Select(c => c["Name"]));
            Assert.Single(plan.Product.Select());
        }

        [Fact]
        public void VerifyRunsOnACategoryTheProductDialogMade()
        {
            // No Category is set on the dialog; the assert below relies on the product still
            // getting a category row.
            using (var dialog = Entry(new ProductDialog(plan, null), "Ham"))
            {
                Call("dialog_NewProduct", dialog, EventArgs.Empty);
            }
            using (new VerifyPlanDialog(window.Session))
            {
                Assert.False(Focused.CategoryRow.IsGrouped);
            }
        }

        [Fact]
        public void ProductsAreAddedLinkedDuplicatedMovedAndRemoved()
        {
            AddCategory("Meat");
            // The new category's "New product" is focused, so beef is that row under its default
            // name.
            PlanDataSet.ProductRow beef = Focused;
            AddHazard("Pathogens");

            // A product linked to beef gets copies of its hazards, each linked to its source.
            PlanDataSet.ProductRow burger = AddProduct("Burger", beef);
            Assert.Same(beef, burger.LinkedProductRow);
            Assert.Same(beef.GetProductHazardRows()[0], burger.GetProductHazardRows()[0].LinkedProductHazardRow);

            Command("Commands.Form2.DuplicateProduct");
            // The duplicate is the one product with Index 2; Single fails if there is none or more
            // than one.
            PlanDataSet.ProductRow copy = plan.Product.Select("Index = 2").Cast<PlanDataSet.ProductRow>().Single();
            Assert.Equal(new[] { "Pathogens" }, Names(copy));
            Assert.Same(beef, copy.LinkedProductRow);

            Command("Commands.Form2.MoveProductUp");
            // Moving burger above beef numbers it 1.1 and keeps it focused.
            Assert.Equal("1.1 Burger", burger["FullName"]);
            Assert.Same(burger, Focused);

            // Removing a category's last product removes the category too.
            PlanDataSet.ProductRow milk = AddCategory("Dairy");
            Command("Commands.Form2.RemoveProduct");
            Assert.Equal(DataRowState.Detached, milk.RowState);
            Assert.Single(plan.Category.Select());
        }

        [Fact]
        public void HazardsGoToTheWholeLinkedGroupAndAreRemovedDuplicatedAndPasted()
        {
            // With no product there is nothing to paste onto.
            Command("Commands.PasteHazard");
            AddCategory("Meat");
            PlanDataSet.ProductRow beef = Focused;
            AddHazard("Pathogens");
            PlanDataSet.ProductRow burger = AddProduct("Burger", beef);
            // Burger is focused, yet beef gets Metal too, since the two are linked.
            AddHazard("Metal");
            Assert.Equal(new[] { "Metal", "Pathogens" }, Names(beef));
            Assert.Equal(new[] { "Metal", "Pathogens" }, Names(burger));

            // Burger's Pathogens is a linked copy of beef's: removing it removes both.
            Command("Commands.Form2.RemoveHazard");
            Assert.Equal(new[] { "Metal" }, Names(beef));
            Assert.Equal(new[] { "Metal" }, Names(burger));

            Command("Commands.Form2.DuplicateHazard");
            // The duplicate keeps its source's name.
            Assert.Equal(new[] { "Metal", "Metal" }, Names(burger));

            Command("Commands.CopyHazard");
            // The copy survives adding a category; cheese is Dairy's new focused product.
            PlanDataSet.ProductRow cheese = AddCategory("Dairy");
            Command("Commands.PasteHazard");
            Assert.Equal(new[] { "Metal" }, Names(cheese));

            // A hazard copied from a process in Form 3 pastes onto a product too.
            PlanDataSet.ProcessRow cooking = plan.Process.NewProcessRow();
            cooking.Name = "Cooking";
            cooking.Index = 1;
            plan.Process.AddProcessRow(cooking);
            PlanDataSet.ProcessHazardRow survival = plan.ProcessHazard.NewProcessHazardRow();
            survival.ProcessRow = cooking;
            survival["Name"] = "Survival";
            survival["Type"] = 1;
            plan.ProcessHazard.AddProcessHazardRow(survival);
            // The Form 3 viewer uses the same session, so what it copies is what Form 2 pastes.
            using (var form3 = new Form3Viewer { Session = window.Session })
            {
                form3.InitializeViewer();
                form3.RefreshViewer();
                ((GridView)typeof(Form3Viewer).GetField("hazardsView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form3)).FocusedRowHandle = 0;
                form3.OnCommand(new Command("Commands.CopyHazard"), null);
            }
            Command("Commands.PasteHazard");
            Assert.Equal(new[] { "Metal", "Survival" }, Names(cheese));
        }

        [Fact]
        public void OnlineCatalogueStaysShutUnderDemonstrationAndCatalogueHazardsSynchronise()
        {
            // The stand-in's sign-in gives a Demonstration licence: the panel stays closed.
            var panel = Field<DockPanel>("onlineProductsDockPanel");
            // Under Demonstration the command leaves the panel disabled and auto-hidden.
            Command("Commands.Form2.ShowOnlineProducts");
            Assert.False(panel.Enabled);
            Assert.Equal(DockVisibility.AutoHide, panel.Visibility);

            // A product of the catalogue's (Meat, Ground beef, its Pathogens) takes the catalogue's answers again.
            PlanDataSet.ProductRow beef = AddCategory("Meat");
            // RemoteID 1 on category, product and hazard ties each to the catalogue's Meat, Ground
            // beef and Pathogens.
            beef.CategoryRow["RemoteID"] = 1;
            beef["RemoteID"] = 1;
            AddHazard("Pathogens");
            PlanDataSet.ProductHazardRow pathogens = beef.GetProductHazardRows().Single();
            pathogens["RemoteID"] = 1;
            // Set locally to true so the catalogue's answer, false, shows it was taken again.
            pathogens["Question1"] = true;
            plan.PlanType.Rows[0]["Applied"] = true;
            Command("Commands.Form2.SynchronizeAllHazards");
            Assert.Equal(false, pathogens["Question1"]);
        }
    }
}
