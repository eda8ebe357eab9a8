// Stand-in for DevExpress.XtraGrid.Views: the views that drive a GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, string displayText, int listSourceRowIndex)
        {
            Column = column;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }

        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(AppearanceObject appearance)
        {
            Appearance = appearance;
        }

        public AppearanceObject Appearance { get; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(AppearanceObject appearance, int rowHandle, GridColumn column)
            : base(appearance)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(AppearanceObject appearance, object info)
            : base(appearance)
        {
            Info = info;
        }

        /// <summary>For a group row, its GridGroupRowInfo.</summary>
        public object Info { get; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
                OnGridControlChanged();
            }
        }

        protected virtual void OnGridControlChanged() { }

        public virtual void BeginInit() { }

        public virtual void EndInit() { }
    }

    /// <summary>
    /// A view of rows and columns. Rows are ordered by SortInfo (by value, or by display text
    /// where a column's SortMode says so); the first GroupCount sort columns group them. A data
    /// row's handle is its place in that order (0, 1, …), a group row's is -1, -2, … in order;
    /// GridControl.InvalidRowHandle is no row. Groups start collapsed. The data source's list
    /// changes refresh the view, unless between BeginUpdate/BeginDataUpdate and their ends.
    /// </summary>
    public class ColumnView : BaseView
    {
        internal const int InvalidRowHandle = GridControl.InvalidRowHandle;

        internal sealed class RowGroup
        {
            public object Key;
            public string KeyText;
            public int First;
            public int Count;
            public bool Expanded;
        }

        private IList list = new object[0];
        private IBindingList bindingList;
        private PropertyDescriptorCollection itemProperties;
        private List<int> order = new List<int>();
        private List<RowGroup> groups = new List<RowGroup>();
        private List<int> lines = new List<int>();
        private readonly Dictionary<string, bool> expandedGroups = new Dictionary<string, bool>();
        private int focused = InvalidRowHandle;
        private object focusedItem;
        private int initializing, updating;
        private bool dirty, columnsDirty = true, rebuilding, writing, eventsHooked, resetFocus;
        private int groupCount;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }

        protected int GroupCountCore
        {
            get { return groupCount; }
            set { groupCount = Math.Max(0, value); OnColumnsChanged(); }
        }

        protected DataGridView Table { get { return GridControl?.Table; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;

        #region Rows

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (IsDataRow(value))
                {
                    RowGroup group = GroupOf(value);
                    if (group != null && !group.Expanded)
                    {
                        SetExpanded(group, true);
                        UpdateLines();
                    }
                }
                ShowFocus(value);
                ChangeFocus(IsValidRowHandle(value) ? value : InvalidRowHandle);
            }
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return IsDataRow(rowHandle) || IsGroupHandle(rowHandle);
        }

        internal bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Count; }

        internal bool IsGroupHandle(int rowHandle) { return rowHandle < 0 && rowHandle != InvalidRowHandle && -rowHandle <= groups.Count; }

        public int GetRowHandle(int listSourceRowIndex)
        {
            int handle = order.IndexOf(listSourceRowIndex);
            return handle < 0 ? InvalidRowHandle : handle;
        }

        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? list[order[rowHandle]] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row is DataRowView view ? view.Row : row as DataRow;
        }

        /// <summary>The selected row handles in display order; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!MultiSelectCore || Table == null)
                return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            var selected = new List<int>();
            foreach (DataGridViewRow row in Table.SelectedRows)
                if (row.Index < lines.Count) selected.Add(row.Index);
            selected.Sort();
            return selected.Select(line => lines[line]).ToArray();
        }

        public void ClearSelection()
        {
            Table?.ClearSelection();
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || !IsDataRow(rowHandle)) return string.Empty;
            return GetDisplayText(column, order[rowHandle], GetListValue(column, order[rowHandle]));
        }

        #endregion

        #region Refresh

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            if (updating == 0 && dirty) RefreshData();
        }

        public void BeginDataUpdate() { BeginUpdate(); }

        public void EndDataUpdate()
        {
            dirty = true;
            EndUpdate();
        }

        public override void BeginInit() { initializing++; }

        public override void EndInit()
        {
            if (initializing > 0) initializing--;
            if (initializing == 0) ReloadData();
        }

        protected override void OnGridControlChanged()
        {
            if (GridControl != null && !eventsHooked) HookTable(GridControl.Table);
            columnsDirty = true;
            if (initializing == 0) ReloadData();
        }

        internal void OnColumnsChanged()
        {
            columnsDirty = true;
            if (initializing == 0 && GridControl != null) RefreshData();
        }

        /// <summary>Reads the data source anew; a view with rows but no focus focuses the first.</summary>
        internal void ReloadData()
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = ListBindingHelper.GetList(GridControl?.DataSource) as IList ?? new object[0];
            itemProperties = ListBindingHelper.GetListItemProperties(list);
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            columnsDirty = true;
            if (initializing > 0) return;
            resetFocus = true;
            RefreshData();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing) Table?.Invalidate();
            else RefreshData();
        }

        /// <summary>Orders, filters and groups the rows again and shows them, keeping the focused row.</summary>
        public void RefreshData()
        {
            if (updating > 0 || initializing > 0 || rebuilding || GridControl == null)
            {
                dirty = true;
                return;
            }
            rebuilding = true;
            try
            {
                do
                {
                    dirty = false;
                    Rebuild();
                } while (dirty);
            }
            finally
            {
                rebuilding = false;
            }
        }

        private int GroupColumnCount { get { return Math.Min(groupCount, SortInfo.Count); } }

        private void Rebuild()
        {
            object oldItem = focusedItem;
            string oldGroup = IsGroupHandle(focused) ? groups[-focused - 1].KeyText : null;
            int oldHandle = focused;

            // Order: a stable sort by the sort columns, over the rows the column filters keep.
            List<HashSet<DataRow>> filters = GetFilters();
            IEnumerable<int> rows = Enumerable.Range(0, list.Count)
                .Where(i => filters.Count == 0 || list[i] is DataRowView item && filters.All(f => f.Contains(item.Row)));
            IOrderedEnumerable<int> sorted = null;
            foreach (GridColumnSortInfo info in SortInfo)
            {
                if (info.Column == null || info.SortOrder == ColumnSortOrder.None) continue;
                GridColumn column = info.Column;
                Func<int, object> key = i => column.SortMode == ColumnSortMode.DisplayText ? GetDisplayText(column, i, GetListValue(column, i)) : GetListValue(column, i);
                sorted = sorted == null ? rows.OrderBy(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
            }
            order = (sorted ?? rows).ToList();

            // Groups: runs of rows with the same values in the group columns.
            groups = new List<RowGroup>();
            // However many columns group the rows, they make one level of groups here, each keyed
            // by all their values together and valued by the first. DevExpress nests one group
            // level per group column.
            int groupColumns = GroupColumnCount;
            if (groupColumns > 0)
            {
                for (int handle = 0; handle < order.Count; handle++)
                {
                    object[] values = SortInfo.Take(groupColumns).Select(s => GetListValue(s.Column, order[handle])).ToArray();
                    string keyText = string.Join("\u0001", values.Select(v => Convert.ToString(v)));
                    RowGroup last = groups.Count > 0 ? groups[groups.Count - 1] : null;
                    if (last != null && last.KeyText == keyText)
                    {
                        last.Count++;
                        continue;
                    }
                    bool expanded;
                    expandedGroups.TryGetValue(keyText, out expanded);
                    groups.Add(new RowGroup { Key = values[0], KeyText = keyText, First = handle, Count = 1, Expanded = expanded });
                }
            }

            if (columnsDirty) BuildColumns();
            ApplyOptions(Table);
            UpdateLines();

            // The focused row stays focused where it is still shown; else the focus stays at its place.
            int newHandle = InvalidRowHandle;
            if (resetFocus)
            {
                if (lines.Count > 0) newHandle = lines[0];
            }
            else if (oldGroup != null)
            {
                int index = groups.FindIndex(g => g.KeyText == oldGroup);
                if (index >= 0) newHandle = -(index + 1);
            }
            else if (oldItem != null)
            {
                int index = order.FindIndex(i => SameItem(list[i], oldItem));
                if (index >= 0) newHandle = index;
            }
            if (newHandle == InvalidRowHandle && oldHandle != InvalidRowHandle && !resetFocus)
            {
                if (oldHandle >= 0 && order.Count > 0) newHandle = Math.Min(oldHandle, order.Count - 1);
                else if (oldHandle < 0 && groups.Count > 0) newHandle = Math.Max(oldHandle, -groups.Count);
            }
            resetFocus = false;
            if (IsDataRow(newHandle))
            {
                RowGroup group = GroupOf(newHandle);
                if (group != null && !group.Expanded) newHandle = -(groups.IndexOf(group) + 1);
            }
            ShowFocus(newHandle);
            ChangeFocus(newHandle);
        }

        private void UpdateLines()
        {
            lines = new List<int>();
            if (groups.Count == 0)
                lines.AddRange(Enumerable.Range(0, order.Count));
            else
                for (int g = 0; g < groups.Count; g++)
                {
                    lines.Add(-(g + 1));
                    if (groups[g].Expanded) lines.AddRange(Enumerable.Range(groups[g].First, groups[g].Count));
                }

            DataGridView table = Table;
            if (table == null) return;
            writing = true;
            try
            {
                int rows = table.Columns.Count > 0 ? lines.Count : 0;
                if (table.RowCount != rows) table.RowCount = rows;
                if (table.AutoSizeRowsMode != DataGridViewAutoSizeRowsMode.None) table.AutoResizeRows();
                table.Invalidate();
            }
            finally
            {
                writing = false;
            }
            ShowFocus(focused);
        }

        /// <summary>For each column filter, the rows of the source's table that pass it.</summary>
        private List<HashSet<DataRow>> GetFilters()
        {
            var filters = new List<HashSet<DataRow>>();
            // Column filters apply here only when the source is a DataView and are skipped for any
            // other list, while DevExpress filters any data source.
            DataTable table = (list as DataView)?.Table;
            if (table == null) return filters;
            foreach (GridColumn column in Columns)
            {
                string filter = column.FilterInfo?.FilterString;
                if (string.IsNullOrEmpty(filter)) continue;
                using (var matches = new DataView(table, filter, null, DataViewRowState.CurrentRows))
                    filters.Add(new HashSet<DataRow>(matches.Cast<DataRowView>().Select(r => r.Row)));
            }
            return filters;
        }

        private static bool SameItem(object a, object b)
        {
            var x = a as DataRowView;
            var y = b as DataRowView;
            return x != null && y != null ? x.Row == y.Row : Equals(a, b);
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object x, object y)
            {
                bool xNull = x == null || x is DBNull, yNull = y == null || y is DBNull;
                if (xNull || yNull) return xNull == yNull ? 0 : xNull ? -1 : 1;
                if (x.GetType() == y.GetType() && x is IComparable comparable) return comparable.CompareTo(y);
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }

        #endregion

        #region Values

        internal object GetFieldValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor property = itemProperties?.Find(fieldName, true) ?? TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return property?.GetValue(item);
        }

        /// <summary>The value of a column for a row of the list: its field, or for an unbound column what CustomUnboundColumnData gives.</summary>
        internal object GetListValue(GridColumn column, int listIndex)
        {
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                var args = new CustomColumnDataEventArgs(column, listIndex, list[listIndex], null, true);
                CustomUnboundColumnData?.Invoke(this, args);
                return args.Value;
            }
            return GetFieldValue(list[listIndex], column.FieldName);
        }

        private void SetListValue(GridColumn column, int listIndex, object value)
        {
            writing = true;
            try
            {
                // An edit to an unbound cell is dropped here, where DevExpress raises
                // CustomUnboundColumnData with IsSetData true so the handler can store it.
                if (column.UnboundType != UnboundColumnType.Bound) return;
                object item = list[listIndex];
                if (item is DataRowView row)
                    row.Row[column.FieldName] = value ?? DBNull.Value;
                else
                    (itemProperties?.Find(column.FieldName, true))?.SetValue(item, value);
            }
            finally
            {
                writing = false;
            }
        }

        /// <summary>The text a cell shows: its editor's text for the value, then CustomColumnDisplayText's.</summary>
        internal string GetDisplayText(GridColumn column, int listIndex, object value)
        {
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value)
                : value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            if (CustomColumnDisplayText == null) return text;
            var args = new CustomColumnDisplayTextEventArgs(column, text, listIndex);
            CustomColumnDisplayText(this, args);
            return args.DisplayText;
        }

        #endregion

        #region Groups

        internal RowGroup GroupOf(int rowHandle)
        {
            if (IsGroupHandle(rowHandle)) return groups[-rowHandle - 1];
            if (!IsDataRow(rowHandle)) return null;
            foreach (RowGroup group in groups)
                if (rowHandle >= group.First && rowHandle < group.First + group.Count) return group;
            return null;
        }

        internal int GroupHandleOf(int rowHandle)
        {
            RowGroup group = IsDataRow(rowHandle) ? GroupOf(rowHandle) : null;
            return group == null ? InvalidRowHandle : -(groups.IndexOf(group) + 1);
        }

        internal int GroupChild(int groupHandle, int index)
        {
            return IsGroupHandle(groupHandle) && index >= 0 && index < groups[-groupHandle - 1].Count ? groups[-groupHandle - 1].First + index : InvalidRowHandle;
        }

        internal bool IsExpanded(int groupHandle) { return IsGroupHandle(groupHandle) && groups[-groupHandle - 1].Expanded; }

        internal void SetExpanded(int groupHandle, bool expanded)
        {
            if (groupHandle == int.MaxValue)
                groups.ForEach(g => SetExpanded(g, expanded));
            else if (IsGroupHandle(groupHandle))
                SetExpanded(groups[-groupHandle - 1], expanded);
            else
                return;
            UpdateLines();
        }

        private void SetExpanded(RowGroup group, bool expanded)
        {
            group.Expanded = expanded;
            expandedGroups[group.KeyText] = expanded;
        }

        internal string GetGroupText(int groupHandle)
        {
            RowGroup group = groups[-groupHandle - 1];
            var texts = new List<string>();
            foreach (GridColumnSortInfo info in SortInfo.Take(GroupColumnCount))
            {
                object value = GetListValue(info.Column, order[group.First]);
                texts.Add(info.Column.Caption + ": " + GetDisplayText(info.Column, order[group.First], value));
            }
            return string.Join("; ", texts);
        }

        internal object GetGroupValue(int groupHandle) { return IsGroupHandle(groupHandle) ? groups[-groupHandle - 1].Key : null; }

        #endregion

        #region Table

        protected virtual bool MultiSelectCore { get { return false; } }

        protected virtual void ApplyOptions(DataGridView table) { }

        protected virtual bool PaintGroupRow(DataGridViewRowPrePaintEventArgs e, int groupHandle) { return false; }

        protected virtual void PaintCell(DataGridViewCellPaintingEventArgs e, int rowHandle, GridColumn column) { }

        /// <summary>The grid column shown in a table column.</summary>
        protected static GridColumn ColumnAt(DataGridView table, int index)
        {
            return index >= 0 && index < table.Columns.Count ? table.Columns[index].Tag as GridColumn : null;
        }

        internal int HandleAtLine(int line) { return line >= 0 && line < lines.Count ? lines[line] : InvalidRowHandle; }

        private void BuildColumns()
        {
            columnsDirty = false;
            DataGridView table = Table;
            if (table == null) return;
            var grouped = new HashSet<GridColumn>(SortInfo.Take(GroupColumnCount).Select(s => s.Column));
            writing = true;
            try
            {
                table.Columns.Clear();
                foreach (GridColumn column in Columns.Where(c => c.Visible && !grouped.Contains(c)).OrderBy(c => c.VisibleIndex))
                    table.Columns.Add(CreateTableColumn(column));
            }
            finally
            {
                writing = false;
            }
        }

        private DataGridViewColumn CreateTableColumn(GridColumn column)
        {
            RepositoryItem edit = column.ColumnEdit;
            var button = edit as RepositoryItemButtonEdit;
            PropertyDescriptor field = itemProperties?.Find(column.FieldName, true);
            Type type = column.UnboundType == UnboundColumnType.Bound ? field?.PropertyType : null;
            DataGridViewColumn result;
            if (edit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(type ?? typeof(object)) && type != null)
                result = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
            else if (edit is RepositoryItemCheckEdit || type == typeof(bool) || column.UnboundType == UnboundColumnType.Boolean)
                result = new DataGridViewCheckBoxColumn();
            else if (button != null && !(button is RepositoryItemLookUpEdit) && button.TextEditStyle == TextEditStyles.HideTextEditor && string.IsNullOrEmpty(column.FieldName))
                result = new DataGridViewButtonColumn { Text = button.Buttons.Count > 0 ? button.Buttons[0].DisplayText : "\u2026", UseColumnTextForButtonValue = true };
            else
                result = new DataGridViewTextBoxColumn();
            if (edit is RepositoryItemMemoEdit) result.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            result.Tag = column;
            result.Name = column.Name ?? column.FieldName;
            result.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : string.Empty;
            result.SortMode = DataGridViewColumnSortMode.NotSortable;
            result.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || (edit != null && edit.ReadOnly) || result is DataGridViewButtonColumn
                || column.UnboundType == UnboundColumnType.Bound && (field == null || field.IsReadOnly);
            result.Resizable = column.OptionsColumn.AllowSize && !column.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (column.OptionsColumn.FixedWidth)
            {
                result.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                result.Width = Math.Max(column.Width, 5);
            }
            else
            {
                result.FillWeight = Math.Max(column.Width, 1);
                result.MinimumWidth = Math.Max(Math.Min(column.Width, 60), 5);
            }
            return result;
        }

        /// <summary>Shows a row handle as the DataGridView's current row, or no current row.</summary>
        private void ShowFocus(int rowHandle)
        {
            DataGridView table = Table;
            if (table == null) return;
            int line = lines.IndexOf(rowHandle);
            writing = true;
            try
            {
                if (line < 0 || table.Columns.Count == 0)
                    table.CurrentCell = null;
                else
                {
                    int column = table.CurrentCell != null ? table.CurrentCell.ColumnIndex : 0;
                    while (column < table.Columns.Count && !table.Columns[column].Visible) column++;
                    if (column < table.Columns.Count && (table.CurrentCell == null || table.CurrentCell.RowIndex != line))
                    {
                        table.CurrentCell = table[column, line];
                    }
                }
            }
            catch (InvalidOperationException)
            {
            }
            finally
            {
                writing = false;
            }
        }

        private void ChangeFocus(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (rowHandle == focused && SameItem(item, focusedItem)) return;
            int previous = focused;
            focused = rowHandle;
            focusedItem = item;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
        }

        private void HookTable(DataGridView table)
        {
            eventsHooked = true;
            table.CellValueNeeded += (s, e) =>
            {
                int handle = HandleAtLine(e.RowIndex);
                GridColumn column = ColumnAt(table, e.ColumnIndex);
                if (column == null || !IsDataRow(handle) || table.Columns[e.ColumnIndex] is DataGridViewButtonColumn) return;
                object value = GetListValue(column, order[handle]);
                if (table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    e.Value = value is bool && (bool)value;
                else if (table.Columns[e.ColumnIndex] is DataGridViewImageColumn)
                    e.Value = value as Image ?? NoImage;
                else
                    e.Value = GetDisplayText(column, order[handle], value);
            };
            table.CellValuePushed += (s, e) =>
            {
                int handle = HandleAtLine(e.RowIndex);
                GridColumn column = ColumnAt(table, e.ColumnIndex);
                if (column != null && IsDataRow(handle)) SetListValue(column, order[handle], e.Value);
            };
            table.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (table.IsCurrentCellDirty && table.CurrentCell is DataGridViewCheckBoxCell) table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            table.CurrentCellChanged += (s, e) =>
            {
                if (!writing && !rebuilding) ChangeFocus(table.CurrentCell == null ? InvalidRowHandle : HandleAtLine(table.CurrentCell.RowIndex));
            };
            table.SelectionChanged += (s, e) =>
            {
                if (!writing && !rebuilding) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            };
            table.CellContentClick += (s, e) =>
            {
                if (e.ColumnIndex >= 0 && table.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && table.IsCurrentCellInEditMode) table.EndEdit();
                var edit = ColumnAt(table, e.ColumnIndex)?.ColumnEdit as RepositoryItemButtonEdit;
                if (edit != null && table.Columns[e.ColumnIndex] is DataGridViewButtonColumn && IsDataRow(HandleAtLine(e.RowIndex)))
                    edit.RaiseButtonClick(GridControl, edit.Buttons.Count > 0 ? edit.Buttons[0] : new EditorButton());
            };
            table.CellMouseClick += (s, e) =>
            {
                int handle = HandleAtLine(e.RowIndex);
                GridColumn column = ColumnAt(table, e.ColumnIndex);
                if (IsGroupHandle(handle) && e.ColumnIndex >= 0 && table.GetColumnDisplayRectangle(e.ColumnIndex, false).X + e.X < 16)
                    SetExpanded(handle, !IsExpanded(handle));
                else if (IsDataRow(handle) && column != null && HasCellButton(table, e.ColumnIndex) && e.X >= table.Columns[e.ColumnIndex].Width - CellButtonWidth)
                {
                    var edit = (RepositoryItemButtonEdit)column.ColumnEdit;
                    edit.RaiseButtonClick(GridControl, edit.Buttons[0]);
                }
            };
            table.MouseDown += (s, e) =>
            {
                RepositoryItem edit = CalcHitInfo(e.Location).Column?.ColumnEdit;
                if (edit != null && edit.HandlesMouseDown) edit.RaiseMouseDown(GridControl, e);
                else MouseDown?.Invoke(this, e);
            };
            table.MouseDoubleClick += (s, e) =>
            {
                GridHitInfo hit = CalcHitInfo(e.Location);
                if (hit.InGroupRow) SetExpanded(hit.RowHandle, !IsExpanded(hit.RowHandle));
                RepositoryItem edit = hit.InRowCell ? hit.Column?.ColumnEdit : null;
                if (edit != null && edit.HandlesDoubleClick) edit.RaiseDoubleClick(GridControl, e);
                else DoubleClick?.Invoke(this, e);
            };
            table.MouseMove += (s, e) => GridControl?.ToolTipController?.ProcessMouseMove(GridControl, e.Location);
            table.MouseLeave += (s, e) => GridControl?.ToolTipController?.Hide(GridControl);
            table.RowPrePaint += (s, e) =>
            {
                int handle = HandleAtLine(e.RowIndex);
                if (IsGroupHandle(handle)) e.Handled = PaintGroupRow(e, handle);
            };
            table.CellPainting += (s, e) =>
            {
                int handle = HandleAtLine(e.RowIndex);
                GridColumn column = ColumnAt(table, e.ColumnIndex);
                if (column == null || !IsDataRow(handle)) return;
                PaintCell(e, handle, column);
                if (HasCellButton(table, e.ColumnIndex))
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var button = new Rectangle(e.CellBounds.Right - CellButtonWidth, e.CellBounds.Top + 1, CellButtonWidth - 1, e.CellBounds.Height - 3);
                    ButtonRenderer.DrawButton(e.Graphics, button, ((RepositoryItemButtonEdit)column.ColumnEdit).Buttons[0].DisplayText, table.Font, false,
                        System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                    e.Handled = true;
                }
            };
            table.DataError += (s, e) => e.ThrowException = false;
        }

        private const int CellButtonWidth = 20;

        /// <summary>What an image cell without an image shows (Mono draws a cross for null).</summary>
        private static readonly Image NoImage = new Bitmap(1, 1);

        /// <summary>A text cell whose button edit shows its button beside the text.</summary>
        private static bool HasCellButton(DataGridView table, int columnIndex)
        {
            var edit = ColumnAt(table, columnIndex)?.ColumnEdit as RepositoryItemButtonEdit;
            return edit != null && !(edit is RepositoryItemLookUpEdit) && edit.Buttons.Count > 0 && table.Columns[columnIndex] is DataGridViewTextBoxColumn;
        }

        /// <summary>What is at a point of the grid: a cell, a group row, a column header or nothing.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { RowHandle = InvalidRowHandle };
            DataGridView table = Table;
            if (table == null) return info;
            DataGridView.HitTestInfo hit = table.HitTest(point.X, point.Y);
            info.Column = ColumnAt(table, hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = HandleAtLine(hit.RowIndex);
                info.HitTest = IsGroupHandle(info.RowHandle) ? GridHitTest.GroupRow : hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.RowIndicator;
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                info.HitTest = GridHitTest.Column;
            else
                info.HitTest = table.Rows.Count > 0 ? GridHitTest.EmptyRow : GridHitTest.None;
            return info;
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GroupDrawMode { Default, Standard, Office2003 }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    /// <summary>
    /// The grid view: rows under column headers, each group as a row of its own that shows
    /// "Caption: value" (or what CustomDrawGroupRow makes of it) and opens or closes on a
    /// double-click or a click at its left end.
    /// </summary>
    public class GridView : ColumnView
    {
        private Font groupFont;

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public int GroupCount
        {
            get { return GroupCountCore; }
            set { GroupCountCore = value; }
        }

        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public int GetParentRowHandle(int rowHandle) { return GroupHandleOf(rowHandle); }

        public int GetChildRowHandle(int rowHandle, int childIndex) { return GroupChild(rowHandle, childIndex); }

        public bool GetRowExpanded(int rowHandle) { return IsExpanded(rowHandle); }

        /// <summary>
        /// Any handle is passed on, so int.MaxValue opens or closes every group in this stub.
        /// DevExpress's SetRowExpanded gives that handle no such meaning.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded) { SetExpanded(rowHandle, expanded); }

        public object GetGroupRowValue(int rowHandle) { return GetGroupValue(rowHandle); }

        public void ExpandAllGroups() { SetExpanded(int.MaxValue, true); }

        /// <summary>Sizes the columns to their contents.</summary>
        public void BestFitColumns()
        {
            DataGridView table = Table;
            if (table == null) return;
            foreach (DataGridViewColumn column in table.Columns)
            {
                if ((column.Tag as GridColumn)?.OptionsColumn.FixedWidth == true) continue;
                int width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
                if (column.AutoSizeMode == DataGridViewAutoSizeColumnMode.None) column.Width = width;
                else column.FillWeight = Math.Max(width, 1);
            }
        }

        protected override bool MultiSelectCore { get { return OptionsSelection.MultiSelect; } }

        /// <summary>
        /// Only these options reach the table. GroupDrawMode, ShowGroupPanel, ShowFilterPanelMode,
        /// the even and odd row appearances and the selection flags other than MultiSelect are kept
        /// but change nothing here. DevExpress acts on them, for example by showing a group panel
        /// above the column headers.
        /// </summary>
        protected override void ApplyOptions(DataGridView table)
        {
            if (table == null) return;
            table.MultiSelect = OptionsSelection.MultiSelect;
            table.RowHeadersVisible = OptionsView.ShowIndicator;
            table.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            table.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            table.CellBorderStyle = OptionsView.ShowHorzLines && OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single
                : OptionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal
                : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
        }

        protected override bool PaintGroupRow(DataGridViewRowPrePaintEventArgs e, int groupHandle)
        {
            DataGridView table = Table;
            var bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, Math.Max(table.Columns.GetColumnsWidth(DataGridViewElementStates.Visible), table.ClientSize.Width), e.RowBounds.Height);
            if (groupFont == null || !groupFont.FontFamily.Equals(table.Font.FontFamily) || groupFont.Size != table.Font.Size) groupFont = new Font(table.Font, FontStyle.Bold);
            var appearance = new AppearanceObject { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText, Font = groupFont };
            var info = new GridGroupRowInfo(GetGroupText(groupHandle), GetGroupValue(groupHandle));
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(appearance, info));
            using (var back = new SolidBrush(appearance.BackColor)) e.Graphics.FillRectangle(back, bounds);
            string sign = GetRowExpanded(groupHandle) ? "\u25BE " : "\u25B8 ";
            TextRenderer.DrawText(e.Graphics, sign + info.GroupText, appearance.Font, new Rectangle(bounds.X + 2, bounds.Y, bounds.Width - 4, bounds.Height),
                appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
            return true;
        }

        protected override void PaintCell(DataGridViewCellPaintingEventArgs e, int rowHandle, GridColumn column)
        {
            if (CustomDrawCell == null) return;
            var appearance = new AppearanceObject();
            CustomDrawCell(this, new RowCellCustomDrawEventArgs(appearance, rowHandle, column));
            if (appearance.Options.UseBackColor) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseFont) e.CellStyle.Font = appearance.Font;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, GroupRow, Column, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.GroupRow; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InGroupRow { get { return HitTest == GridHitTest.GroupRow; } }
    }

    /// <summary>What a group row shows; a CustomDrawGroupRow handler may change GroupText.</summary>
    public class GridGroupRowInfo
    {
        public GridGroupRowInfo(string groupText, object editValue)
        {
            GroupText = groupText;
            EditValue = editValue;
        }

        public string GroupText { get; set; }
        public object EditValue { get; }
    }
}
