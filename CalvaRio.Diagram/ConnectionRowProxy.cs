/*
 * Wraps one connection row so bindings can read and write both its own columns and extra named
 * values kept as rows in the data set's ConnectionProperty table, all through one string indexer.
 * The constructor subscribes to column changes on both tables and to row deletion on the
 * connection table. A change to the wrapped row, or to any property row belonging to it, raises
 * PropertyChanged with "Item[]", which tells binding clients that every indexer value may have
 * changed. When the wrapped row is deleted, its two handlers on the connection table are removed.
 */
using System;
using System.Linq;
using System.ComponentModel;
using CalvaRio.Data;

namespace CalvaRio.Diagram
{
    public class ConnectionRowProxy : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ConnectionRowProxy(PlanDataSet.ConnectionRow row)
        {
            Row = row;
            Row.Table.ColumnChanged += Connection_ColumnChanged;
            Row.Table.RowDeleted += Table_RowDeleted;
            (Row.Table.DataSet as PlanDataSet).ConnectionProperty.ColumnChanged += ConnectionProperty_ColumnChanged;
        }

        void ConnectionProperty_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            PlanDataSet.ConnectionPropertyRow connectionView = e.Row as PlanDataSet.ConnectionPropertyRow;

            if (connectionView.ConnectionRow == Row)
            {
                // Extra values are reached only through the indexer, so a property row change is
                // reported as an indexer change.
                NotifyPropertyChanged("Item[]");
            }
        }

        void Connection_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row == Row)
            {
                NotifyPropertyChanged("Item[]");
            }
        }

        void Table_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Row == Row)
            {
                var t = sender as System.Data.DataTable;
                // Unsubscribing means the table's events no longer hold a reference to this proxy
                // once its row is gone.
                t.ColumnChanged -= Connection_ColumnChanged;
                t.RowDeleted -= Table_RowDeleted;
            }
        }

        PlanDataSet.ConnectionRow Row { get; set; }

        public object this[string columnName]
        {
            get
            {
                // Real columns take precedence, so a name matching a column never reaches the
                // property table.
                if (Row.Table.Columns.Contains(columnName))
                {
                    return Row[columnName];
                }
                else
                {
                    // The lookup uses the connection ID and name, and a name with no entry returns
                    // null instead of failing.
                    PlanDataSet.ConnectionPropertyRow property = (Row.Table.DataSet as PlanDataSet).ConnectionProperty.FindByConnectionIDName(Row.ConnectionID, columnName);
                    if (property != null)
                        return property["Value"];
                    return null;
                }
            }
            set
            {
                if (Row.Table.Columns.Contains(columnName))
                {
                    Row[columnName] = value;
                }
                else
                {
                    // On a first write the property row is created. For example, setting
                    // this["Color"] with no such column or entry adds a row (Row, "Color", value),
                    // and the next get reads value back from its Value column.
                    PlanDataSet.ConnectionPropertyRow property = (Row.Table.DataSet as PlanDataSet).ConnectionProperty.FindByConnectionIDName(Row.ConnectionID, columnName);
                    if (property != null)
                        property["Value"] = value;
                    else
                        (Row.Table.DataSet as PlanDataSet).ConnectionProperty.AddConnectionPropertyRow(Row, columnName, value);
                }
            }
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
