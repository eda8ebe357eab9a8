using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CalvaRio.Common;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Properties;

namespace CalvaRio.Viewers
{
    /// <summary>
    /// The handlers InitializeComponent wires, and the helpers that keep the products grid's
    /// groups open across a regrouping.
    /// </summary>
    public partial class Form2Viewer
    {
        #region Products grid

        /// <summary>
        /// The products are grouped by CategoryIndex; the group row shows the category's full name
        /// ("1. Name") instead of the index.
        /// </summary>
        private void productsView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = (GridGroupRowInfo)e.Info;

            DataRow category = Utils.SelectSingleRow(Plan.Category, string.Format("Index = {0}", info.EditValue));
            if (category != null)
            {
                info.GroupText = category["FullName"].ToString();
            }
        }

        /// <summary>
        /// The hazards grid shows the hazards of the focused product, and the group products
        /// command's check mark the grouping of its category. A focused category row shows no
        /// hazards.
        /// </summary>
        private void productsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PlanDataSet.ProductRow productRow = productsView.GetDataRow(e.FocusedRowHandle) as PlanDataSet.ProductRow;

            if (productRow == null)
            {
                hazardsGrid.DataSource = null;
                return;
            }

            hazardsGrid.DataSource = new DataView(Plan.ProductHazard,
                string.Format("ProductID = {0}", productRow["ProductID"]), null, DataViewRowState.CurrentRows);

