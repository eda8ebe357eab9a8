/*
 * Shows the plan's products and hazards in grids and lets the user copy products from an online
 * catalogue into the plan. A search runs on a BackgroundWorker and asks the plan service for
 * products with an empty search string. The results are bound to the online grid, with an extra
 * "Check" column set to false. Adding the checked rows first requires an applied plan type, then
 * fetches full product data for each product/category pair. Products whose category name is
 * unknown locally, but whose remote category ID is already in the plan, go through a conflict
 * dialog. The rest are added to the categories that PlanSynchronizer returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CalvaRio.Common;
using CalvaRio.Core;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Properties;
using CalvaRio.SharedData;

namespace CalvaRio.Viewers
{
  public partial class Form2Viewer : Viewer
  {
    private IContainer components;
    private PanelControl onlineSearchPanel;
    private LabelControl onlineCatalogueLabel;
    private GridControl productsGrid;
    private GridView productsView;
    private GridColumn colProductName;
    private GridColumn colProductComponents;
    private RepositoryItemMemoEdit wordWrapProducts;
    private GridColumn colHazards;
    private GridColumn colEditProduct;
    private RepositoryItemButtonEdit editProductButtonEdit;
    private GridColumn colCategoryName;
    private GridControl hazardsGrid;
    private GridView hazardsView;
    private GridColumn colHazardType;
    private GridColumn colHazardName;
    /// <summary>
    /// Lookup editor for hazard types; InitializeViewer fills it with an ID/Name table.
    /// </summary>
    private RepositoryItemLookUpEdit hazardTypesLookupEdit;
    private GridColumn colEditHazard;
    private RepositoryItemButtonEdit editHazardButtonEdit;
    private RepositoryItemMemoEdit wordWrapHazards;
    private GridColumn colHazardControlledAt;
    private DockManager dock;
    private DockPanel hazardsDockPanel;
    private ControlContainer hazardsContainer;
    private DockPanel onlineProductsDockPanel;
    private ControlContainer onlineProductsContainer;
    /// <summary>
    /// Bound to the search results view; the clear, add and per-product add code read its
    /// underlying table through Utils.GetDataTable.
    /// </summary>
    private GridControl onlineProductsGrid;
    private GridView onlineProductsView;
    private PanelControl onlineButtonsPanel;
    private SimpleButton clearSearchButton;
    private SimpleButton addSearchButton;
    private AutoHideContainer hideContainerRight;
    private SimpleButton searchButton;
    private GridColumn colOnlineCategoryID;
    private GridColumn colOnlineCheck;
    private GridColumn colOnlineProductName;
    private GridColumn colOnlineHazards;
    private RepositoryItemMemoEdit onlineWordWrap;
    private TextEdit quickFilter;
    private LabelControl quickFilterLabel;
    private PopupMenu hazardsPopupMenu;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlTop;
    private BarManager barManager;
    private PopupMenu categoriesPopupMenu;
    private PopupMenu productsPopupMenu;
    private BarButtonItem addCategoryButtonItem;
    private BarButtonItem removeCategoryButtonItem;
    private BarButtonItem editCategoryButtonItem;
    private BarButtonItem moveCategoryUpButtonItem;
    private BarButtonItem moveCategoryDownButtonItem;
    private BarButtonItem addHazardButtonItem;
    private BarButtonItem removeHazardButtonItem;
    private BarButtonItem duplicateHazardButtonItem;
    private BarButtonItem editHazardButtonItem;
    private BarButtonItem addProductButtonItem;
    private BarButtonItem removeProductButtonItem;
    private BarButtonItem duplicateProductButtonItem;
    private BarButtonItem editProductButtonItem;
    private BarButtonItem moveProductUpButtonItem;
    private BarButtonItem moveProductDownButtonItem;
    private BarButtonItem moveProductToButtonItem;
    private BarButtonItem onlineSyncButtonItem;
    private GridColumn colLinked;
    private RepositoryItemPictureEdit linkedPictureEdit;
    private ToolTipController linkedProductToolTipController;
    private ToolTipController controlledAtToolTipController;
    private BarButtonItem cutHazardButtonItem;
    private BarButtonItem copyHazardButtonItem;
    private BarButtonItem pasteHazardButtonItem;
    private BarButtonItem viewAdditionalHazardsButtonItem;
    private ImageCollection images;
    private BarButtonItem onlineSyncHazardButtonItem;

    /// <summary>
    /// Only builds the designer controls; data binding is done in InitializeViewer.
    /// </summary>
    public Form2Viewer()
    {
      InitializeComponent();
    }

    public override void InitializeViewer()
    {
      // The base viewer is initialised before the plan tables are read below.
      base.InitializeViewer();

      DataTable hazardTypes = new DataTable();
      hazardTypes.Columns.Add("ID", typeof(int));
      hazardTypes.Columns.Add("Name");
      // ID 0 with an empty name gives the lookup a blank choice.
      hazardTypes.Rows.Add(0, string.Empty);
      hazardTypes.Rows.Add(1, Plan.GetResource("HazardBiological"));
      hazardTypes.Rows.Add(2, Plan.GetResource("HazardChemical"));
      hazardTypes.Rows.Add(3, Plan.GetResource("HazardPhysicalMetalAndNonMetal"));
      // IDs 5 and 4 are added out of numeric order; the unsorted DataView keeps insertion order,
      // so metal is listed before non-metal while the stored IDs stay the same.
      hazardTypes.Rows.Add(5, Plan.GetResource("HazardPhysicalMetal"));
      hazardTypes.Rows.Add(4, Plan.GetResource("HazardPhysicalNonMetal"));
      hazardTypesLookupEdit.DataSource = new DataView(hazardTypes);

      // Sorting by CategoryIndex then Index keeps products in their category order, and
      // CurrentRows leaves deleted rows out of the grid.
      productsGrid.DataSource = new DataView(Plan.Product, null, "CategoryIndex, Index", DataViewRowState.CurrentRows);

      // The Demonstration licence cannot use the online catalogue.
      if (Session.License.Type == CalvaRio.SharedData.LicenseType.Demonstration)
        onlineProductsDockPanel.Enabled = false;
    }

    public override void RefreshViewer()
    {
      base.RefreshViewer();

      // Both grids re-read their bound sources after the base refresh, so edits made to the plan
      // tables elsewhere show up.
      productsGrid.RefreshDataSource();
      hazardsGrid.RefreshDataSource();
    }

    private void searchProductEdit_KeyDown(object sender, KeyEventArgs e)
    {
      // Return in the search box acts like pressing the search button.
      if (e.KeyCode == Keys.Return)
      {
        searchButton.PerformClick();
      }
    }

    private void searchButton_Click(object sender, EventArgs e)
    {
      SearchProducts();
    }

    private void SearchProducts()
    {
      // The button stays disabled until worker_RunWorkerCompleted re-enables it, which prevents
      // overlapping searches; a new worker is created for each search.
      searchButton.Enabled = false;
      BackgroundWorker worker = new BackgroundWorker();
      worker.DoWork += new DoWorkEventHandler(worker_DoWork);
      worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
      worker.RunWorkerAsync();
    }

    void worker_DoWork(object sender, DoWorkEventArgs e)
    {
      // Runs on the worker thread; the service result reaches the completed handler through
      // e.Result.
      Session.Call(Session.CreatePlanService(), (PlanServiceClient service) =>
          {
            ProductSearchDataSet data = service.SearchProduct(string.Empty);
            e.Result = data;
          });
    }

    void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // On an error or cancellation the grid keeps its previous results, but the button is still
      // re-enabled below.
      if (!e.Cancelled && e.Error == null)
      {
        ProductSearchDataSet data = (ProductSearchDataSet)e.Result;
        // The "Check" column exists only in this local copy of the results. Each row is set to
        // false so that the "Check = true" filters used later see a definite value instead of
        // DBNull.
        data.Product.Columns.Add("Check", typeof(bool));
        foreach (ProductSearchDataSet.ProductRow product in data.Product)
          product["Check"] = false;
        // Results are ordered by category name, then product name; columns are fitted and all
        // groups expanded for display.
        onlineProductsGrid.DataSource = new DataView(data.Product, null, "CategoryName, ProductName", DataViewRowState.CurrentRows);
        onlineProductsView.BestFitColumns();
        onlineProductsView.ExpandAllGroups();
      }

      searchButton.Enabled = true;
    }

    private void clearSearchButton_Click(object sender, EventArgs e)
    {
      // When no search has been bound yet there is no table, and nothing happens.
      var gridDataSource = Utils.GetDataTable(onlineProductsGrid.DataSource);
      if (gridDataSource != null)
      {
        DataRow[] productsToClear = gridDataSource.Select("Check = true");
        foreach (DataRow product in productsToClear)
          product["Check"] = false;
      }
    }

    private void addSearchButton_Click(object sender, EventArgs e)
    {
      var gridDataSource = Utils.GetDataTable(onlineProductsGrid.DataSource);
      if (gridDataSource != null)
      {
        DataRow[] products = gridDataSource.Select("Check = true");
        // The cast assumes that Select on the typed search table returns an array of its typed row
        // class.
        var onlineProducts = new List<ProductSearchDataSet.ProductRow>((ProductSearchDataSet.ProductRow[])products);
        AddOnlineProducts(onlineProducts);
        // Refreshes the products grid after AddOnlineProducts has added rows to the plan.
        productsView.RefreshData();
      }
    }

    private void AddOnlineProducts(List<ProductSearchDataSet.ProductRow> onlineProducts)
    {
      // The dialog repeats until some plan type has Applied = true. Opening the properties loops
      // back to re-check the plan types. Cancelling either the properties or this dialog returns
      // before anything is added.
      while (((PlanDataSet.PlanTypeDataTable)Plan.PlanType).Select("Applied = true").Length == 0)
      {
        using (var dialog = new TaskDialog())
        {
          dialog.MainInstruction = Resources.Form2NoPlanTypeMainInstruction;
          dialog.Instruction = Resources.Form2NoPlanTypeInstruction;
          dialog.AddCommandLink(Resources.Form2NoPlanTypeOpenProperties, "OpenProperties");
          dialog.AddButton(MessageDialogButton.Cancel);

          MessageDialogResult result = dialog.ShowDialog(FindForm());
          if (result == "OpenProperties")
          {
            if (PlanWindow.DisplayPlanProperties() == DialogResult.Cancel) return;
          }
          else if (result == MessageDialogResult.Cancel)
          {
            return;
          }
        }
      }

      var categories = new List<ProductCategory>();

      // Rows without a ProductID or CategoryID are left out of the request.
      foreach (ProductSearchDataSet.ProductRow product in onlineProducts)
      {
        if (!Utils.IsNullOrEmpty(product["ProductID"]) &&
          !Utils.IsNullOrEmpty(product["CategoryID"]))
        {
          categories.Add(new ProductCategory
          {
            ProductID = product.ProductID,
            ProductIDSpecified = true,
            CategoryID = product.CategoryID,
            CategoryIDSpecified = true
          });
        }
      }

      // A single service call fetches full data for every requested product/category pair.
      ProductDataSet data = Session.Call(Session.CreatePlanService(), (PlanServiceClient service) =>
      {
        return service.GetProducts(categories.ToArray());
      });

      var conflicts = new List<CategoryConflict>();
      var normals = new List<ProductDataSet.ProductRow>();

      foreach (ProductDataSet.ProductRow product in data.Product)
      {
        bool skip = false;

        // Apostrophes are doubled for the filter expression, so a category named O'Neil becomes
        // 'O''Neil'.
        var category = Utils.SelectSingleRow(Plan.Category,
          string.Format("Name = '{0}'", Utils.GetDataValue(product.CategoryRow["Name"]).ToString().Replace("'", "''"))) as PlanDataSet.CategoryRow;

        // No category with this name exists. A plan category whose RemoteID equals the online
        // CategoryID then means the same remote category has a different local name. That product
        // becomes a conflict; otherwise it is added normally.
        if (category == null)
        {
          var categoryByID = Utils.SelectSingleRow(Plan.Category,
            string.Format("RemoteID = {0}", product["CategoryID"])
            ) as PlanDataSet.CategoryRow;

          if (categoryByID != null)
          {
            conflicts.Add(new CategoryConflict
            {
              Product = product,
              CategoryByID = categoryByID
            });
            skip = true;
          }
        }

        if (!skip)
        {
          normals.Add(product);
        }
      }

      var planSynchronizer = new PlanSynchronizer();
      string repeatAction = null;
      // Conflicts are ordered by existing category name, then product name; this order drives both
      // the dialog order and the remaining count.
      var sortedConflicts = conflicts.OrderBy(c => c.CategoryByID.Name).ThenBy(c => c.Product.Name).ToList();
      foreach (CategoryConflict conflict in sortedConflicts)
      {

        // Once a category choice has been made with the repeat checkbox ticked, later conflicts
        // take the same choice without showing the dialog.
        if (repeatAction == "UseCategoryName")
        {
          PlanDataSet.CategoryRow categoryByName = planSynchronizer.GetPlanCategory(Plan, conflict.Product.CategoryRow);
          AddOnlineProduct(conflict.Product, categoryByName);
          continue;
        }
        else if (repeatAction == "UseCategoryID")
        {
          AddOnlineProduct(conflict.Product, conflict.CategoryByID);
          continue;
        }

        // Counts the conflicts after this one; with 5 conflicts, the one at position 1 gives 5 - 1
        // - 1 = 3.
        int remaining = sortedConflicts.Count - sortedConflicts.IndexOf(conflict) - 1;

        using (TaskDialog dialog = new TaskDialog())
        {
          dialog.Style = TaskDialogStyle.SecurityShieldBlue;
          dialog.MainInstruction = Resources.ProductConflictMainInstruction;
          dialog.Instruction = string.Format(Resources.ProductConflictInstruction, conflict.Product["Name"]);
          dialog.AddCommandLink(string.Format(Resources.ProductConflictExistingCategory, conflict.CategoryByID["Name"]), "UseCategoryID");
          dialog.AddCommandLink(string.Format(Resources.ProductConflictNewCategory, conflict.Product.CategoryRow["Name"]), "UseCategoryName");
          dialog.AddButton(Resources.TaskDialogSkip, "Skip");
          dialog.AddButton(MessageDialogButton.Cancel);

          // The repeat checkbox appears only when later conflicts remain, and its text shows how
          // many.
          if (remaining > 0)
          {
            CheckEdit check = new CheckEdit();
            check.Text = string.Format(Resources.RepeatConflictResult, remaining);
            check.Properties.AutoHeight = true;
            check.Properties.AutoWidth = true;

            dialog.FooterControl = check;
          }

          MessageDialogResult result = dialog.ShowDialog(FindForm());

          // Cancel stops everything: products already added from earlier conflicts stay in the
          // plan, and the non-conflicting products are not added.
          if (result == MessageDialogResult.Cancel)
          {
            return;
          }
          else if (result == "Skip")
          {
            // Skip with the repeat box ticked skips every remaining conflict, but the
            // non-conflicting products are still added after the loop.
            if (dialog.FooterControl != null && ((CheckEdit)dialog.FooterControl).Checked)
            {
              break;
            }
            continue;
          }
          else if (result == "UseCategoryID")
          {
            // Adds the product to the existing category that matched by remote ID.
            AddOnlineProduct(conflict.Product, conflict.CategoryByID);
            if (dialog.FooterControl != null && ((CheckEdit)dialog.FooterControl).Checked)
              repeatAction = "UseCategoryID";
          }
          else if (result == "UseCategoryName")
          {
            // Uses the category PlanSynchronizer returns for the online category instead of the
            // one matched by ID.
            PlanDataSet.CategoryRow categoryByName = planSynchronizer.GetPlanCategory(Plan, conflict.Product.CategoryRow);
            AddOnlineProduct(conflict.Product, categoryByName);
            if (dialog.FooterControl != null && ((CheckEdit)dialog.FooterControl).Checked)
              repeatAction = "UseCategoryName";
          }

          // The footer checkbox exists only when remaining was positive, so it is disposed only
          // then.
          if (remaining > 0) dialog.FooterControl.Dispose();
        }

      }

      // Non-conflicting products are added after the conflicts, ordered by online category name,
      // then product name.
      foreach (ProductDataSet.ProductRow product in normals.OrderBy(p => p.CategoryRow.Name).ThenBy(p => p.Name))
      {
        var category = planSynchronizer.GetPlanCategory(Plan, product.CategoryRow);
        AddOnlineProduct(product, category);
      }
    }

    private void AddOnlineProduct(ProductDataSet.ProductRow onlineProduct, PlanDataSet.CategoryRow category)
    {
      PlanDataSet.ProductRow product = Plan.Product.NewProductRow();
      product.CategoryRow = category;
      // The new product goes after the last one in its category: if the highest Index there is 4,
      // it gets 5; in an empty category the default -1 gives 0.
      product.Index = Utils.GetInt32(Plan.Product.Compute("MAX(Index)", string.Format("CategoryID = {0}", category.CategoryID)), -1) + 1;
      product["Name"] = Utils.GetDataValue(onlineProduct["Name"]);
      product["Components"] = Utils.GetDataValue(onlineProduct["Components"]);
      // RemoteID keeps the online product ID on the plan row.
      product["RemoteID"] = onlineProduct["ProductID"];
      Plan.Product.AddProductRow(product);
      // The row is added to the table before being marked in change tracking, and before hazards
      // are attached to it.
      Plan.ChangeTracking.SetAdded(product);

      AddOnlineHazards(onlineProduct, product);

      PlanDataSet.ProductRow linkedProduct;
      Dictionary<PlanDataSet.ProductHazardRow, PlanDataSet.ProductHazardRow> linkedHazards;
      // When HazardsMatch finds an equivalent product, the link points at that product's own link
      // target if it has one, otherwise at the product itself. Each hazard pair is linked the same
      // way, so links stay one level deep.
      if (HazardsMatch(product, out linkedProduct, out linkedHazards))
      {
        product.LinkedProductRow = linkedProduct.LinkedProductRow ?? linkedProduct;
        foreach (var pair in linkedHazards)
          pair.Key.LinkedProductHazardRow = pair.Value.LinkedProductHazardRow ?? pair.Value;
      }

      // Unchecks the matching search row, so each online product that has been added is cleared
      // from the selection.
      DataRow gridRow = Utils.SelectSingleRow(Utils.GetDataTable(onlineProductsGrid.DataSource),
        string.Format("ProductID = {0} AND CategoryID = {1}", onlineProduct.ProductID, onlineProduct.CategoryID));
      if (gridRow != null)
        gridRow["Check"] = false;
      ExpandProduct(product);
      productsView.RefreshData();
    }

    /// <summary>
    /// Passes the online product's hazard rows to the overload that adds hazards to the plan
    /// product.
    /// </summary>
    private void AddOnlineHazards(ProductDataSet.ProductRow onlineProduct, PlanDataSet.ProductRow product)
    {
      AddOnlineHazards(onlineProduct.GetProductHazardRows(), product);
    }
  }
}
