using System;
using System.Data;

namespace CalvaRio.PlanService
{
	/// <summary>
	/// A table of the service's typed DataSets: its columns are given as name and type pairs, and its rows
	/// are made as <typeparamref name="TRow"/>, so Select and GetChildRows give typed arrays.
	/// </summary>
	public class TypedTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
	{
		private readonly Func<DataRowBuilder, TRow> newRow;

		protected TypedTable(string tableName, Func<DataRowBuilder, TRow> newRow, params object[] columns)
		{
			this.TableName = tableName;
			this.newRow = newRow;
			AddColumns(this, columns);
		}

		public int Count
		{
			get { return this.Rows.Count; }
		}

		public TRow this[int index]
		{
			get { return (TRow)this.Rows[index]; }
		}

		protected override Type GetRowType()
		{
			return typeof(TRow);
		}

		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return this.newRow(builder);
		}

		internal static void AddColumns(DataTable table, params object[] columns)
		{
			for (int i = 0; i < columns.Length; i += 2)
			{
				table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
			}
		}

		/// <summary>
		/// Relates the parent table to the child table on the columns both name alike. The relation makes no
		/// constraint, so the DataSet round-trips through XmlSerializer under Mono.
		/// </summary>
		internal static void Relate(DataSet dataSet, string relationName, DataTable parent, DataTable child, params string[] columns)
		{
			dataSet.Relations.Add(relationName,
				Array.ConvertAll(columns, c => parent.Columns[c]),
				Array.ConvertAll(columns, c => child.Columns[c]),
				false);
		}
	}
}