            PlanWindow.ExecuteCommand(Utils.GetBoolean(productRow.CategoryRow["IsGrouped"]) ? "CheckMenu" : "UncheckMenu",
                "Commands.Form2.GroupProducts");
        }

        /// <summary>
        /// Linked shows a link for a product linked to another and a yellow link for a product
        /// others are linked to; the hazards column shows how many hazards the product has.
        /// </summary>
        private void productsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
            {
                return;
            }

            var productRow = ((DataView)productsGrid.DataSource)[e.ListSourceRowIndex].Row as PlanDataSet.ProductRow;

            if (e.Column == colLinked)
            {
                if (productRow.LinkedProductRow != null)
                {
                    e.Value = Resources.Link;
                }
                else if (productRow.GetLinkedProductRows().Length > 0)
                {
                    e.Value = Resources.LinkYellow;
                }
            }
            else if (e.Column == colHazards)
            {
                e.Value = productRow.GetProductHazardRows().Length.ToString();
            }
        }

        /// <summary>
        /// A right click focuses the row under the mouse and opens the products menu over a
        /// product, the categories menu over a category row or the empty grid. A category row
        /// focuses its first product, as the category commands act on the focused product's
        /// category.
        /// </summary>
        private void productsView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo info = productsView.CalcHitInfo(new Point(e.X, e.Y));
            Point point = productsGrid.PointToScreen(new Point(e.X, e.Y));

            // The grid focuses the clicked row after this event, so the focus and the menu follow.
            BeginInvoke((MethodInvoker)delegate
            {
                PopupMenu menu = categoriesPopupMenu;

                if (info.InGroupRow)
                {
                    productsView.FocusedRowHandle = productsView.GetChildRowHandle(info.RowHandle, 0);
                }
                else if (info.InRow)
                {
                    productsView.FocusedRowHandle = info.RowHandle;
                    menu = productsPopupMenu;
                }

                menu.ShowPopup(point);
            });
        }

        /// <summary>
        /// A double click on a product edits it; on a category row the grid opens or closes the
        /// group.
        /// </summary>
        private void productsView_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = productsView.CalcHitInfo(productsGrid.PointToClient(Control.MousePosition));
            if (info.InRowCell)
            {
                OnEditProduct();
            }
        }

        private void editProductButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OnEditProduct();
        }

        /// <summary>
        /// Over the Linked column: the product this one is linked to, or the products linked to it.
        /// </summary>
        private void linkedProductToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo info = productsView.CalcHitInfo(e.ControlMousePosition);
            var productRow = productsView.GetDataRow(info.RowHandle) as PlanDataSet.ProductRow;

            if (e.SelectedControl != productsGrid || info.Column != colLinked || productRow == null)
            {
                e.Info = null;
                return;
            }

            IEnumerable<PlanDataSet.ProductRow> linkedProducts = productRow.LinkedProductRow != null
                ? new PlanDataSet.ProductRow[] { productRow.LinkedProductRow }
                : productRow.GetLinkedProductRows();
            string text = string.Join(Environment.NewLine, linkedProducts.Select(p => p["FullName"].ToString()));

            e.Info = text.Length == 0 ? null : new ToolTipControlInfo(productRow, text);
        }

        #endregion

        #region Hazards grid

        /// <summary>
        /// The hazard's cells are coloured by its kind: biological, chemical or physical.
        /// </summary>
        private void hazardsView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colHazardName || e.Column == colHazardType || e.Column == colHazardControlledAt)
            {
                var hazardRow = hazardsView.GetDataRow(e.RowHandle) as PlanDataSet.ProductHazardRow;
                if (hazardRow == null)
                {
                    return;
                }

                switch ((HazardType)Utils.GetInt32(hazardRow["Type"]))
                {
                    case HazardType.Biological:
                        e.Appearance.BackColor = Color.FromArgb(232, 200, 166);
                        e.Appearance.BackColor2 = Color.FromArgb(232, 200, 166);
                        break;
                    case HazardType.Chemical:
                        e.Appearance.BackColor = Color.FromArgb(211, 226, 171);
                        e.Appearance.BackColor2 = Color.FromArgb(211, 226, 171);
                        break;
                    case HazardType.PhysicalMetalAndNonMetal:
                    case HazardType.PhysicalNonMetal:
                    case HazardType.PhysicalMetal:
                        e.Appearance.BackColor = Color.FromArgb(205, 220, 230);
                        e.Appearance.BackColor2 = Color.FromArgb(205, 220, 230);
                        break;
                }
            }
        }

        /// <summary>
        /// The hazard commands read the selection when they run (CutOrCopyHazard, and the menu
        /// in PopupMenu_BeforePopup), so a change of it needs nothing more.
        /// </summary>
        private void hazardsView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens the hazards menu; a hazard outside the selection becomes the
        /// selection.
        /// </summary>
        private void hazardsView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo info = hazardsView.CalcHitInfo(new Point(e.X, e.Y));
            if (info.InRow && !hazardsView.GetSelectedRows().Contains(info.RowHandle))
            {
                hazardsView.ClearSelection();
                hazardsView.FocusedRowHandle = info.RowHandle;
            }

            hazardsPopupMenu.ShowPopup(hazardsGrid.PointToScreen(new Point(e.X, e.Y)));
        }

        private void hazardsView_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = hazardsView.CalcHitInfo(hazardsView.GridControl.PointToClient(Control.MousePosition));
            if (info.InRow)
            {
                OnEditHazard();
            }
        }

        private void editHazardButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OnEditHazard();
        }

        /// <summary>
        /// Over the ControlledAt column the whole list of processes, which the cell may cut.
        /// </summary>
        private void controlledAtToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            GridHitInfo info = hazardsView.CalcHitInfo(e.ControlMousePosition);
            var hazardRow = hazardsView.GetDataRow(info.RowHandle) as PlanDataSet.ProductHazardRow;

            if (e.SelectedControl != hazardsGrid || info.Column != colHazardControlledAt ||
                hazardRow == null || Utils.IsNullOrEmpty(hazardRow["ControlledAt"]))
            {
                e.Info = null;
                return;
            }

            e.Info = new ToolTipControlInfo(hazardRow, hazardsView.GetRowCellDisplayText(info.RowHandle, colHazardControlledAt));
        }

        /// <summary>
        /// Synchronises the hazards that came from the online catalogue with it, as the Synchronize
        /// hazards command does.
        /// </summary>
        private void onlineSyncHazardButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnSynchronizeAllHazards();
            hazardsView.RefreshData();
        }

        #endregion

        #region Online catalogue

        /// <summary>
        /// Shows only the catalogue products whose name holds the text typed.
        /// </summary>
        private void quickFilter_EditValueChanged(object sender, EventArgs e)
        {
            string pattern = FixSearchPattern(quickFilter.Text);

            // The pattern is wrapped in % on both sides, so the filter matches product names
            // containing the text anywhere. An empty box gives '%%', which shows every row.
            colOnlineProductName.FilterInfo = new ColumnFilterInfo("[ProductName] LIKE '%" + pattern + "%'");
        }

        internal static string FixSearchPattern(string pattern)
        {
            // The bracket is escaped first because the later replacements insert brackets
            // themselves; doing it after them would escape those brackets again. Single quotes are
            // doubled so the typed text cannot close the string literal inside the LIKE filter.
            pattern = pattern.Replace("[", "[[]");
            pattern = pattern.Replace("'", "''");
            pattern = pattern.Replace("%", "[%]");
            return pattern;
        }

        /// <summary>
        /// The hazards column of a catalogue product tells that the plan already holds it: the
        /// number of hazards of the plan's product imported from it, blank for none.
        /// </summary>
        private void onlineProductsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colOnlineHazards && e.IsGetData)
            {
                DataRow onlineProduct = ((DataView)onlineProductsGrid.DataSource)[e.ListSourceRowIndex].Row;
                DataRow product = Utils.SelectSingleRow(Plan.Product, string.Format("RemoteID = {0}", onlineProduct["ProductID"]));

                if (product != null)
                {
                    e.Value = ((PlanDataSet.ProductRow)product).GetProductHazardRows().Length.ToString();
                }
            }
        }

        /// <summary>
        /// The catalogue is grouped and sorted by category ID shown as the category's name.
        /// </summary>
        private void onlineProductsView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colOnlineCategoryID)
            {
                e.DisplayText = ((DataView)onlineProductsGrid.DataSource)[e.ListSourceRowIndex]["CategoryName"].ToString();
            }
        }

        /// <summary>
        /// A double click on a catalogue product imports it.
        /// </summary>
        private void onlineProductsView_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = onlineProductsView.CalcHitInfo(onlineProductsGrid.PointToClient(Control.MousePosition));
            var onlineProduct = onlineProductsView.GetDataRow(info.RowHandle) as ProductSearchDataSet.ProductRow;

            if (info.InRowCell && onlineProduct != null)
            {
                AddOnlineProducts(new List<ProductSearchDataSet.ProductRow> { onlineProduct });
                productsView.RefreshData();
            }
        }

        private void onlineSyncButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOnlineProducts();
        }

        #endregion

        #region Menus

        /// <summary>
        /// The menu items' Tag names their command, which goes through the plan window to the
        /// viewer shown, this one. Items without a command handle their own click.
        /// </summary>
        private void barManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            string command = e.Item.Tag as string;
            if (command != null)
            {
                PlanWindow.ExecuteCommand(command, null);
            }
        }

        /// <summary>
        /// Enables the items that have something to act on: a focused product, a focused hazard,
        /// hazards on the clipboard that can go to the focused product.
        /// </summary>
        private void PopupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            PlanDataSet.ProductRow productRow =
                productsView.GetDataRow(productsView.FocusedRowHandle) as PlanDataSet.ProductRow;
            PlanDataSet.ProductHazardRow hazardRow =
                hazardsView.GetDataRow(hazardsView.FocusedRowHandle) as PlanDataSet.ProductHazardRow;
            bool product = productRow != null;
            bool hazard = hazardRow != null;

            // Categories: add, remove, edit, move up, move down.
            removeCategoryButtonItem.Enabled = editCategoryButtonItem.Enabled = moveCategoryUpButtonItem.Enabled = moveCategoryDownButtonItem.Enabled = product;
            // Products: remove, duplicate, edit, move up, move down, move to.
            removeProductButtonItem.Enabled = duplicateProductButtonItem.Enabled = editProductButtonItem.Enabled = product;
            moveProductUpButtonItem.Enabled = moveProductDownButtonItem.Enabled = moveProductToButtonItem.Enabled = product;
            viewAdditionalHazardsButtonItem.Enabled = product && productRow.IsRemote && productRow.CategoryRow.IsRemote;
            // Hazards: add, remove, duplicate, edit, copy, cut, paste, online sync.
            addHazardButtonItem.Enabled = product;
            removeHazardButtonItem.Enabled = duplicateHazardButtonItem.Enabled = editHazardButtonItem.Enabled = hazard;
            copyHazardButtonItem.Enabled = cutHazardButtonItem.Enabled = hazard;
            pasteHazardButtonItem.Enabled = product && CanPasteHazard(productRow.LinkedProductRow ?? productRow);
            onlineSyncHazardButtonItem.Enabled = hazard && hazardRow.IsRemote && viewAdditionalHazardsButtonItem.Enabled;
        }

        private void viewAdditionalHazardsButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnViewAdditionalHazards();
        }

        #endregion

        #region Expanded state

        /// <summary>
        /// Focuses the product, opening its category's group.
        /// </summary>
        private void ExpandProduct(PlanDataSet.ProductRow product)
        {
            int rowHandle = productsView.GetRowHandle(
                Utils.GetDataRowViewRecordIndex((DataView)productsGrid.DataSource, product));

            productsView.SetRowExpanded(productsView.GetParentRowHandle(rowHandle), true);
            productsView.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Which categories' groups are open. The groups are keyed by category index, so a
        /// change of the indexes would open other groups; SetExpandedState puts them back by
        /// category.
        /// </summary>
        private List<CategoryExpandedState> GetExpandedState(GridView view)
        {
            var states = new List<CategoryExpandedState>();

            // Group rows have the handles -1, -2, ... in display order.
            for (int groupHandle = -1; view.IsValidRowHandle(groupHandle); groupHandle--)
            {
                var category = Utils.SelectSingleRow(Plan.Category,
                    string.Format("Index = {0}", view.GetGroupRowValue(groupHandle))) as PlanDataSet.CategoryRow;

                if (category != null)
                {
                    states.Add(new CategoryExpandedState { Category = category, Expanded = view.GetRowExpanded(groupHandle) });
                }
            }

            return states;
        }

        /// <summary>
        /// Opens or closes the group of each category as it was; a group is found by the
        /// category's index as it now stands.
        /// </summary>
        private void SetExpandedState(GridView view, List<CategoryExpandedState> states)
        {
            foreach (CategoryExpandedState state in states)
            {
                // A category deleted since (its last product moved away) has no group.
                if (state.Category.RowState == DataRowState.Deleted || state.Category.RowState == DataRowState.Detached)
                {
                    continue;
                }

                for (int groupHandle = -1; view.IsValidRowHandle(groupHandle); groupHandle--)
                {
                    if (Utils.GetInt32(view.GetGroupRowValue(groupHandle)) == state.Category.Index)
                    {
                        view.SetRowExpanded(groupHandle, state.Expanded);
                    }
                }
            }
        }

        #endregion
    }
}
