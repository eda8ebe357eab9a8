namespace CalvaRio.Viewers
{
    public partial class Form2Viewer
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2Viewer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.onlineCatalogueLabel = new DevExpress.XtraEditors.LabelControl();
            this.onlineSearchPanel = new DevExpress.XtraEditors.PanelControl();
            this.quickFilter = new DevExpress.XtraEditors.TextEdit();
            this.quickFilterLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.productsGrid = new DevExpress.XtraGrid.GridControl();
            this.productsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkedPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wordWrapProducts = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colProductComponents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHazards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editProductButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.linkedProductToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.onlineProductsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.onlineProductsContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.onlineProductsGrid = new DevExpress.XtraGrid.GridControl();
            this.onlineProductsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOnlineCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineWordWrap = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colOnlineHazards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineButtonsPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.addSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.hazardsContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.hazardsGrid = new DevExpress.XtraGrid.GridControl();
            this.hazardsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHazardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hazardTypesLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHazardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wordWrapHazards = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colHazardControlledAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditHazard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.editHazardButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.controlledAtToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dock = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.hazardsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.hazardsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.addHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.cutHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.addCategoryButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeCategoryButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editCategoryButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveCategoryUpButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveCategoryDownButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addProductButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeProductButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateProductButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editProductButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveProductUpButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveProductDownButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.moveProductToButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewAdditionalHazardsButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.categoriesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.productsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.onlineSearchPanel)).BeginInit();
            this.onlineSearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkedPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductButtonEdit)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.onlineProductsDockPanel.SuspendLayout();
            this.onlineProductsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineButtonsPanel)).BeginInit();
            this.onlineButtonsPanel.SuspendLayout();
            this.hazardsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            this.hazardsDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // onlineCatalogueLabel
            // 
            resources.ApplyResources(this.onlineCatalogueLabel, "onlineCatalogueLabel");
            this.onlineCatalogueLabel.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("onlineCatalogueLabel.Appearance.DisabledImage")));
            this.onlineCatalogueLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("onlineCatalogueLabel.Appearance.Font")));
            this.onlineCatalogueLabel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("onlineCatalogueLabel.Appearance.GradientMode")));
            this.onlineCatalogueLabel.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("onlineCatalogueLabel.Appearance.HoverImage")));
            this.onlineCatalogueLabel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("onlineCatalogueLabel.Appearance.Image")));
            this.onlineCatalogueLabel.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("onlineCatalogueLabel.Appearance.PressedImage")));
            this.onlineCatalogueLabel.Name = "onlineCatalogueLabel";
            // 
            // onlineSearchPanel
            // 
            resources.ApplyResources(this.onlineSearchPanel, "onlineSearchPanel");
            this.controlledAtToolTipController.SetAllowHtmlText(this.onlineSearchPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineSearchPanel.AllowHtmlText"))));
            this.linkedProductToolTipController.SetAllowHtmlText(this.onlineSearchPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineSearchPanel.AllowHtmlText1"))));
            this.onlineSearchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.onlineSearchPanel.Controls.Add(this.quickFilter);
            this.onlineSearchPanel.Controls.Add(this.quickFilterLabel);
            this.onlineSearchPanel.Controls.Add(this.searchButton);
            this.onlineSearchPanel.Controls.Add(this.onlineCatalogueLabel);
            this.onlineSearchPanel.Name = "onlineSearchPanel";
            this.linkedProductToolTipController.SetTitle(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.Title"));
            this.controlledAtToolTipController.SetTitle(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.Title1"));
            this.controlledAtToolTipController.SetToolTip(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.ToolTip"));
            this.linkedProductToolTipController.SetToolTip(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.onlineSearchPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineSearchPanel.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineSearchPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineSearchPanel.ToolTipIconType1"))));
            // 
            // quickFilter
            // 
            resources.ApplyResources(this.quickFilter, "quickFilter");
            this.quickFilter.Name = "quickFilter";
            this.quickFilter.Properties.AccessibleDescription = resources.GetString("quickFilter.Properties.AccessibleDescription");
            this.quickFilter.Properties.AccessibleName = resources.GetString("quickFilter.Properties.AccessibleName");
            this.quickFilter.Properties.AutoHeight = ((bool)(resources.GetObject("quickFilter.Properties.AutoHeight")));
            this.quickFilter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("quickFilter.Properties.Mask.AutoComplete")));
            this.quickFilter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("quickFilter.Properties.Mask.BeepOnError")));
            this.quickFilter.Properties.Mask.EditMask = resources.GetString("quickFilter.Properties.Mask.EditMask");
            this.quickFilter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("quickFilter.Properties.Mask.IgnoreMaskBlank")));
            this.quickFilter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("quickFilter.Properties.Mask.MaskType")));
            this.quickFilter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("quickFilter.Properties.Mask.PlaceHolder")));
            this.quickFilter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("quickFilter.Properties.Mask.SaveLiteral")));
            this.quickFilter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("quickFilter.Properties.Mask.ShowPlaceHolders")));
            this.quickFilter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("quickFilter.Properties.Mask.UseMaskAsDisplayFormat")));
            this.quickFilter.Properties.NullValuePrompt = resources.GetString("quickFilter.Properties.NullValuePrompt");
            this.quickFilter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("quickFilter.Properties.NullValuePromptShowForEmptyValue")));
            this.quickFilter.EditValueChanged += new System.EventHandler(this.quickFilter_EditValueChanged);
            // 
            // quickFilterLabel
            // 
            resources.ApplyResources(this.quickFilterLabel, "quickFilterLabel");
            this.quickFilterLabel.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.quickFilterLabel.LineVisible = true;
            this.quickFilterLabel.Name = "quickFilterLabel";
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "searchButton");
            this.searchButton.Name = "searchButton";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // productsGrid
            // 
            resources.ApplyResources(this.productsGrid, "productsGrid");
            this.productsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("productsGrid.EmbeddedNavigator.AccessibleDescription");
            this.productsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("productsGrid.EmbeddedNavigator.AccessibleName");
            this.productsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("productsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.productsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("productsGrid.EmbeddedNavigator.Anchor")));
            this.productsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("productsGrid.EmbeddedNavigator.BackgroundImage")));
            this.productsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("productsGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.productsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("productsGrid.EmbeddedNavigator.ImeMode")));
            this.productsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("productsGrid.EmbeddedNavigator.TextLocation")));
            this.productsGrid.EmbeddedNavigator.ToolTip = resources.GetString("productsGrid.EmbeddedNavigator.ToolTip");
            this.productsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("productsGrid.EmbeddedNavigator.ToolTipIconType")));
            this.productsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("productsGrid.EmbeddedNavigator.ToolTipTitle");
            this.productsGrid.MainView = this.productsView;
            this.productsGrid.Name = "productsGrid";
            this.productsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.wordWrapProducts,
            this.editProductButtonEdit,
            this.linkedPictureEdit});
            this.productsGrid.ShowOnlyPredefinedDetails = true;
            this.productsGrid.ToolTipController = this.linkedProductToolTipController;
            this.productsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productsView});
            // 
            // productsView
            // 
            this.productsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.productsView, "productsView");
            this.productsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLinked,
            this.colCategoryName,
            this.colProductName,
            this.colProductComponents,
            this.colHazards,
            this.colEditProduct});
            this.productsView.GridControl = this.productsGrid;
            this.productsView.GroupCount = 1;
            this.productsView.Name = "productsView";
            this.productsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.productsView.OptionsView.EnableAppearanceEvenRow = true;
            this.productsView.OptionsView.EnableAppearanceOddRow = true;
            this.productsView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.productsView.OptionsView.RowAutoHeight = true;
            this.productsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.productsView.OptionsView.ShowGroupPanel = false;
            this.productsView.OptionsView.ShowIndicator = false;
            this.productsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCategoryName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.productsView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.productsView_CustomDrawGroupRow);
            this.productsView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.productsView_FocusedRowChanged);
            this.productsView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.productsView_CustomUnboundColumnData);
            this.productsView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.productsView_MouseDown);
            this.productsView.DoubleClick += new System.EventHandler(this.productsView_DoubleClick);
            // 
            // colLinked
            // 
            resources.ApplyResources(this.colLinked, "colLinked");
            this.colLinked.ColumnEdit = this.linkedPictureEdit;
            this.colLinked.FieldName = "Linked";
            this.colLinked.Name = "colLinked";
            this.colLinked.OptionsColumn.AllowEdit = false;
            this.colLinked.OptionsColumn.AllowMove = false;
            this.colLinked.OptionsColumn.AllowSize = false;
            this.colLinked.OptionsColumn.FixedWidth = true;
            this.colLinked.OptionsColumn.ReadOnly = true;
            this.colLinked.OptionsColumn.ShowCaption = false;
            this.colLinked.OptionsFilter.AllowAutoFilter = false;
            this.colLinked.OptionsFilter.AllowFilter = false;
            this.colLinked.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colLinked.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // linkedPictureEdit
            // 
            resources.ApplyResources(this.linkedPictureEdit, "linkedPictureEdit");
            this.linkedPictureEdit.Name = "linkedPictureEdit";
            this.linkedPictureEdit.ReadOnly = true;
            this.linkedPictureEdit.ShowMenu = false;
            // 
            // colCategoryName
            // 
            resources.ApplyResources(this.colCategoryName, "colCategoryName");
            this.colCategoryName.FieldName = "CategoryIndex";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.OptionsColumn.ReadOnly = true;
            // 
            // colProductName
            // 
            resources.ApplyResources(this.colProductName, "colProductName");
            this.colProductName.ColumnEdit = this.wordWrapProducts;
            this.colProductName.FieldName = "FullName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            // 
            // wordWrapProducts
            // 
            resources.ApplyResources(this.wordWrapProducts, "wordWrapProducts");
            this.wordWrapProducts.Name = "wordWrapProducts";
            // 
            // colProductComponents
            // 
            resources.ApplyResources(this.colProductComponents, "colProductComponents");
            this.colProductComponents.ColumnEdit = this.wordWrapProducts;
            this.colProductComponents.FieldName = "Components";
            this.colProductComponents.Name = "colProductComponents";
            this.colProductComponents.OptionsColumn.AllowEdit = false;
            this.colProductComponents.OptionsColumn.FixedWidth = true;
            this.colProductComponents.OptionsColumn.ReadOnly = true;
            // 
            // colHazards
            // 
            resources.ApplyResources(this.colHazards, "colHazards");
            this.colHazards.FieldName = "colHazards";
            this.colHazards.Name = "colHazards";
            this.colHazards.OptionsColumn.AllowEdit = false;
            this.colHazards.OptionsColumn.FixedWidth = true;
            this.colHazards.OptionsColumn.ReadOnly = true;
            this.colHazards.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colEditProduct
            // 
            resources.ApplyResources(this.colEditProduct, "colEditProduct");
            this.colEditProduct.ColumnEdit = this.editProductButtonEdit;
            this.colEditProduct.Name = "colEditProduct";
            this.colEditProduct.OptionsColumn.FixedWidth = true;
            // 
            // editProductButtonEdit
            // 
            resources.ApplyResources(this.editProductButtonEdit, "editProductButtonEdit");
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.editProductButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("editProductButtonEdit.Buttons"))), resources.GetString("editProductButtonEdit.Buttons1"), ((int)(resources.GetObject("editProductButtonEdit.Buttons2"))), ((bool)(resources.GetObject("editProductButtonEdit.Buttons3"))), ((bool)(resources.GetObject("editProductButtonEdit.Buttons4"))), ((bool)(resources.GetObject("editProductButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("editProductButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("editProductButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("editProductButtonEdit.Buttons8"), resources.GetObject("editProductButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("editProductButtonEdit.Buttons10"))), ((bool)(resources.GetObject("editProductButtonEdit.Buttons11"))))});
            this.editProductButtonEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("editProductButtonEdit.Mask.AutoComplete")));
            this.editProductButtonEdit.Mask.BeepOnError = ((bool)(resources.GetObject("editProductButtonEdit.Mask.BeepOnError")));
            this.editProductButtonEdit.Mask.EditMask = resources.GetString("editProductButtonEdit.Mask.EditMask");
            this.editProductButtonEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("editProductButtonEdit.Mask.IgnoreMaskBlank")));
            this.editProductButtonEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("editProductButtonEdit.Mask.MaskType")));
            this.editProductButtonEdit.Mask.PlaceHolder = ((char)(resources.GetObject("editProductButtonEdit.Mask.PlaceHolder")));
            this.editProductButtonEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("editProductButtonEdit.Mask.SaveLiteral")));
            this.editProductButtonEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("editProductButtonEdit.Mask.ShowPlaceHolders")));
            this.editProductButtonEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("editProductButtonEdit.Mask.UseMaskAsDisplayFormat")));
            this.editProductButtonEdit.Name = "editProductButtonEdit";
            this.editProductButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.editProductButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editProductButtonEdit_ButtonClick);
            // 
            // linkedProductToolTipController
            // 
            this.linkedProductToolTipController.AutoPopDelay = int.MaxValue;
            this.linkedProductToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.linkedProductToolTipController_GetActiveObjectInfo);
            // 
            // hideContainerRight
            // 
            resources.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.linkedProductToolTipController.SetAllowHtmlText(this.hideContainerRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hideContainerRight.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.hideContainerRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hideContainerRight.AllowHtmlText1"))));
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.hideContainerRight.Controls.Add(this.onlineProductsDockPanel);
            this.hideContainerRight.Name = "hideContainerRight";
            this.linkedProductToolTipController.SetTitle(this.hideContainerRight, resources.GetString("hideContainerRight.Title"));
            this.controlledAtToolTipController.SetTitle(this.hideContainerRight, resources.GetString("hideContainerRight.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.hideContainerRight, resources.GetString("hideContainerRight.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.hideContainerRight, resources.GetString("hideContainerRight.ToolTip1"));
            this.controlledAtToolTipController.SetToolTipIconType(this.hideContainerRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hideContainerRight.ToolTipIconType"))));
            this.linkedProductToolTipController.SetToolTipIconType(this.hideContainerRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hideContainerRight.ToolTipIconType1"))));
            // 
            // onlineProductsDockPanel
            // 
            resources.ApplyResources(this.onlineProductsDockPanel, "onlineProductsDockPanel");
            this.onlineProductsDockPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("onlineProductsDockPanel.Appearance.BackColor")));
            this.onlineProductsDockPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("onlineProductsDockPanel.Appearance.GradientMode")));
            this.onlineProductsDockPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("onlineProductsDockPanel.Appearance.Image")));
            this.onlineProductsDockPanel.Appearance.Options.UseBackColor = true;
            this.onlineProductsDockPanel.Controls.Add(this.onlineProductsContainer);
            this.onlineProductsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.onlineProductsDockPanel.ID = new System.Guid("fd48b3ef-8632-4fb1-a185-da542f887eb2");
            this.onlineProductsDockPanel.ImageIndex = 0;
            this.onlineProductsDockPanel.Name = "onlineProductsDockPanel";
            this.onlineProductsDockPanel.Options.ShowCloseButton = false;
            this.onlineProductsDockPanel.Options.ShowMaximizeButton = false;
            this.onlineProductsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.onlineProductsDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.onlineProductsDockPanel.SavedIndex = 0;
            this.onlineProductsDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // onlineProductsContainer
            // 
            resources.ApplyResources(this.onlineProductsContainer, "onlineProductsContainer");
            this.linkedProductToolTipController.SetAllowHtmlText(this.onlineProductsContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineProductsContainer.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.onlineProductsContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineProductsContainer.AllowHtmlText1"))));
            this.onlineProductsContainer.Controls.Add(this.onlineProductsGrid);
            this.onlineProductsContainer.Controls.Add(this.onlineSearchPanel);
            this.onlineProductsContainer.Controls.Add(this.onlineButtonsPanel);
            this.onlineProductsContainer.Name = "onlineProductsContainer";
            this.linkedProductToolTipController.SetTitle(this.onlineProductsContainer, resources.GetString("onlineProductsContainer.Title"));
            this.controlledAtToolTipController.SetTitle(this.onlineProductsContainer, resources.GetString("onlineProductsContainer.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.onlineProductsContainer, resources.GetString("onlineProductsContainer.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.onlineProductsContainer, resources.GetString("onlineProductsContainer.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.onlineProductsContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineProductsContainer.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineProductsContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineProductsContainer.ToolTipIconType1"))));
            // 
            // onlineProductsGrid
            // 
            resources.ApplyResources(this.onlineProductsGrid, "onlineProductsGrid");
            this.onlineProductsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("onlineProductsGrid.EmbeddedNavigator.AccessibleDescription");
            this.onlineProductsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("onlineProductsGrid.EmbeddedNavigator.AccessibleName");
            this.onlineProductsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.onlineProductsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.Anchor")));
            this.onlineProductsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.BackgroundImage")));
            this.onlineProductsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.onlineProductsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.ImeMode")));
            this.onlineProductsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.TextLocation")));
            this.onlineProductsGrid.EmbeddedNavigator.ToolTip = resources.GetString("onlineProductsGrid.EmbeddedNavigator.ToolTip");
            this.onlineProductsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineProductsGrid.EmbeddedNavigator.ToolTipIconType")));
            this.onlineProductsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("onlineProductsGrid.EmbeddedNavigator.ToolTipTitle");
            this.onlineProductsGrid.MainView = this.onlineProductsView;
            this.onlineProductsGrid.Name = "onlineProductsGrid";
            this.onlineProductsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.onlineWordWrap});
            this.onlineProductsGrid.ShowOnlyPredefinedDetails = true;
            this.onlineProductsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.onlineProductsView});
            // 
            // onlineProductsView
            // 
            this.onlineProductsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.onlineProductsView, "onlineProductsView");
            this.onlineProductsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOnlineCategoryID,
            this.colOnlineCheck,
            this.colOnlineProductName,
            this.colOnlineHazards});
            this.onlineProductsView.GridControl = this.onlineProductsGrid;
            this.onlineProductsView.GroupCount = 1;
            this.onlineProductsView.Name = "onlineProductsView";
            this.onlineProductsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.onlineProductsView.OptionsView.RowAutoHeight = true;
            this.onlineProductsView.OptionsView.ShowColumnHeaders = false;
            this.onlineProductsView.OptionsView.ShowGroupPanel = false;
            this.onlineProductsView.OptionsView.ShowHorzLines = false;
            this.onlineProductsView.OptionsView.ShowIndicator = false;
            this.onlineProductsView.OptionsView.ShowVertLines = false;
            this.onlineProductsView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOnlineCategoryID, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOnlineProductName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.onlineProductsView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.onlineProductsView_CustomUnboundColumnData);
            this.onlineProductsView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.onlineProductsView_CustomColumnDisplayText);
            this.onlineProductsView.DoubleClick += new System.EventHandler(this.onlineProductsView_DoubleClick);
            // 
            // colOnlineCategoryID
            // 
            resources.ApplyResources(this.colOnlineCategoryID, "colOnlineCategoryID");
            this.colOnlineCategoryID.FieldName = "CategoryID";
            this.colOnlineCategoryID.Name = "colOnlineCategoryID";
            this.colOnlineCategoryID.OptionsColumn.AllowEdit = false;
            this.colOnlineCategoryID.OptionsColumn.ReadOnly = true;
            this.colOnlineCategoryID.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // colOnlineCheck
            // 
            resources.ApplyResources(this.colOnlineCheck, "colOnlineCheck");
            this.colOnlineCheck.FieldName = "Check";
            this.colOnlineCheck.Name = "colOnlineCheck";
            this.colOnlineCheck.OptionsColumn.FixedWidth = true;
            // 
            // colOnlineProductName
            // 
            resources.ApplyResources(this.colOnlineProductName, "colOnlineProductName");
            this.colOnlineProductName.ColumnEdit = this.onlineWordWrap;
            this.colOnlineProductName.FieldName = "ProductName";
            this.colOnlineProductName.Name = "colOnlineProductName";
            this.colOnlineProductName.OptionsColumn.AllowEdit = false;
            this.colOnlineProductName.OptionsColumn.ReadOnly = true;
            this.colOnlineProductName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // onlineWordWrap
            // 
            resources.ApplyResources(this.onlineWordWrap, "onlineWordWrap");
            this.onlineWordWrap.Name = "onlineWordWrap";
            // 
            // colOnlineHazards
            // 
            resources.ApplyResources(this.colOnlineHazards, "colOnlineHazards");
            this.colOnlineHazards.FieldName = "Hazards";
            this.colOnlineHazards.Name = "colOnlineHazards";
            this.colOnlineHazards.OptionsColumn.AllowEdit = false;
            this.colOnlineHazards.OptionsColumn.FixedWidth = true;
            this.colOnlineHazards.OptionsColumn.ReadOnly = true;
            this.colOnlineHazards.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // onlineButtonsPanel
            // 
            resources.ApplyResources(this.onlineButtonsPanel, "onlineButtonsPanel");
            this.controlledAtToolTipController.SetAllowHtmlText(this.onlineButtonsPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineButtonsPanel.AllowHtmlText"))));
            this.linkedProductToolTipController.SetAllowHtmlText(this.onlineButtonsPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineButtonsPanel.AllowHtmlText1"))));
            this.onlineButtonsPanel.Controls.Add(this.clearSearchButton);
            this.onlineButtonsPanel.Controls.Add(this.addSearchButton);
            this.onlineButtonsPanel.Name = "onlineButtonsPanel";
            this.linkedProductToolTipController.SetTitle(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.Title"));
            this.controlledAtToolTipController.SetTitle(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.Title1"));
            this.controlledAtToolTipController.SetToolTip(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.ToolTip"));
            this.linkedProductToolTipController.SetToolTip(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.onlineButtonsPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineButtonsPanel.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineButtonsPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineButtonsPanel.ToolTipIconType1"))));
            // 
            // clearSearchButton
            // 
            resources.ApplyResources(this.clearSearchButton, "clearSearchButton");
            this.clearSearchButton.Name = "clearSearchButton";
            this.clearSearchButton.Click += new System.EventHandler(this.clearSearchButton_Click);
            // 
            // addSearchButton
            // 
            resources.ApplyResources(this.addSearchButton, "addSearchButton");
            this.addSearchButton.Name = "addSearchButton";
            this.addSearchButton.Click += new System.EventHandler(this.addSearchButton_Click);
            // 
            // hazardsContainer
            // 
            resources.ApplyResources(this.hazardsContainer, "hazardsContainer");
            this.linkedProductToolTipController.SetAllowHtmlText(this.hazardsContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hazardsContainer.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.hazardsContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hazardsContainer.AllowHtmlText1"))));
            this.hazardsContainer.Controls.Add(this.hazardsGrid);
            this.hazardsContainer.Name = "hazardsContainer";
            this.linkedProductToolTipController.SetTitle(this.hazardsContainer, resources.GetString("hazardsContainer.Title"));
            this.controlledAtToolTipController.SetTitle(this.hazardsContainer, resources.GetString("hazardsContainer.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.hazardsContainer, resources.GetString("hazardsContainer.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.hazardsContainer, resources.GetString("hazardsContainer.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.hazardsContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hazardsContainer.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.hazardsContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hazardsContainer.ToolTipIconType1"))));
            // 
            // hazardsGrid
            // 
            resources.ApplyResources(this.hazardsGrid, "hazardsGrid");
            this.hazardsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("hazardsGrid.EmbeddedNavigator.AccessibleDescription");
            this.hazardsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("hazardsGrid.EmbeddedNavigator.AccessibleName");
            this.hazardsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hazardsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.hazardsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("hazardsGrid.EmbeddedNavigator.Anchor")));
            this.hazardsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hazardsGrid.EmbeddedNavigator.BackgroundImage")));
            this.hazardsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("hazardsGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.hazardsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("hazardsGrid.EmbeddedNavigator.ImeMode")));
            this.hazardsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("hazardsGrid.EmbeddedNavigator.TextLocation")));
            this.hazardsGrid.EmbeddedNavigator.ToolTip = resources.GetString("hazardsGrid.EmbeddedNavigator.ToolTip");
            this.hazardsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hazardsGrid.EmbeddedNavigator.ToolTipIconType")));
            this.hazardsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("hazardsGrid.EmbeddedNavigator.ToolTipTitle");
            this.hazardsGrid.MainView = this.hazardsView;
            this.hazardsGrid.Name = "hazardsGrid";
            this.hazardsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.hazardTypesLookupEdit,
            this.editHazardButtonEdit,
            this.wordWrapHazards});
            this.hazardsGrid.ShowOnlyPredefinedDetails = true;
            this.hazardsGrid.ToolTipController = this.controlledAtToolTipController;
            this.hazardsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hazardsView});
            // 
            // hazardsView
            // 
            this.hazardsView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.hazardsView, "hazardsView");
            this.hazardsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHazardType,
            this.colHazardName,
            this.colHazardControlledAt,
            this.colEditHazard});
            this.hazardsView.GridControl = this.hazardsGrid;
            this.hazardsView.Name = "hazardsView";
            this.hazardsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.hazardsView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.hazardsView.OptionsSelection.MultiSelect = true;
            this.hazardsView.OptionsSelection.UseIndicatorForSelection = false;
            this.hazardsView.OptionsView.EnableAppearanceEvenRow = true;
            this.hazardsView.OptionsView.EnableAppearanceOddRow = true;
            this.hazardsView.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office2003;
            this.hazardsView.OptionsView.RowAutoHeight = true;
            this.hazardsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.hazardsView.OptionsView.ShowGroupPanel = false;
            this.hazardsView.OptionsView.ShowIndicator = false;
            this.hazardsView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.hazardsView_CustomDrawCell);
            this.hazardsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.hazardsView_SelectionChanged);
            this.hazardsView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.hazardsView_MouseDown);
            this.hazardsView.DoubleClick += new System.EventHandler(this.hazardsView_DoubleClick);
            // 
            // colHazardType
            // 
            this.colHazardType.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colHazardType.AppearanceCell.GradientMode")));
            this.colHazardType.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colHazardType.AppearanceCell.Image")));
            this.colHazardType.AppearanceCell.Options.UseTextOptions = true;
            this.colHazardType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colHazardType, "colHazardType");
            this.colHazardType.ColumnEdit = this.hazardTypesLookupEdit;
            this.colHazardType.FieldName = "Type";
            this.colHazardType.Name = "colHazardType";
            this.colHazardType.OptionsColumn.AllowEdit = false;
            this.colHazardType.OptionsColumn.ReadOnly = true;
            // 
            // hazardTypesLookupEdit
            // 
            resources.ApplyResources(this.hazardTypesLookupEdit, "hazardTypesLookupEdit");
            this.hazardTypesLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("hazardTypesLookupEdit.Buttons"))))});
            this.hazardTypesLookupEdit.DisplayMember = "Name";
            this.hazardTypesLookupEdit.Name = "hazardTypesLookupEdit";
            this.hazardTypesLookupEdit.ValueMember = "ID";
            // 
            // colHazardName
            // 
            this.colHazardName.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colHazardName.AppearanceCell.GradientMode")));
            this.colHazardName.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colHazardName.AppearanceCell.Image")));
            this.colHazardName.AppearanceCell.Options.UseTextOptions = true;
            this.colHazardName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colHazardName, "colHazardName");
            this.colHazardName.ColumnEdit = this.wordWrapHazards;
            this.colHazardName.FieldName = "NamePathogens";
            this.colHazardName.Name = "colHazardName";
            this.colHazardName.OptionsColumn.AllowEdit = false;
            this.colHazardName.OptionsColumn.ReadOnly = true;
            // 
            // wordWrapHazards
            // 
            resources.ApplyResources(this.wordWrapHazards, "wordWrapHazards");
            this.wordWrapHazards.Name = "wordWrapHazards";
            // 
            // colHazardControlledAt
            // 
            this.colHazardControlledAt.AppearanceCell.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colHazardControlledAt.AppearanceCell.GradientMode")));
            this.colHazardControlledAt.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("colHazardControlledAt.AppearanceCell.Image")));
            this.colHazardControlledAt.AppearanceCell.Options.UseTextOptions = true;
            this.colHazardControlledAt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colHazardControlledAt, "colHazardControlledAt");
            this.colHazardControlledAt.ColumnEdit = this.wordWrapHazards;
            this.colHazardControlledAt.FieldName = "ControlledAt";
            this.colHazardControlledAt.Name = "colHazardControlledAt";
            this.colHazardControlledAt.OptionsColumn.AllowEdit = false;
            this.colHazardControlledAt.OptionsColumn.ReadOnly = true;
            // 
            // colEditHazard
            // 
            resources.ApplyResources(this.colEditHazard, "colEditHazard");
            this.colEditHazard.ColumnEdit = this.editHazardButtonEdit;
            this.colEditHazard.Name = "colEditHazard";
            this.colEditHazard.OptionsColumn.FixedWidth = true;
            // 
            // editHazardButtonEdit
            // 
            resources.ApplyResources(this.editHazardButtonEdit, "editHazardButtonEdit");
            resources.ApplyResources(serializableAppearanceObject2, "serializableAppearanceObject2");
            this.editHazardButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("editHazardButtonEdit.Buttons"))), resources.GetString("editHazardButtonEdit.Buttons1"), ((int)(resources.GetObject("editHazardButtonEdit.Buttons2"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons3"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons4"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("editHazardButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("editHazardButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("editHazardButtonEdit.Buttons8"), resources.GetObject("editHazardButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("editHazardButtonEdit.Buttons10"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons11"))))});
            this.editHazardButtonEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("editHazardButtonEdit.Mask.AutoComplete")));
            this.editHazardButtonEdit.Mask.BeepOnError = ((bool)(resources.GetObject("editHazardButtonEdit.Mask.BeepOnError")));
            this.editHazardButtonEdit.Mask.EditMask = resources.GetString("editHazardButtonEdit.Mask.EditMask");
            this.editHazardButtonEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("editHazardButtonEdit.Mask.IgnoreMaskBlank")));
            this.editHazardButtonEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("editHazardButtonEdit.Mask.MaskType")));
            this.editHazardButtonEdit.Mask.PlaceHolder = ((char)(resources.GetObject("editHazardButtonEdit.Mask.PlaceHolder")));
            this.editHazardButtonEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("editHazardButtonEdit.Mask.SaveLiteral")));
            this.editHazardButtonEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("editHazardButtonEdit.Mask.ShowPlaceHolders")));
            this.editHazardButtonEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("editHazardButtonEdit.Mask.UseMaskAsDisplayFormat")));
            this.editHazardButtonEdit.Name = "editHazardButtonEdit";
            this.editHazardButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.editHazardButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editHazardButtonEdit_ButtonClick);
            // 
            // controlledAtToolTipController
            // 
            this.controlledAtToolTipController.AutoPopDelay = int.MaxValue;
            this.controlledAtToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.controlledAtToolTipController_GetActiveObjectInfo);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.linkedProductToolTipController.SetAllowHtmlText(this.barDockControlTop, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlTop.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlTop, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlTop.AllowHtmlText1"))));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlTop, resources.GetString("barDockControlTop.Title"));
            this.linkedProductToolTipController.SetTitle(this.barDockControlTop, resources.GetString("barDockControlTop.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.barDockControlTop, resources.GetString("barDockControlTop.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlTop, resources.GetString("barDockControlTop.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.barDockControlTop, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlTop.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlTop, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlTop.ToolTipIconType1"))));
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.linkedProductToolTipController.SetAllowHtmlText(this.barDockControlBottom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlBottom.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlBottom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlBottom.AllowHtmlText1"))));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlBottom, resources.GetString("barDockControlBottom.Title"));
            this.linkedProductToolTipController.SetTitle(this.barDockControlBottom, resources.GetString("barDockControlBottom.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.barDockControlBottom, resources.GetString("barDockControlBottom.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlBottom, resources.GetString("barDockControlBottom.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.barDockControlBottom, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlBottom.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlBottom, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlBottom.ToolTipIconType1"))));
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.linkedProductToolTipController.SetAllowHtmlText(this.barDockControlLeft, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlLeft.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlLeft, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlLeft.AllowHtmlText1"))));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlLeft, resources.GetString("barDockControlLeft.Title"));
            this.linkedProductToolTipController.SetTitle(this.barDockControlLeft, resources.GetString("barDockControlLeft.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.barDockControlLeft, resources.GetString("barDockControlLeft.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlLeft, resources.GetString("barDockControlLeft.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.barDockControlLeft, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlLeft.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlLeft, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlLeft.ToolTipIconType1"))));
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.linkedProductToolTipController.SetAllowHtmlText(this.barDockControlRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlRight.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlRight.AllowHtmlText1"))));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlRight, resources.GetString("barDockControlRight.Title"));
            this.linkedProductToolTipController.SetTitle(this.barDockControlRight, resources.GetString("barDockControlRight.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.barDockControlRight, resources.GetString("barDockControlRight.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlRight, resources.GetString("barDockControlRight.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.barDockControlRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlRight.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlRight.ToolTipIconType1"))));
            // 
            // dock
            // 
            this.dock.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dock.Form = this;
            this.dock.Images = this.images;
            this.dock.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.hazardsDockPanel});
            this.dock.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "Cuisine.png");
            this.images.Images.SetKeyName(1, "Virus.png");
            this.images.Images.SetKeyName(2, "Edit Pen.png");
            // 
            // hazardsDockPanel
            // 
            resources.ApplyResources(this.hazardsDockPanel, "hazardsDockPanel");
            this.hazardsDockPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hazardsDockPanel.Appearance.BackColor")));
            this.hazardsDockPanel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hazardsDockPanel.Appearance.Font")));
            this.hazardsDockPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hazardsDockPanel.Appearance.GradientMode")));
            this.hazardsDockPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hazardsDockPanel.Appearance.Image")));
            this.hazardsDockPanel.Appearance.Options.UseBackColor = true;
            this.hazardsDockPanel.Appearance.Options.UseFont = true;
            this.hazardsDockPanel.Controls.Add(this.hazardsContainer);
            this.hazardsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.hazardsDockPanel.ID = new System.Guid("af6c91d8-0473-4bea-aa05-8a1fec2c094b");
            this.hazardsDockPanel.ImageIndex = 1;
            this.hazardsDockPanel.Name = "hazardsDockPanel";
            this.hazardsDockPanel.Options.ShowCloseButton = false;
            this.hazardsDockPanel.Options.ShowMaximizeButton = false;
            this.hazardsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            // 
            // hazardsPopupMenu
            // 
            this.hazardsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.duplicateHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editHazardButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyHazardButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.onlineSyncHazardButtonItem)});
            this.hazardsPopupMenu.Manager = this.barManager;
            this.hazardsPopupMenu.Name = "hazardsPopupMenu";
            this.hazardsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // addHazardButtonItem
            // 
            resources.ApplyResources(this.addHazardButtonItem, "addHazardButtonItem");
            this.addHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addHazardButtonItem.Glyph")));
            this.addHazardButtonItem.Id = 6;
            this.addHazardButtonItem.Name = "addHazardButtonItem";
            this.addHazardButtonItem.Tag = "Commands.Form2.AddHazard";
            // 
            // removeHazardButtonItem
            // 
            resources.ApplyResources(this.removeHazardButtonItem, "removeHazardButtonItem");
            this.removeHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("removeHazardButtonItem.Glyph")));
            this.removeHazardButtonItem.Id = 7;
            this.removeHazardButtonItem.Name = "removeHazardButtonItem";
            this.removeHazardButtonItem.Tag = "Commands.Form2.RemoveHazard";
            // 
            // duplicateHazardButtonItem
            // 
            resources.ApplyResources(this.duplicateHazardButtonItem, "duplicateHazardButtonItem");
            this.duplicateHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("duplicateHazardButtonItem.Glyph")));
            this.duplicateHazardButtonItem.Id = 8;
            this.duplicateHazardButtonItem.Name = "duplicateHazardButtonItem";
            this.duplicateHazardButtonItem.Tag = "Commands.Form2.DuplicateHazard";
            // 
            // editHazardButtonItem
            // 
            resources.ApplyResources(this.editHazardButtonItem, "editHazardButtonItem");
            this.editHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editHazardButtonItem.Glyph")));
            this.editHazardButtonItem.Id = 9;
            this.editHazardButtonItem.Name = "editHazardButtonItem";
            this.editHazardButtonItem.Tag = "Commands.Form2.EditHazard";
            // 
            // copyHazardButtonItem
            // 
            resources.ApplyResources(this.copyHazardButtonItem, "copyHazardButtonItem");
            this.copyHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("copyHazardButtonItem.Glyph")));
            this.copyHazardButtonItem.Id = 19;
            this.copyHazardButtonItem.Name = "copyHazardButtonItem";
            this.copyHazardButtonItem.Tag = "Commands.CopyHazard";
            // 
            // cutHazardButtonItem
            // 
            resources.ApplyResources(this.cutHazardButtonItem, "cutHazardButtonItem");
            this.cutHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("cutHazardButtonItem.Glyph")));
            this.cutHazardButtonItem.Id = 18;
            this.cutHazardButtonItem.Name = "cutHazardButtonItem";
            this.cutHazardButtonItem.Tag = "Commands.CutHazard";
            // 
            // pasteHazardButtonItem
            // 
            resources.ApplyResources(this.pasteHazardButtonItem, "pasteHazardButtonItem");
            this.pasteHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("pasteHazardButtonItem.Glyph")));
            this.pasteHazardButtonItem.Id = 20;
            this.pasteHazardButtonItem.Name = "pasteHazardButtonItem";
            this.pasteHazardButtonItem.Tag = "Commands.PasteHazard";
            // 
            // onlineSyncHazardButtonItem
            // 
            resources.ApplyResources(this.onlineSyncHazardButtonItem, "onlineSyncHazardButtonItem");
            this.onlineSyncHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("onlineSyncHazardButtonItem.Glyph")));
            this.onlineSyncHazardButtonItem.Id = 22;
            this.onlineSyncHazardButtonItem.Name = "onlineSyncHazardButtonItem";
            this.onlineSyncHazardButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onlineSyncHazardButtonItem_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dock;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addCategoryButtonItem,
            this.removeCategoryButtonItem,
            this.editCategoryButtonItem,
            this.moveCategoryUpButtonItem,
            this.moveCategoryDownButtonItem,
            this.addHazardButtonItem,
            this.removeHazardButtonItem,
            this.duplicateHazardButtonItem,
            this.editHazardButtonItem,
            this.addProductButtonItem,
            this.removeProductButtonItem,
            this.duplicateProductButtonItem,
            this.editProductButtonItem,
            this.moveProductUpButtonItem,
            this.moveProductDownButtonItem,
            this.moveProductToButtonItem,
            this.onlineSyncButtonItem,
            this.cutHazardButtonItem,
            this.copyHazardButtonItem,
            this.pasteHazardButtonItem,
            this.viewAdditionalHazardsButtonItem,
            this.onlineSyncHazardButtonItem});
            this.barManager.MaxItemId = 23;
            this.barManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager_ItemClick);
            // 
            // addCategoryButtonItem
            // 
            resources.ApplyResources(this.addCategoryButtonItem, "addCategoryButtonItem");
            this.addCategoryButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addCategoryButtonItem.Glyph")));
            this.addCategoryButtonItem.Id = 1;
            this.addCategoryButtonItem.Name = "addCategoryButtonItem";
            this.addCategoryButtonItem.Tag = "Commands.Form2.AddCategory";
            // 
            // removeCategoryButtonItem
            // 
            resources.ApplyResources(this.removeCategoryButtonItem, "removeCategoryButtonItem");
            this.removeCategoryButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("removeCategoryButtonItem.Glyph")));
            this.removeCategoryButtonItem.Id = 2;
            this.removeCategoryButtonItem.Name = "removeCategoryButtonItem";
            this.removeCategoryButtonItem.Tag = "Commands.Form2.RemoveCategory";
            // 
            // editCategoryButtonItem
            // 
            resources.ApplyResources(this.editCategoryButtonItem, "editCategoryButtonItem");
            this.editCategoryButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editCategoryButtonItem.Glyph")));
            this.editCategoryButtonItem.Id = 3;
            this.editCategoryButtonItem.Name = "editCategoryButtonItem";
            this.editCategoryButtonItem.Tag = "Commands.Form2.EditCategory";
            // 
            // moveCategoryUpButtonItem
            // 
            resources.ApplyResources(this.moveCategoryUpButtonItem, "moveCategoryUpButtonItem");
            this.moveCategoryUpButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("moveCategoryUpButtonItem.Glyph")));
            this.moveCategoryUpButtonItem.Id = 4;
            this.moveCategoryUpButtonItem.Name = "moveCategoryUpButtonItem";
            this.moveCategoryUpButtonItem.Tag = "Commands.Form2.MoveCategoryUp";
            // 
            // moveCategoryDownButtonItem
            // 
            resources.ApplyResources(this.moveCategoryDownButtonItem, "moveCategoryDownButtonItem");
            this.moveCategoryDownButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("moveCategoryDownButtonItem.Glyph")));
            this.moveCategoryDownButtonItem.Id = 5;
            this.moveCategoryDownButtonItem.Name = "moveCategoryDownButtonItem";
            this.moveCategoryDownButtonItem.Tag = "Commands.Form2.MoveCategoryDown";
            // 
            // addProductButtonItem
            // 
            resources.ApplyResources(this.addProductButtonItem, "addProductButtonItem");
            this.addProductButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addProductButtonItem.Glyph")));
            this.addProductButtonItem.Id = 10;
            this.addProductButtonItem.Name = "addProductButtonItem";
            this.addProductButtonItem.Tag = "Commands.Form2.AddProduct";
            // 
            // removeProductButtonItem
            // 
            resources.ApplyResources(this.removeProductButtonItem, "removeProductButtonItem");
            this.removeProductButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("removeProductButtonItem.Glyph")));
            this.removeProductButtonItem.Id = 11;
            this.removeProductButtonItem.Name = "removeProductButtonItem";
            this.removeProductButtonItem.Tag = "Commands.Form2.RemoveProduct";
            // 
            // duplicateProductButtonItem
            // 
            resources.ApplyResources(this.duplicateProductButtonItem, "duplicateProductButtonItem");
            this.duplicateProductButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("duplicateProductButtonItem.Glyph")));
            this.duplicateProductButtonItem.Id = 12;
            this.duplicateProductButtonItem.Name = "duplicateProductButtonItem";
            this.duplicateProductButtonItem.Tag = "Commands.Form2.DuplicateProduct";
            // 
            // editProductButtonItem
            // 
            resources.ApplyResources(this.editProductButtonItem, "editProductButtonItem");
            this.editProductButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editProductButtonItem.Glyph")));
            this.editProductButtonItem.Id = 13;
            this.editProductButtonItem.Name = "editProductButtonItem";
            this.editProductButtonItem.Tag = "Commands.Form2.EditProduct";
            // 
            // moveProductUpButtonItem
            // 
            resources.ApplyResources(this.moveProductUpButtonItem, "moveProductUpButtonItem");
            this.moveProductUpButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("moveProductUpButtonItem.Glyph")));
            this.moveProductUpButtonItem.Id = 14;
            this.moveProductUpButtonItem.Name = "moveProductUpButtonItem";
            this.moveProductUpButtonItem.Tag = "Commands.Form2.MoveProductUp";
            // 
            // moveProductDownButtonItem
            // 
            resources.ApplyResources(this.moveProductDownButtonItem, "moveProductDownButtonItem");
            this.moveProductDownButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("moveProductDownButtonItem.Glyph")));
            this.moveProductDownButtonItem.Id = 15;
            this.moveProductDownButtonItem.Name = "moveProductDownButtonItem";
            this.moveProductDownButtonItem.Tag = "Commands.Form2.MoveProductDown";
            // 
            // moveProductToButtonItem
            // 
            resources.ApplyResources(this.moveProductToButtonItem, "moveProductToButtonItem");
            this.moveProductToButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("moveProductToButtonItem.Glyph")));
            this.moveProductToButtonItem.Id = 16;
            this.moveProductToButtonItem.Name = "moveProductToButtonItem";
            this.moveProductToButtonItem.Tag = "Commands.Form2.MoveProductTo";
            // 
            // onlineSyncButtonItem
            // 
            resources.ApplyResources(this.onlineSyncButtonItem, "onlineSyncButtonItem");
            this.onlineSyncButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("onlineSyncButtonItem.Glyph")));
            this.onlineSyncButtonItem.Id = 17;
            this.onlineSyncButtonItem.Name = "onlineSyncButtonItem";
            this.onlineSyncButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onlineSyncButtonItem_ItemClick);
            // 
            // viewAdditionalHazardsButtonItem
            // 
            resources.ApplyResources(this.viewAdditionalHazardsButtonItem, "viewAdditionalHazardsButtonItem");
            this.viewAdditionalHazardsButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("viewAdditionalHazardsButtonItem.Glyph")));
            this.viewAdditionalHazardsButtonItem.Id = 21;
            this.viewAdditionalHazardsButtonItem.Name = "viewAdditionalHazardsButtonItem";
            this.viewAdditionalHazardsButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewAdditionalHazardsButtonItem_ItemClick);
            // 
            // categoriesPopupMenu
            // 
            this.categoriesPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addCategoryButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editCategoryButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeCategoryButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveCategoryUpButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveCategoryDownButtonItem)});
            this.categoriesPopupMenu.Manager = this.barManager;
            this.categoriesPopupMenu.Name = "categoriesPopupMenu";
            this.categoriesPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // productsPopupMenu
            // 
            this.productsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addProductButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeProductButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.duplicateProductButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editProductButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveProductUpButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveProductDownButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.moveProductToButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewAdditionalHazardsButtonItem, true)});
            this.productsPopupMenu.Manager = this.barManager;
            this.productsPopupMenu.Name = "productsPopupMenu";
            this.productsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // Form2Viewer
            // 
            resources.ApplyResources(this, "$this");
            this.controlledAtToolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.linkedProductToolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText1"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.productsGrid);
            this.Controls.Add(this.hazardsDockPanel);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Form2Viewer";
            this.controlledAtToolTipController.SetTitle(this, resources.GetString("$this.Title"));
            this.linkedProductToolTipController.SetTitle(this, resources.GetString("$this.Title1"));
            this.controlledAtToolTipController.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.linkedProductToolTipController.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.controlledAtToolTipController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.linkedProductToolTipController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType1"))));
            ((System.ComponentModel.ISupportInitialize)(this.onlineSearchPanel)).EndInit();
            this.onlineSearchPanel.ResumeLayout(false);
            this.onlineSearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkedPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductButtonEdit)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.onlineProductsDockPanel.ResumeLayout(false);
            this.onlineProductsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineButtonsPanel)).EndInit();
            this.onlineButtonsPanel.ResumeLayout(false);
            this.hazardsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            this.hazardsDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
