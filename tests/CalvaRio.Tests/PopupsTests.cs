using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Viewers.Popups;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The rules the viewers' dialogs hold, through their controls as a user works them. The
    /// additional-hazards dialog asks the stand-in plan server, started as ServiceTests does.
    /// </summary>
    [Collection("Settings")]
    public class PopupsTests : IClassFixture<ServiceTests.Server>
    {
        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            // Depth first in Controls order, each control ahead of its descendants and the parent
            // itself left out; Last() therefore gives the last combo box in that order.
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(Find<T>(c)));
        }

        private static PlanDataSet.CategoryRow AddCategory(PlanDataSet plan, string name)
        {
            PlanDataSet.CategoryRow category = plan.Category.NewCategoryRow();
            category.Name = name;
            // Index is the count before the row is added, so the first category gets 0.
            category.Index = plan.Category.Rows.Count;
            plan.Category.AddCategoryRow(category);
            return category;
        }

        private static PlanDataSet.ProductRow AddProduct(PlanDataSet plan, PlanDataSet.CategoryRow category, string name, PlanDataSet.ProductRow linkedTo)
        {
            PlanDataSet.ProductRow product = plan.Product.NewProductRow();
            product.CategoryRow = category;
            product["Name"] = name;
            // Shown as category and product Index plus one: category 0 and product 2 give "1.3
            // Chicken".
            product.Index = plan.Product.Rows.Count;
            product.LinkedProductRow = linkedTo;
            plan.Product.AddProductRow(product);
            return product;
        }

        [Fact]
        public void ProductLinksOnlyToUnlinkedProductsOtherThanItself()
        {
            PlanDataSet plan = new PlanDataSet();
            PlanDataSet.CategoryRow category = AddCategory(plan, "Meat");
            PlanDataSet.ProductRow master = AddProduct(plan, category, "Ground beef", null);
            PlanDataSet.ProductRow member = AddProduct(plan, category, "Sausage", master);
            AddProduct(plan, category, "Chicken", null);

            // The master is offered neither itself nor the product linked to it; the linked
            // product is offered its master, which it shows.
            using (var dialog = new ProductDialog(plan, master))
                Assert.Equal(new[] { "", "1.3 Chicken" }, Find<ComboBox>(dialog).Last().Items.Cast<object>().Select(i => i.ToString()));
            using (var dialog = new ProductDialog(plan, member))
            {
                // The empty first entry means no link. Sausage is left out because it is the
                // product being edited; Ground beef is offered because it is unlinked.
                Assert.Equal(new[] { "", "1.1 Ground beef", "1.3 Chicken" }, Find<ComboBox>(dialog).Last().Items.Cast<object>().Select(i => i.ToString()));
                // The dialog starts on the product's current link.
                Assert.Same(master, dialog.ProductLinkedProduct);
            }
        }

        [Fact]
        public void AdditionalHazardsAreTheOnlineOnesTheProductLacksOrAllOfAnotherProduct()
        {
            var session = new Session(new Credentials("DEMO-KEY", "alice", "secret"));
            PlanFactory.CreateBlank(session);
            PlanDataSet plan = session.Plan;
            // Ground beef (catalogue product 1 of category 1) already has its hazard 1.
            PlanDataSet.CategoryRow category = AddCategory(plan, "Meat");
            category.RemoteID = 1;
            PlanDataSet.ProductRow product = AddProduct(plan, category, "Ground beef", null);
            product.RemoteID = 1;
            PlanDataSet.ProductHazardRow hazard = plan.ProductHazard.NewProductHazardRow();
            hazard.ProductRow = product;
            hazard["Name"] = "Pathogens";
            hazard["RemoteID"] = 1;
            plan.ProductHazard.AddProductHazardRow(hazard);

            using (var dialog = new ViewAdditionalHazardsDialog(session, product))
            {
                CheckedListBox hazards = Find<CheckedListBox>(dialog).Single();
                // Everything is checked, so the selection shows which hazards the dialog offers at
                // all.
                for (int i = 0; i < hazards.Items.Count; i++)
                    hazards.SetItemChecked(i, true);
                Assert.Null(dialog.ReconnectToProduct);
                // Hazard 1 is already on the product, so only 2 is offered.
                Assert.Equal(new object[] { 2 }, dialog.SelectedOnlineHazards.Cast<ProductDataSet.ProductHazardRow>().Select(h => h["ProductHazardID"]));

                ComboBox onlineProducts = Find<ComboBox>(dialog).Single();
                // The text must match exactly; with no match the index is -1 and the following
                // ReconnectToProduct read fails.
                onlineProducts.SelectedIndex = onlineProducts.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Meat - Chicken breast");
                Assert.Equal(2, dialog.ReconnectToProduct.ProductID);
                // With another product chosen, all of that product's hazards are taken, whatever
                // the local product already has.
                Assert.Equal(new object[] { 3 }, dialog.SelectedOnlineHazards.Cast<ProductDataSet.ProductHazardRow>().Select(h => h["ProductHazardID"]));
            }
        }
    }
}
