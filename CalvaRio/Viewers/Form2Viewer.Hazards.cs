/*
 * Handles the hazard commands of the plan viewer: adding, editing, removing, duplicating, cutting,
 * copying and pasting product hazard rows, and pulling hazards from the online catalogue service.
 * A hazard belongs to a product, and products can be linked to a master product. The add, edit,
 * remove, paste and cut paths first resolve the master through LinkedProductRow or
 * LinkedProductHazardRow, then apply the same change to the master and to each of its linked rows.
 * Row changes are paired with ApplyPlanChanges or ApplyPlanDelete and with calls on
 * Plan.ChangeTracking. Cut, copy and paste go through the Windows clipboard, which carries only a
 * table name, hazard IDs and an action, so the source rows are looked up in the plan again at
 * paste time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CalvaRio.Common;
using CalvaRio.Core.Services;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Viewers.Popups;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CalvaRio.Properties;
using CalvaRio.SharedData;
using DevExpress.XtraBars.Docking;
using CalvaRio.Services;

namespace CalvaRio.Viewers
{
    /// <summary>
	/// Viewer for HACCP plan hazard grid.
    /// </summary>
    /// <remarks>
	/// This viewer views the Form2 records of the specified HACCP plan.
    /// </remarks>
    [ToolboxItem(false)]
    public partial class Form2Viewer : Viewer
    {
        #region Event Handlers

        /// <summary>
        /// Handles the dialog's new-hazard event; sender must be the HazardDialog that raised it.
        /// Nothing is added when the dialog has no product. Otherwise one hazard is created for the
        /// master product and one for each product linked to it. A master with two linked products
        /// therefore gets three new hazard rows, all built from the same dialog values.
        /// </summary>
        private void dialog_NewHazard(object sender, EventArgs e)
        {
            HazardDialog dialog = (HazardDialog)sender;

            if (dialog.Product != null)
            {
                // If the chosen product is itself linked, its master is used instead. This makes
                // the set below the same whichever member of the group was chosen.
                PlanDataSet.ProductRow product =
                    dialog.Product.LinkedProductRow ?? dialog.Product;

                List<PlanDataSet.ProductRow> products = new List<PlanDataSet.ProductRow>(
                    product.GetLinkedProductRows());
                // The master is appended to the list of its linked products so that it receives
                // the hazard too.
                products.Add(product);

                foreach (PlanDataSet.ProductRow linkedProduct in products)
                {
                    PlanDataSet.ProductHazardRow newHazard =
                        this.Plan.ProductHazard.NewProductHazardRow();
                    newHazard.ProductRow = linkedProduct;
                    // Name, Description and Type are set before the row joins the table; the
                    // remaining columns are set after the add.
                    newHazard["Name"] = dialog.HazardName.GetDataValue();
                    newHazard["Description"] = dialog.HazardDescription.GetDataValue();
                    newHazard["Type"] = dialog.HazardType.GetDataValue();

                    // The hazard is added to the table before the link rows below are created with
                    // it as their parent.
                    this.Plan.ProductHazard.AddProductHazardRow(newHazard);

                    newHazard["Question0"] = dialog.HazardQuestion0.GetDataValue();
                    newHazard["Question1"] = dialog.HazardQuestion1.GetDataValue();
                    newHazard["Question1Description"] =
                        dialog.HazardQuestion1Description.GetDataValue();

                    // Each measure selected in the dialog becomes a ProductHazardQuestion1Measure
                    // link row for this hazard. The written program, pathogen and process loops
                    // below follow the same pattern.
                    foreach (PlanDataSet.Question1MeasureRow measure in dialog.HazardQuestion1Measures)
                    {
                        this.Plan.ProductHazardQuestion1Measure
                            .AddProductHazardQuestion1MeasureRow(newHazard, measure);
                    }

                    newHazard["Question1Form9"] = dialog.HazardQuestion1Form9.GetDataValue();

                    newHazard["Question2"] = dialog.HazardQuestion2.GetDataValue();
                    newHazard["Question2Description"] = dialog.HazardQuestion2Description.GetDataValue();

                    newHazard["Question3"] = dialog.HazardQuestion3.GetDataValue();

                    newHazard["Question4"] = dialog.HazardQuestion4.GetDataValue();

                    foreach (PlanDataSet.WrittenProgramRow program in dialog.HazardWrittenPrograms)
                    {
                        this.Plan.ProductHazardWrittenProgram
                            .AddProductHazardWrittenProgramRow(newHazard, program);
                    }

                    foreach (PlanDataSet.PathogenRow pathogen in dialog.HazardPathogens)
                    {
                        this.Plan.ProductHazardPathogen
                            .AddProductHazardPathogenRow(newHazard, pathogen);
                    }

                    foreach (PlanDataSet.ProcessRow process in dialog.HazardProcesses)
                    {
                        this.Plan.ProductHazardProcess
                            .AddProductHazardProcessRow(newHazard, process);
                    }

                    // Once all columns and link rows are in place, plan-level changes are applied
                    // and the row is marked as added in the change tracker.
                    newHazard.ApplyPlanChanges();
                    this.Plan.ChangeTracking.SetAdded(newHazard);
                }

                // Both grids are refreshed once, after every product in the group has its hazard.
                this.productsView.RefreshData();
                this.hazardsView.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the focused hazard together with its master and every hazard linked to that
        /// master. A focused row that is not a hazard row, such as a group row, gives null, and
        /// nothing happens.
        /// </summary>
        private void OnRemoveHazard()
        {
            PlanDataSet.ProductHazardRow hazardRow =
                hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProductHazardRow;
            if (hazardRow != null)
            {
                PlanDataSet.ProductHazardRow realRow = hazardRow.LinkedProductHazardRow ?? hazardRow;

                List<PlanDataSet.ProductHazardRow> linkedRows = new List<PlanDataSet.ProductHazardRow>(
                    realRow.GetLinkedProductHazardRows());
                linkedRows.Add(realRow);

                foreach (PlanDataSet.ProductHazardRow linkedRow in linkedRows)
                {
                    // ApplyPlanDelete and SetDeleted run before Delete, while the row's values can
                    // still be read. After Delete, a DataRow no longer gives its current values.
                    linkedRow.ApplyPlanDelete();
                    this.Plan.ChangeTracking.SetDeleted(linkedRow);
                    linkedRow.Delete();
                }

                this.productsView.RefreshData();
                this.hazardsView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the edit dialog for the focused hazard. The grids are refreshed only when the user
        /// confirms with OK.
        /// </summary>
        private void OnEditHazard()
        {
            PlanDataSet.ProductHazardRow hazardRow =
                hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProductHazardRow;
            if (hazardRow != null &&
                EditHazard(this.FindForm(), this.Session, this.Plan, hazardRow) == DialogResult.OK)
            {
                this.productsView.RefreshData();
                this.hazardsView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the edit dialog on the Identification page.
        /// </summary>
        public static DialogResult EditHazard(IWin32Window owner, Session session, PlanDataSet plan,
            PlanDataSet.ProductHazardRow hazard)
        {
            return EditHazard(owner, session, plan, hazard, HazardPropertyPage.Identification);
        }

        /// <summary>
        /// Shows the hazard dialog for one hazard. On OK, it writes the dialog's values into the
        /// master hazard and each of its linked hazards, then regroups the plan's product hazards.
        /// It returns the dialog's result; None is only the starting value, because ShowDialog
        /// always assigns it. Any result other than OK leaves the data untouched.
        /// </summary>
        public static DialogResult EditHazard(IWin32Window owner, Session session, PlanDataSet plan,
            PlanDataSet.ProductHazardRow hazard, HazardPropertyPage selectedPage)
        {
            DialogResult dialogResult = DialogResult.None;

            using (HazardDialog dialog = 
                new HazardDialog(session, hazard, plan))
            {
                dialog.SetSelectedPage(selectedPage);

                if ((dialogResult = dialog.ShowDialog(owner)) == DialogResult.OK)
                {
                    // The dialog was opened on the given row, but its values go to that row's
                    // master and the master's linked rows. Editing any member of a group therefore
                    // updates all of them.
                    PlanDataSet.ProductHazardRow realHazard = hazard.LinkedProductHazardRow ?? hazard;

                    List<PlanDataSet.ProductHazardRow> hazards = new List<PlanDataSet.ProductHazardRow>(
                        realHazard.GetLinkedProductHazardRows());
                    hazards.Add(realHazard);

                    foreach (PlanDataSet.ProductHazardRow linkedHazard in hazards)
                    {
                        // The four relation names passed here are the ones whose child rows are
                        // deleted and re-added inside this edit. EndEdit closes the edit after
                        // ApplyPlanChanges.
                        plan.ChangeTracking.BeginEdit(
                            linkedHazard, 
                            "FK_ProductHazard_ProductHazardWrittenProgram",
                            "FK_ProductHazard_ProductHazardPathogen",
                            "FK_ProductHazard_ProductHazardQuestion1Measure",
                            "FK_ProductHazard_ProductHazardProcess");

                        linkedHazard["Name"] = dialog.HazardName.GetDataValue();
                        linkedHazard["Description"] = dialog.HazardDescription.GetDataValue();
                        linkedHazard["Type"] = dialog.HazardType.GetDataValue();

                        linkedHazard["Question0"] = dialog.HazardQuestion0.GetDataValue();
                        linkedHazard["Question1"] = dialog.HazardQuestion1.GetDataValue();
                        linkedHazard["Question1Description"] =
                            dialog.HazardQuestion1Description.GetDataValue();

                        // Each link table is rewritten rather than compared. Every existing row is
                        // deleted, then one row is added per item selected in the dialog. For
                        // example, changing measures {A, B} to {B, C} deletes A and B, then adds B
                        // and C. Written programs, pathogens and processes follow the same pattern
                        // below.
                        PlanDataSet.ProductHazardQuestion1MeasureRow[] documentedMeasures =
                            linkedHazard.GetProductHazardQuestion1MeasureRows();

                        // The rows were fetched into an array first, so deleting them does not
                        // disturb this loop.
                        foreach (PlanDataSet.ProductHazardQuestion1MeasureRow documentedMeasure in documentedMeasures)
                        {
                            documentedMeasure.Delete();
                        }

                        foreach (PlanDataSet.Question1MeasureRow measure in dialog.HazardQuestion1Measures)
                        {
                            plan.ProductHazardQuestion1Measure
                                .AddProductHazardQuestion1MeasureRow(linkedHazard, measure);
                        }

                        linkedHazard["Question1Form9"] = dialog.HazardQuestion1Form9.GetDataValue();

                        linkedHazard["Question2"] = dialog.HazardQuestion2.GetDataValue();
                        linkedHazard["Question2Description"] = dialog.HazardQuestion2Description.GetDataValue();
                        linkedHazard["Question3"] = dialog.HazardQuestion3.GetDataValue();
                        linkedHazard["Question4"] = dialog.HazardQuestion4.GetDataValue();

                        PlanDataSet.ProductHazardWrittenProgramRow[] documentedPrograms =
                            linkedHazard.GetProductHazardWrittenProgramRows();

                        foreach (PlanDataSet.ProductHazardWrittenProgramRow documentedProgram in documentedPrograms)
                        {
                            documentedProgram.Delete();
                        }

                        foreach (PlanDataSet.WrittenProgramRow program in dialog.HazardWrittenPrograms)
                        {
                            plan.ProductHazardWrittenProgram
                                .AddProductHazardWrittenProgramRow(linkedHazard, program);
                        }

                        PlanDataSet.ProductHazardPathogenRow[] documentedPathogens =
                            linkedHazard.GetProductHazardPathogenRows();

                        foreach (PlanDataSet.ProductHazardPathogenRow documentedPathogen in documentedPathogens)
                        {
                            documentedPathogen.Delete();
                        }

                        foreach (PlanDataSet.PathogenRow pathogen in dialog.HazardPathogens)
                        {
                            plan.ProductHazardPathogen
                                .AddProductHazardPathogenRow(linkedHazard, pathogen);
                        }

                        PlanDataSet.ProductHazardProcessRow[] documentedProcesses =
                            linkedHazard.GetProductHazardProcessRows();

                        foreach (PlanDataSet.ProductHazardProcessRow documentedProcess in documentedProcesses)
                        {
                            documentedProcess.Delete();
                        }

                        foreach (PlanDataSet.ProcessRow process in dialog.HazardProcesses)
                        {
                            plan.ProductHazardProcess
                                .AddProductHazardProcessRow(linkedHazard, process);
                        }

                        linkedHazard.ApplyPlanChanges();
                        plan.ChangeTracking.EndEdit(linkedHazard);
                    }

                    // Grouping runs once, after every linked hazard has been updated.
                    plan.CreateGroupedProductHazards();
                }
            }

            return dialogResult;
        }

        /// <summary>
        /// Copies the focused hazard onto the product it already belongs to.
        /// </summary>
        private void OnDuplicateHazard()
        {
            PlanDataSet.ProductHazardRow hazardRow =
                hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProductHazardRow;
            if (hazardRow != null)
            {
                CopyHazard(hazardRow, hazardRow.ProductRow);
            }
        }

        /// <summary>
        /// Shows the online products panel docked on the right side of the viewer.
        /// </summary>
        private void OnShowOnlineProducts()
        {
            // The online catalogue panel is not offered on a Demonstration license.
            if (this.Session.License.Type != CalvaRio.SharedData.LicenseType.Demonstration)
            {
                onlineProductsDockPanel.DockTo(DockingStyle.Right);
                onlineProductsDockPanel.Visibility = DockVisibility.Visible;
            }
        }

        /// <summary>
        /// Lets the user add hazards from the online catalogue to the focused product. The product
        /// must be remote and in a remote category; otherwise nothing happens. The wait cursor is
        /// set before the dialog is created and restored after it is disposed.
        /// </summary>
        private void OnViewAdditionalHazards()
        {
            PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as PlanDataSet.ProductRow;

            if (productRow != null && productRow.IsRemote && productRow.CategoryRow.IsRemote)
            {
                this.Cursor = Cursors.WaitCursor;

                using (ViewAdditionalHazardsDialog dlg =
                    new ViewAdditionalHazardsDialog(this.Session, productRow))
                {
                    if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
                    {
                        // When the user chose to reconnect to another online product, this
                        // product's current hazards are deleted. Its RemoteID is then pointed at
                        // the new product before online hazards are added.
                        if (dlg.ReconnectToProduct != null)
                        {
                            // ToArray takes a snapshot, so the loop does not run over rows as it
                            // deletes them.
                            foreach (PlanDataSet.ProductHazardRow hazardToDelete
                                in productRow.GetProductHazardRows().ToArray())
                            {
                                hazardToDelete.Delete();
                            }

                            productRow.RemoteID = dlg.ReconnectToProduct.ProductID;
                        }

                        // The selected online hazards are added to the master product and to each
                        // product linked to it. Union appends the master to the linked products
                        // and skips it if it is already present.
                        PlanDataSet.ProductRow realProduct = productRow.LinkedProductRow ?? productRow;

                        foreach (PlanDataSet.ProductRow linkedProduct in
                                realProduct.GetLinkedProductRows().Union(new PlanDataSet.ProductRow[] { realProduct }))
                        {
                            AddOnlineHazards(dlg.SelectedOnlineHazards.Cast<ProductDataSet.ProductHazardRow>().ToArray(),
                                linkedProduct);
                        }
                    }
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Decides whether the clipboard holds hazards that may be pasted onto targetProduct.
        /// Process hazards can always be pasted. Product hazards are refused when any source hazard
        /// belongs to a product linked to the target. Source IDs no longer found in the plan map to
        /// null and never match. Any other table name gives false.
        /// </summary>
        private bool CanPasteHazard(PlanDataSet.ProductRow targetProduct)
        {
            bool canPaste = false;

            IDataObject dataObject = Clipboard.GetDataObject();
            // Only clipboard content in the hazard format can be pasted here. An empty clipboard
            // gives no data object under Mono.
            if (dataObject != null && dataObject.GetDataPresent(HazardData.HazardDataFormat.Name))
            {
                HazardData hazardData =
                    dataObject.GetData(HazardData.HazardDataFormat.Name) as HazardData;

                if (hazardData.Table == "ProductHazard")
                {
                    var linkedProducts = targetProduct.GetLinkedProductRows();

                    // products is a lazy query, so it is evaluated again for each linked product
                    // that Any tests. For example, if hazard 7 belongs to product B and B is
                    // linked to the target, Any is true and pasting is refused.
                    var products = hazardData.RowIds.Select<int, PlanDataSet.ProductRow>(
                        id =>
                        {
                            PlanDataSet.ProductHazardRow srcHazard =
                                this.Plan.ProductHazard.FindByHazardID(id);

                            if (srcHazard == null) return null;
                            else return srcHazard.ProductRow;
                        });

                    if (linkedProducts.Any(
                        product => products.Contains(product)) == false)
                    {
                        canPaste = true;
                    }
                }
                else if (hazardData.Table == "ProcessHazard")
                {
                    canPaste = true;
                }
            }

            return canPaste;
        }

        private void CutHazard()
        {
            CutOrCopyHazard("Cut");
        }

        private void CopyHazard()
        {
            CutOrCopyHazard("Copy");
        }

        /// <summary>
        /// Puts the IDs of the selected hazard rows on the clipboard in the hazard format, tagged
        /// with the action Cut or Copy. PasteHazard reads that action to decide whether to delete
        /// the source rows. Selected rows that are not hazard rows are skipped. The source rows
        /// stay in place until a paste.
        /// </summary>
        private void CutOrCopyHazard(string action)
        {
            List<int> hazardIds = new List<int>();

            foreach (int row in hazardsView.GetSelectedRows())
            {
                PlanDataSet.ProductHazardRow hazardRow =
                    hazardsView.GetDataRow(row) as PlanDataSet.ProductHazardRow;

                if (hazardRow != null)
                {
                    hazardIds.Add(hazardRow.HazardID);
                }
            }

            HazardData hazardData = new HazardData
            {
                Table = "ProductHazard",
                RowIds = hazardIds.ToArray(),
                Action = action
            };

            IDataObject dataObject = new DataObject();
            // With autoConvert false, the data is stored under the hazard format only.
            dataObject.SetData(
                HazardData.HazardDataFormat.Name, false, hazardData);

            // With copy set to false, the data is not kept on the clipboard after the application
            // exits.
            Clipboard.SetDataObject(dataObject, false);
        }

        /// <summary>
        /// Pastes the clipboard's hazards onto the focused product's master and every product
        /// linked to it. For a cut, it then deletes the source hazards. Nothing happens when no
        /// product is focused or when CanPasteHazard refuses.
        /// </summary>
        private void PasteHazard()
        {
            PlanDataSet.ProductRow targetProduct =
                productsView.GetDataRow(productsView.FocusedRowHandle) as PlanDataSet.ProductRow;

            if (targetProduct == null)
            {
                return;
            }

            // The target is resolved to its master before the paste check, so both the check and
            // the copies work on the whole group.
            targetProduct = targetProduct.LinkedProductRow ?? targetProduct;

            if (CanPasteHazard(targetProduct))
            {
                HazardData hazardData =
                    Clipboard.GetDataObject().GetData(HazardData.HazardDataFormat.Name) as HazardData;

                // Each source hazard is copied once per product in the group. For example, two
                // source IDs and a master with one linked product give four new hazards.
                foreach (PlanDataSet.ProductRow product in
                        targetProduct.GetLinkedProductRows().Union(new PlanDataSet.ProductRow[] { targetProduct }))
                {
                    foreach (int id in hazardData.RowIds)
                    {
                        if (hazardData.Table == "ProductHazard")
                        {
                            PlanDataSet.ProductHazardRow srcHazard =
                                this.Plan.ProductHazard.FindByHazardID(id);

                            if (srcHazard != null)
                            {
                                CopyHazard(srcHazard, product);
                            }
                        }
                        else if (hazardData.Table == "ProcessHazard")
                        {
                            PlanDataSet.ProcessHazardRow srcHazard =
                                this.Plan.ProcessHazard.FindByHazardID(id);

                            if (srcHazard != null)
                            {
                                CopyHazard(srcHazard, product);
                            }
                        }
                    }
                }

                // Sources are deleted only after all copies have been made, so CopyHazard reads
                // intact rows. A cut product hazard is removed together with its master and all
                // hazards linked to it, in the same order as OnRemoveHazard. A process hazard is
                // removed on its own.
                if (hazardData.Action == "Cut")
                {
                    foreach (int id in hazardData.RowIds)
                    {
                        if (hazardData.Table == "ProductHazard")
                        {
                            PlanDataSet.ProductHazardRow srcHazard =
                                this.Plan.ProductHazard.FindByHazardID(id);

                            if (srcHazard != null)
                            {
                                srcHazard = srcHazard.LinkedProductHazardRow ?? srcHazard;

                                foreach (PlanDataSet.ProductHazardRow linkedHazard in
                                        srcHazard.GetLinkedProductHazardRows().Union(
                                        new PlanDataSet.ProductHazardRow[] { srcHazard }))
                                {
                                    linkedHazard.ApplyPlanDelete();
                                    this.Plan.ChangeTracking.SetDeleted(linkedHazard);
                                    linkedHazard.Delete();
                                }
                            }
                        }
                        else if (hazardData.Table == "ProcessHazard")
                        {
                            PlanDataSet.ProcessHazardRow srcHazard =
                                this.Plan.ProcessHazard.FindByHazardID(id);

                            if (srcHazard != null)
                            {
                                srcHazard.ApplyPlanDelete();
                                this.Plan.ChangeTracking.SetDeleted(srcHazard);
                                srcHazard.Delete();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the plan's remote hazards from the online catalogue. It gathers every current
        /// remote product whose category is also remote and requests those products from the plan
        /// service in one call. It then passes each remote hazard, with the returned data, to
        /// PlanSynchronizer.SyncControlledAt. The finally block restores the cursor on every exit
        /// path.
        /// </summary>
        private void OnSynchronizeAllHazards()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Where makes this a lazy query: Count tests it, and it is enumerated again in the
                // sync loop.
                var hazardsToSynchWith = Plan.ProductHazard.WhereCurrentRows().Where(row => row.IsRemote);

                if (hazardsToSynchWith.Count() > 0)
                {
                    var productCategories = new List<ProductCategory>();
                    foreach (PlanDataSet.ProductRow product in Plan.Product.WhereCurrentRows())
                    {
                        // Products that are local, or whose category is local, are not sent to the
                        // service.
                        if (product.IsRemote && product.CategoryRow.IsRemote)
                        {
                            // Each ID is paired with its Specified flag set to true, so the
                            // request marks both values as present.
                            productCategories.Add(new ProductCategory
                            {
                                CategoryID = product.CategoryRow.RemoteID, CategoryIDSpecified = true,
                                ProductID = product.RemoteID, ProductIDSpecified = true
                            });
                        }
                    }

                    ProductDataSet productData = null;
                    try
                    {
                        PlanServiceClient client = this.Session.CreatePlanService();
                        productData = CalvaRio.Session.Call(
                            client,
                            service => service.GetProducts(productCategories.ToArray()));
                    }
                    catch (Exception ex)
                    {
                        // A service failure is reported through the error service and leaves
                        // productData null. The sync below is then skipped instead of the
                        // exception propagating.
                        ServiceManager.Global.GetService<ErrorService>()
                            .HandleServiceException(
                                this.Session,
                                Resources.WebServiceUnavailableMainInstruction, 
                                Resources.WebServiceUnavailableInstruction,
                                null,
                                ex);
                    }

                    // Nothing is synchronized when the service returned no data or no products.
                    if (productData != null && productData.Product.Count > 0)
                    {
                        var sync = new PlanSynchronizer();
                        foreach (var hazardToSynchWith in hazardsToSynchWith)
                        {
                            sync.SyncControlledAt(hazardToSynchWith, productData);
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
