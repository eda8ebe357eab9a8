using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace CalvaRio.Data
{
    /// <summary>
    /// Records the edits of a plan as Change rows of its latest revision, in the form ChangeMatrix
    /// replays: RowData is the row as it now stands, with the rows it owns (hazard links,
    /// connection points and properties, shape properties, process products, whom rows), as bare
    /// namespace-less elements; Data is the same as it stood before a modification.
    /// </summary>
    public class PlanChangeTracking
    {
        /// <summary>
        /// Relations whose child rows belong to their parent: they are stored and restated with it.
        /// </summary>
        private static readonly string[] ownedRelations = new string[]
        {
            "FK_ProductHazard_ProductHazardPathogen", "FK_ProductHazard_ProductHazardProcess",
            "FK_ProductHazard_ProductHazardWrittenProgram", "FK_ProductHazard_ProductHazardQuestion1Measure",
            "FK_ProcessHazard_ProcessHazardPathogen", "FK_ProcessHazard_ProcessHazardProcess",
            "FK_ProcessHazard_ProcessHazardWrittenProgram", "FK_ProcessHazard_ProcessHazardQuestion1Measure",
            "FK_ProcessHazard_ProcessHazardProcessControl", "FK_Process_ProcessProduct",
            "FK_Connection_ConnectionPoint", "FK_Connection_ConnectionProperty",
            "FK_Shape_ShapeProperty", "FK_WrittenProgram_Whom"
        };

        private class Edit
        {
            public string Data;
            public DataRelation[] Relations;
            public Dictionary<DataRow, Tuple<int, string>> Children;
        }

        private readonly PlanDataSet plan;
        private readonly Dictionary<DataRow, Edit> edits = new Dictionary<DataRow, Edit>();
        private PlanDataSet scratch;
        private bool startRevision;
        private bool recording;

        internal PlanChangeTracking(PlanDataSet plan)
        {
            this.plan = plan;
        }

        /// <summary>
        /// Accepts the plan as it stands and makes the next recorded change open a new revision.
        /// Later edits of a row already recorded in that revision keep its RowData current.
        /// </summary>
        internal void Register()
        {
            plan.AcceptChanges();
            startRevision = true;
            foreach (DataTable table in plan.Tables)
            {
                if (table != plan.Change && table != plan.Revision)
                {
                    table.RowChanged -= OnRowChanged;
                    table.RowChanged += OnRowChanged;
                }
            }
        }

        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (recording || e.Action != DataRowAction.Change || edits.ContainsKey(e.Row) || plan.Revision.Rows.Count == 0)
                return;
            PlanDataSet.ChangeRow change = GetChange(plan, e.Row, GetLatestRevision());
            if (change != null && change.Action != (int)ChangeAction.Delete)
            {
                Write(() => change.RowData = GetRowData(e.Row, DataRowVersion.Current, GetRelations(e.Row)));
            }
        }

        public PlanDataSet.RevisionRow GetLatestRevision()
        {
            return plan.Revision.OrderByDescending(revision => revision.Revision).FirstOrDefault();
        }

        /// <summary>
        /// The change recorded for the row in the revision, or null.
        /// </summary>
        public PlanDataSet.ChangeRow GetChange(PlanDataSet plan, DataRow row, PlanDataSet.RevisionRow revision)
        {
            DataColumn[] key = row.Table.PrimaryKey;
            if (revision == null || key.Length == 0)
                return null;
            DataRowVersion version = row.HasVersion(DataRowVersion.Current) ? DataRowVersion.Current : DataRowVersion.Original;
            int rowId = Convert.ToInt32(row[key[0], version]);
            return revision.GetChangeRows().FirstOrDefault(change => change.TableName == row.Table.TableName && change.RowID == rowId
                && (key.Length == 1 || XElement.Parse(change.RowData).Element(key[1].ColumnName).Value == row[key[1], version].ToString()));
        }

        public void SetAdded(DataRow row)
        {
            Record(row, ChangeAction.Add, null, GetRowData(row, DataRowVersion.Current, GetRelations(row)));
        }

        /// <summary>
        /// Called after the row was changed; its values before are the ones it had when tracking
        /// started, when it has them.
        /// </summary>
        public void SetModified(DataRow row)
        {
            DataRelation[] relations = GetRelations(row);
            DataRowVersion before = row.HasVersion(DataRowVersion.Original) ? DataRowVersion.Original : DataRowVersion.Current;
            Record(row, ChangeAction.Modify, GetRowData(row, before, relations), GetRowData(row, DataRowVersion.Current, relations));
        }

        /// <summary>
        /// Called before DataRow.Delete. The row goes with all rows its delete cascades to, so
        /// that the baseline can bring them back.
        /// </summary>
        public void SetDeleted(DataRow row)
        {
            DataRelation[] relations = GetRelations(row);
            string data = GetRowData(row, DataRowVersion.Current, relations);
            Record(row, ChangeAction.Delete, GetRowData(GetCascade(row), DataRowVersion.Current), data);
        }

        /// <summary>
        /// Keeps the row and the children of the given relations as they are, to be compared by
        /// EndEdit. Unknown relation names are passed over.
        /// </summary>
        public void BeginEdit(DataRow row, params string[] relationNames)
        {
            if (row == null || edits.ContainsKey(row))
                return;
            DataRelation[] relations = GetRelations(row).Union(relationNames.Select(name => plan.Relations[name])
                .Where(relation => relation != null && relation.ParentTable == row.Table)).ToArray();
            edits.Add(row, new Edit
            {
                Data = GetRowData(row, DataRowVersion.Current, relations),
                Relations = relations,
                Children = relations.SelectMany(relation => row.GetChildRows(relation))
                    .ToDictionary(child => child, child => Tuple.Create(Convert.ToInt32(child[child.Table.PrimaryKey[0]]),
                        GetRowData(new DataRow[] { child }, DataRowVersion.Current)))
            });
        }

        /// <summary>
        /// Records the row as modified when it or its children changed since BeginEdit, and each
        /// child removed meanwhile as deleted. Returns whether anything changed.
        /// </summary>
        public bool EndEdit(DataRow row)
        {
            Edit edit;
            if (row == null || !edits.TryGetValue(row, out edit))
                return false;
            edits.Remove(row);
            string rowData = GetRowData(row, DataRowVersion.Current, edit.Relations);
            if (rowData == edit.Data)
                return false;
            Record(row, ChangeAction.Modify, edit.Data, rowData);
            foreach (KeyValuePair<DataRow, Tuple<int, string>> child in edit.Children)
            {
                // Connection properties are restated with their connection (ChangeMatrix drops
                // the old ones), and their two-part key cannot be found by RowID alone.
                if ((child.Key.RowState == DataRowState.Deleted || child.Key.RowState == DataRowState.Detached)
                    && child.Key.Table != plan.ConnectionProperty)
                {
                    Record(child.Key.Table.TableName, child.Value.Item1, ChangeAction.Delete, null, child.Value.Item2);
                }
            }
            return true;
        }

        /// <summary>
        /// The plan as it was before its first revision: each change undone, latest first.
        /// </summary>
        public PlanDataSet GetBaseline()
        {
            PlanDataSet baseline = (PlanDataSet)plan.Copy();
            baseline.AcceptChanges();
            baseline.EnforceConstraints = false;
            foreach (PlanDataSet.ChangeRow change in from c in plan.Change
                                                     where c.RowState != DataRowState.Deleted
                                                     orderby Convert.ToInt32(c["Revision"]) descending, Convert.ToInt32(c["ChangeID"]) descending
                                                     select c)
            {
                PlanDataSet after = ReadRowData(change.RowData);
                PlanDataSet before = change.IsNull("Data") ? null : ReadRowData(change["Data"].ToString());
                if (change.Action != (int)ChangeAction.Delete)
                {
                    DeleteRows(baseline, after, before);
                }
                if (change.Action != (int)ChangeAction.Add)
                {
                    baseline.Merge(before ?? after);
                }
            }
            baseline.Change.Clear();
            baseline.Revision.Clear();
            baseline.RecalculateStoredColumns();
            baseline.AcceptChanges();
            baseline.EnforceConstraints = true;
            return baseline;
        }

        private static PlanDataSet ReadRowData(string rowData)
        {
            PlanDataSet result = new PlanDataSet();
            result.EnforceConstraints = false;
            result.ReadXml(XmlReader.Create(new StringReader("<PlanDataSet xmlns=\"http://tempuri.org/PlanDataSet.xsd\">" + rowData + "</PlanDataSet>")),
                XmlReadMode.Fragment);
            return result;
        }

        /// <summary>
        /// Deletes from the target each row of source that keep does not hold.
        /// </summary>
        private static void DeleteRows(PlanDataSet target, PlanDataSet source, PlanDataSet keep)
        {
            foreach (DataTable table in source.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    object[] key = table.PrimaryKey.Select(column => row[column]).ToArray();
                    DataRow found = target.Tables[table.TableName].Rows.Find(key);
                    if (found != null && (keep == null || keep.Tables[table.TableName].Rows.Find(key) == null))
                    {
                        found.Delete();
                    }
                }
            }
        }

        private void Record(DataRow row, ChangeAction action, string data, string rowData)
        {
            DataColumn[] key = row.Table.PrimaryKey;
            if (key.Length > 0)
            {
                Record(row.Table.TableName, Convert.ToInt32(row[key[0]]), action, data, rowData, row);
            }
        }

        private void Record(string tableName, int rowId, ChangeAction action, string data, string rowData, DataRow row = null)
        {
            PlanDataSet.RevisionRow revision = GetRevision();
            PlanDataSet.ChangeRow change = row != null ? GetChange(plan, row, revision)
                : revision.GetChangeRows().FirstOrDefault(c => c.TableName == tableName && c.RowID == rowId);
            Write(() =>
            {
                if (change == null)
                {
                    plan.Change.Rows.Add(null, revision.Revision, tableName, rowId, (int)action, null, data, rowData);
                }
                else if (action == ChangeAction.Delete && change.Action == (int)ChangeAction.Add)
                {
                    // Added and deleted within the revision: nothing to replay.
                    change.Delete();
                }
                else
                {
                    // A later edit keeps the first action and the values before it.
                    if (action == ChangeAction.Delete)
                        change.Action = (int)action;
                    change.RowData = rowData;
                }
            });
        }

        private PlanDataSet.RevisionRow GetRevision()
        {
            PlanDataSet.RevisionRow latest = GetLatestRevision();
            if (latest == null || startRevision)
            {
                startRevision = false;
                Write(() => latest = (PlanDataSet.RevisionRow)plan.Revision.Rows.Add(latest == null ? 1 : latest.Revision + 1, DateTime.Now));
            }
            return latest;
        }

        private void Write(Action write)
        {
            recording = true;
            try
            {
                write();
            }
            finally
            {
                recording = false;
            }
        }

        private DataRelation[] GetRelations(DataRow row)
        {
            return row.Table.ChildRelations.Cast<DataRelation>().Where(relation => ownedRelations.Contains(relation.RelationName)).ToArray();
        }

        private static IEnumerable<DataRow> GetCascade(DataRow row)
        {
            return new DataRow[] { row }.Concat(row.Table.ChildRelations.Cast<DataRelation>()
                .Where(relation => relation.ChildKeyConstraint != null && relation.ChildKeyConstraint.DeleteRule == Rule.Cascade
                    && relation.ChildTable != relation.ParentTable)
                .SelectMany(relation => row.GetChildRows(relation)).SelectMany(GetCascade));
        }

        private string GetRowData(DataRow row, DataRowVersion version, DataRelation[] relations)
        {
            return GetRowData(new DataRow[] { row }.Concat(relations.SelectMany(relation => row.GetChildRows(relation, version)
                .Where(child => child.HasVersion(version)))), version);
        }

        /// <summary>
        /// The rows as the plan writes them, one bare element each, without namespace.
        /// </summary>
        private string GetRowData(IEnumerable<DataRow> rows, DataRowVersion version)
        {
            if (scratch == null)
            {
                scratch = new PlanDataSet();
                scratch.EnforceConstraints = false;
            }
            scratch.Clear();
            foreach (DataRow row in rows.Distinct())
            {
                DataTable table = scratch.Tables[row.Table.TableName];
                table.ImportRow(row);
                DataRow copy = table.Rows[table.Rows.Count - 1];
                if (version == DataRowVersion.Original || copy.RowState == DataRowState.Deleted)
                {
                    copy.RejectChanges();
                }
            }
            StringWriter writer = new StringWriter();
            scratch.WriteXml(writer);
            XDocument document = XDocument.Parse(writer.ToString());
            foreach (XElement element in document.Root.Descendants())
            {
                element.Name = element.Name.LocalName;
            }
            return string.Concat(document.Root.Elements().Select(element => element.ToString(SaveOptions.DisableFormatting)));
        }
    }
}
