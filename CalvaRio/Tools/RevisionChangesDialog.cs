namespace CalvaRio.Tools
{
    #region Using Directives
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using CalvaRio.Data;
    using CalvaRio.Properties;
    #endregion

    /// <summary>
    /// Lists the changes of each revision of a plan, form by form, as its
    /// <see cref="ChangeMatrix"/> gives them.
    /// </summary>
    public class RevisionChangesDialog : Form
    {
        private readonly TreeView changeTree = new TreeView { Dock = DockStyle.Fill };

        /// <summary>
        /// Initializes a new instance of the <see cref="RevisionChangesDialog"/> class.
        /// </summary>
        /// <param name="plan">The plan.</param>
        public RevisionChangesDialog(PlanDataSet plan)
        {
            this.Text = "Revision changes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(500, 400);
            // The Fill tree is added before the Bottom button, so the button docks first and the
            // tree takes the space left.
            this.Controls.Add(this.changeTree);
            Button closeButton = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            this.Controls.Add(closeButton);
            this.CancelButton = closeButton;

            ChangeMatrix changeMatrix = new ChangeMatrix(plan, true);
            foreach (RevisionChanges changes in changeMatrix.Changes.Values)
            {
                // "g" gives the culture's short date and short time.
                TreeNode revision = this.changeTree.Nodes.Add(string.Format("Revision {0}   {1:g}", changes.Revision.Revision, changes.Revision["Date"]));
                // Forms 1, 2 and 4 report only a flag, so their node, when added, has no lines
                // under it.
                AddChanges(revision, plan.GetResource("Form1"), changes.HasForm1Changed);
                AddChanges(revision, plan.GetResource("Form2"), changes.HasForm2Changed);
                AddChanges(revision, plan.GetResource("Form3"), false, changes.AddedDiagramPages, changes.ModifiedDiagramPages, changes.DeletedDiagramPages);
                AddChanges(revision, "Form 4", changes.HasForm4Changed);
                // Calls sharing a form name add to one node, because AddChanges finds the node by
                // that name as its key.
                AddChanges(revision, plan.GetResource("Form5"), false, changes.AddedBiologicalCategories, changes.ModifiedBiologicalCategories, changes.DeletedBiologicalCategories);
                AddChanges(revision, plan.GetResource("Form5"), false, changes.AddedBiologicalProcesses, changes.ModifiedBiologicalProcesses, changes.DeletedBiologicalProcesses);
                AddChanges(revision, plan.GetResource("Form6"), false, changes.AddedChemicalCategories, changes.ModifiedChemicalCategories, changes.DeletedChemicalCategories);
                AddChanges(revision, plan.GetResource("Form6"), false, changes.AddedChemicalProcesses, changes.ModifiedChemicalProcesses, changes.DeletedChemicalProcesses);
                AddChanges(revision, plan.GetResource("Form7"), false, changes.AddedPhysicalCategories, changes.ModifiedPhysicalCategories, changes.DeletedPhysicalCategories);
                AddChanges(revision, plan.GetResource("Form7"), false, changes.AddedPhysicalProcesses, changes.ModifiedPhysicalProcesses, changes.DeletedPhysicalProcesses);
                AddChanges(revision, "Form 8", false, changes.AddedCategories, changes.ModifiedCategories, changes.DeletedCategories);
                AddChanges(revision, "Form 8", false, changes.AddedProcesses, changes.ModifiedProcesses, changes.DeletedProcesses);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9BiologicalProductHazards, changes.ModifiedForm9BiologicalProductHazards, changes.DeletedForm9BiologicalProductHazards);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9ChemicalProductHazards, changes.ModifiedForm9ChemicalProductHazards, changes.DeletedForm9ChemicalProductHazards);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9PhysicalProductHazards, changes.ModifiedForm9PhysicalProductHazards, changes.DeletedForm9PhysicalProductHazards);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9BiologicalProcessHazards, changes.ModifiedForm9BiologicalProcessHazards, changes.DeletedForm9BiologicalProcessHazards);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9ChemicalProcessHazards, changes.ModifiedForm9ChemicalProcessHazards, changes.DeletedForm9ChemicalProcessHazards);
                AddChanges(revision, plan.GetResource("Form9"), false, changes.AddedForm9PhysicalProcessHazards, changes.ModifiedForm9PhysicalProcessHazards, changes.DeletedForm9PhysicalProcessHazards);
                AddChanges(revision, plan.GetResource("Form10"), false, changes.AddedForm10Hazards, changes.ModifiedForm10Hazards, changes.DeletedForm10Hazards);
                AddChanges(revision, "Written programs", false, changes.AddedWrittenPrograms, changes.ModifiedWrittenPrograms, changes.DeletedWrittenPrograms);
                AddChanges(revision, "Procedures", false, changes.AddedProcedures, changes.ModifiedProcedures, changes.DeletedProcedures);
                // Plan types and Question 1 measures belong to no form, so their rows come from
                // the revision's change rows.
                AddChanges(revision, "Plan types", false, GetChanges(changes, "PlanType"));
                AddChanges(revision, "Question 1 measures", false, GetChanges(changes, "Question1Measure"));
            }

            // When the matrix holds no changes, the tree shows only this message.
            if (changeMatrix.Changes.Count == 0)
            {
                this.changeTree.Nodes.Add(Resources.NoLatestRevisionChangesMainInstruction);
            }

            this.changeTree.ExpandAll();
        }

        /// <summary>
        /// Adds the form's node, when the form changed, with a line a row added, modified or
        /// deleted.
        /// </summary>
        private static void AddChanges(TreeNode revision, string form, bool changed, params IList[] rows)
        {
            // Nodes[form] looks up by key and gives null when missing. Nodes are added with the
            // form as both key and text.
            TreeNode node = revision.Nodes[form];
            string[] actions = { "Added", "Modified", "Deleted" };
            for (int i = 0; i < rows.Length; i++)
            {
                foreach (DataRow row in rows[i])
                {
                    // The node is made on the first row, so a form with no rows and no flag leaves
                    // no node.
                    node = node ?? revision.Nodes.Add(form, form);
                    // actions[i] labels rows[i], so lists come in the order added, modified,
                    // deleted. A fourth list would throw IndexOutOfRangeException.
                    node.Nodes.Add(string.Format("{0}: {1}", actions[i], GetName(row)));
                }
            }

            if (changed && node == null)
            {
                revision.Nodes.Add(form, form);
            }
        }

        /// <summary>
        /// The rows of the table that the revision added, modified and deleted, as its change rows
        /// name them: no form lists them.
        /// </summary>
        private static IList[] GetChanges(RevisionChanges changes, string table)
        {
            // Deleted rows are gone from the revised plan, so they are found in the reference
            // plan. Find needs a primary key on the table and gives null for a row not there,
            // which the Where drops.
            return new[] { ChangeAction.Add, ChangeAction.Modify, ChangeAction.Delete }.Select(action => (IList)changes.Revision.GetChangeRows()
                .Where(change => change.TableName == table && change.Action == (int)action)
                .Select(change => (action == ChangeAction.Delete ? changes.ReferencePlan : changes.RevisedPlan).Tables[table].Rows.Find(change.RowID))
                .Where(row => row != null).ToList()).ToArray();
        }

        /// <summary>
        /// The name of the row, or its key when it has none.
        /// </summary>
        private static object GetName(DataRow row)
        {
            // The first column present and not null wins: a row with both NamePathogens and Name
            // shows NamePathogens.
            foreach (string column in new[] { "NamePathogens", "Name", "HazardName", "ItemName" })
            {
                if (row.Table.Columns.Contains(column) && !row.IsNull(column))
                {
                    return row[column];
                }
            }

            // A table without a primary key throws here; with a composite key only its first
            // column shows.
            return row[row.Table.PrimaryKey[0]];
        }
    }
}
