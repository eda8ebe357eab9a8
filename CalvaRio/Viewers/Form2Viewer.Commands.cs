/*
 * Handles the Form2 viewer's commands: OnCommand routes each command name to a handler, several of
 * which are defined here. AddOnlineHazards copies hazard rows from the online service dataset into
 * Plan under a given product, linking pathogens, measures, written programs and processes through
 * PlanSynchronizer. The two HazardsMatch overloads look for another product whose hazards pair
 * one-to-one with a product's hazards. The category handlers act on the category of the product
 * focused in productsView. Each handler adds its rows to the Plan tables first, then calls
 * ApplyPlanChanges and records the change in Plan.ChangeTracking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using CalvaRio.Common;
using CalvaRio.Viewers.Popups;
using CalvaRio.Reports;
using CalvaRio.Commands;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using CalvaRio.PlanService;

namespace CalvaRio.Viewers
{
    public partial class Form2Viewer : Viewer
    {
        /// <summary>
        /// Creates one new plan hazard under product for each online hazard, in array order. An
        /// empty array adds nothing.
        /// </summary>
        private void AddOnlineHazards(PlanService.ProductDataSet.ProductHazardRow[] onlineHazards, Data.PlanDataSet.ProductRow product)
        {
            Data.PlanDataSet.ProductHazardRow hazard;
            Data.PlanDataSet.PathogenRow planPathogen;
            Data.PlanDataSet.Question1MeasureRow planQuestion1Measure;
            Data.PlanDataSet.WrittenProgramRow planWrittenProgram;

            foreach (PlanService.ProductDataSet.ProductHazardRow onlineHazard in onlineHazards)
            {
                // Add the hazard remotation.
                hazard = Plan.ProductHazard.NewProductHazardRow();
                // The parent product is set before the row joins its table, so the hazard is never
                // in the table without a product.
                hazard.ProductRow = product;

                hazard["Name"] = onlineHazard["Name"];
                hazard["Description"] = onlineHazard["Description"];
                hazard["Type"] = onlineHazard["Type"];
                // The online ProductHazardID is kept in RemoteID, so the new row still records
                // which online hazard it came from.
                hazard["RemoteID"] = onlineHazard["ProductHazardID"];

                // The hazard is added to its table before any pathogen, measure, written program
                // or process link rows are created for it.
                Plan.ProductHazard.AddProductHazardRow(hazard);

                var synchronizer = new PlanSynchronizer();

                // Add hazard pathogens.
                foreach (PlanService.ProductDataSet.ProductHazardPathogenRow onlinePathogen in onlineHazard.GetProductHazardPathogenRows())
                {
                    // The online pathogen row is turned into a plan pathogen by the synchronizer,
                    // and that plan row is what the link points to.
                    planPathogen = synchronizer.GetPlanPathogen(Plan, onlinePathogen.PathogenRow);
                    Plan.ProductHazardPathogen.AddProductHazardPathogenRow(hazard, planPathogen);
                }

                // Correct the hazard ConsiderTransport after the plan Information one.
                if (Plan.Information.ConsiderTransport && !onlineHazard.ConsiderTransport)
                {
                    hazard["Question0"] = false;
                    hazard["Question1"] = false;

                    hazard["Question1Form9"] = true;
                    hazard["Question1Description"] = Plan.Information["ConsiderTransportMeasure"];

                    // Select() with no filter enumerates every Question1Measure row in the plan,
                    // and only those flagged ConsiderTransport are linked to the hazard.
                    foreach (var dtRow in Plan.Question1Measure.Select())
                    {
                        var planQuestion1MeasureRow = (Data.PlanDataSet.Question1MeasureRow)dtRow;

                        if (planQuestion1MeasureRow.ConsiderTransport)
                        {
                            Plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(hazard, planQuestion1MeasureRow);
                        }
                    }
                }
                else
                {
                    // Otherwise the hazard takes its answers and links as they are in the online
                    // hazard.
                    hazard["Question0"] = onlineHazard["Question0"];
                    hazard["Question1"] = onlineHazard["Question1"];
                    hazard["Question1Description"] = onlineHazard["Question1Description"];

                    // Add hazard question1 measures.
                    foreach (PlanService.ProductDataSet.ProductHazardQuestion1MeasureRow onlineQuestion1Measure
                        in onlineHazard.GetProductHazardQuestion1MeasureRows())
                    {
                        planQuestion1Measure = synchronizer.GetPlanQuestion1Measure(Plan, onlineQuestion1Measure.Question1MeasureRow);

                        Plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(hazard, planQuestion1Measure);
                    }

                    hazard["Question1Form9"] = onlineHazard["Question1Form9"];
                    hazard["Question2"] = onlineHazard["Question2"];
                    hazard["Question2Description"] = onlineHazard["Question2Description"];
                    hazard["Question3"] = onlineHazard["Question3"];
                    hazard["Question4"] = onlineHazard["Question4"];

                    // Add hazard written programs.
                    foreach (PlanService.ProductDataSet.ProductHazardWrittenProgramRow onlineHazardWrittenProgram
                        in onlineHazard.GetProductHazardWrittenProgramRows())
                    {
                        planWrittenProgram = synchronizer.GetPlanWrittenProgram(Plan, onlineHazardWrittenProgram.WrittenProgramRow);

                        Plan.ProductHazardWrittenProgram.AddProductHazardWrittenProgramRow(hazard, planWrittenProgram);
                    }

                    // Process rows whose PlanTypeID fails IsValidPlanType are dropped, and the
                    // rest are grouped by ProcessID. For example, rows for process 7 under two
                    // valid plan types form one group, so process 7 is linked once.
                    var productProcesses = from productProcess in onlineHazard.GetProductHazardProcessRows()
                                           where synchronizer.IsValidPlanType(Plan, productProcess.PlanTypeID)
                                           group productProcess by productProcess.ProcessID into process
                                           select process;

                    // Add plan hazard processes.
                    foreach (var processProduct in productProcesses)
                    {
                        if (processProduct.Count() > 0)
                        {
                            // The first row of each group stands for the whole group, since all
                            // its rows share one ProcessID.
                            Data.PlanDataSet.ProcessRow planProcess = synchronizer.GetPlanProcess(Plan, processProduct.First().ProcessRowParent);

                            Plan.ProductHazardProcess.AddProductHazardProcessRow(hazard, planProcess);
                        }
                    }
                }

                // Changes are applied and tracked only after all link rows exist, so both calls
                // see the finished hazard.
                hazard.ApplyPlanChanges();
                Plan.ChangeTracking.SetAdded(hazard);
            }
        }

        /// <summary>
        /// Tries every other product in Plan.Product in table order and stops at the first whose
        /// hazards match product's. On success it returns that product and the hazard pairs. When
        /// no product matches, both out values are null.
        /// </summary>
        private bool HazardsMatch(Data.PlanDataSet.ProductRow product, out Data.PlanDataSet.ProductRow matchedProduct, out Dictionary<Data.PlanDataSet.ProductHazardRow, Data.PlanDataSet.ProductHazardRow> matchingHazards)
        {
            foreach (Data.PlanDataSet.ProductRow otherProduct in Plan.Product.Where(p => p != product))
            {
                if (HazardsMatch(product, otherProduct, out matchingHazards))
                {
                    matchedProduct = otherProduct;

                    return true;
                }
            }

            matchedProduct = null;
            matchingHazards = null;

            return false;
        }

        /// <summary>
        /// Products match only when they have the same number of hazards and each hazard of product
        /// pairs with a different, still-unpaired hazard of otherProduct that has equal fields and
        /// equal linked IDs. Two products with no hazards match, giving an empty dictionary. On a
        /// count mismatch the result is false and the dictionary is empty, not null.
        /// </summary>
        private bool HazardsMatch(Data.PlanDataSet.ProductRow product, Data.PlanDataSet.ProductRow otherProduct, out Dictionary<Data.PlanDataSet.ProductHazardRow, Data.PlanDataSet.ProductHazardRow> matchingHazards)
        {
            matchingHazards = new Dictionary<Data.PlanDataSet.ProductHazardRow, Data.PlanDataSet.ProductHazardRow>();
            Data.PlanDataSet.ProductHazardRow[] productHazardRows = product.GetProductHazardRows();
            Data.PlanDataSet.ProductHazardRow[] otherProductHazardRows = otherProduct.GetProductHazardRows();

            // Equal counts plus a distinct partner for each hazard make the pairing one-to-one in
            // both directions.
            if (productHazardRows.Length == otherProductHazardRows.Length)
            {
                var matchedHazard = new List<Data.PlanDataSet.ProductHazardRow>();
                bool match = true;

                foreach (var productHazard in productHazardRows)
                {
                    bool hazardMatch = false;

                    // Hazards already paired are skipped, so two identical hazards in product need
                    // two identical hazards in otherProduct.
                    foreach (var otherHazard in otherProductHazardRows.Where(h => !matchedHazard.Contains(h)))
                    {
                        // Text fields are compared through ToString, so a DBNull value and an
                        // empty string compare equal. Linked IDs are sorted before SequenceEqual,
                        // so link order does not matter, but a repeated ID must appear the same
                        // number of times on both sides.
                        if (productHazard["Name"].ToString() == otherHazard["Name"].ToString() &&
                        productHazard["Description"].ToString() == otherHazard["Description"].ToString() &&
                        productHazard["Type"].GetInt32() == otherHazard["Type"].GetInt32() &&
                        productHazard["Question0"].GetNullBoolean() == otherHazard["Question0"].GetNullBoolean() &&
                        productHazard["Question1"].GetNullBoolean() == otherHazard["Question1"].GetNullBoolean() &&
                        productHazard["Question1Description"].ToString() == otherHazard["Question1Description"].ToString() &&
                        productHazard["Question1Form9"].GetNullBoolean() == otherHazard["Question1Form9"].GetNullBoolean() &&
                        productHazard["Question2"].GetNullBoolean() == otherHazard["Question2"].GetNullBoolean() &&
                        productHazard["Question2Description"].ToString() == otherHazard["Question2Description"].ToString() &&
                        productHazard["Question3"].GetNullBoolean() == otherHazard["Question3"].GetNullBoolean() &&
                        productHazard["Question4"].GetNullBoolean() == otherHazard["Question4"].GetNullBoolean() &&
                        productHazard.GetProductHazardWrittenProgramRows().OrderBy(w => w.WrittenProgramID).Select(w => w.WrittenProgramID).SequenceEqual(otherHazard.GetProductHazardWrittenProgramRows().OrderBy(w => w.WrittenProgramID).Select(w => w.WrittenProgramID)) &&
                        productHazard.GetProductHazardPathogenRows().OrderBy(p => p.PathogenID).Select(p => p.PathogenID).SequenceEqual(otherHazard.GetProductHazardPathogenRows().OrderBy(p => p.PathogenID).Select(p => p.PathogenID)) &&
                        productHazard.GetProductHazardQuestion1MeasureRows().OrderBy(m => m.Question1MeasureID).Select(m => m.Question1MeasureID).SequenceEqual(otherHazard.GetProductHazardQuestion1MeasureRows().OrderBy(m => m.Question1MeasureID).Select(m => m.Question1MeasureID)) &&
                        productHazard.GetProductHazardProcessRows().OrderBy(p => p.ProcessID).Select(p => p.ProcessID).SequenceEqual(otherHazard.GetProductHazardProcessRows().OrderBy(p => p.ProcessID).Select(p => p.ProcessID)))
                        {
                            hazardMatch = true;

                            matchedHazard.Add(otherHazard);
                            // Each hazard of product is mapped to its partner in otherProduct for
                            // the caller.
                            matchingHazards.Add(productHazard, otherHazard);

                            break;
                        }
                    }

                    // One hazard without a partner settles the result, so the remaining hazards
                    // are not checked.
                    if (!hazardMatch)
                    {
                        match = false;
                        break;
                    }
                }

                return match;
            }

            return false;
        }

        /// <summary>
        /// The base class handles the command first. Then command.Name is compared exactly against
        /// each known name, and at most one handler runs. Names not listed here do nothing further.
        /// The cut, copy and paste hazard commands use the shorter "Commands." prefix without
        /// "Form2.".
        /// </summary>
        public override void OnCommand(Commands.Command command, object state)
        {
            base.OnCommand(command, state);

            if (command.Name == "Commands.Form2.AddCategory")
            {
                OnAddCategory();
            }
            else if (command.Name == "Commands.Form2.RemoveCategory")
            {
                OnRemoveCategory();
            }
            else if (command.Name == "Commands.Form2.EditCategory")
            {
                OnEditCategory();
            }
            else if (command.Name == "Commands.Form2.GroupProducts")
            {
                OnGroupProducts();
            }
            else if (command.Name == "Commands.Form2.MoveCategoryUp")
            {
                OnMoveCategoryUp();
            }
            else if (command.Name == "Commands.Form2.MoveCategoryDown")
            {
                OnMoveCategoryDown();
            }
            else if (command.Name == "Commands.Form2.AddProduct")
            {
                OnAddProduct();
            }
            else if (command.Name == "Commands.Form2.RemoveProduct")
            {
                OnRemoveProduct();
            }
            else if (command.Name == "Commands.Form2.EditProduct")
            {
                OnEditProduct();
            }
            else if (command.Name == "Commands.Form2.DuplicateProduct")
            {
                OnDuplicateProduct();
            }
            else if (command.Name == "Commands.Form2.MoveProductUp")
            {
                OnMoveProductUp();
            }
            else if (command.Name == "Commands.Form2.MoveProductDown")
            {
                OnMoveProductDown();
            }
            else if (command.Name == "Commands.Form2.MoveProductTo")
            {
                OnMoveProductTo();
            }
            else if (command.Name == "Commands.Form2.AddHazard")
            {
                OnAddHazard();
            }
            else if (command.Name == "Commands.Form2.RemoveHazard")
            {
                OnRemoveHazard();
            }
            else if (command.Name == "Commands.Form2.EditHazard")
            {
                OnEditHazard();
            }
            else if (command.Name == "Commands.Form2.DuplicateHazard")
            {
                OnDuplicateHazard();
            }
            else if (command.Name == "Commands.Form2.ShowOnlineProducts")
            {
                OnShowOnlineProducts();
            }
            else if (command.Name == "Commands.Form2.ViewAdditionalHazards")
            {
                OnViewAdditionalHazards();
            }
            else if (command.Name == "Commands.CutHazard")
            {
                CutHazard();
            }
            else if (command.Name == "Commands.CopyHazard")
            {
                CopyHazard();
            }
            else if (command.Name == "Commands.PasteHazard")
            {
                PasteHazard();
            }
            else if (command.Name == "Commands.Form2.SynchronizeAllHazards")
            {
                OnSynchronizeAllHazards();
            }
        }

        /// <summary>
        /// The dialog stays open in continuous mode. Its NewCategory event is subscribed before
        /// ShowDialog, so each time the event is raised dialog_NewCategory adds one category,
        /// possibly several times while the dialog is open.
        /// </summary>
        private void OnAddCategory()
        {
            using (CategoryDialog dialog = new CategoryDialog(Plan, null) { ContinousMode = true })
            {
                dialog.NewCategory += new EventHandler(dialog_NewCategory);

                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Reads the dialog that raised the event and adds a category with a single default
        /// product, so a new category never starts empty.
        /// </summary>
        private void dialog_NewCategory(object sender, EventArgs e)
        {
            CategoryDialog dialog = (CategoryDialog)sender;

            Data.PlanDataSet.CategoryRow row = Plan.Category.NewCategoryRow();
            row["Name"] = dialog.CategoryName.GetDataValue();
            row["Description"] = dialog.CategoryDescription.GetDataValue();
            row["IsGrouped"] = dialog.CategoryIsGrouped.GetDataValue();

            // The new category goes after the highest existing Index. For example, indexes 0, 1
            // and 3 give MAX 3, so the new row gets 4. Gaps are not filled.
            row.Index = Plan.Category.Compute("MAX(Index)", null).GetInt32(-1) + 1;

            Plan.Category.AddCategoryRow(row);

            row.ApplyPlanChanges();

            Plan.ChangeTracking.SetAdded(row);

            // The default product takes its name from the plan's NewProduct resource and gets
            // Index 0, since it is the only product in its category.
            Data.PlanDataSet.ProductRow newProduct = Plan.Product.NewProductRow();
            newProduct.CategoryRow = row;
            newProduct["Name"] = Plan.GetResource("NewProduct");
            newProduct.Index = 0;

            Plan.Product.AddProductRow(newProduct);

            newProduct.ApplyPlanChanges();

            Plan.ChangeTracking.SetAdded(newProduct);

            // The new product is expanded and the view refreshed so the added category is visible
            // at once.
            ExpandProduct(newProduct);

            productsView.RefreshData();
        }

        /// <summary>
        /// The category removed is the one that owns the focused product. If the focused grid row
        /// is not a ProductRow, nothing happens.
        /// </summary>
        private void OnRemoveCategory()
        {
            var row = productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (row != null)
            {
                Data.PlanDataSet.CategoryRow categoryRow = row.CategoryRow;

                // The category, each of its products and each of their hazards are marked deleted
                // in ChangeTracking before categoryRow.Delete(), while the children can still be
                // reached through the category.
                Plan.ChangeTracking.SetDeleted(categoryRow);

                foreach (Data.PlanDataSet.ProductRow productRow in categoryRow.GetProductRows())
                {
                    Plan.ChangeTracking.SetDeleted(productRow);

                    foreach (Data.PlanDataSet.ProductHazardRow hazardRow in productRow.GetProductHazardRows())
                    {
                        Plan.ChangeTracking.SetDeleted(hazardRow);
                    }
                }

                // ApplyPlanDelete is called before Delete, while the category row is still
                // readable.
                categoryRow.ApplyPlanDelete();
                categoryRow.Delete();

                productsView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the dialog on the focused product's category, with the form as owner. The row is
        /// changed only when OK is pressed and the name, description or grouping actually differs,
        /// so an unchanged OK records no edit.
        /// </summary>
        private void OnEditCategory()
        {
            var row = productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (row != null)
            {
                using (CategoryDialog dialog = new CategoryDialog(Plan, row.CategoryRow))
                {
                    if (dialog.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (row.CategoryRow["IsGrouped"].GetBoolean() != dialog.CategoryIsGrouped ||
                            row.CategoryRow["Name"].ToString() != dialog.CategoryName ||
                            row.CategoryRow["Description"].ToString() != dialog.CategoryDescription)
                        {
                            // BeginEdit and EndEdit bracket the three assignments, so
                            // ChangeTracking sees them as one edit of the category.
                            // ApplyPlanChanges then runs on the edited row.
                            Plan.ChangeTracking.BeginEdit(row.CategoryRow);

                            row.CategoryRow["Name"] = dialog.CategoryName.GetDataValue();
                            row.CategoryRow["Description"] = dialog.CategoryDescription.GetDataValue();
                            row.CategoryRow["IsGrouped"] = dialog.CategoryIsGrouped.GetDataValue();

                            Plan.ChangeTracking.EndEdit(row.CategoryRow);

                            row.CategoryRow.ApplyPlanChanges();
                        }
                    }
                }
            }
        }
    }
}
