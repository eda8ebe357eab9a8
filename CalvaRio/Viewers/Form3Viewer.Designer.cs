using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;


namespace CalvaRio.Viewers
{
    public partial class Form3Viewer : Viewer
    {
        /// <summary>
        /// Designer layout; most values come from the resx resources, and the grid menus and
        /// tooltips are wired to handlers elsewhere in the class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3Viewer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.host = CreateHost();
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
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.onlineProcessesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.onlineProcessesContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.onlineProcessesGrid = new DevExpress.XtraGrid.GridControl();
            this.onlineProcessesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineWordWrap = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colOnlineHazards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineButtonsPanel = new DevExpress.XtraEditors.PanelControl();
            this.clearSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.addSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.onlineSearchPanel = new DevExpress.XtraEditors.PanelControl();
            this.quickFilter = new DevExpress.XtraEditors.TextEdit();
            this.quickFilterLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchPlanTypeOnlyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.onlineCatalogueLabel = new DevExpress.XtraEditors.LabelControl();
            this.processesContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.processesGrid = new DevExpress.XtraGrid.GridControl();
            this.processesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processNameButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hazardsContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dock = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.processesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.hazardsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.processPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.editProcessButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteProcessButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.menu_ViewAdditionalHazards = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.onlineSyncButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.cutHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.hazardsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.onlineProcessesDockPanel.SuspendLayout();
            this.onlineProcessesContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineButtonsPanel)).BeginInit();
            this.onlineButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlineSearchPanel)).BeginInit();
            this.onlineSearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPlanTypeOnlyCheckBox.Properties)).BeginInit();
            this.processesContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameButtonEdit)).BeginInit();
            this.hazardsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            this.processesDockPanel.SuspendLayout();
            this.hazardsDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // host
            // 
            resources.ApplyResources(this.host, "host");
            this.controlledAtToolTipController.SetAllowHtmlText(this.host, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("host.AllowHtmlText"))));
            this.host.Name = "host";
            this.controlledAtToolTipController.SetTitle(this.host, resources.GetString("host.Title"));
            this.controlledAtToolTipController.SetToolTip(this.host, resources.GetString("host.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.host, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("host.ToolTipIconType"))));
            resources.ApplyResources(this.hazardsGrid, "hazardsGrid");
            // 
            // hazardsGrid.EmbeddedNavigator
            // 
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
            this.hazardsView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.hazardsView_CustomUnboundColumnData);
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
            this.colHazardControlledAt.UnboundType = DevExpress.Data.UnboundColumnType.String;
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
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.editHazardButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("editHazardButtonEdit.Buttons"))), resources.GetString("editHazardButtonEdit.Buttons1"), ((int)(resources.GetObject("editHazardButtonEdit.Buttons2"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons3"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons4"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("editHazardButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("editHazardButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("editHazardButtonEdit.Buttons8"), resources.GetObject("editHazardButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("editHazardButtonEdit.Buttons10"))), ((bool)(resources.GetObject("editHazardButtonEdit.Buttons11"))))});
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
            this.editHazardButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.editHazardButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editHazardButtonEdit_ButtonClick);
            // 
            // controlledAtToolTipController
            // 
            this.controlledAtToolTipController.AutoPopDelay = 2147483647;
            this.controlledAtToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.controlledAtToolTipController_GetActiveObjectInfo);
            // 
            // hideContainerRight
            // 
            resources.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.controlledAtToolTipController.SetAllowHtmlText(this.hideContainerRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hideContainerRight.AllowHtmlText"))));
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.onlineProcessesDockPanel);
            this.hideContainerRight.Name = "hideContainerRight";
            this.controlledAtToolTipController.SetTitle(this.hideContainerRight, resources.GetString("hideContainerRight.Title"));
            this.controlledAtToolTipController.SetToolTip(this.hideContainerRight, resources.GetString("hideContainerRight.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.hideContainerRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hideContainerRight.ToolTipIconType"))));
            // 
            // onlineProcessesDockPanel
            // 
            resources.ApplyResources(this.onlineProcessesDockPanel, "onlineProcessesDockPanel");
            this.onlineProcessesDockPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("onlineProcessesDockPanel.Appearance.BackColor")));
            this.onlineProcessesDockPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("onlineProcessesDockPanel.Appearance.GradientMode")));
            this.onlineProcessesDockPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("onlineProcessesDockPanel.Appearance.Image")));
            this.onlineProcessesDockPanel.Appearance.Options.UseBackColor = true;
            this.onlineProcessesDockPanel.Controls.Add(this.onlineProcessesContainer);
            this.onlineProcessesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.onlineProcessesDockPanel.ID = new System.Guid("fa511032-b9b3-4c40-9008-57da94d03890");
            this.onlineProcessesDockPanel.ImageIndex = 1;
            this.onlineProcessesDockPanel.Name = "onlineProcessesDockPanel";
            this.onlineProcessesDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.onlineProcessesDockPanel.Options.ShowCloseButton = false;
            this.onlineProcessesDockPanel.Options.ShowMaximizeButton = false;
            this.onlineProcessesDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.onlineProcessesDockPanel.SavedIndex = 0;
            this.onlineProcessesDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // onlineProcessesContainer
            // 
            resources.ApplyResources(this.onlineProcessesContainer, "onlineProcessesContainer");
            this.controlledAtToolTipController.SetAllowHtmlText(this.onlineProcessesContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineProcessesContainer.AllowHtmlText"))));
            this.onlineProcessesContainer.Controls.Add(this.onlineProcessesGrid);
            this.onlineProcessesContainer.Controls.Add(this.onlineButtonsPanel);
            this.onlineProcessesContainer.Controls.Add(this.onlineSearchPanel);
            this.onlineProcessesContainer.Name = "onlineProcessesContainer";
            this.controlledAtToolTipController.SetTitle(this.onlineProcessesContainer, resources.GetString("onlineProcessesContainer.Title"));
            this.controlledAtToolTipController.SetToolTip(this.onlineProcessesContainer, resources.GetString("onlineProcessesContainer.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineProcessesContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineProcessesContainer.ToolTipIconType"))));
            // 
            // onlineProcessesGrid
            // 
            resources.ApplyResources(this.onlineProcessesGrid, "onlineProcessesGrid");
            // 
            // onlineProcessesGrid.EmbeddedNavigator
            // 
            this.onlineProcessesGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("onlineProcessesGrid.EmbeddedNavigator.AccessibleDescription");
            this.onlineProcessesGrid.EmbeddedNavigator.AccessibleName = resources.GetString("onlineProcessesGrid.EmbeddedNavigator.AccessibleName");
            this.onlineProcessesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.onlineProcessesGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.Anchor")));
            this.onlineProcessesGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.BackgroundImage")));
            this.onlineProcessesGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.onlineProcessesGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.ImeMode")));
            this.onlineProcessesGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.TextLocation")));
            this.onlineProcessesGrid.EmbeddedNavigator.ToolTip = resources.GetString("onlineProcessesGrid.EmbeddedNavigator.ToolTip");
            this.onlineProcessesGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineProcessesGrid.EmbeddedNavigator.ToolTipIconType")));
            this.onlineProcessesGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("onlineProcessesGrid.EmbeddedNavigator.ToolTipTitle");
            this.onlineProcessesGrid.MainView = this.onlineProcessesView;
            this.onlineProcessesGrid.Name = "onlineProcessesGrid";
            this.onlineProcessesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.onlineWordWrap});
            this.onlineProcessesGrid.ShowOnlyPredefinedDetails = true;
            this.onlineProcessesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.onlineProcessesView});
            // 
            // onlineProcessesView
            // 
            this.onlineProcessesView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.onlineProcessesView, "onlineProcessesView");
            this.onlineProcessesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlanType,
            this.colOnlineCheck,
            this.colOnlineProcessName,
            this.colOnlineHazards});
            this.onlineProcessesView.GridControl = this.onlineProcessesGrid;
            this.onlineProcessesView.GroupCount = 1;
            this.onlineProcessesView.Name = "onlineProcessesView";
            this.onlineProcessesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.onlineProcessesView.OptionsView.RowAutoHeight = true;
            this.onlineProcessesView.OptionsView.ShowColumnHeaders = false;
            this.onlineProcessesView.OptionsView.ShowGroupPanel = false;
            this.onlineProcessesView.OptionsView.ShowHorzLines = false;
            this.onlineProcessesView.OptionsView.ShowIndicator = false;
            this.onlineProcessesView.OptionsView.ShowVertLines = false;
            this.onlineProcessesView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPlanType, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.onlineProcessesView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.onlineProcessesView_CustomUnboundColumnData);
            this.onlineProcessesView.DoubleClick += new System.EventHandler(this.onlineProcessesView_DoubleClick);
            // 
            // colPlanType
            // 
            resources.ApplyResources(this.colPlanType, "colPlanType");
            this.colPlanType.FieldName = "PlanTypeName";
            this.colPlanType.Name = "colPlanType";
            // 
            // colOnlineCheck
            // 
            resources.ApplyResources(this.colOnlineCheck, "colOnlineCheck");
            this.colOnlineCheck.FieldName = "Check";
            this.colOnlineCheck.Name = "colOnlineCheck";
            this.colOnlineCheck.OptionsColumn.FixedWidth = true;
            // 
            // colOnlineProcessName
            // 
            resources.ApplyResources(this.colOnlineProcessName, "colOnlineProcessName");
            this.colOnlineProcessName.ColumnEdit = this.onlineWordWrap;
            this.colOnlineProcessName.FieldName = "ProcessName";
            this.colOnlineProcessName.Name = "colOnlineProcessName";
            this.colOnlineProcessName.OptionsColumn.AllowEdit = false;
            this.colOnlineProcessName.OptionsColumn.ReadOnly = true;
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
            this.onlineButtonsPanel.Controls.Add(this.clearSearchButton);
            this.onlineButtonsPanel.Controls.Add(this.addSearchButton);
            this.onlineButtonsPanel.Name = "onlineButtonsPanel";
            this.controlledAtToolTipController.SetTitle(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.Title"));
            this.controlledAtToolTipController.SetToolTip(this.onlineButtonsPanel, resources.GetString("onlineButtonsPanel.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineButtonsPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineButtonsPanel.ToolTipIconType"))));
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
            // onlineSearchPanel
            // 
            resources.ApplyResources(this.onlineSearchPanel, "onlineSearchPanel");
            this.controlledAtToolTipController.SetAllowHtmlText(this.onlineSearchPanel, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("onlineSearchPanel.AllowHtmlText"))));
            this.onlineSearchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.onlineSearchPanel.Controls.Add(this.quickFilter);
            this.onlineSearchPanel.Controls.Add(this.quickFilterLabel);
            this.onlineSearchPanel.Controls.Add(this.searchPlanTypeOnlyCheckBox);
            this.onlineSearchPanel.Controls.Add(this.searchButton);
            this.onlineSearchPanel.Controls.Add(this.onlineCatalogueLabel);
            this.onlineSearchPanel.Name = "onlineSearchPanel";
            this.controlledAtToolTipController.SetTitle(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.Title"));
            this.controlledAtToolTipController.SetToolTip(this.onlineSearchPanel, resources.GetString("onlineSearchPanel.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.onlineSearchPanel, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("onlineSearchPanel.ToolTipIconType"))));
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
            // searchPlanTypeOnlyCheckBox
            // 
            resources.ApplyResources(this.searchPlanTypeOnlyCheckBox, "searchPlanTypeOnlyCheckBox");
            this.searchPlanTypeOnlyCheckBox.Name = "searchPlanTypeOnlyCheckBox";
            this.searchPlanTypeOnlyCheckBox.Properties.AccessibleDescription = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.AccessibleDescription");
            this.searchPlanTypeOnlyCheckBox.Properties.AccessibleName = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.AccessibleName");
            this.searchPlanTypeOnlyCheckBox.Properties.AutoHeight = ((bool)(resources.GetObject("searchPlanTypeOnlyCheckBox.Properties.AutoHeight")));
            this.searchPlanTypeOnlyCheckBox.Properties.Caption = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.Caption");
            this.searchPlanTypeOnlyCheckBox.Properties.DisplayValueChecked = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.DisplayValueChecked");
            this.searchPlanTypeOnlyCheckBox.Properties.DisplayValueGrayed = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.DisplayValueGrayed");
            this.searchPlanTypeOnlyCheckBox.Properties.DisplayValueUnchecked = resources.GetString("searchPlanTypeOnlyCheckBox.Properties.DisplayValueUnchecked");
            // 
            // searchButton
            // 
            resources.ApplyResources(this.searchButton, "searchButton");
            this.searchButton.Name = "searchButton";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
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
            // processesContainer
            // 
            resources.ApplyResources(this.processesContainer, "processesContainer");
            this.controlledAtToolTipController.SetAllowHtmlText(this.processesContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("processesContainer.AllowHtmlText"))));
            this.processesContainer.Controls.Add(this.processesGrid);
            this.processesContainer.Name = "processesContainer";
            this.controlledAtToolTipController.SetTitle(this.processesContainer, resources.GetString("processesContainer.Title"));
            this.controlledAtToolTipController.SetToolTip(this.processesContainer, resources.GetString("processesContainer.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.processesContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("processesContainer.ToolTipIconType"))));
            // 
            // processesGrid
            // 
            resources.ApplyResources(this.processesGrid, "processesGrid");
            // 
            // processesGrid.EmbeddedNavigator
            // 
            this.processesGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("processesGrid.EmbeddedNavigator.AccessibleDescription");
            this.processesGrid.EmbeddedNavigator.AccessibleName = resources.GetString("processesGrid.EmbeddedNavigator.AccessibleName");
            this.processesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("processesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.processesGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("processesGrid.EmbeddedNavigator.Anchor")));
            this.processesGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("processesGrid.EmbeddedNavigator.BackgroundImage")));
            this.processesGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("processesGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.processesGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("processesGrid.EmbeddedNavigator.ImeMode")));
            this.processesGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("processesGrid.EmbeddedNavigator.TextLocation")));
            this.processesGrid.EmbeddedNavigator.ToolTip = resources.GetString("processesGrid.EmbeddedNavigator.ToolTip");
            this.processesGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("processesGrid.EmbeddedNavigator.ToolTipIconType")));
            this.processesGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("processesGrid.EmbeddedNavigator.ToolTipTitle");
            this.processesGrid.MainView = this.processesView;
            this.processesGrid.Name = "processesGrid";
            this.processesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processNameButtonEdit});
            this.processesGrid.ShowOnlyPredefinedDetails = true;
            this.processesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.processesView});
            // 
            // processesView
            // 
            this.processesView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.processesView, "processesView");
            this.processesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcessName});
            this.processesView.GridControl = this.processesGrid;
            this.processesView.Name = "processesView";
            this.processesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.processesView.OptionsView.EnableAppearanceEvenRow = true;
            this.processesView.OptionsView.EnableAppearanceOddRow = true;
            this.processesView.OptionsView.RowAutoHeight = true;
            this.processesView.OptionsView.ShowColumnHeaders = false;
            this.processesView.OptionsView.ShowGroupPanel = false;
            this.processesView.OptionsView.ShowHorzLines = false;
            this.processesView.OptionsView.ShowIndicator = false;
            this.processesView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.processesView_FocusedRowChanged);
            this.processesView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.processesView_MouseDown);
            this.processesView.DoubleClick += new System.EventHandler(this.processesView_DoubleClick);
            // 
            // colProcessName
            // 
            resources.ApplyResources(this.colProcessName, "colProcessName");
            this.colProcessName.ColumnEdit = this.processNameButtonEdit;
            this.colProcessName.FieldName = "DisplayName";
            this.colProcessName.Name = "colProcessName";
            this.colProcessName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // processNameButtonEdit
            // 
            resources.ApplyResources(this.processNameButtonEdit, "processNameButtonEdit");
            this.processNameButtonEdit.AllowFocused = false;
            resources.ApplyResources(serializableAppearanceObject2, "serializableAppearanceObject2");
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            this.processNameButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processNameButtonEdit.Buttons"))), resources.GetString("processNameButtonEdit.Buttons1"), ((int)(resources.GetObject("processNameButtonEdit.Buttons2"))), ((bool)(resources.GetObject("processNameButtonEdit.Buttons3"))), ((bool)(resources.GetObject("processNameButtonEdit.Buttons4"))), ((bool)(resources.GetObject("processNameButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processNameButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("processNameButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("processNameButtonEdit.Buttons8"), resources.GetObject("processNameButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processNameButtonEdit.Buttons10"))), ((bool)(resources.GetObject("processNameButtonEdit.Buttons11"))))});
            this.processNameButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.processNameButtonEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("processNameButtonEdit.Mask.AutoComplete")));
            this.processNameButtonEdit.Mask.BeepOnError = ((bool)(resources.GetObject("processNameButtonEdit.Mask.BeepOnError")));
            this.processNameButtonEdit.Mask.EditMask = resources.GetString("processNameButtonEdit.Mask.EditMask");
            this.processNameButtonEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("processNameButtonEdit.Mask.IgnoreMaskBlank")));
            this.processNameButtonEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("processNameButtonEdit.Mask.MaskType")));
            this.processNameButtonEdit.Mask.PlaceHolder = ((char)(resources.GetObject("processNameButtonEdit.Mask.PlaceHolder")));
            this.processNameButtonEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("processNameButtonEdit.Mask.SaveLiteral")));
            this.processNameButtonEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("processNameButtonEdit.Mask.ShowPlaceHolders")));
            this.processNameButtonEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("processNameButtonEdit.Mask.UseMaskAsDisplayFormat")));
            this.processNameButtonEdit.Name = "processNameButtonEdit";
            this.processNameButtonEdit.ReadOnly = true;
            this.processNameButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processNameButtonEdit_ButtonClick);
            this.processNameButtonEdit.DoubleClick += new System.EventHandler(this.processesView_DoubleClick);
            this.processNameButtonEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.processesView_MouseDown);
            // 
            // hazardsContainer
            // 
            resources.ApplyResources(this.hazardsContainer, "hazardsContainer");
            this.controlledAtToolTipController.SetAllowHtmlText(this.hazardsContainer, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("hazardsContainer.AllowHtmlText"))));
            this.hazardsContainer.Controls.Add(this.hazardsGrid);
            this.hazardsContainer.Name = "hazardsContainer";
            this.controlledAtToolTipController.SetTitle(this.hazardsContainer, resources.GetString("hazardsContainer.Title"));
            this.controlledAtToolTipController.SetToolTip(this.hazardsContainer, resources.GetString("hazardsContainer.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.hazardsContainer, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("hazardsContainer.ToolTipIconType"))));
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlTop, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlTop.AllowHtmlText"))));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlTop, resources.GetString("barDockControlTop.Title"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlTop, resources.GetString("barDockControlTop.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlTop, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlTop.ToolTipIconType"))));
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlBottom, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlBottom.AllowHtmlText"))));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlBottom, resources.GetString("barDockControlBottom.Title"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlBottom, resources.GetString("barDockControlBottom.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlBottom, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlBottom.ToolTipIconType"))));
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlLeft, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlLeft.AllowHtmlText"))));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlLeft, resources.GetString("barDockControlLeft.Title"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlLeft, resources.GetString("barDockControlLeft.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlLeft, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlLeft.ToolTipIconType"))));
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.controlledAtToolTipController.SetAllowHtmlText(this.barDockControlRight, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("barDockControlRight.AllowHtmlText"))));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.controlledAtToolTipController.SetTitle(this.barDockControlRight, resources.GetString("barDockControlRight.Title"));
            this.controlledAtToolTipController.SetToolTip(this.barDockControlRight, resources.GetString("barDockControlRight.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.barDockControlRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlRight.ToolTipIconType"))));
            // 
            // dock
            // 
            this.dock.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dock.Form = this;
            this.dock.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.processesDockPanel,
            this.hazardsDockPanel});
            this.dock.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // processesDockPanel
            // 
            resources.ApplyResources(this.processesDockPanel, "processesDockPanel");
            this.processesDockPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("processesDockPanel.Appearance.BackColor")));
            this.processesDockPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("processesDockPanel.Appearance.GradientMode")));
            this.processesDockPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("processesDockPanel.Appearance.Image")));
            this.processesDockPanel.Appearance.Options.UseBackColor = true;
            this.processesDockPanel.Controls.Add(this.processesContainer);
            this.processesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.processesDockPanel.ID = new System.Guid("348f8047-9e82-4455-8085-968138e88b5a");
            this.processesDockPanel.ImageIndex = 1;
            this.processesDockPanel.Name = "processesDockPanel";
            this.processesDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.processesDockPanel.Options.ShowCloseButton = false;
            this.processesDockPanel.Options.ShowMaximizeButton = false;
            // 
            // hazardsDockPanel
            // 
            resources.ApplyResources(this.hazardsDockPanel, "hazardsDockPanel");
            this.hazardsDockPanel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("hazardsDockPanel.Appearance.BackColor")));
            this.hazardsDockPanel.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("hazardsDockPanel.Appearance.GradientMode")));
            this.hazardsDockPanel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("hazardsDockPanel.Appearance.Image")));
            this.hazardsDockPanel.Appearance.Options.UseBackColor = true;
            this.hazardsDockPanel.Controls.Add(this.hazardsContainer);
            this.hazardsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.hazardsDockPanel.FloatVertical = true;
            this.hazardsDockPanel.ID = new System.Guid("eb19e71b-54dd-4755-ac59-e938fa2ceb0b");
            this.hazardsDockPanel.ImageIndex = 0;
            this.hazardsDockPanel.Name = "hazardsDockPanel";
            this.hazardsDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.hazardsDockPanel.Options.ShowCloseButton = false;
            this.hazardsDockPanel.Options.ShowMaximizeButton = false;
            // 
            // processPopupMenu
            // 
            this.processPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editProcessButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteProcessButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_ViewAdditionalHazards, true)});
            this.processPopupMenu.Manager = this.barManager;
            this.processPopupMenu.Name = "processPopupMenu";
            this.processPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // editProcessButtonItem
            // 
            resources.ApplyResources(this.editProcessButtonItem, "editProcessButtonItem");
            this.editProcessButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editProcessButtonItem.Glyph")));
            this.editProcessButtonItem.Id = 3;
            this.editProcessButtonItem.Name = "editProcessButtonItem";
            this.editProcessButtonItem.Tag = "";
            this.editProcessButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editProcessButtonItem_ItemClick);
            // 
            // deleteProcessButtonItem
            // 
            resources.ApplyResources(this.deleteProcessButtonItem, "deleteProcessButtonItem");
            this.deleteProcessButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteProcessButtonItem.Glyph")));
            this.deleteProcessButtonItem.Id = 9;
            this.deleteProcessButtonItem.Name = "deleteProcessButtonItem";
            this.deleteProcessButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteProcessButtonItem_ItemClick);
            // 
            // menu_ViewAdditionalHazards
            // 
            resources.ApplyResources(this.menu_ViewAdditionalHazards, "menu_ViewAdditionalHazards");
            this.menu_ViewAdditionalHazards.Glyph = ((System.Drawing.Image)(resources.GetObject("menu_ViewAdditionalHazards.Glyph")));
            this.menu_ViewAdditionalHazards.Id = 14;
            this.menu_ViewAdditionalHazards.Name = "menu_ViewAdditionalHazards";
            this.menu_ViewAdditionalHazards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menu_ViewAdditionalHazards_ItemClick);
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
            this.onlineSyncButtonItem,
            this.editProcessButtonItem,
            this.addHazardButtonItem,
            this.editHazardButtonItem,
            this.removeHazardButtonItem,
            this.duplicateHazardButtonItem,
            this.barButtonItem1,
            this.deleteProcessButtonItem,
            this.barButtonItem2,
            this.cutHazardButtonItem,
            this.copyHazardButtonItem,
            this.pasteHazardButtonItem,
            this.menu_ViewAdditionalHazards,
            this.onlineSyncHazardButtonItem});
            this.barManager.MaxItemId = 16;
            this.barManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager_ItemClick);
            // 
            // onlineSyncButtonItem
            // 
            resources.ApplyResources(this.onlineSyncButtonItem, "onlineSyncButtonItem");
            this.onlineSyncButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("onlineSyncButtonItem.Glyph")));
            this.onlineSyncButtonItem.Id = 2;
            this.onlineSyncButtonItem.Name = "onlineSyncButtonItem";
            this.onlineSyncButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onlineSyncButtonItem_ItemClick);
            // 
            // addHazardButtonItem
            // 
            resources.ApplyResources(this.addHazardButtonItem, "addHazardButtonItem");
            this.addHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addHazardButtonItem.Glyph")));
            this.addHazardButtonItem.Id = 4;
            this.addHazardButtonItem.Name = "addHazardButtonItem";
            this.addHazardButtonItem.Tag = "Commands.Form3.AddHazard";
            // 
            // editHazardButtonItem
            // 
            resources.ApplyResources(this.editHazardButtonItem, "editHazardButtonItem");
            this.editHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editHazardButtonItem.Glyph")));
            this.editHazardButtonItem.Id = 5;
            this.editHazardButtonItem.Name = "editHazardButtonItem";
            this.editHazardButtonItem.Tag = "Commands.Form3.EditHazard";
            // 
            // removeHazardButtonItem
            // 
            resources.ApplyResources(this.removeHazardButtonItem, "removeHazardButtonItem");
            this.removeHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("removeHazardButtonItem.Glyph")));
            this.removeHazardButtonItem.Id = 6;
            this.removeHazardButtonItem.Name = "removeHazardButtonItem";
            this.removeHazardButtonItem.Tag = "Commands.Form3.RemoveHazard";
            // 
            // duplicateHazardButtonItem
            // 
            resources.ApplyResources(this.duplicateHazardButtonItem, "duplicateHazardButtonItem");
            this.duplicateHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("duplicateHazardButtonItem.Glyph")));
            this.duplicateHazardButtonItem.Id = 7;
            this.duplicateHazardButtonItem.Name = "duplicateHazardButtonItem";
            this.duplicateHazardButtonItem.Tag = "Commands.Form3.DuplicateHazard";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // cutHazardButtonItem
            // 
            resources.ApplyResources(this.cutHazardButtonItem, "cutHazardButtonItem");
            this.cutHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("cutHazardButtonItem.Glyph")));
            this.cutHazardButtonItem.Id = 11;
            this.cutHazardButtonItem.Name = "cutHazardButtonItem";
            this.cutHazardButtonItem.Tag = "Commands.CutHazard";
            // 
            // copyHazardButtonItem
            // 
            resources.ApplyResources(this.copyHazardButtonItem, "copyHazardButtonItem");
            this.copyHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("copyHazardButtonItem.Glyph")));
            this.copyHazardButtonItem.Id = 12;
            this.copyHazardButtonItem.Name = "copyHazardButtonItem";
            this.copyHazardButtonItem.Tag = "Commands.CopyHazard";
            // 
            // pasteHazardButtonItem
            // 
            resources.ApplyResources(this.pasteHazardButtonItem, "pasteHazardButtonItem");
            this.pasteHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("pasteHazardButtonItem.Glyph")));
            this.pasteHazardButtonItem.Id = 13;
            this.pasteHazardButtonItem.Name = "pasteHazardButtonItem";
            this.pasteHazardButtonItem.Tag = "Commands.PasteHazard";
            // 
            // onlineSyncHazardButtonItem
            // 
            resources.ApplyResources(this.onlineSyncHazardButtonItem, "onlineSyncHazardButtonItem");
            this.onlineSyncHazardButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("onlineSyncHazardButtonItem.Glyph")));
            this.onlineSyncHazardButtonItem.Id = 15;
            this.onlineSyncHazardButtonItem.Name = "onlineSyncHazardButtonItem";
            this.onlineSyncHazardButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.onlineSyncHazardButtonItem_ItemClick);
            // 
            // hazardsPopupMenu
            // 
            this.hazardsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.duplicateHazardButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyHazardButtonItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cutHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteHazardButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.onlineSyncHazardButtonItem)});
            this.hazardsPopupMenu.Manager = this.barManager;
            this.hazardsPopupMenu.Name = "hazardsPopupMenu";
            this.hazardsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMenu_BeforePopup);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.controlledAtToolTipController.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.host);
            this.Controls.Add(this.hazardsDockPanel);
            this.Controls.Add(this.processesDockPanel);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Form3Viewer";
            this.controlledAtToolTipController.SetTitle(this, resources.GetString("$this.Title"));
            this.controlledAtToolTipController.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.onlineProcessesDockPanel.ResumeLayout(false);
            this.onlineProcessesContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineButtonsPanel)).EndInit();
            this.onlineButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onlineSearchPanel)).EndInit();
            this.onlineSearchPanel.ResumeLayout(false);
            this.onlineSearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPlanTypeOnlyCheckBox.Properties)).EndInit();
            this.processesContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameButtonEdit)).EndInit();
            this.hazardsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            this.processesDockPanel.ResumeLayout(false);
            this.hazardsDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
