using System.IO;
using System.Linq;
using CalvaRio.Data;
using Xunit;

namespace CalvaRio.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Each call adds a new category, indexed by the count before adding: the first gets Index
        /// 0, and its product shows as "1.1 Milk".
        /// </summary>
        private static PlanDataSet.ProductRow AddProduct(PlanDataSet plan, string category, string product)
        {
            PlanDataSet.CategoryRow categoryRow = plan.Category.NewCategoryRow();
            categoryRow.Name = category;
            categoryRow.Index = plan.Category.Rows.Count;
            plan.Category.AddCategoryRow(categoryRow);
            PlanDataSet.ProductRow productRow = plan.Product.NewProductRow();
            productRow.CategoryRow = categoryRow;
            productRow["Name"] = product;
            productRow.Index = 0;
            plan.Product.AddProductRow(productRow);
            return productRow;
        }

        private static PlanDataSet.ProductHazardRow AddHazard(PlanDataSet plan, PlanDataSet.ProductRow product, string name,
            HazardType type, PlanDataSet.PathogenRow pathogen)
        {
            PlanDataSet.ProductHazardRow hazard = plan.ProductHazard.NewProductHazardRow();
            hazard.ProductRow = product;
            hazard["Name"] = name;
            hazard["Type"] = (int)type;
            plan.ProductHazard.AddProductHazardRow(hazard);
            if (pathogen != null)
                plan.ProductHazardPathogen.AddProductHazardPathogenRow(hazard, pathogen);
            // Called after the pathogen link is added, so the derived NamePathogens, e.g.
            // "Bacteria (Salmonella)", includes it.
            hazard.ApplyPlanChanges();
            return hazard;
        }

        private static PlanDataSet.PathogenRow AddPathogen(PlanDataSet plan, string name)
        {
            PlanDataSet.PathogenRow pathogen = plan.Pathogen.NewPathogenRow();
            pathogen["Name"] = name;
            plan.Pathogen.AddPathogenRow(pathogen);
            return pathogen;
        }

        /// <summary>
        /// Stands for the plan going to the service and back; the rows read are new objects, so
        /// rows of the old plan must be looked up again.
        /// </summary>
        private static PlanDataSet RoundTrip(PlanDataSet plan)
        {
            MemoryStream bytes = new MemoryStream();
            plan.WriteXml(bytes);
            // Rewind, or ReadXml starts at the end of the stream.
            bytes.Position = 0;
            PlanDataSet read = new PlanDataSet();
            read.ReadXml(bytes);
            return read;
        }

        [Fact]
        public void ChangeMatrixGivesEachRevisionsChangesFromTrackedEdits()
        {
            PlanDataSet plan = new PlanDataSet();
            plan.Information.Language = "en";
            PlanDataSet.PathogenRow salmonella = AddPathogen(plan, "Salmonella");
            PlanDataSet.PathogenRow listeria = AddPathogen(plan, "Listeria");
            PlanDataSet.ProductRow milk = AddProduct(plan, "Dairy", "Milk");
            PlanDataSet.ProductHazardRow milkHazard = AddHazard(plan, milk, "Bacteria", HazardType.Biological, salmonella);
            plan.CreateGroupedProductHazards();
            // Registered only after the starting plan is built, so Dairy, Milk and its Salmonella
            // hazard form the baseline rather than revision 1.
            plan.RegisterChangeListener();

            // Revision 1: a new category with a chemical hazard, and a pathogen added to the milk hazard.
            PlanDataSet.ProductRow beef = AddProduct(plan, "Meat", "Beef");
            // Each new row is marked on its own, parent before children: category, product,
            // hazard.
            plan.ChangeTracking.SetAdded(beef.CategoryRow);
            plan.ChangeTracking.SetAdded(beef);
            plan.ChangeTracking.SetAdded(AddHazard(plan, beef, "Residues", HazardType.Chemical, null));
            // Names the relation whose child rows change; EndEdit is asserted true once a pathogen
            // was added through it.
            plan.ChangeTracking.BeginEdit(milkHazard, "FK_ProductHazard_ProductHazardPathogen");
            plan.ProductHazardPathogen.AddProductHazardPathogenRow(milkHazard, listeria);
            milkHazard.ApplyPlanChanges();
            Assert.True(plan.ChangeTracking.EndEdit(milkHazard));

            // Revision 2, after the plan went to the service and back: the new category is removed.
            plan = RoundTrip(plan);
            // The dataset read back needs its own listener before further edits are tracked.
            plan.RegisterChangeListener();
            PlanDataSet.CategoryRow meat = plan.Category.Single(category => category.Name == "Meat");
            // Children are marked deleted before their category: hazards, then products, then
            // Meat.
            foreach (PlanDataSet.ProductRow product in meat.GetProductRows())
            {
                foreach (PlanDataSet.ProductHazardRow hazard in product.GetProductHazardRows())
                    plan.ChangeTracking.SetDeleted(hazard);
                plan.ChangeTracking.SetDeleted(product);
            }
            plan.ChangeTracking.SetDeleted(meat);
            meat.ApplyPlanDelete();
            // Delete comes last: a deleted DataRow's current values can no longer be read.
            meat.Delete();

            // The baseline holds the plan as it was before any tracked edit: Dairy only, with
            // Salmonella alone.
            PlanDataSet baseline = plan.ChangeTracking.GetBaseline();
            Assert.Equal(new[] { "Dairy" }, baseline.Category.Select(category => category.Name));
            Assert.Equal("Bacteria (Salmonella)", baseline.ProductHazard.Single()["NamePathogens"]);

            ChangeMatrix matrix = new ChangeMatrix(plan, true);
            RevisionChanges first = matrix.Changes.Single(change => change.Key.Revision == 1).Value;
            RevisionChanges second = matrix.Changes.Single(change => change.Key.Revision == 2).Value;

            Assert.Equal(new[] { "Meat" }, first.AddedCategories.Select(category => category.Name));
            Assert.Equal(new[] { "Meat" }, first.AddedChemicalCategories.Select(category => category.Name));
            // Meat counts as chemical because its one hazard is chemical; Dairy is a modified
            // biological category because the milk hazard gained Listeria.
            Assert.Equal(new[] { "Dairy" }, first.ModifiedBiologicalCategories.Select(category => category.Name));
            Assert.Empty(first.DeletedCategories);
            Assert.True(first.HasForm2Changed);

            Assert.Equal(new[] { "Meat" }, second.DeletedCategories.Select(category => category.Name));
            Assert.Equal(new[] { "Meat" }, second.DeletedChemicalCategories.Select(category => category.Name));
            Assert.Empty(second.AddedCategories);
            Assert.Empty(second.ModifiedBiologicalCategories);
            // Revision 2 still carries revision 1's Listeria, listed before Salmonella.
            Assert.Equal("Bacteria (Listeria, Salmonella)", second.RevisedPlan.ProductHazard.Single()["NamePathogens"]);
        }

        [Fact]
        public void DeletingAProductRemovesItsHazardsAndTheirLinks()
        {
            PlanDataSet plan = new PlanDataSet();
            PlanDataSet.ProductRow milk = AddProduct(plan, "Dairy", "Milk");
            PlanDataSet.ProductHazardRow hazard = AddHazard(plan, milk, "Bacteria", HazardType.Biological, AddPathogen(plan, "Salmonella"));

            Assert.Same(milk, hazard.ProductRow);
            Assert.Equal("1.1 Milk", milk.FullName);
            Assert.Equal("Bacteria (Salmonella)", hazard["NamePathogens"]);

            milk.Delete();
            // Deleting a product takes its hazards and their pathogen links with it but leaves its
            // category.
            Assert.Empty(plan.ProductHazard.WhereCurrentRows());
            Assert.Equal(0, plan.ProductHazardPathogen.Select().Length);
            Assert.Single(plan.Category.Select());
        }

        [Fact]
        public void PlanRoundTripsThroughXml()
        {
            PlanDataSet plan = new PlanDataSet();
            plan.Information.Name = "Dairy plant";
            PlanDataSet.ProductRow milk = AddProduct(plan, "Dairy", "Milk");
            AddHazard(plan, milk, "Bacteria", HazardType.Biological, AddPathogen(plan, "Salmonella"));

            PlanDataSet read = RoundTrip(plan);

            Assert.Equal("Dairy plant", read.Information["Name"]);
            PlanDataSet.ProductRow product = read.Product.Single();
            Assert.Equal("1.1 Milk", product.FullName);
            Assert.Equal("Salmonella", read.ProductHazard.Single().GetProductHazardPathogenRows().Single().PathogenRow["Name"]);
            Assert.Same(product, read.ProductHazard.Single().ProductRow);
            PlanDataSet.ProductRow added = AddProduct(read, "Meat", "Beef");
            // A product added after reading must not reuse an ID read back.
            Assert.NotEqual(product["ProductID"], added["ProductID"]);
        }
    }
}
