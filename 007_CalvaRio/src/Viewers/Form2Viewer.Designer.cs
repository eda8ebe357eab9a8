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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.quickFilter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.productsGrid = new DevExpress.XtraGrid.GridControl();
            this.productsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLinked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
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
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.onlineProductsGrid = new DevExpress.XtraGrid.GridControl();
            this.onlineProductsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOnlineCategoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineWordWrap = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colOnlineHazards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.clearSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.addSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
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
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.hazardsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewAdditionalHazardsButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.categoriesPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.productsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductButtonEdit)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.onlineProductsDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.DisabledImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.DisabledImage")));
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControl1.Appearance.GradientMode")));
            this.labelControl1.Appearance.HoverImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.HoverImage")));
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.PressedImage = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.PressedImage")));
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.controlledAtToolTipController.SetAllowHtmlText(this.panelControl2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl2.AllowHtmlText"))));
            this.linkedProductToolTipController.SetAllowHtmlText(this.panelControl2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl2.AllowHtmlText1"))));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.quickFilter);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.searchButton);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            this.linkedProductToolTipController.SetTitle(this.panelControl2, resources.GetString("panelControl2.Title"));
            this.controlledAtToolTipController.SetTitle(this.panelControl2, resources.GetString("panelControl2.Title1"));
            this.controlledAtToolTipController.SetToolTip(this.panelControl2, resources.GetString("panelControl2.ToolTip"));
            this.linkedProductToolTipController.SetToolTip(this.panelControl2, resources.GetString("panelControl2.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.panelControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl2.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.panelControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl2.ToolTipIconType1"))));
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
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Name = "labelControl2";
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
            this.repositoryItemPictureEdit1});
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
            this.colLinked.ColumnEdit = this.repositoryItemPictureEdit1;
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
            // repositoryItemPictureEdit1
            // 
            resources.ApplyResources(this.repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ReadOnly = true;
            this.repositoryItemPictureEdit1.ShowMenu = false;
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
            this.onlineProductsDockPanel.Controls.Add(this.dockPanel2_Container);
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
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.linkedProductToolTipController.SetAllowHtmlText(this.dockPanel2_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel2_Container.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.dockPanel2_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel2_Container.AllowHtmlText1"))));
            this.dockPanel2_Container.Controls.Add(this.onlineProductsGrid);
            this.dockPanel2_Container.Controls.Add(this.panelControl2);
            this.dockPanel2_Container.Controls.Add(this.panelControl3);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.linkedProductToolTipController.SetTitle(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.Title"));
            this.controlledAtToolTipController.SetTitle(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.dockPanel2_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel2_Container.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.dockPanel2_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel2_Container.ToolTipIconType1"))));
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
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.controlledAtToolTipController.SetAllowHtmlText(this.panelControl3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl3.AllowHtmlText"))));
            this.linkedProductToolTipController.SetAllowHtmlText(this.panelControl3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl3.AllowHtmlText1"))));
            this.panelControl3.Controls.Add(this.clearSearchButton);
            this.panelControl3.Controls.Add(this.addSearchButton);
            this.panelControl3.Name = "panelControl3";
            this.linkedProductToolTipController.SetTitle(this.panelControl3, resources.GetString("panelControl3.Title"));
            this.controlledAtToolTipController.SetTitle(this.panelControl3, resources.GetString("panelControl3.Title1"));
            this.controlledAtToolTipController.SetToolTip(this.panelControl3, resources.GetString("panelControl3.ToolTip"));
            this.linkedProductToolTipController.SetToolTip(this.panelControl3, resources.GetString("panelControl3.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.panelControl3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl3.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.panelControl3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl3.ToolTipIconType1"))));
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
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.linkedProductToolTipController.SetAllowHtmlText(this.dockPanel1_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel1_Container.AllowHtmlText"))));
            this.controlledAtToolTipController.SetAllowHtmlText(this.dockPanel1_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel1_Container.AllowHtmlText1"))));
            this.dockPanel1_Container.Controls.Add(this.hazardsGrid);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.linkedProductToolTipController.SetTitle(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Title"));
            this.controlledAtToolTipController.SetTitle(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Title1"));
            this.linkedProductToolTipController.SetToolTip(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.ToolTip"));
            this.controlledAtToolTipController.SetToolTip(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.ToolTip1"));
            this.linkedProductToolTipController.SetToolTipIconType(this.dockPanel1_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel1_Container.ToolTipIconType"))));
            this.controlledAtToolTipController.SetToolTipIconType(this.dockPanel1_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel1_Container.ToolTipIconType1"))));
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
            this.dockPanel1});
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
            // dockPanel1
            // 
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanel1.Appearance.BackColor")));
            this.dockPanel1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dockPanel1.Appearance.Font")));
            this.dockPanel1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dockPanel1.Appearance.GradientMode")));
            this.dockPanel1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dockPanel1.Appearance.Image")));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Appearance.Options.UseFont = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("af6c91d8-0473-4bea-aa05-8a1fec2c094b");
            this.dockPanel1.ImageIndex = 1;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            // 
            // hazardsPopupMenu
            // 
            this.hazardsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.onlineSyncHazardButtonItem)});
            this.hazardsPopupMenu.Manager = this.barManager;
            this.hazardsPopupMenu.Name = "hazardsPopupMenu";
            this.hazardsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "Commands.Form2.AddHazard";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = "Commands.Form2.RemoveHazard";
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.Glyph")));
            this.barButtonItem8.Id = 8;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Tag = "Commands.Form2.DuplicateHazard";
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.Glyph")));
            this.barButtonItem9.Id = 9;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Tag = "Commands.Form2.EditHazard";
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem18.Glyph")));
            this.barButtonItem18.Id = 19;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.Tag = "Commands.CopyHazard";
            // 
            // barButtonItem17
            // 
            resources.ApplyResources(this.barButtonItem17, "barButtonItem17");
            this.barButtonItem17.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem17.Glyph")));
            this.barButtonItem17.Id = 18;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.Tag = "Commands.CutHazard";
            // 
            // barButtonItem19
            // 
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem19.Glyph")));
            this.barButtonItem19.Id = 20;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Tag = "Commands.PasteHazard";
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
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem1,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.onlineSyncButtonItem,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.viewAdditionalHazardsButtonItem,
            this.onlineSyncHazardButtonItem});
            this.barManager.MaxItemId = 23;
            this.barManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "Commands.Form2.AddCategory";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "Commands.Form2.RemoveCategory";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = "Commands.Form2.EditCategory";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = "Commands.Form2.MoveCategoryUp";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = "Commands.Form2.MoveCategoryDown";
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(this.barButtonItem10, "barButtonItem10");
            this.barButtonItem10.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.Glyph")));
            this.barButtonItem10.Id = 10;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.Tag = "Commands.Form2.AddProduct";
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.Glyph")));
            this.barButtonItem11.Id = 11;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.Tag = "Commands.Form2.RemoveProduct";
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.Glyph")));
            this.barButtonItem12.Id = 12;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Tag = "Commands.Form2.DuplicateProduct";
            // 
            // barButtonItem13
            // 
            resources.ApplyResources(this.barButtonItem13, "barButtonItem13");
            this.barButtonItem13.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem13.Glyph")));
            this.barButtonItem13.Id = 13;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "Commands.Form2.EditProduct";
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem14.Glyph")));
            this.barButtonItem14.Id = 14;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Tag = "Commands.Form2.MoveProductUp";
            // 
            // barButtonItem15
            // 
            resources.ApplyResources(this.barButtonItem15, "barButtonItem15");
            this.barButtonItem15.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem15.Glyph")));
            this.barButtonItem15.Id = 15;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.Tag = "Commands.Form2.MoveProductDown";
            // 
            // barButtonItem16
            // 
            resources.ApplyResources(this.barButtonItem16, "barButtonItem16");
            this.barButtonItem16.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem16.Glyph")));
            this.barButtonItem16.Id = 16;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Tag = "Commands.Form2.MoveProductTo";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.categoriesPopupMenu.Manager = this.barManager;
            this.categoriesPopupMenu.Name = "categoriesPopupMenu";
            this.categoriesPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // productsPopupMenu
            // 
            this.productsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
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
            this.Controls.Add(this.dockPanel1);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProductButtonEdit)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.onlineProductsDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProductsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoriesPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
