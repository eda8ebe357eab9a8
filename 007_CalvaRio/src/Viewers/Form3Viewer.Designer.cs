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
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.onlineProcessesGrid = new DevExpress.XtraGrid.GridControl();
            this.onlineProcessesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.onlineWordWrap = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colOnlineHazards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.clearSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.addSearchButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.quickFilter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.searchPlanTypeOnlyCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.processesGrid = new DevExpress.XtraGrid.GridControl();
            this.processesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processNameButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dock = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.processPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.editProcessButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteProcessButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.menu_ViewAdditionalHazards = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.onlineSyncButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.onlineSyncHazardButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.hazardsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.hazardsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardTypesLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wordWrapHazards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editHazardButtonEdit)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.onlineProcessesDockPanel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPlanTypeOnlyCheckBox.Properties)).BeginInit();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameButtonEdit)).BeginInit();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dock)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel2.SuspendLayout();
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
            this.onlineProcessesDockPanel.Controls.Add(this.dockPanel3_Container);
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
            // dockPanel3_Container
            // 
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.controlledAtToolTipController.SetAllowHtmlText(this.dockPanel3_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel3_Container.AllowHtmlText"))));
            this.dockPanel3_Container.Controls.Add(this.onlineProcessesGrid);
            this.dockPanel3_Container.Controls.Add(this.panelControl3);
            this.dockPanel3_Container.Controls.Add(this.panelControl2);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.controlledAtToolTipController.SetTitle(this.dockPanel3_Container, resources.GetString("dockPanel3_Container.Title"));
            this.controlledAtToolTipController.SetToolTip(this.dockPanel3_Container, resources.GetString("dockPanel3_Container.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.dockPanel3_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel3_Container.ToolTipIconType"))));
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
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.controlledAtToolTipController.SetAllowHtmlText(this.panelControl3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl3.AllowHtmlText"))));
            this.panelControl3.Controls.Add(this.clearSearchButton);
            this.panelControl3.Controls.Add(this.addSearchButton);
            this.panelControl3.Name = "panelControl3";
            this.controlledAtToolTipController.SetTitle(this.panelControl3, resources.GetString("panelControl3.Title"));
            this.controlledAtToolTipController.SetToolTip(this.panelControl3, resources.GetString("panelControl3.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.panelControl3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl3.ToolTipIconType"))));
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
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.controlledAtToolTipController.SetAllowHtmlText(this.panelControl2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("panelControl2.AllowHtmlText"))));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.quickFilter);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.searchPlanTypeOnlyCheckBox);
            this.panelControl2.Controls.Add(this.searchButton);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Name = "panelControl2";
            this.controlledAtToolTipController.SetTitle(this.panelControl2, resources.GetString("panelControl2.Title"));
            this.controlledAtToolTipController.SetToolTip(this.panelControl2, resources.GetString("panelControl2.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.panelControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControl2.ToolTipIconType"))));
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
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.controlledAtToolTipController.SetAllowHtmlText(this.dockPanel1_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel1_Container.AllowHtmlText"))));
            this.dockPanel1_Container.Controls.Add(this.processesGrid);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.controlledAtToolTipController.SetTitle(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Title"));
            this.controlledAtToolTipController.SetToolTip(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.dockPanel1_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel1_Container.ToolTipIconType"))));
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
            // dockPanel2_Container
            // 
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.controlledAtToolTipController.SetAllowHtmlText(this.dockPanel2_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel2_Container.AllowHtmlText"))));
            this.dockPanel2_Container.Controls.Add(this.hazardsGrid);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.controlledAtToolTipController.SetTitle(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.Title"));
            this.controlledAtToolTipController.SetToolTip(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.ToolTip"));
            this.controlledAtToolTipController.SetToolTipIconType(this.dockPanel2_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel2_Container.ToolTipIconType"))));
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
            this.dockPanel1,
            this.dockPanel2});
            this.dock.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanel1.Appearance.BackColor")));
            this.dockPanel1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dockPanel1.Appearance.GradientMode")));
            this.dockPanel1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dockPanel1.Appearance.Image")));
            this.dockPanel1.Appearance.Options.UseBackColor = true;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("348f8047-9e82-4455-8085-968138e88b5a");
            this.dockPanel1.ImageIndex = 1;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            // 
            // dockPanel2
            // 
            resources.ApplyResources(this.dockPanel2, "dockPanel2");
            this.dockPanel2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockPanel2.Appearance.BackColor")));
            this.dockPanel2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dockPanel2.Appearance.GradientMode")));
            this.dockPanel2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dockPanel2.Appearance.Image")));
            this.dockPanel2.Appearance.Options.UseBackColor = true;
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.ID = new System.Guid("eb19e71b-54dd-4755-ac59-e938fa2ceb0b");
            this.dockPanel2.ImageIndex = 0;
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Options.ShowMaximizeButton = false;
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
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem1,
            this.deleteProcessButtonItem,
            this.barButtonItem2,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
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
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = "Commands.Form3.AddHazard";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.Glyph")));
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = "Commands.Form3.EditHazard";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 6;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = "Commands.Form3.RemoveHazard";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = "Commands.Form3.DuplicateHazard";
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
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 11;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = "Commands.CutHazard";
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.Glyph")));
            this.barButtonItem8.Id = 12;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Tag = "Commands.CopyHazard";
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.Glyph")));
            this.barButtonItem9.Id = 13;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Tag = "Commands.PasteHazard";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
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
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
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
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineProcessesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineWordWrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quickFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPlanTypeOnlyCheckBox.Properties)).EndInit();
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processNameButtonEdit)).EndInit();
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dock)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hazardsPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
