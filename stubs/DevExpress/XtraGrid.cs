// Stand-in for DevExpress.XtraGrid: a GridControl shows its DataSource through a DataGridView that its GridView drives.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>The record navigator's settings; the stand-in shows no navigator.</summary>
    public class ControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class ViewRepositoryCollection : RangeCollection<BaseView>
    {
    }

    /// <summary>
    /// A grid: a DataGridView filling the control, whose rows, columns, focus and events are those
    /// of its MainView over its DataSource.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Table = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackgroundColor = SystemColors.Window
            };
            Controls.Add(Table);
        }

        /// <summary>The DataGridView that shows the main view.</summary>
        internal DataGridView Table { get; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as ColumnView)?.ReloadData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
            }
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        /// <summary>Reads the data source again, as after it was set.</summary>
        public void RefreshDataSource()
        {
            (mainView as ColumnView)?.ReloadData();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.XtraGrid.Views.Base;

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    /// <summary>A filter on a column, in DataColumn expression syntax ("[Name] LIKE '%x%'").</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString;
        }

        public string FilterString { get; }
    }

    /// <summary>
    /// A column of a view: bound to FieldName, or unbound (UnboundType set) and filled through the
    /// view's CustomUnboundColumnData. Only Visible columns are shown, ordered by VisibleIndex.
    /// </summary>
    public class GridColumn : Component
    {
        private string caption, fieldName = string.Empty;
        private int visibleIndex = -1, width = 75;
        private ColumnFilterInfo filterInfo;

        public string Name { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnView View { get; internal set; }

        public string Caption
        {
            get { return caption ?? FieldName; }
            set { caption = value; View?.OnColumnsChanged(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; View?.OnColumnsChanged(); }
        }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View == null ? 0 : View.Columns.Count) : -1;
                View?.OnColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; View?.OnColumnsChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; View?.OnColumnsChanged(); }
        }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value; View?.RefreshData(); }
        }
    }

    public class GridColumnCollection : RangeCollection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>The sort order of a view; its first GroupCount entries are the grouping.</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo info in sortInfos) Items.Add(info);
            view.OnColumnsChanged();
        }

        /// <summary>
        /// Removing, replacing or clearing entries does not reach OnColumnsChanged, since only
        /// InsertItem is overridden; DevExpress re-sorts the view on any change to its sort info.
        /// </summary>
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}

namespace DevExpress.XtraGrid.Blending
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}
