// Stand-in for DevExpress.Data: the sort, unbound-column and selection types the grid shares.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
