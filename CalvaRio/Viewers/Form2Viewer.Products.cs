/*
 * Implements the product-tab commands of the plan editor. Each handler reads the focused row of
 * productsView and changes the typed PlanDataSet rows for categories, products and product
 * hazards. Every change is recorded in Plan.ChangeTracking, either bracketed by BeginEdit/EndEdit
 * or marked with SetAdded, SetDeleted or SetModified, and is paired with ApplyPlanChanges or
 * ApplyPlanDelete before the grids are refreshed. Order is kept in integer Index columns: across
 * the whole Category table, and per CategoryID for products. Moves swap Index with the
 * neighbouring row, while adds append at MAX(Index) + 1. Hazards are duplicated through the two
 * CopyHazard overloads, which also recreate the hazard's child link rows.
 */
using System;
using System.Collections.Generic;

namespace CalvaRio.Viewers
{
    /// <summary>
    /// Represents the Form2Viewer class.
    /// </summary>
    public partial class Form2Viewer
    {
        #region Command handlers

        /// <summary>
        /// Groups or ungroups products of a category.
        /// </summary>
        private void OnGroupProducts()
        {
            // The focused row is cast with as, so when the focus is on something other than a
            // product row, such as a group row, productRow is null and the command does nothing.
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                // BeginEdit and EndEdit bracket the flag change so the change tracker records it
                // as an edit of the category row.
                Plan.ChangeTracking.BeginEdit(productRow.CategoryRow);
                // The raw column is read through Common.Utils.GetBoolean instead of the typed
                // IsGrouped getter, so a DBNull value goes through the helper rather than the
                // typed accessor; the result is negated to toggle the grouping.
                productRow.CategoryRow.IsGrouped =
                    !Common.Utils.GetBoolean(productRow.CategoryRow["IsGrouped"]);
                Plan.ChangeTracking.EndEdit(productRow.CategoryRow);
                // Applies the category change to the plan only after the tracked edit has been
                // closed.
                productRow.CategoryRow.ApplyPlanChanges();

                // Keeps the menu item's check mark in step with the category's new IsGrouped
                // value.
                if (productRow.CategoryRow.IsGrouped)
                    PlanWindow.ExecuteCommand("CheckMenu", "Commands.Form2.GroupProducts");
                else
                    PlanWindow.ExecuteCommand("UncheckMenu", "Commands.Form2.GroupProducts");

                // Regrouping only becomes visible in the grid after the view re-reads its data.
                productsView.RefreshData();
            }
        }

