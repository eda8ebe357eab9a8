/*
 * Shows a products grid beside a hazards grid, plus a hidden online product list that is checked
 * against the products already added. CreateProductsTable loads the category, product and hazard
 * tables from InitData and binds the two main grids. Focusing a product rebuilds the hazards grid,
 * and OnReloadData queries hazards again and merges them into Application.Content. The search
 * button runs FindProductsTables, which builds syncProducts by matching names against
 * AdditionalProductList; it then clears the additional lists and asks the parent MasterViewer to
 * show the online table. The category, products, hazards and productHazards fields are shared
 * state that several handlers replace in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;

using Core;
using Core.Data;
using Core.Users;
using Templates;
using DataBase;
using DataBase.DataSets;
using MyHaccp.AIHelper;
using DataBase.Products;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace CalvaRio.Viewers
{
    /// <summary>
    /// шаг 2. Продукция
    /// </summary>
    public partial class Form2Viewer : Viewer
    {
        #region defines

        /// <summary>
        /// Category table from InitData. CustomDrawGroupRow looks group keys up here with
        /// Rows.Find, which needs a primary key on the table.
        /// </summary>
        private DataTable category = null;
        private DataTable products = null;
        /// <summary>
        /// Hazard table behind the hazards grid. CreateProductsTable,
        /// productsView_FocusedRowChanged and OnReloadData each reassign it.
        /// </summary>
        private DataTable hazards = null;
        private DataTable productHazards = null;

        /// <summary>
        /// Grid view behind whichever control has focus. It is null when focus is outside any grid,
        /// which SetControlsEnabled treats as a case of its own.
        /// </summary>
        private GridView FocusedView
        {
            get
            {
                return GetGridViewFromControl(ActiveControl);
            }
        }

        private void SetControlsEnabled()
        {
            // In read-only mode the hazards grid keeps whatever enabled state it already has.
            if (IsReadOnly)
            {
                return;
            }

            var v = FocusedView;
            // The hazards grid is enabled when the products view is focused on a valid row, or
            // when the hazards view or no grid has focus. For example, products view focused with
            // FocusedRowHandle equal to InvalidRowHandle disables it.
            hazardsGrid.Enabled = (v == productsView && productsView.FocusedRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) ||
                                  (v == null || v == hazardsView);
        }

        #endregion

        #region construct

        public Form2Viewer()
        {
            InitializeComponent();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Online product list sorted by name, with added CategoryID, ProductID and Check columns.
        /// CreateOnlineSyncTable builds it and FindProductsTables binds it.
        /// </summary>
        private DataTable syncProducts = null;

        /// <summary>
        /// Copies the product list through a DataView sorted by ProductName, then marks each row
        /// that also appears in AdditionalProductList.
        /// </summary>
        private void CreateOnlineSyncTable()
        {
            DataTable tempProducts = InitData.GetFasProductList();
            DataView v = tempProducts.AsDataView();
            v.Sort = "ProductName ASC";
            // ToTable turns the sorted view into a new table, so the columns added below go onto
            // that copy and not onto the source list.
            syncProducts = v.ToTable();
            SetHazardInfo();
            SetCategoryInfo();
            syncProducts.Columns.Add("CategoryID");
            syncProducts.Columns.Add("ProductID");
            syncProducts.Columns.Add("Check");

            //отмечаем каждый продукт, добавленный в orgStructure
            foreach (DataRow syncProd in syncProducts.Rows)
            {
                // Each row starts unmatched, and these defaults stay when no additional product
                // has the same name.
                syncProd["CategoryID"] = 0;
                syncProd["ProductID"] = 0;
                syncProd["Check"] = false;

                foreach (DataRow addCategory in InitData.AdditionalProductList.Rows)
                {
                    // GetChildRows follows the ProductChild relation, so the category rows must
                    // belong to a DataSet that defines it.
                    DataRow[] addProducts = addCategory.GetChildRows("ProductChild");
                    foreach (DataRow addProduct in addProducts)
                    {
                        // Names are compared after Trim and ToLower, so "Milk " and "milk" match.
                        // Each match overwrites the previous one, so with duplicate names the last
                        // category and product in iteration order win.
                        if (syncProd["ProductName"].ToString().Trim().ToLower() == addProduct["FullName"].ToString().Trim().ToLower())
                        {
                            syncProd["CategoryID"] = addCategory["CategoryID"];
                            syncProd["ProductID"] = addProduct["ProductID"];
                            syncProd["Check"] = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Loads categories, products and hazards that are not fixed, binds the two main grids
        /// through DefaultViewFactory, and hides the online grid. OnHazardsAdded calls it to show
        /// the default products.
        /// </summary>
        private void CreateProductsTable()
        {
            category = InitData.TableByName("Products");
            SortCategory();

            products = InitData.TableByName("Products.Products");
            SortProducts();

            // Hazard.FilterNotFixed is applied to the expert-group hazard table, and the result
            // becomes the hazards field.
            hazards = Connection.AddFilter(InitData.TableByName("Hazards", Group.ExpertGroup), Hazard.FilterNotFixed);
            productHazards = InitData.TableByName("Products.ProductHazards");

            DataTable table;
            table = DefaultViewFactory.CreateView(products);
            productsGrid.DataSource = table;
            productsGrid.RefreshDataSource();
            RestoreView(productsView, true);

            table = DefaultViewFactory.CreateView(hazards);
            hazardsGrid.DataSource = table;
            hazardsGrid.RefreshDataSource();
            RestoreView(hazardsView);


            // Clearing the data source and hiding the online grid brings back the normal layout
            // until FindProductsTables binds syncProducts again.
            onlineProductsGrid.DataSource = null;
            onlineProductsGrid.Visible = false;
        }

        /// <summary>
        /// The Linked column is shown only in edit mode, and only when some Assortment name equals
        /// a products view column's field name, ignoring case.
        /// </summary>
        private void HideProductsAddColumn()
        {
            if (productsView == null)
            {
                return;
            }

            // The column is hidden first, so every early return below leaves it off.
            colLinked.Visible = false;
            if (Application.RenderMode != RenderMode.Edit)
            {
                return;
            }

            Assortment[] arr = Application.RecipientData.Assortment;
            if (arr == null)
            {
                return;
            }

            foreach (Assortment a in arr)
            {
                foreach (GridColumn col in productsView.Columns)
                {
                    // One match is enough to show the column, so the search stops there.
                    if (a.Name.ToLower() == col.FieldName.ToLower())
                    {
                        colLinked.Visible = true;
                        return;
                    }
                }
            }
        }

        #endregion

        #region Handlers

        #region common

        /// <summary>
        /// Dispatches on the runtime type. An EDocument is rendered and the mode becomes
        /// SelectOnly; RecipientData keeps the given mode; anything else throws ArgumentException.
        /// Both accepted paths then check the Linked column again.
        /// </summary>
        public override void RenderObject(Object o, RenderMode mode)
        {
            EDocument test = o as EDocument;
            if (test != null)
            {
                RenderEDocument(test);
                // The passed mode is ignored for documents: SelectOnly is set after rendering.
                RenderMode = RenderMode.SelectOnly;
                HideProductsAddColumn();
                return;
            }

            RecipientData newData = o as RecipientData;
            if (newData != null)
            {
                RenderRecipientData(newData, mode);
                HideProductsAddColumn();
                return;
            }

            throw (new ArgumentException("Не верный тип данных", "o"));
        }


        /// <summary>
        /// Overridden with an empty body, so the base read-only handling does not run for this
        /// viewer.
        /// </summary>
        public override void SetStatusReadOnly() { }

        #endregion

        #region toolbar

        /// <summary>
        /// Forwards every bar item click to OnMenuItemActivated.
        /// </summary>
        private void barManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnMenuItemActivated(e.Item);
        }



        #endregion

        #region Grid events

        //Устанавливаем цвет подсветки для группы продуктов
        private void productsView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // The group row's value text is used as the category key. When Find returns null the
            // row is labelled Uncategorized, and true is passed as PaintGroupText's last argument.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;

            string categoryID = info.GroupValueText;

            DataRow row = category.Rows.Find(categoryID);
            string name = (row != null) ? row["CategoryName"].ToString() : Message.Get("Uncategorized");

            // Grid calculates the image & state's indent automatically
            // depending on the LookAndAppearance.Style
            // We need to customize the text draw rectangle
            info.ClientOffsetY += 1;
            // The row rectangle is cut to 18 pixels high before the background is filled with the
            // skin's ControlDark colour.
            Rectangle rectCenter = info.Bounds;
            rectCenter.Height = 18;
            info.RowRect = rectCenter;
            info.Reset();
            info.Paint.FillRectangle(e.Cache, new SolidBrush(DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.LookAndFeel).Colors.GetColor("ControlDark")), info.Bounds);
            e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.LookAndFeel).Colors.GetColor("ControlText");
            info.Appearance.FontStyleDelta = FontStyle.Bold;
            info.Paint.DrawObject(e.Cache);
            // Handled stops the grid's default group painting, and PaintGroupText then draws the
            // category name as the caption.
            e.Handled = true;

            PaintGroupText(false, productsGrid, e, info, name, row == null);
        }

        /// <summary>
        /// Compared in FocusedRowChanged; while it is null, every focus change rebuilds the hazards
        /// grid.
        /// </summary>
        GridView view_selectedrow = null;
        private void productsView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The enabled state is checked first, so the hazards grid reflects the new focus
            // before its content changes.
            SetControlsEnabled();

            if (view_selectedrow == null || productsView.FocusedRowHandle != view_selectedrow.FocusedRowHandle)
            {
                //если имеются дочерние продукты
                if (InitData.AdditionalProductList.Rows.Count > 0)
                {
                    //отображаем доп продукты
                    hazards = AddGridOfProductsType(hazards);
                }
                else
                {
                    //отображаем список иначе
                    DataTable table = DefaultViewFactory.CreateView(hazards);
                    // Descending sort, so priorities 2, 0, 1 are listed as 2, 1, 0.
                    table.DefaultView.Sort = "HazardPriority DESC";
                    hazardsGrid.DataSource = table;
                    RestoreView(hazardsView);
                }
            }
        }

        private void productsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills the unbound Linked column with colProductName's image when the row's FullName
            // equals the Product of any Assortment; otherwise no value is set.
            if (e.Column.FieldName == "Linked" && e.IsGetData)
            {
                Assortment[] arr = Application.RecipientData.Assortment;
                if (arr != null)
                {
                    foreach (Assortment a in arr)
                    {
                        // The loop does not stop on a match, but every match assigns the same
                        // image, so the result is the same.
                        if ((string)productsView.GetListSourceRowCellValue(e.ListSourceRowIndex, "FullName") == (string)a.Product)
                        {
                            e.Value = colProductName.Image;
                        }
                    }
                }
            }
        }

        #region onlineTable

        private void onlineProductsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Every row of the unbound Check column gets the ProductName column's image, whatever
            // the row holds.
            if (e.Column.FieldName == "Check" && e.IsGetData)
            {
                e.Value = onlineProductsView.Columns["ProductName"].Image;
            }
        }

        /// <summary>
        /// отображаем данные в таблице с чекбоксом
        /// </summary>
        private void onlineProductsView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The view options are set on the first display-text request; after that GroupDrawMode
            // is already Office2003 and this block is skipped.
            if (onlineProductsView.OptionsView.GroupDrawMode != DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003)
            {
                onlineProductsView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
                onlineProductsView.OptionsView.ShowGroupedColumns = false;
                onlineProductsView.OptionsView.RowAutoHeight = true;
                onlineProductsView.OptionsView.ShowColumnHeaders = false;
                onlineProductsView.OptionsView.AutoCalcPreviewLineCount = true;
            }

            if (e.Column.FieldName == "HazardsName" && e.Value != null)
            {
                // HazardsName holds a comma-separated list. Each entry is split on spaces, its
                // first token (a number) becomes a letter (0 to B, 1 to F, 2 to P) and is joined
                // to the third token, so " 2 - Name" becomes "PName".
                string[] hazardsName = e.Value.ToString().Split(',');
                // A parse or index failure ends the loop. Entries already converted stay
                // converted, and the rest are shown as they were.
                try
                {
                    for (int i = 0; i != hazardsName.Length; i++)
                    {
                        string[] masHazName = hazardsName[i].Trim().Split(' ');
                        int hazardType = Convert.ToInt32(masHazName[0]);
                        if (hazardType == 0) masHazName[0] = "B";
                        if (hazardType == 2) masHazName[0] = "P";
                        if (hazardType == 1) masHazName[0] = "F";
                        hazardsName[i] = masHazName[0] + masHazName[2];
                    }
                }
                catch { }
                e.DisplayText = string.Join(",", hazardsName);
            }
        }

        #endregion

        #region Products

        private void productsView_MouseDown(object sender, MouseEventArgs e)
        {
            // A middle click opens the products menu instead of reporting a selection.
            if (e.Button == MouseButtons.Middle)
            {
                ShowContextMenu(productsPopupMenu);
                return;
            }

            GridHitInfo info = productsView.CalcHitInfo(new Point(e.X, e.Y));

            // In single-select mode, a click on a cell reports the row's ProductID through
            // OnGridObjectLoaded, or an empty string when the value is null.
            if (SelectMode == SelectMode.SingleSelect && info.HitTest == GridHitTest.RowCell)
            {
                object result = productsView.GetRowCellValue(info.RowHandle, productsView.Columns["ProductID"]);
                OnGridObjectLoaded(this, new ObjectLoadedEventArgs(GridTableNames.Products, result!=null? result.ToString() : ""));
            }
        }

        #endregion

        #region Hazards

        //изменяем цвета опасностей в таблице в зависимости от приоритетности
        private void hazardsView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the name, type and controlled-at columns are tinted. Priorities 0, 1 and 2 each
            // get a fixed colour, with BackColor2 set equal to BackColor so no gradient shows.
            // Other values keep the default look.
            try
            {
                if (e.Column == colHazardName || e.Column == colHazardType || e.Column == colHazardControlledAt)
                {
                    // A row whose priority cannot be read is drawn with default colours, because
                    // the exception is caught below.
                    int priority = int.Parse(((DataRowView)hazardsView.GetRow(e.RowHandle))["HazardPriority"].ToString());
                    switch (priority)
                    {
                        case 0:
                            e.Appearance.BackColor = Color.FromArgb(232, 200, 166);
                            e.Appearance.BackColor2 = Color.FromArgb(232, 200, 166);
                            break;
                        case 1:
                            e.Appearance.BackColor = Color.FromArgb(211, 226, 171);
                            e.Appearance.BackColor2 = Color.FromArgb(211, 226, 171);
                            break;

                        case 2:
                            e.Appearance.BackColor = Color.FromArgb(205, 220, 230);
                            e.Appearance.BackColor2 = Color.FromArgb(205, 220, 230);
                            break;
                    }
                }
            }
            catch { ;}
        }

        private void hazardsView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                ShowContextMenu(hazardsPopupMenu);
                return;
            }

            // In multi-select mode a plain click reports nothing and selection is left to the
            // grid. In single-select mode the ID column is reported.
            if (MultiSelect == true)
            {
                return;
            }

            GridHitInfo info = hazardsView.CalcHitInfo(new Point(e.X, e.Y));

            if (SelectMode == SelectMode.SingleSelect && info.HitTest == GridHitTest.RowCell)
            {
                object result = hazardsView.GetRowCellValue(info.RowHandle, hazardsView.Columns["ID"]);
                OnGridObjectLoaded(this, new ObjectLoadedEventArgs(GridTableNames.Hazards, result != null ? result.ToString() : ""));
            }
        }

        //обработка подсказки "Контролируется на"
        private void controlledAtToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // A tooltip appears only over a ControlledAt cell of hazardsGrid whose row Type parses
            // to 3; everywhere else e.Info is cleared. The cell value becomes the tooltip's object
            // key and its display text the tooltip text.
            int hazardType;
            // The condition short-circuits, so the row lookup and cast run only after the column
            // and in-cell checks pass.
            if (e.SelectedControl != hazardsGrid || hazardsView.CalcHitInfo(e.ControlMousePosition).Column != colHazardControlledAt ||
                !hazardsView.CalcHitInfo(e.ControlMousePosition).InRowCell ||
                !int.TryParse(((DataRowView)hazardsView.GetRow(hazardsView.CalcHitInfo(e.ControlMousePosition).RowHandle))["Type"].ToString(), out hazardType) || hazardType != 3)
            {
                e.Info = null;
                return;
            }
            e.Info = new ToolTipControlInfo(hazardsView.GetRowCellValue(hazardsView.CalcHitInfo(e.ControlMousePosition).RowHandle,
                                                                          "ControlledAt").ToString(), hazardsView.GetRowCellDisplayText(hazardsView.CalcHitInfo(e.ControlMousePosition).RowHandle, "ControlledAt"));
        }

        /// <summary>
        /// двойной щелчок на таблице с опасностями
        /// </summary>
        private void hazardsView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens with no products, no selected hazard, or a double click outside a
            // row. The pointer comes from Control.MousePosition because EventArgs carries no
            // coordinates.
            if ((productsView.RowCount == 0) || (hazardsView.GetSelectedRows().Length == 0))
            {
                return;
            }

            GridHitInfo info = hazardsView.CalcHitInfo(hazardsView.GridControl.PointToClient(Control.MousePosition));
            if (!info.InRow)
            {
                return;
            }

            // When CheckProduct returns null, the products focus is cleared and nothing is
            // selected.
            string productName = CheckProduct(hazardsView);
            if (productName == null)
            {
                productsView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                return;
            }

            // Single-select mode returns the product name to the recipient. Otherwise
            // addHazardButtonItem_ItemClick is posted through Application.PostponeEvents with 500
            // as its last argument.
            if (SelectMode == SelectMode.SingleSelect)
            {
                OnRecipientItemsSelected(new List<string>() { productName }, GridTableNames.Products);
            }
            else
            {
                Application.PostponeEvents(new EventHandler(addHazardButtonItem_ItemClick), new object(), new ItemClickEventArgs(addHazardButtonItem, null), 500);
            }
        }

        #endregion

        #region Online table

        private void onlineProductsView_DoubleClick(object sender, EventArgs e)
        {
            int selectedRow = onlineProductsView.GetSelectedRows()[0];
            // Acts only when the Check cell's display text is empty and the row is not the first.
            // A row already marked in syncProducts goes to UpdateProduct, any other to AddProduct.
            if (onlineProductsView.GetRowCellDisplayText(selectedRow, onlineProductsView.Columns["Check"]) == "" && !onlineProductsView.IsFirstRow)
            {
                if ((bool)onlineProductsView.GetDataRow(selectedRow)["Check"])
                {
                    UpdateProduct();
                }
                else
                {
                    AddProduct();
                }
            }
        }

        private void editDataButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            var control = (DevExpress.XtraEditors.ButtonEdit)sender;
            // Delete empties the button edit's text and marks the key handled, so the editor's own
            // Delete handling does not run.
            if (e.KeyCode == Keys.Delete)
            {
                control.Text = "";
                e.Handled = true;
            }
        }

        #endregion

        #region hazardsContainer

        private void viewAdditionalHazardsButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddAdditionalHazardsView();
        }

        #endregion

        #endregion

        #region PopupMenu

        /// <summary>
        /// Отображение контекстного меню
        /// </summary>
        private void ShowContextMenu(PopupMenu menu)
        {
            // Grid Views
            GridView gridView = GetGridViewFromControl(ActiveControl);
            // When the active control is inside a grid, the menu opens at the mouse position
            // converted to that grid's client coordinates. The fallbacks below pass screen
            // coordinates directly.
            if (gridView != null)
            {
                showPopup(menu, gridView.GridControl.PointToClient(Control.MousePosition));
                return;
            }

            //таблицы дополнительных продуктов
            if (FocusedView != null && FocusedView.GridControl.MainView != productsView && FocusedView.GridControl.MainView != hazardsView)
            {
                showPopup(productsPopupMenu, FocusedView.GridControl.PointToClient(Control.MousePosition));
                return;
            }

            //таблица опасностей
            if (FocusedView != null && FocusedView.GridControl == hazardsGrid)
            {
                showPopup(hazardsPopupMenu, Control.MousePosition);
                return;
            }

            //the rest
            showPopup(menu, Control.MousePosition);
        }

        private void PopupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // Before any popup, and only when commands are enabled, pending edits in the
            // previously active grid are posted.
            if (sender is DevExpress.XtraBars.BarManager)
            {
                IBarManagerCommands bm = sender as IBarManagerCommands;

                if (bm.CommandsEnabled)
                {
                    GridView view = GetGridViewFromControl(Core.State.PrevActiveControl);
                    if (view != null)
                    {
                        view.PostEditor();
                        // If the view is not editing and has a valid focused row, focus moves to
                        // its first column.
                        if (!view.IsEditing && view.IsValidRowHandle(view.FocusedRowHandle))
                        {
                            view.FocusedColumn = view.Columns[0];
                        }
                    }
                }
            }
        }

        #endregion

        #region srchTextBox
        private void quickFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (InitData == null)
            {
                return;
            }

            // The typed text is escaped and then used in a LIKE filter on ProductName. For
            // example, typing 50% gives 50[%], so the filter is [ProductName] LIKE '%50[%]%' and
            // matches a literal percent sign.
            string pattern = FixSearchPattern(((DevExpress.XtraEditors.TextEdit)sender).Text);

            // The filter is applied only to the online list; the products and hazards grids are
            // not filtered here.
            if (onlineProductsView != null)
            {
                onlineProductsView.Columns["ProductName"].FilterInfo = new ColumnFilterInfo("[ProductName] LIKE '%" + pattern + "%'");
            }
        }

        private string FixSearchPattern(string pattern)
        {
            // Order matters: '[' is wrapped first, so the brackets added later for '%' are not
            // escaped again. Doubling single quotes keeps the text inside the string literal.
            pattern = pattern.Replace("[", "[[]");
            pattern = pattern.Replace("'", "''");
            pattern = pattern.Replace("%", "[%]");
            return pattern;
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            if (InitData == null)
            {
                return;
            }

            // FindProductsTables returns true when the online list is empty, and the search stops
            // there without clearing anything.
            if (FindProductsTables())
            {
                return;
            }

            //удаляем все вложенные продукты и опасности
            InitData.AdditionalHazardList.Clear();
            InitData.AdditionalProductList.Clear();
            InitData.AdditionalProductList.AcceptChanges();
            InitData.AdditionalHazardList.AcceptChanges();

            if (ParentForm is MasterViewer)
            {
                (ParentForm as MasterViewer).ShowOnlineTable();
                if (ParentForm.Text == "MyHAACP")
                {
                    ParentForm.WindowState = FormWindowState.Normal;
                    ParentForm.WindowState = FormWindowState.Maximized;
                }
                Application.Panel.bar.AcceptEdit();
            }
        }

        private void clearSearchButton_Click(object sender, EventArgs e)
        {
            // Only DialogResult is set to No; the quick filter text and the column filter stay as
            // they are.
            DialogResult = System.Windows.Forms.DialogResult.No;
        }

        #endregion

        #region POST

        /// <summary>
        /// Builds syncProducts, switches the parent MasterViewer to a maximised layout without a
        /// control box, hides the online dock panel, and binds the list. Returns true after a
        /// message box when the list is empty, and false once it is bound.
        /// </summary>
        private bool FindProductsTables()
        {
            CreateOnlineSyncTable();
            // Скрываем панель управления
            if ((ParentForm as MasterViewer).WindowState != FormWindowState.Maximized && ParentForm.Text != "MyHAACP")
            {
                ParentForm.FormBorderStyle = FormBorderStyle.None;
                ParentForm.WindowState = FormWindowState.Maximized;
            }
            (ParentForm as MasterViewer).ControlBox = false;
            onlineProductsDockPanel.Visibility = DockVisibility.Hidden;

            if (syncProducts == null || syncProducts.Rows.Count == 0)
            {
                XtraMessageBox.Show(Localizer.Active.GetLocalizedString(
                        StringId.Cancel), Localizer.Active.GetLocalizedString(StringId.WarningCmption), MessageBoxButtons.OK);
                return true;
            }

            DataTable view = DefaultViewFactory.CreateView(syncProducts);
            onlineProductsGrid.DataSource = view;
            onlineProductsGrid.RefreshDataSource();

            return false;
        }

        #endregion

        #region reload data
        protected override void OnReloadData(int rowHandle)
        {
            // With no bound data or no rows, nothing reloads, and the base reload is skipped as
            // well.
            if (productsGrid.DataSource == null || productsView.RowCount == 0)
            {
                return;
            }

            //если имеются дочерние продукты, то перезагружаем их
            if (InitData.AdditionalProductList.Rows.Count > 0)
            {
                // FullName is read from the focused row; the check above makes sure the grid has
                // rows.
                string productName = productsView.GetRowCellValue(productsView.FocusedRowHandle, productsView.Columns["FullName"]).ToString();

                // Child products of that product are rebuilt through the ProductChild relation,
                // and its hazards are merged into AdditionalHazardList.
                hazards = AddGridOfProductsType(CreateProducts(Connection.CreateTable(InitData.AdditionalProductList, "ProductChild"), productName));

                hazardsGrid.DataSource = hazards;

                InitData.AdditionalHazardList.Merge(CreateHazards(productName));
            }
            else
            {
                // Without additional products, the products focus is cleared instead.
                productsView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            }

            // Runs after either branch: hazardsGrid is rebound to the expert-group hazards that
            // are not fixed.
            hazards = Connection.AddFilter(InitData.TableByName("Hazards", Group.ExpertGroup), Hazard.FilterNotFixed);
            DataTable table = DefaultViewFactory.CreateView(hazards);
            hazardsGrid.DataSource = table;
            RestoreView(hazardsView);

            EDocument edoc = Application.EDocument;

            string filter;

            // Users in a group see hazards whose HaccpTeamID is 10000, null, or their group's
            // team; others see all hazards that are not fixed. For example, team 7 gives
            // (HaccpTeamID = 10000 or HaccpTeamID is null or HaccpTeamID = 7)and Fixed = 0.
            if (edoc.IsHavingUserGroup)
            {
                filter = "(HaccpTeamID = 10000 or HaccpTeamID is null or HaccpTeamID = " + edoc.Group.Information.HaccpTeam + ")and Fixed = 0";
            }
            else
            {
                filter = "Fixed = 0";
            }
            hazards = Application.Query.GetTable("Hazards", new SimpleFilters(filter), Hazard.BindTables.BIND_BY_ENTERPRISE).Table;
            // Enterprise and GroupName are dropped before merging, so these columns are not added
            // to Application.Content.
            hazards.Columns.Remove("Enterprise");
            hazards.Columns.Remove("GroupName");

            DataTable content = Application.Content;
            content.BeginInit();
            // The copy takes the grid table's name and an empty namespace. Merging with
            // preserveChanges false lets incoming values overwrite rows in Application.Content
            // that match by primary key.
            DataTable remoteXml = hazards.Copy();
            remoteXml.Namespace = "";
            remoteXml.TableName = table.TableName;
            content.Merge(remoteXml, false);
            content.EndInit();

            productHazards = InitData.TableByName("Products.ProductHazards");

            // The base reload is always given -2 here, whatever rowHandle came in.
            base.OnReloadData(-2);
        }

        #endregion

        #region POST BACK

        /// <summary>
        /// Names collected by Check for the selected online rows. addSearchButton_Click resets it
        /// before each run and asks for confirmation only when it is not empty.
        /// </summary>
        private List<string> ProductsString = new List<string>();

        private void onlineSyncButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Отображает панель управления
            (ParentForm as MasterViewer).ControlBox = true;
            (ParentForm as MasterViewer).FormBorderStyle = FormBorderStyle.FixedSingle;
            // Brings back the parent's control box and fixed border and shows the online dock
            // panel, undoing the layout set by FindProductsTables.
            onlineProductsDockPanel.Visibility = DockVisibility.Visible;
        }

        #endregion

        #region AddSearchButton

        //обработка нажатия на кнопку добавить выбранные продукты
        private void addSearchButton_Click(object sender, EventArgs e)
        {
            ProductsString = new List<string>();

            DataRow[] addProduct = Connection.CreateTable(InitData.AdditionalProductList, "ProductChild").Select();
            // Each selected row handle goes through Check, which may add to ProductsString.
            int[] selectRows = onlineProductsView.GetSelectedRows();

            //проверяем выбранные строки на изменения
            foreach (int rowHandle in selectRows)
            {
                Check(rowHandle);
            }

            if (ProductsString.Count != 0)
            {
                // ConfirmDeleteEditAdd is called directly through a new delegate with a fresh
                // CancelEventArgs, not raised as an event.
                CancelEventHandler confirmAdd = new CancelEventHandler(ConfirmDeleteEditAdd);
                confirmAdd(sender, new CancelEventArgs());
            }
        }

        #endregion

        #region Hazards Button

        private void onlineSyncHazardButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnHazardsAdded(new List<object>() { new EDocumentInformation() }, Parent);
        }

        /// <summary>
        /// опасности добавлены из другого окна
        /// </summary>
        public override void OnHazardsAdded(List<object> hazardList, Control sender)
        {
            //на экран выводятся продукция по умолчанию
            CreateProductsTable();
            // After the default tables are reloaded, only the first list item is used, and only if
            // it is a DataTable. Its hazards whose Name and Type have no match in
            // AdditionalHazardList are passed by ID to OnRecipientItemsSelected.
            List<string> newHazards = new List<string>();
            DataTable addedHazards = (hazardList != null && hazardList.Count > 0) ? hazardList[0] as DataTable : null;
            if (addedHazards != null)
            {
                foreach (DataRow row in addedHazards.Rows)
                {
                    //ищем строки с такими опасностями
                    DataView view = new DataView(InitData.AdditionalHazardList);
                    // Quotes in Name and Type are doubled so the RowFilter literal stays intact,
                    // for example "it's" becomes "it''s". Name is compared against NameUpperCase
                    // exactly as given, with no case conversion.
                    view.RowFilter = "((NameUpperCase = '" + row["Name"].ToString().Replace("'", "''") + "') AND (Type = '" + row["Type"].ToString().Replace("'", "''") + "'))";
                    if (view.Count == 0)
                    {
                        newHazards.Add(row["ID"].ToString());
                    }
                }
            }

            // Nothing is selected when every incoming hazard already exists.
            if (newHazards.Count > 0)
            {
                OnRecipientItemsSelected(newHazards, GridTableNames.Hazards);
            }
        }

        #endregion

        #endregion

        #region service methods

        /// <summary>
        /// установка режима для формы
        /// </summary>
        private void SetFormViewMode(bool online)
        {
            // Online mode disables these ten category and product editing items and offline mode
            // enables them; no other items change.
            this.addCategoryButtonItem.Enabled = !online;
            this.editCategoryButtonItem.Enabled = !online;
            this.removeCategoryButtonItem.Enabled = !online;
            this.moveCategoryUpButtonItem.Enabled = !online;
            this.moveCategoryDownButtonItem.Enabled = !online;
            this.addProductButtonItem.Enabled = !online;
            this.removeProductButtonItem.Enabled = !online;
            this.duplicateProductButtonItem.Enabled = !online;
            this.moveProductDownButtonItem.Enabled = !online;
            this.moveProductToButtonItem.Enabled = !online;
        }

        /// <summary>
        /// изменение позиции скроллинга
        /// </summary>
        private void GridScrollMove(object sender, EventArgs e)
        {
            // Scrolling clears the focus of the grid that is not active, so at most one of the two
            // grids keeps a focused row.
            if (ActiveControl == hazardsGrid)
            {
                productsView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            }
            else
            {
                hazardsView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            }
        }
        #endregion

    }
}
