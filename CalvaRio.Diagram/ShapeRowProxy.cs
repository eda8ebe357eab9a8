using System;
using System.Linq;
using System.ComponentModel;
using CalvaRio.Data;

namespace CalvaRio.Diagram
{
    public class ShapeRowProxy : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public ShapeRowProxy(PlanDataSet.ShapeRow row)
        {
            Row = row;
            Row.Table.ColumnChanged += Shape_ColumnChanged;
            Row.Table.RowDeleted += Table_RowDeleted;
            (Row.Table.DataSet as PlanDataSet).ShapeProperty.ColumnChanged += ShapeProperty_ColumnChanged;
            (Row.Table.DataSet as PlanDataSet).Process.RowChanged += Process_RowChanged;
        }

        // A process shape's label is its process's display name, so the shape changes with it.
        void Process_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Row == Row.ProcessRow)
            {
                NotifyPropertyChanged("Item[]");
            }
        }

        void ShapeProperty_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            PlanDataSet.ShapePropertyRow shapeView = e.Row as PlanDataSet.ShapePropertyRow;

            // The property table raises changes for every shape, so only rows belonging to
            // this one count.
            if (shapeView.ShapeRow == Row)
            {
                // "Item[]" is the name WPF binding watches for indexer changes, so every binding
                // through this indexer re-reads its value.
                NotifyPropertyChanged("Item[]");
            }
        }

        void Shape_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row == Row)
            {
                NotifyPropertyChanged("Item[]");
            }
        }

        /// <summary>
        /// Removing the table handlers lets a deleted row's proxy be released, since the table's
        /// events hold a reference to it.
        /// </summary>
        void Table_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            if (e.Row == Row)
            {
                var t = sender as System.Data.DataTable;
                t.ColumnChanged -= Shape_ColumnChanged;
                t.RowDeleted -= Table_RowDeleted;
                (t.DataSet as PlanDataSet).Process.RowChanged -= Process_RowChanged;
            }
        }

        PlanDataSet.ShapeRow Row { get; set; }

        /// <summary>
        /// Built-in columns take precedence. Any other name is treated as an extra property of this
        /// shape.
        /// </summary>
        public object this[string columnName]
        {
            get
            {
                if (Row.Table.Columns.Contains(columnName))
                {
                    return Row[columnName];
                }
                else
                {
                    PlanDataSet.ShapePropertyRow property = (Row.Table.DataSet as PlanDataSet).ShapeProperty.FindByShapeIDName(Row.ShapeID, columnName);
                    if (property != null)
                        return property["Value"];
                    // A missing extra property reads as null.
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
                    PlanDataSet.ShapePropertyRow property = (Row.Table.DataSet as PlanDataSet).ShapeProperty.FindByShapeIDName(Row.ShapeID, columnName);
                    // Writing a name that has no extra property yet adds one for this shape.
                    if (property != null)
                        property["Value"] = value;
                    else
                        (Row.Table.DataSet as PlanDataSet).ShapeProperty.AddShapePropertyRow(Row, columnName, value);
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