        /// <summary>
        /// Moves a category up.
        /// </summary>
        private void OnMoveCategoryUp()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            // A category that already has the smallest Index in the whole Category table cannot
            // move further up. CategoryIndex of the product row is compared against that minimum.
            if (productRow != null && productRow.CategoryIndex >
                Common.Utils.GetInt32(Plan.Category.Compute("MIN(Index)", null)))
            {
                // Looks up a category with a lower Index to swap places with; OnMoveCategoryDown
                // makes the same call without the trailing true argument.
                Data.PlanDataSet.CategoryRow previous =
                    Common.Utils.SelectSingleRow(
                        Plan.Category, string.Format("Index < {0}", productRow.CategoryIndex), "Index", true) as
                        Data.PlanDataSet.CategoryRow;

                if (previous != null)
                {
                    // The update lock and the saved expansion state belong together: RefreshData
                    // rebuilds the groups, and SetExpandedState puts back what the user had open
                    // before EndUpdate repaints.
                    productsView.BeginUpdate();
                    var expandedState = GetExpandedState(productsView);

                    Plan.ChangeTracking.BeginEdit(productRow.CategoryRow);
                    Plan.ChangeTracking.BeginEdit(previous);

                    // Swaps the two Index values. With categories at 0, 1 and 2 and the product in
                    // category 2, the previous category is 1, so afterwards the product's category
                    // has Index 1 and the other has 2.
                    int temp = productRow.CategoryIndex;
                    productRow.CategoryRow.Index = previous.Index;
                    previous.Index = temp;

                    Plan.ChangeTracking.EndEdit(productRow.CategoryRow);
                    Plan.ChangeTracking.EndEdit(previous);

                    // Both rows are applied to the plan after both tracked edits are closed, so
                    // neither is applied with a half-finished swap.
                    productRow.CategoryRow.ApplyPlanChanges();
                    previous.ApplyPlanChanges();

                    productsView.RefreshData();
                    SetExpandedState(productsView, expandedState);
                    productsView.EndUpdate();
                    // Locates productRow's record in the grid's DataView, turns it into a row
                    // handle, and then takes that handle's parent. Focus therefore lands on the
                    // moved category's group row rather than on the product. This assumes the grid
                    // is bound to a DataView.
                    productsView.FocusedRowHandle =
                        productsView.GetParentRowHandle(
                            productsView.GetRowHandle(
                                Common.Utils.GetDataRowViewRecordIndex(
                                    (System.Data.DataView)productsGrid.DataSource, productRow)));
                }
            }
        }

        /// <summary>
        /// Moves a category down.
        /// </summary>
        private void OnMoveCategoryDown()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            // A category that already holds the largest Index in the Category table cannot move
            // further down.
            if (productRow != null && productRow.CategoryIndex <
                Common.Utils.GetInt32(Plan.Category.Compute("MAX(Index)", null)))
            {
                // Looks up a category with a higher Index to swap places with.
                Data.PlanDataSet.CategoryRow next =
                    Common.Utils.SelectSingleRow(
                        Plan.Category, string.Format("Index > {0}", productRow.CategoryIndex), "Index") as
                        Data.PlanDataSet.CategoryRow;

                if (next != null)
                {
                    productsView.BeginUpdate();
                    var expandedState = GetExpandedState(productsView);

                    Plan.ChangeTracking.BeginEdit(productRow.CategoryRow);
                    Plan.ChangeTracking.BeginEdit(next);

                    // Same swap as in OnMoveCategoryUp. Moving category 1 of 0, 1 and 2 down
                    // exchanges it with category 2, so it ends up with Index 2 and the other with
                    // 1.
                    int temp = productRow.CategoryIndex;
                    productRow.CategoryRow.Index = next.Index;
                    next.Index = temp;

                    Plan.ChangeTracking.EndEdit(productRow.CategoryRow);
                    Plan.ChangeTracking.EndEdit(next);

                    productRow.CategoryRow.ApplyPlanChanges();
                    next.ApplyPlanChanges();

                    productsView.RefreshData();
                    SetExpandedState(productsView, expandedState);
                    productsView.EndUpdate();
                    // Refocuses the moved category's group row, found as the parent of the
                    // product's row handle.
                    productsView.FocusedRowHandle =
                        productsView.GetParentRowHandle(
                            productsView.GetRowHandle(
                                Common.Utils.GetDataRowViewRecordIndex(
                                    (System.Data.DataView)productsGrid.DataSource, productRow)));
                }
            }
        }

        /// <summary>
        /// Shows the ProductDialog.
        /// </summary>
        private void OnAddProduct()
        {
            // Stays null when no product is focused, in which case dialog_NewProduct creates a new
            // category for the first product.
            Data.PlanDataSet.CategoryRow category = null;
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
                category = productRow.CategoryRow;

            // ContinousMode is set on the dialog. Every NewProduct event it raises is handled by
            // dialog_NewProduct, which reads the dialog's current field values.
            using (var dialog = new Popups.ProductDialog(Plan, null) { ContinousMode = true, Category = category })
            {
                dialog.NewProduct += dialog_NewProduct;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Occurs when a new product is created in the ProductDialog.
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">Event data.</param>
        private void dialog_NewProduct(object sender, EventArgs e)
        {
            var dialog = (Popups.ProductDialog)sender;

            // Without a category, a new one is created, named from the NewCategory resource and
            // placed last. Because it is stored back into dialog.Category, later products added in
            // the same dialog session reuse it. The -1 default for MAX(Index) gives an empty table
            // an Index of 0.
            if (dialog.Category == null)
            {
                dialog.Category = Plan.Category.NewCategoryRow();
                dialog.Category.Name = Plan.GetResource("NewCategory");
                dialog.Category.Index = Common.Utils.GetInt32(Plan.Category.Compute("MAX(Index)", null), -1) + 1;
                Plan.Category.AddCategoryRow(dialog.Category);
                Plan.ChangeTracking.SetAdded(dialog.Category);
                dialog.Category.ApplyPlanChanges();
            }

            var newProduct = Plan.Product.NewProductRow();
            newProduct.CategoryRow = dialog.Category;
            // Appends the product at the end of its category. If the category holds indexes 0 to
            // 3, MAX is 3 and the new Index is 4. If the category has no products, Compute yields
            // no value, the default -1 applies, and the Index becomes 0.
            newProduct.Index = Common.Utils.GetInt32(
                Plan.Product.Compute("MAX(Index)", string.Format("CategoryID = {0}", dialog.Category.CategoryID)), -1) + 1;
            // Dialog texts are converted by Common.Utils.GetDataValue before they are stored in
            // the untyped columns.
            newProduct["Name"] = Common.Utils.GetDataValue(dialog.ProductName);
            newProduct["Description"] = Common.Utils.GetDataValue(dialog.ProductDescription);
            newProduct["Components"] = Common.Utils.GetDataValue(dialog.ProductComponents);
            Plan.Product.AddProductRow(newProduct);

            // A product created with a link receives a copy of every hazard of the linked product.
            // Each copy's LinkedProductHazardRow is then set to the source hazard itself,
            // replacing the link that CopyHazard carried over.
            if (dialog.ProductLinkedProduct != null)
            {
                newProduct.LinkedProductRow = dialog.ProductLinkedProduct;

                foreach (Data.PlanDataSet.ProductHazardRow linkedHazards in dialog.ProductLinkedProduct.GetProductHazardRows())
                {
                    var hazard = CopyHazard(linkedHazards, newProduct);
                    hazard.LinkedProductHazardRow = linkedHazards;
                }
            }

            // The product is marked added only after its hazards are copied; each copied hazard is
            // already marked added inside CopyHazard.
            Plan.ChangeTracking.SetAdded(newProduct);
            newProduct.ApplyPlanChanges();
            // Expands the grid to show the new product, then refreshes both grids so the product
            // and its hazards appear.
            ExpandProduct(newProduct);

            productsView.RefreshData();
            hazardsView.RefreshData();
        }

        /// <summary>
        /// Removes the selected product.
        /// </summary>
        private void OnRemoveProduct()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                // Removing the last product of a category removes the whole category as well. With
                // exactly one product, the inner loops below visit only that product and its
                // hazards.
                if (productRow.CategoryRow.GetProductRows().Length == 1)
                {
                    Data.PlanDataSet.CategoryRow categoryRow = productRow.CategoryRow;
                    // The category, its products and their hazards are all marked deleted in the
                    // tracker before any row is deleted.
                    Plan.ChangeTracking.SetDeleted(categoryRow);

                    foreach (Data.PlanDataSet.ProductRow deleteProductRow in categoryRow.GetProductRows())
                    {
                        Plan.ChangeTracking.SetDeleted(deleteProductRow);

                        foreach (Data.PlanDataSet.ProductHazardRow hazardRow in productRow.GetProductHazardRows())
                        {
                            Plan.ChangeTracking.SetDeleted(hazardRow);
                        }
                    }

                    // ApplyPlanDelete runs before DataRow.Delete, because after Delete the current
                    // values of a row can no longer be read.
                    categoryRow.ApplyPlanDelete();
                    categoryRow.Delete();
                }
                else
                {
                    // Otherwise only this product and its hazards are marked deleted, again before
                    // the row itself is deleted.
                    Plan.ChangeTracking.SetDeleted(productRow);

                    foreach (Data.PlanDataSet.ProductHazardRow hazardRow in productRow.GetProductHazardRows())
                    {
                        Plan.ChangeTracking.SetDeleted(hazardRow);
                    }

                    productRow.ApplyPlanDelete();
                    productRow.Delete();
                }

                // Both grids are refreshed because the removed hazards also disappear from
                // hazardsView.
                productsView.RefreshData();
                hazardsView.RefreshData();
            }
        }

        /// <summary>
        /// Shows the ProductDialog for the selected product.
        /// </summary>
        private void OnEditProduct()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                using (Popups.ProductDialog dialog = new Popups.ProductDialog(Plan, productRow))
                {
                    // The dialog is modal over the containing form; only an OK result leads to any
                    // change.
                    if (dialog.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                    {
                        // Rows are only touched when something differs. DBNull.ToString() returns
                        // an empty string, so an empty column compares equal to an empty dialog
                        // field.
                        if (productRow["Name"].ToString() != dialog.ProductName ||
                            productRow["Description"].ToString() != dialog.ProductDescription ||
                            productRow["Components"].ToString() != dialog.ProductComponents ||
                            productRow.LinkedProductRow != dialog.ProductLinkedProduct)
                        {
                            Plan.ChangeTracking.BeginEdit(productRow);
                            productRow["Name"] = Common.Utils.GetDataValue(dialog.ProductName);
                            productRow["Description"] = Common.Utils.GetDataValue(dialog.ProductDescription);
                            productRow["Components"] = Common.Utils.GetDataValue(dialog.ProductComponents);

                            // The link part runs only when the chosen linked product differs from
                            // the current one.
                            if (productRow.LinkedProductRow != dialog.ProductLinkedProduct)
                            {
                                // This branch covers linking a product that had no link, or
                                // relinking it. Since the two links differ,
                                // dialog.ProductLinkedProduct is never null here. The group is the
                                // current link target, or the product itself when it has none,
                                // plus every product linked to it.
                                if (productRow.IsLinkedProductIDNull() || dialog.ProductLinkedProduct != null)
                                {
                                    Data.PlanDataSet.ProductRow linkedProductRow = productRow.LinkedProductRow ?? productRow;
                                    var linkedProductRows = new List<Data.PlanDataSet.ProductRow>(linkedProductRow.GetLinkedProductRows());
                                    linkedProductRows.Add(linkedProductRow);

                                    foreach (Data.PlanDataSet.ProductRow linkedProduct in linkedProductRows)
                                    {
                                        foreach (Data.PlanDataSet.ProductHazardRow oldHazardRow in linkedProduct.GetProductHazardRows())
                                        {
                                            // Delete the hazards of all linked products
                                            oldHazardRow.ApplyPlanDelete();
                                            Plan.ChangeTracking.SetDeleted(oldHazardRow);
                                            oldHazardRow.Delete();
                                        }

                                        foreach (Data.PlanDataSet.ProductHazardRow linkedHazardRow in dialog.ProductLinkedProduct.GetProductHazardRows())
                                        {
                                            // Copy the new linked product hazards to all products linked to it
                                            var hazard = CopyHazard(linkedHazardRow, linkedProduct);
                                            hazard.LinkedProductHazardRow = linkedHazardRow;
                                        }

                                        // Set linked products
                                        linkedProduct.LinkedProductRow = dialog.ProductLinkedProduct.LinkedProductRow ?? dialog.ProductLinkedProduct;
                                    }
                                }
                                else if (dialog.ProductLinkedProduct == null)
                                {
                                    foreach (Data.PlanDataSet.ProductHazardRow oldHazardRow in productRow.GetProductHazardRows())
                                    {
                                        // Only remove hazard links
                                        oldHazardRow.LinkedProductHazardRow = null;
                                    }

                                    productRow.LinkedProductRow = null;
                                }
                            }

                            // The tracked edit is closed only after the link and hazard changes,
                            // so everything is applied to the plan together.
                            Plan.ChangeTracking.EndEdit(productRow);
                            productRow.ApplyPlanChanges();

                            productsView.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates the selected product.
        /// </summary>
        private void OnDuplicateProduct()
        {
            // BeginDataUpdate and EndDataUpdate wrap the whole method. EndDataUpdate also runs
            // when no product is focused, so the view is never left locked.
            productsView.BeginDataUpdate();
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                Data.PlanDataSet.ProductRow newProduct = Plan.Product.NewProductRow();
                newProduct.CategoryRow = productRow.CategoryRow;
                // The duplicate is appended after the highest Index in the same category; the -1
                // default makes it 0 in an empty category.
                newProduct.Index = Common.Utils.GetInt32(
                    Plan.Product.Compute(
                        "MAX(Index)", string.Format("CategoryID = {0}", productRow.CategoryRow.CategoryID)), -1) + 1;
                newProduct["Name"] = productRow["Name"];
                newProduct["Description"] = productRow["Description"];
                newProduct["Components"] = productRow["Components"];
                // RemoteID and the product link are carried over unchanged, so the duplicate
                // shares the source's link target.
                newProduct["RemoteID"] = productRow["RemoteID"];
                newProduct.LinkedProductRow = productRow.LinkedProductRow;
                Plan.Product.AddProductRow(newProduct);

                Plan.ChangeTracking.SetAdded(newProduct);
                newProduct.ApplyPlanChanges();

                // Hazard copies made here keep the source hazard's own LinkedProductHazardRow,
                // unlike the copies in dialog_NewProduct, which link to their source.
                foreach (Data.PlanDataSet.ProductHazardRow hazardRow in productRow.GetProductHazardRows())
                {
                    CopyHazard(hazardRow, newProduct);
                }
            }

            productsView.EndDataUpdate();
        }

        /// <summary>
        /// Copies the specified ProductHazardRow to a new ProductHazardRow.
        /// </summary>
        /// <param name="hazard">The hazard to copy.</param>
        /// <param name="targetProduct">The product to associate the hazard copy with.</param>
        /// <returns>The copied ProductHazardRow.</returns>
        private Data.PlanDataSet.ProductHazardRow CopyHazard(
            Data.PlanDataSet.ProductHazardRow hazard, Data.PlanDataSet.ProductRow targetProduct)
        {
            Data.PlanDataSet.ProductHazardRow newHazard = Plan.ProductHazard.NewProductHazardRow();
            // The new hazard belongs to targetProduct; the source hazard's own product is not
            // used.
            newHazard.ProductRow = targetProduct;
            newHazard["Name"] = hazard["Name"];
            newHazard["Description"] = hazard["Description"];
            newHazard["Type"] = hazard["Type"];
            newHazard["RemoteID"] = hazard["RemoteID"];
            // The hazard is added to its table before the measure, written-program, pathogen and
            // process link rows are created, since those rows take it as their parent.
            Plan.ProductHazard.AddProductHazardRow(newHazard);

            newHazard["Question0"] = hazard["Question0"];
            newHazard["Question1"] = hazard["Question1"];
            newHazard["Question1Description"] = hazard["Question1Description"];
            
            // Each link row references the same Question1MeasureRow as the source, so measures are
            // shared rather than duplicated. The same holds for the written programs, pathogens
            // and processes below.
            foreach (Data.PlanDataSet.ProductHazardQuestion1MeasureRow measure in hazard.GetProductHazardQuestion1MeasureRows())
            {
                Plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(newHazard, measure.Question1MeasureRow);
            }

            newHazard["Question1Form9"] = hazard["Question1Form9"];
            newHazard["Question2"] = hazard["Question2"];
            newHazard["Question2Description"] = hazard["Question2Description"];
            newHazard["Question3"] = hazard["Question3"];
            newHazard["Question4"] = hazard["Question4"];

            foreach (Data.PlanDataSet.ProductHazardWrittenProgramRow written in hazard.GetProductHazardWrittenProgramRows())
            {
                Plan.ProductHazardWrittenProgram.AddProductHazardWrittenProgramRow(newHazard, written.WrittenProgramRow);
            }

            foreach (Data.PlanDataSet.ProductHazardPathogenRow pathogen in hazard.GetProductHazardPathogenRows())
            {
                Plan.ProductHazardPathogen.AddProductHazardPathogenRow(newHazard, pathogen.PathogenRow);
            }

            foreach (Data.PlanDataSet.ProductHazardProcessRow process in hazard.GetProductHazardProcessRows())
            {
                Plan.ProductHazardProcess.AddProductHazardProcessRow(newHazard, process.ProcessRow);
            }

            // Keeps the source's hazard link; callers that need a different link overwrite it on
            // the returned row.
            newHazard.LinkedProductHazardRow = hazard.LinkedProductHazardRow;
            // Marks the hazard added and applies it only after all of its columns and child rows
            // are set.
            Plan.ChangeTracking.SetAdded(newHazard);
            newHazard.ApplyPlanChanges();

            return newHazard;
        }

        /// <summary>
        /// Copies the specified ProcessHazardRow to a new ProductHazardRow.
        /// </summary>
        /// <param name="hazard">The hazard to copy.</param>
        /// <param name="targetProduct">The product to associate the hazard copy with.</param>
        /// <returns>The copied ProductHazardRow.</returns>
        private Data.PlanDataSet.ProductHazardRow CopyHazard(
            Data.PlanDataSet.ProcessHazardRow hazard, Data.PlanDataSet.ProductRow targetProduct)
        {
            // Turns a process hazard into a product hazard for targetProduct, copying the same
            // columns. Its child rows are read from the Process… link tables and written to the
            // ProductHazard… link tables.
            Data.PlanDataSet.ProductHazardRow newHazard = Plan.ProductHazard.NewProductHazardRow();
            newHazard.ProductRow = targetProduct;
            newHazard["Name"] = hazard["Name"];
            newHazard["Description"] = hazard["Description"];
            newHazard["Type"] = hazard["Type"];
            newHazard["RemoteID"] = hazard["RemoteID"];
            Plan.ProductHazard.AddProductHazardRow(newHazard);

            newHazard["Question0"] = hazard["Question0"];
            newHazard["Question1"] = hazard["Question1"];
            newHazard["Question1Description"] = hazard["Question1Description"];

            // The new rows reference the same measure, written-program, pathogen and process rows
            // as the process hazard's link rows.
            foreach (Data.PlanDataSet.ProcessHazardQuestion1MeasureRow measure in hazard.GetProcessHazardQuestion1MeasureRows())
            {
                Plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(newHazard, measure.Question1MeasureRow);
            }

            newHazard["Question1Form9"] = hazard["Question1Form9"];
            newHazard["Question2"] = hazard["Question2"];
            newHazard["Question2Description"] = hazard["Question2Description"];
            newHazard["Question3"] = hazard["Question3"];
            newHazard["Question4"] = hazard["Question4"];

            foreach (Data.PlanDataSet.ProcessHazardWrittenProgramRow written in hazard.GetProcessHazardWrittenProgramRows())
            {
                Plan.ProductHazardWrittenProgram.AddProductHazardWrittenProgramRow(newHazard, written.WrittenProgramRow);
            }

            foreach (Data.PlanDataSet.ProcessHazardPathogenRow pathogen in hazard.GetProcessHazardPathogenRows())
            {
                Plan.ProductHazardPathogen.AddProductHazardPathogenRow(newHazard, pathogen.PathogenRow);
            }

            foreach (Data.PlanDataSet.ProcessHazardProcessRow process in hazard.GetProcessHazardProcessRows())
            {
                Plan.ProductHazardProcess.AddProductHazardProcessRow(newHazard, process.ProcessRow);
            }

            // No LinkedProductHazardRow is set here, so the copy starts without a hazard link.
            Plan.ChangeTracking.SetAdded(newHazard);
            newHazard.ApplyPlanChanges();

            return newHazard;
        }

        /// <summary>
        /// Moves a product up.
        /// </summary>
        private void OnMoveProductUp()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            // A product that already has the smallest Index within its own category cannot move
            // up; other categories are ignored.
            if (productRow != null && productRow.Index >
                Common.Utils.GetInt32(
                    Plan.Product.Compute("MIN(Index)", string.Format("CategoryID = {0}", productRow.CategoryID))))
            {
                // Looks up a product of the same category with a lower Index to swap with.
                Data.PlanDataSet.ProductRow previous =
                    Common.Utils.SelectSingleRow(
                        Plan.Product,
                        string.Format("Index < {0} AND CategoryID = {1}", productRow.Index, productRow.CategoryID),
                        "Index", true) as Data.PlanDataSet.ProductRow;

                if (previous != null)
                {
                    Plan.ChangeTracking.BeginEdit(productRow);
                    Plan.ChangeTracking.BeginEdit(previous);

                    // With products at 0, 1 and 2 in a category and the focused one at 2, it swaps
                    // with the one at 1, giving the focused product Index 1 and the other 2.
                    int temp = productRow.Index;
                    productRow.Index = previous.Index;
                    previous.Index = temp;

                    Plan.ChangeTracking.EndEdit(productRow);
                    Plan.ChangeTracking.EndEdit(previous);

                    productRow.ApplyPlanChanges();
                    previous.ApplyPlanChanges();

                    productsView.RefreshData();
                    // Focus returns to the moved product's own row handle, found through its
                    // record in the grid's DataView.
                    productsView.FocusedRowHandle = 
                        productsView.GetRowHandle(Common.Utils.GetDataRowViewRecordIndex(
                        (System.Data.DataView)productsGrid.DataSource, productRow));
                }
            }
        }

        /// <summary>
        /// Moves a product down.
        /// </summary>
        private void OnMoveProductDown()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            // A product that already has the largest Index in its category cannot move down.
            if (productRow != null && productRow.Index <
                Common.Utils.GetInt32(
                    Plan.Product.Compute("MAX(Index)", string.Format("CategoryID = {0}", productRow.CategoryID))))
            {
                // Looks up a product of the same category with a higher Index to swap with.
                Data.PlanDataSet.ProductRow next =
                    Common.Utils.SelectSingleRow(
                        Plan.Product,
                        string.Format("Index > {0} AND CategoryID = {1}", productRow.Index, productRow.CategoryID),
                        "Index") as Data.PlanDataSet.ProductRow;

                if (next != null)
                {
                    Plan.ChangeTracking.BeginEdit(productRow);
                    Plan.ChangeTracking.BeginEdit(next);

                    // Same swap in the other direction: the product at 1 of 0, 1 and 2 swaps with
                    // the one at 2.
                    int temp = productRow.Index;
                    productRow.Index = next.Index;
                    next.Index = temp;

                    Plan.ChangeTracking.EndEdit(productRow);
                    Plan.ChangeTracking.EndEdit(next);
                    
                    productRow.ApplyPlanChanges();
                    next.ApplyPlanChanges();

                    productsView.RefreshData();
                    // Refocuses the moved product's row after the refresh.
                    productsView.FocusedRowHandle = 
                        productsView.GetRowHandle(Common.Utils.GetDataRowViewRecordIndex(
                        (System.Data.DataView)productsGrid.DataSource, productRow));
                }
            }
        }

        /// <summary>
        /// Moves a product to another category.
        /// </summary>
        private void OnMoveProductTo()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                // The dialog receives the product and the Category table to choose the target
                // category from.
                using (Popups.MoveProductDialog dialog = new Popups.MoveProductDialog(productRow, Plan.Category))
                {
                    if (dialog.ShowDialog(FindForm()) == System.Windows.Forms.DialogResult.OK)
                    {
                        productsView.BeginUpdate();
                        var expandedState = GetExpandedState(productsView);
                        // The old category is remembered so it can be removed or updated once the
                        // product has left it.
                        Data.PlanDataSet.CategoryRow previousCategory = productRow.CategoryRow;

                        productRow.CategoryRow = dialog.SelectedCategory;
                        // Appends the product after the highest Index in the target category. By
                        // this point the product already carries the new CategoryID, so its own
                        // Index is part of the MAX. If the target holds indexes 0 and 1 and the
                        // product had Index 0, the result is 2.
                        productRow.Index = Common.Utils.GetInt32(
                            Plan.Product.Compute(
                            "MAX(Index)", string.Format("CategoryID = {0}", productRow.CategoryID))) + 1;
                        productRow.ApplyPlanChanges();
                        Plan.ChangeTracking.SetModified(productRow);

                        if (previousCategory != null)
                        {
                            // A category left with no products is applied as deleted, marked
                            // deleted in the tracker and then removed. Otherwise it is applied and
                            // marked modified.
                            if (previousCategory.GetProductRows().Length == 0)
                            {
                                previousCategory.ApplyPlanDelete();
                                Plan.ChangeTracking.SetDeleted(previousCategory);
                                previousCategory.Delete();
                            }
                            else
                            {
                                previousCategory.ApplyPlanChanges();
                                Plan.ChangeTracking.SetModified(previousCategory);
                            }
                        }

                        // The target category is also applied and marked modified.
                        if (dialog.SelectedCategory != null)
                        {
                            dialog.SelectedCategory.ApplyPlanChanges();
                            Plan.ChangeTracking.SetModified(dialog.SelectedCategory);
                        }

                        // Restores the user's expanded groups after the refresh, unlocks the view
                        // and expands to show the product in its new category.
                        productsView.RefreshData();
                        SetExpandedState(productsView, expandedState);
                        productsView.EndUpdate();
                        ExpandProduct(productRow);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the HazardDialog and creates a new hazard for the selected product.
        /// </summary>
        private void OnAddHazard()
        {
            Data.PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as Data.PlanDataSet.ProductRow;

            if (productRow != null)
            {
                // The dialog is opened in continuous mode for the focused product, with the
                // session and plan passed along.
                using (Popups.HazardDialog dialog = new Popups.HazardDialog(Session, null, Plan)
                       {ContinousMode = true, Product = productRow})
                {
                    // Each NewHazard event raised while the dialog is open goes to
                    // dialog_NewHazard; the subscription lasts as long as the using block.
                    dialog.NewHazard += dialog_NewHazard;
                    dialog.ShowDialog(this);
                }
            }
        }

        #endregion
    }
}
