/*
 * Builds, for every revision of a plan, a record of what changed on each form compared with the
 * state just before that revision. The constructor stores the source plan, asks it for a baseline
 * and calls CreateMatrix, which replays the revisions in ascending number. For each revision,
 * ApplyRevision builds a new dataset from the previous state plus that revision's stored change
 * rows, and that dataset becomes the starting point of the next revision. The CheckForm methods
 * then compare the previous state (ReferencePlan) with the new one (RevisedPlan) and fill the
 * added, modified and deleted lists of a RevisionChanges object. That object is stored in Changes
 * under the revision row. A revision must be applied before its checks run, since the checks read
 * RevisedPlan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using CalvaRio.Common;
using System.IO;
using System.Xml.Linq;

namespace CalvaRio.Data
{
    /// <summary>
    /// Replays the plan's revisions one at a time on top of the baseline. For each revision it
    /// records, form by form, what was added, modified or deleted compared with the state after the
    /// previous revision.
    /// </summary>
    public class ChangeMatrix
    {
        /// <summary>
        /// הופעת המטריצה ללא השינויים מאופס
        /// </summary>
        public PlanDataSet BaselinePlan { get; private set; }

        /// <summary>
        /// השינויים שנעשו בוכן המטריצה
        /// </summary>
        public PlanDataSet Plan { get; private set; }

        /// <summary>
        /// Read by the revision query in CreateMatrix, so the constructor sets it before calling
        /// CreateMatrix. When true, the latest revision number also gets its own entry in Changes.
        /// </summary>
        public bool IncludeCurrentRevision { get; private set; }

        /// <summary>
        /// Holds one entry per replayed revision. Entries are added in ascending revision order,
        /// but a Dictionary does not promise to enumerate in insertion order, so a caller that
        /// needs the revisions in sequence should sort the keys by Revision.
        /// </summary>
        public Dictionary<PlanDataSet.RevisionRow, RevisionChanges> Changes { get; private set; }

        /// <summary>
        /// The whole matrix is built in the constructor, so all revisions are replayed as soon as
        /// the object is created.
        /// </summary>
        internal ChangeMatrix(PlanDataSet plan, bool includeCurrentRevision)
        {
            // get baseline data
            Plan = plan;
            // The replay starts from this baseline, not from Plan. Plan supplies only the revision
            // and change rows.
            BaselinePlan = plan.ChangeTracking.GetBaseline();
            // Created before CreateMatrix runs, because CreateMatrix adds to it and would
            // otherwise meet a null dictionary.
            Changes = new Dictionary<PlanDataSet.RevisionRow, RevisionChanges>();
            // Must be set before CreateMatrix, whose revision query reads this property; changing
            // it later has no effect on the matrix already built.
            IncludeCurrentRevision = includeCurrentRevision;

            // All the work happens here, so a failure while replaying any revision, such as a
            // constraint error raised in ApplyRevision, propagates out of the constructor and no
            // ChangeMatrix is created.
            CreateMatrix();
        }

        /// <summary>
        /// Threads one working plan through the revisions: each iteration takes the dataset
        /// produced by the previous one, builds a new dataset from it and runs the form checks on
        /// the pair. For revisions 1, 2 and 3 this gives baseline against P1, then P1 against P2,
        /// then P2 against P3.
        /// </summary>
        private void CreateMatrix()
        {
            // loop on each revision in the current plan, from the first to the latest,
            // and apply each change to the working plan, while collecting all changes 
            // made in the working plan.

            PlanDataSet workingPlan = this.BaselinePlan;
            // When IncludeCurrentRevision is false, the highest revision number is left out. If
            // several rows share that number, all of them are left out. With no revisions the loop
            // does not run and Changes stays empty.
            foreach (PlanDataSet.RevisionRow revision in from r in Plan.Revision
                                                         where IncludeCurrentRevision
                                                         || r.Revision < Plan.Revision.Max(p => p.Revision)
                                                         orderby r.Revision
                                                         select r)
            {
                // A fresh RevisionChanges is made for each revision, so the Contains checks in the
                // form methods only prevent duplicates within one revision; the same row can
                // appear again in the lists of a later revision.
                RevisionChanges changes = new RevisionChanges(revision);
                // Each revision is compared with the plan as it stood after the previous one. The
                // first revision is compared with the baseline.
                changes.ReferencePlan = workingPlan;

                // apply revision to working plan
                workingPlan = ApplyRevision(workingPlan, revision);
                // The returned dataset also becomes workingPlan for the next iteration, so this
                // revision's RevisedPlan is the same object as the next revision's ReferencePlan.
                // ApplyRevision works on a copy, so the ReferencePlan set just above is left as it
                // was.
                changes.RevisedPlan = workingPlan;

                // check changes after change occured
                CheckForm1Changes(changes);
                // The checks run only after RevisedPlan is set, and each one fills its own fields
                // of changes. Form 1 reads the change rows of Plan, while the other checks compare
                // ReferencePlan with RevisedPlan.
                CheckForm2Changes(changes);
                CheckForm3Changes(changes);
                CheckForm4Changes(changes);
                CheckForm5Changes(changes);
                CheckForm6Changes(changes);
                CheckForm7Changes(changes);
                CheckForm8Changes(changes);
                // Form 9 reports product hazards through their grouped rows, which ApplyRevision
                // rebuilds by calling CreateGroupedProductHazards before it returns.
                CheckForm9Changes(changes);
                CheckForm10Changes(changes);
                CheckWrittenProgramChanges(changes);
                CheckProceduresChanges(changes);

                // Keyed by the source revision row, not the copy added to the rebuilt plan.
                Changes.Add(revision, changes);
            }
        }

        /// <summary>
        /// Produces a new dataset for one revision without altering the plan passed in. The added
        /// and modified rows are first loaded into an empty dataset, a copy of the input plan
        /// receives them through Merge, the deleted rows are then removed, the revision's own rows
        /// are added, computed columns are recalculated and constraints are checked once at the
        /// end. Because the input plan is only copied, the previous state stays available as
        /// ReferencePlan for the comparison.
        /// </summary>
        private PlanDataSet ApplyRevision(PlanDataSet plan, PlanDataSet.RevisionRow revision)
        {
            // make a working copy
            PlanDataSet result = new PlanDataSet();
            //all tables in the new plan are empty
            result.EnforceConstraints = false;
            // Constraints are off on this scratch dataset, so a loaded child row whose parent
            // exists only in the previous plan raises no foreign key error. Rows are read one
            // change at a time, sorted by the Action value, so all rows of one action are loaded
            // before those of the other.
            foreach (PlanDataSet.ChangeRow change in from c in revision.GetChangeRows()
                                                     where c.RevisionRow == revision
                                                     && (c.Action == (int)ChangeAction.Add
                                                     || c.Action == (int)ChangeAction.Modify)
                                                     orderby c.Action
                                                     select c)
            {
                // Each stored RowData is a bare row fragment. Wrapping it in a PlanDataSet root
                // with the dataset's namespace lets ReadXml in Fragment mode map the elements onto
                // the typed tables.
                string addedChanges = "<PlanDataSet xmlns=\"http://tempuri.org/PlanDataSet.xsd\">" + change.RowData + "</PlanDataSet>";
                // Each change gets its own reader over the wrapped string. A RowData that is not
                // well-formed XML makes the read throw, which aborts the whole replay.
                XmlReader added = XmlReader.Create(new StringReader(addedChanges));
                // In Fragment mode, elements that match the dataset's schema are appended to the
                // matching tables of result, and elements that do not match are discarded.
                result.ReadXml(added, XmlReadMode.Fragment);
            }

            // create a copy of that plan, into the resulting table, than treat deletion and update:
            PlanDataSet deletedplan = (PlanDataSet)plan.Copy();
            // AcceptChanges leaves the copy with only Unchanged rows. Merge then updates those
            // rows by primary key instead of stacking the new rows on pending edits.
            deletedplan.AcceptChanges();
            // Constraints stay off while rows are merged and deleted, so an intermediate state
            // with an orphaned or duplicate row does not throw; they are checked once, after all
            // the steps.
            deletedplan.EnforceConstraints = false;

            // A connection restated in this revision brings its full set of points and properties.
            // The old ones are deleted first; otherwise Merge would keep old points whose keys the
            // new set lacks, mixing both shapes of the line.
            foreach (PlanDataSet.ConnectionRow connection in result.Connection)
            {
                // Looked up in the copy, not in result. A connection that is new in this revision
                // has no match, so nothing is deleted for it.
                PlanDataSet.ConnectionRow connectionInPlan = deletedplan.Connection.FindByConnectionID(connection.ConnectionID);
                if (connectionInPlan != null)
                {
                    // The rows are taken into an array before any Delete, so marking them does not
                    // disturb the loop. Delete on these Unchanged rows only marks them as Deleted;
                    // they leave the table at the final AcceptChanges.
                    PlanDataSet.ConnectionPointRow[] connectionPointsRows = connectionInPlan.GetConnectionPointRows();
                    foreach (PlanDataSet.ConnectionPointRow connectionPointRow in connectionPointsRows)
                    {
                        connectionPointRow.Delete();
                    }
                    PlanDataSet.ConnectionPropertyRow[] connectionPropertyRows = connectionInPlan.GetConnectionPropertyRows();
                    foreach (PlanDataSet.ConnectionPropertyRow connectionPropertyRow in connectionPropertyRows)
                    {
                        connectionPropertyRow.Delete();
                    }
                }
            }

            // Merge matches rows on primary key. Matching rows take the values from result, and
            // rows new to the plan are added.
            deletedplan.Merge(result);

            // apply deleted rows
            foreach (PlanDataSet.ChangeRow change in from c in revision.GetChangeRows()
                                                     where c.RevisionRow == revision
                                                     && c.Action == (int)ChangeAction.Delete
                                                     orderby c.Action
                                                     select c)
            {
                // TableName comes from stored change data. A name that is not a table in
                // PlanDataSet gives null here.
                DataTable table = deletedplan.Tables[change.TableName];
                // Stays null when no matching row is found, and the check below then treats the
                // change as nothing to delete.
                DataRow rowToDelete = null;

                // ShapeProperty has a two-part key, the row id plus the property Name. The Name is
                // read back from the stored RowData, and if that element is missing nothing is
                // deleted.
                if (table.TableName == "ShapeProperty")
                {
                    // RowData is parsed on its own here, without the namespaced root used when
                    // loading rows, and Element looks for a child called Name with no namespace. A
                    // RowData that is not one well-formed element makes Parse throw an
                    // XmlException.
                    XElement rowData = XElement.Parse(change.RowData);
                    XElement name = rowData.Element("Name");
                    if (name != null)
                    {
                        // The key values must follow the order of the table's primary key columns,
                        // row id first and Name second, or Find looks up the wrong combination.
                        rowToDelete = table.Rows.Find(new object[] { change.RowID, name.Value });
                    }
                }
                else
                {
                    // Find with one value suits tables whose primary key has a single column. Find
                    // throws when the table has no primary key or when the number of values does
                    // not match the key's column count.
                    rowToDelete = table.Rows.Find(change.RowID);
                }
                // A row that is already gone, for example one removed together with its parent, is
                // skipped silently.
                if (rowToDelete != null)
                {
                    // Delete on a row that was Unchanged only marks it. The row is removed from
                    // the table by the AcceptChanges at the end of this method.
                    rowToDelete.Delete();
                }
            }

            // add revision change rows
            PlanDataSet.RevisionRow newRevisionRow = (PlanDataSet.RevisionRow)deletedplan.Revision.Rows.Add(
                revision["Revision"], revision["Date"]);
            // Every change row of the revision is copied, whatever its action, and each copy
            // points at the new revision row. Since each revised plan is copied again for the next
            // revision, it carries the Revision and Change rows of every revision replayed so far.
            // Values are passed by column position, so this list must follow the Change table's
            // column order.
            foreach (PlanDataSet.ChangeRow change in revision.GetChangeRows())
            {
                // The first value is null. The second value links the copy to the new revision row
                // through its Revision number, not to the source row in Plan.
                deletedplan.Change.Rows.Add(null, newRevisionRow.Revision, change["TableName"], change["RowID"],
                    change["Action"], change["Reason"], change["Data"], change["RowData"]);
            }

            // recalculate the computed columns
            foreach (DataRow row in deletedplan.Process.Select())
            {
                // Select() with no arguments returns only current rows, so rows marked Deleted
                // above are skipped and their fields are never read. DisplayName is recomputed
                // from the merged rows instead of keeping the value as loaded.
                PlanDataSet.ProcessRow process = (PlanDataSet.ProcessRow)row;
                process["DisplayName"] = process.GetDisplayName();
            }
            // Process display names are recomputed before the hazards, in case the hazard values
            // draw on them.
            foreach (DataRow row in deletedplan.ProcessHazard.Select())
            {
                // Both stored columns are rebuilt on each surviving hazard, so they match the rows
                // as they stand after this revision rather than as they were loaded from RowData
                // or copied.
                PlanDataSet.ProcessHazardRow hazard = (PlanDataSet.ProcessHazardRow)row;
                hazard["Pathogens"] = PlanDataSet.GetPathogens(hazard);
                hazard["NamePathogens"] = PlanDataSet.GetNameWithPathogens(hazard);
            }
            foreach (DataRow row in deletedplan.ProductHazard.Select())
            {
                PlanDataSet.ProductHazardRow hazard = (PlanDataSet.ProductHazardRow)row;
                // ControlledAt is stored only for product hazards. For process hazards, the
                // comparisons in this class call GetControlledAt directly instead of reading a
                // column.
                hazard["Pathogens"] = PlanDataSet.GetPathogens(hazard);
                hazard["NamePathogens"] = PlanDataSet.GetNameWithPathogens(hazard);
                hazard["ControlledAt"] = hazard.GetControlledAt();
            }

            // Constraints are turned back on only after adds, deletes and recalculation. Any row
            // left without its parent or with a duplicate key makes this throw a
            // ConstraintException.
            deletedplan.EnforceConstraints = true;
            // Grouped product hazards are rebuilt from the final rows, because forms 5 to 9
            // compare the grouped rows rather than ProductHazard directly.
            deletedplan.CreateGroupedProductHazards();
            // The plan is handed on with no pending changes, so the next revision's copy starts
            // from Unchanged rows.
            deletedplan.AcceptChanges();

            // The returned dataset has constraints on and no pending changes, and the rows that
            // were marked Deleted are gone after AcceptChanges.
            return deletedplan;
        }

        /// <summary>
        /// The method is looked up by name through reflection. It runs only when the row's type
        /// defines a public ApplyPlanChanges.
        /// </summary>
        private void ApplyPlanChanges(DataRow row)
        {
            Type rowType = row.GetType();
            // Type.GetMethod with only a name finds public methods, and throws
            // AmbiguousMatchException when more than one overload has that name.
            if (rowType.GetMethod("ApplyPlanChanges") != null)
            {
                Utils.RunInstanceMethod(rowType, "ApplyPlanChanges", row, null);
            }
        }

        /// <summary>
        /// Reads the change rows of Plan rather than those of the replayed copies. The flag is
        /// assigned on every call, so it is false for a revision with no such row.
        /// </summary>
        private void CheckForm1Changes(RevisionChanges changes)
        {
            // Form 1 is marked changed only when this revision holds a change row whose TableName
            // is "Form1". Its content is not compared.
            changes.HasForm1Changed = ((PlanDataSet.ChangeRow[])Plan.Change.Select())
                .Any(c => c.TableName == "Form1" && c.RevisionRow == changes.Revision);
        }

        /// <summary>
        /// This method only ever sets the flag to true and never resets it. Each product is reduced
        /// to its category name and index, its own index, its full name and its hazard string, and
        /// the two sides are compared as ordered sequences.
        /// </summary>
        private void CheckForm2Changes(RevisionChanges changes)
        {
            // Products are sorted by category index and then product index. Reordering products
            // therefore counts as a change, as does editing a name or a hazard.
            var revisedProducts = from product in changes.RevisedPlan.Product.Select().OfType<PlanDataSet.ProductRow>()
                                  orderby product.CategoryIndex, product.Index
                                  select new { product.CategoryName, product.CategoryIndex, product.Index, product.FullName, HazardString = product.GetHazardString() };

            // Must keep the same property names, types and order as the revised projection. Only
            // then do both queries share one anonymous type, which SequenceEqual needs in order to
            // compile and to compare by value.
            var referenceProducts = from product in changes.ReferencePlan.Product.Select().OfType<PlanDataSet.ProductRow>()
                                    orderby product.CategoryIndex, product.Index
                                    select new { product.CategoryName, product.CategoryIndex, product.Index, product.FullName, HazardString = product.GetHazardString() };

            // SequenceEqual on anonymous objects compares every property by value, in order. Both
            // the sequences and their lengths must match.
            if (!referenceProducts.SequenceEqual(revisedProducts))
            {
                // Any difference, including an extra or a missing product, marks the whole form as
                // changed without recording which product changed.
                changes.HasForm2Changed = true;
            }
        }

        /// <summary>
        /// Sorts the pages of the revised plan by Index and matches them with the reference plan by
        /// DiagramPageID. A page counts as modified when one of its own fields differs, or
        /// otherwise when its shapes or connections differ. Shape and connection content is
        /// therefore compared only for pages whose own fields are equal.
        /// </summary>
        private void CheckForm3Changes(RevisionChanges changes)
        {
            foreach (PlanDataSet.DiagramPageRow revisedPageRow in from p in changes.RevisedPlan.DiagramPage
                                                                  orderby p.Index
                                                                  select p)
            {
                // Pages are matched by DiagramPageID. A page that only moved to a new Index is
                // still listed as modified.
                PlanDataSet.DiagramPageRow referencePageRow = changes.ReferencePlan.DiagramPage.FindByDiagramPageID(
                    revisedPageRow.DiagramPageID);
                // A new page goes only to the added list. Its shapes and connections are not
                // compared, because there is nothing to compare them with.
                if (referencePageRow == null)
                {
                    changes.AddedDiagramPages.Add(revisedPageRow);
                }
                else if (revisedPageRow.Index != referencePageRow.Index
                    || revisedPageRow.Name != referencePageRow.Name
                    || revisedPageRow.Width != referencePageRow.Width
                    || revisedPageRow.Height != referencePageRow.Height
                    || revisedPageRow.MarginBottom != referencePageRow.MarginBottom
                    || revisedPageRow.MarginLeft != referencePageRow.MarginLeft
                    || revisedPageRow.MarginRight != referencePageRow.MarginRight
                    || revisedPageRow.MarginTop != referencePageRow.MarginTop)
                {
                    // Once a page field differs, the shape and connection comparison is skipped,
                    // because the page is already listed as modified.
                    changes.ModifiedDiagramPages.Add(revisedPageRow);
                }
                else
                {
                    // check shape changes
                    var revisedShapes = from s in revisedPageRow.GetShapeRows()
                                        orderby Utils.GetInt32(s["Type"]), s["Name"].ToString()
                                        select new
                                        {
                                            // Shapes are sorted by Type and then Name so that both
                                            // sides line up. Name and ProcessDisplayName are read
                                            // through the indexer and ToString, so a DBNull value
                                            // becomes an empty string, while X, Y, Width and
                                            // Height use the typed accessors.
                                            Type = Utils.GetInt32(s["Type"]),
                                            Name = s["Name"].ToString(),
                                            X = s.X,
                                            Y = s.Y,
                                            Width = s.Width,
                                            Height = s.Height,
                                            ProcessDisplayName = s["ProcessDisplayName"].ToString(),
                                            Properties = GetPropertiesString(s.GetShapePropertyRows())
                                        };

                    // Must match the revised projection field for field, or SequenceEqual no
                    // longer compiles. A shape that matches in every listed field counts as
                    // unchanged, even if its other columns differ.
                    var referenceShapes = from s in referencePageRow.GetShapeRows()
                                          orderby Utils.GetInt32(s["Type"]), s["Name"].ToString()
                                          select new
                                          {
                                              Type = Utils.GetInt32(s["Type"]),
                                              Name = s["Name"].ToString(),
                                              X = s.X,
                                              Y = s.Y,
                                              Width = s.Width,
                                              Height = s.Height,
                                              ProcessDisplayName = s["ProcessDisplayName"].ToString(),
                                              Properties = GetPropertiesString(s.GetShapePropertyRows())
                                          };

                    // check connection changes
                    var revisedConnections = from c in revisedPageRow.GetConnectionRows()
                                             orderby c.ArrowDirection
                                             select new
                                             {
                                                 // Connections are sorted only by ArrowDirection.
                                                 // OrderBy is stable, so connections with the same
                                                 // direction keep the order in which
                                                 // GetConnectionRows returns them, and that order
                                                 // takes part in the comparison.
                                                 ArrowDirection = c.ArrowDirection,
                                                 Properties = GetPropertiesString(c.GetConnectionPropertyRows()),
                                                 Points = GetPointsString(c)
                                             };

                    // Mirrors the revised projection. A connection is described only by its
                    // direction, its property string and its point string, not by its id.
                    var referenceConnections = from c in referencePageRow.GetConnectionRows()
                                               orderby c.ArrowDirection
                                               select new
                                               {
                                                   ArrowDirection = c.ArrowDirection,
                                                   Properties = GetPropertiesString(c.GetConnectionPropertyRows()),
                                                   Points = GetPointsString(c)
                                               };

                    // in case of a difference, add it to the modified diagrams
                    if (!referenceShapes.SequenceEqual(revisedShapes)
                        || !referenceConnections.SequenceEqual(revisedConnections))
                    {
                        // The page may already be listed by an earlier branch, so it is added only
                        // once.
                        if (!changes.ModifiedDiagramPages.Contains(revisedPageRow))
                        {
                            changes.ModifiedDiagramPages.Add(revisedPageRow);
                        }
                    }
                }
            }

            // Only pages missing from the revised plan are handled here. Additions and edits were
            // found in the loop above.
            foreach (PlanDataSet.DiagramPageRow referencePageRow in from p in changes.ReferencePlan.DiagramPage
                                                                    orderby p.Index
                                                                    select p)
            {
                // Looks each reference page up in the revised plan by id. The first loop never
                // sees a page that exists only in the reference plan.
                PlanDataSet.DiagramPageRow revisedPageRow = changes.RevisedPlan.DiagramPage.FindByDiagramPageID(
                    referencePageRow.DiagramPageID);
                if (revisedPageRow == null)
                {
                    if (!changes.DeletedDiagramPages.Contains(referencePageRow))
                    {
                        // The reference row is listed, since the page has no row in the revised
                        // plan.
                        changes.DeletedDiagramPages.Add(referencePageRow);
                    }
                }

            }
        }

        /// <summary>
        /// Points are taken in the order GetConnectionPointRows returns them, with no sort. The
        /// same points in a different order give a different string, so the connection counts as
        /// changed.
        /// </summary>
        private string GetPointsString(PlanDataSet.ConnectionRow connection)
        {
            // Points are joined with no separator between pairs. Points (1,2) and (3,4) give
            // "1;23;4", the same string as points (1,2) and (34,...) would start with.
            string stringPoints = "";
            foreach (PlanDataSet.ConnectionPointRow pointRow in connection.GetConnectionPointRows())
            {
                // string.Format without a provider uses the current culture for X and Y. A DBNull
                // coordinate formats as an empty string.
                stringPoints += string.Format("{0};{1}", pointRow["X"], pointRow["Y"]);
            }
            return stringPoints;
        }

        /// <summary>
        /// Properties are joined in the order of the array passed in, with no sort, and a DBNull
        /// name or value adds nothing. The method serves both shape properties and connection
        /// properties.
        /// </summary>
        private string GetPropertiesString(DataRow[] properties)
        {
            // Name and Value are joined with no separator. Name "Color" with value "Red" gives
            // "ColorRed".
            string stringProperties = "";
            foreach (DataRow property in properties)
            {
                stringProperties += property["Name"].ToString() + property["Value"].ToString();
            }
            return stringProperties;
        }

        private void CheckForm4Changes(RevisionChanges changes)
        {
        }

        /// <summary>
        /// Forms 5, 6 and 7 use the same two helpers. Only the result lists and the hazard types
        /// passed in differ.
        /// </summary>
        private void CheckForm5Changes(RevisionChanges changes)
        {
            // Form 5 covers biological hazards only, both for product categories and for
            // processes.
            GetProductChanges(changes,
                changes.AddedBiologicalCategories,
                changes.ModifiedBiologicalCategories,
                changes.DeletedBiologicalCategories,
                HazardType.Biological);

            // Processes go to their own lists, separate from categories, with the same hazard type
            // filter.
            GetProcessChanges(changes,
                changes.AddedBiologicalProcesses,
                changes.ModifiedBiologicalProcesses,
                changes.DeletedBiologicalProcesses,
                HazardType.Biological);
        }

        /// <summary>
        /// Follows the Form 5 pattern, restricted to chemical hazards.
        /// </summary>
        private void CheckForm6Changes(RevisionChanges changes)
        {
            GetProductChanges(changes,
                changes.AddedChemicalCategories,
                changes.ModifiedChemicalCategories,
                changes.DeletedChemicalCategories,
                HazardType.Chemical);

            // Chemical process hazards are checked the same way as the categories above, filling
            // the chemical process lists.
            GetProcessChanges(changes,
                changes.AddedChemicalProcesses,
                changes.ModifiedChemicalProcesses,
                changes.DeletedChemicalProcesses,
                HazardType.Chemical);
        }

        private void CheckForm7Changes(RevisionChanges changes)
        {
            // Form 7 treats the three physical hazard types as one group. A hazard that only moves
            // between them changes HazardType in the comparison.
            GetProductChanges(changes,
                changes.AddedPhysicalCategories,
                changes.ModifiedPhysicalCategories,
                changes.DeletedPhysicalCategories,
                HazardType.PhysicalMetalAndNonMetal, HazardType.PhysicalMetal, HazardType.PhysicalNonMetal);

            // The three physical types are passed together again, so a process hazard moving
            // between them is compared as a modification, not reported as added or deleted.
            GetProcessChanges(changes,
                changes.AddedPhysicalProcesses,
                changes.ModifiedPhysicalProcesses,
                changes.DeletedPhysicalProcesses,
                HazardType.PhysicalMetalAndNonMetal, HazardType.PhysicalMetal, HazardType.PhysicalNonMetal);
        }

        /// <summary>
        /// A category belongs to a form only while it has a hazard of one of the given types. A
        /// category that loses all such hazards is listed as deleted, and one that gains its first
        /// is listed as added, even when the row itself survives.
        /// </summary>
        private static void GetProductChanges(RevisionChanges changes,
            List<PlanDataSet.CategoryRow> addedCategories,
            List<PlanDataSet.CategoryRow> modifiedCategories,
            List<PlanDataSet.CategoryRow> deletedCategories,
            params HazardType[] hazardTypes)
        {
            // Reference categories are checked for deletions and edits here. Added categories are
            // found by the second loop below.
            foreach (PlanDataSet.CategoryRow referenceCat in (PlanDataSet.CategoryRow[])
                changes.ReferencePlan.Category.Select())
            {
                // A reference category with no hazard of the given types is skipped here. If it
                // gains such a hazard in this revision, the second loop lists it as added.
                if (PlanDataSet.HasHazard(referenceCat, hazardTypes))
                {
                    // Categories are matched by CategoryID in the revised plan.
                    PlanDataSet.CategoryRow revisedCat = changes.RevisedPlan.Category.FindByCategoryID(
                        referenceCat.CategoryID);
                    // The category is either gone or has no hazard of these types left. Both cases
                    // list the reference row, which belongs to the previous plan.
                    if (revisedCat == null || !PlanDataSet.HasHazard(revisedCat, hazardTypes))
                    {
                        if (!deletedCategories.Contains(referenceCat))
                        {
                            deletedCategories.Add(referenceCat);
                        }
                    }
                    else
                    {
                        // Grouped hazards are sorted by product count, highest first, then by name
                        // fields, so both sides line up before SequenceEqual.
                        var referenceHazards = from hazard in referenceCat.GetGroupedProductHazardRows()
                                               where hazardTypes.Contains((HazardType)hazard.HazardType)
                                               orderby Utils.GetInt32(hazard["ProductsCount"]) descending,
                                               hazard["CategoryDisplayName"].ToString(),
                                               hazard["HazardType"].ToString(),
                                               hazard["HazardName"].ToString()
                                               select new
                                               {
                                                   // Only grouped hazards of the given types take part.
                                                   // HazardType is compared as the text of the column
                                                   // value, and HazardControlledAt is part of the
                                                   // comparison.
                                                   ProductsCount = Utils.GetInt32(hazard["ProductsCount"]),
                                                   CategoryDisplayName = hazard["CategoryDisplayName"].ToString(),
                                                   HazardType = hazard["HazardType"].ToString(),
                                                   HazardName = hazard["HazardName"].ToString(),
                                                   HazardControlledAt = hazard["HazardControlledAt"].ToString()
                                               };

                        // Must keep the same fields, in the same order, as the reference
                        // projection, so that both share one anonymous type.
                        var revisedHazards = from hazard in revisedCat.GetGroupedProductHazardRows()
                                             where hazardTypes.Contains((HazardType)hazard.HazardType)
                                             orderby Utils.GetInt32(hazard["ProductsCount"]) descending,
                                             hazard["CategoryDisplayName"].ToString(),
                                             hazard["HazardType"].ToString(),
                                             hazard["HazardName"].ToString()
                                             select new
                                             {
                                                 ProductsCount = Utils.GetInt32(hazard["ProductsCount"]),
                                                 CategoryDisplayName = hazard["CategoryDisplayName"].ToString(),
                                                 HazardType = hazard["HazardType"].ToString(),
                                                 HazardName = hazard["HazardName"].ToString(),
                                                 HazardControlledAt = hazard["HazardControlledAt"].ToString()
                                             };
                        // The revised row is listed, not the reference one, so callers get the
                        // category as it stands after the revision.
                        if (!revisedHazards.SequenceEqual(referenceHazards)
                            && !modifiedCategories.Contains(revisedCat))
                        {
                            modifiedCategories.Add(revisedCat);
                        }
                    }
                }
            }

            // Revised categories without a hazard of these types are ignored, which also covers
            // those that the first loop listed as deleted.
            foreach (PlanDataSet.CategoryRow revisedCat in (PlanDataSet.CategoryRow[])
                                changes.RevisedPlan.Category.Select())
            {
                if (PlanDataSet.HasHazard(revisedCat, hazardTypes))
                {
                    PlanDataSet.CategoryRow referenceCat = changes.ReferencePlan.Category.FindByCategoryID(
                        revisedCat.CategoryID);
                    // A category that had only chemical hazards and gains a biological one is
                    // listed as added for the biological form. For the chemical form it counts as
                    // modified only if its chemical grouped rows changed; otherwise it is not
                    // listed there at all.
                    if (referenceCat == null || !PlanDataSet.HasHazard(referenceCat, hazardTypes))
                    {
                        if (!addedCategories.Contains(revisedCat))
                        {
                            addedCategories.Add(revisedCat);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as GetProductChanges, applied to processes and their process hazards.
        /// </summary>
        private static void GetProcessChanges(RevisionChanges changes,
            List<PlanDataSet.ProcessRow> addedProcesses,
            List<PlanDataSet.ProcessRow> modifiedProcesses,
            List<PlanDataSet.ProcessRow> deletedProcesses,
            params HazardType[] hazardTypes)
        {
            foreach (PlanDataSet.ProcessRow referenceProcess in (PlanDataSet.ProcessRow[])
                changes.ReferencePlan.Process.Select())
            {
                // As with categories, a reference process without a hazard of these types plays no
                // part in deletions or edits.
                if (PlanDataSet.HasHazard(referenceProcess, hazardTypes))
                {
                    // Processes are matched by ProcessID in the revised plan.
                    PlanDataSet.ProcessRow revisedProcess = changes.RevisedPlan.Process.FindByProcessID(
                        referenceProcess.ProcessID);
                    if (revisedProcess == null || !PlanDataSet.HasHazard(revisedProcess, hazardTypes))
                    {
                        if (!deletedProcesses.Contains(referenceProcess))
                        {
                            deletedProcesses.Add(referenceProcess);
                        }
                    }
                    else
                    {
                        // Hazards are sorted by Type and then NamePathogens. ControlledAt comes
                        // from GetControlledAt on each row rather than from a stored column, and a
                        // change in the ProcessDisplayName column alone marks the process as
                        // modified.
                        var referenceHazards = from hazard in referenceProcess.GetProcessHazardRows()
                                               where hazardTypes.Contains((HazardType)hazard.Type)
                                               orderby hazard.Type,
                                               hazard["NamePathogens"].ToString()
                                               select new
                                               {
                                                   ProcessDisplayName = hazard["ProcessDisplayName"].ToString(),
                                                   Type = hazard.Type,
                                                   NamePathogens = hazard["NamePathogens"].ToString(),
                                                   ControlledAt = hazard.GetControlledAt()
                                               };

                        // Keeps the same fields as the reference projection, so that both sides
                        // share one anonymous type.
                        var revisedHazards = from hazard in revisedProcess.GetProcessHazardRows()
                                             where hazardTypes.Contains((HazardType)hazard.Type)
                                             orderby hazard.Type,
                                             hazard["NamePathogens"].ToString()
                                             select new
                                             {
                                                 ProcessDisplayName = hazard["ProcessDisplayName"].ToString(),
                                                 Type = hazard.Type,
                                                 NamePathogens = hazard["NamePathogens"].ToString(),
                                                 ControlledAt = hazard.GetControlledAt()
                                             };
                        // The revised process row is listed, so callers see the process as it
                        // stands after the revision.
                        if (!revisedHazards.SequenceEqual(referenceHazards)
                            && !modifiedProcesses.Contains(revisedProcess))
                        {
                            modifiedProcesses.Add(revisedProcess);
                        }
                    }
                }
            }

            // This second pass finds processes that are new, or that gained their first hazard of
            // these types.
            foreach (PlanDataSet.ProcessRow revisedProcess in (PlanDataSet.ProcessRow[])
                                changes.RevisedPlan.Process.Select())
            {
                if (PlanDataSet.HasHazard(revisedProcess, hazardTypes))
                {
                    PlanDataSet.ProcessRow referenceProcess = changes.ReferencePlan.Process.FindByProcessID(
                        revisedProcess.ProcessID);
                    // A new process with a biological hazard appears in AddedBiologicalProcesses.
                    // An existing process that keeps its biological hazards but changes one of
                    // them is handled by the first loop instead.
                    if (referenceProcess == null || !PlanDataSet.HasHazard(referenceProcess, hazardTypes))
                    {
                        if (!addedProcesses.Contains(revisedProcess))
                        {
                            addedProcesses.Add(revisedProcess);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Forms 5 to 7, no hazard type filter is applied, and additions and deletions
        /// depend only on whether the id exists on both sides. Category hazards compare the grouped
        /// question answers but not HazardControlledAt, while process hazards also compare
        /// CriticalControlPointsAnswer.
        /// </summary>
        private void CheckForm8Changes(RevisionChanges changes)
        {
            // Form 8 lists every category and process, whatever their hazards. A row is modified
            // when any grouped or process hazard answer differs.
            foreach (PlanDataSet.CategoryRow referenceCat in (PlanDataSet.CategoryRow[])
                changes.ReferencePlan.Category.Select())
            {
                // Matched by CategoryID only. A category that keeps its id is not reported as
                // deleted here, whatever happens to its hazards.
                PlanDataSet.CategoryRow revisedCat = changes.RevisedPlan.Category.FindByCategoryID(referenceCat.CategoryID);
                if (revisedCat == null)
                {
                    if (!changes.DeletedCategories.Contains(referenceCat))
                    {
                        changes.DeletedCategories.Add(referenceCat);
                    }
                }
                else
                {
                    // All grouped hazards of the category are compared, sorted the same way as in
                    // GetProductChanges.
                    var referenceHazards = from hazard in referenceCat.GetGroupedProductHazardRows()
                                           orderby Utils.GetInt32(hazard["ProductsCount"]) descending,
                                           hazard["CategoryDisplayName"].ToString(),
                                           hazard["HazardType"].ToString(),
                                           hazard["HazardName"].ToString()
                                           select new
                                           {
                                               ProductsCount = Utils.GetInt32(hazard["ProductsCount"]),
                                               CategoryDisplayName = hazard["CategoryDisplayName"].ToString(),
                                               HazardType = hazard["HazardType"].ToString(),
                                               HazardName = hazard["HazardName"].ToString(),
                                               HazardWrittenProgramsAnswer = hazard["HazardWrittenProgramsAnswer"].ToString(),
                                               HazardQuestion1Answer = hazard["HazardQuestion1Answer"].ToString(),
                                               HazardQuestion1DescriptionAnswer = hazard["HazardQuestion1DescriptionAnswer"].ToString(),
                                               HazardQuestion1Form9Answer = hazard["HazardQuestion1Form9Answer"].ToString(),
                                               HazardQuestion2Answer = hazard["HazardQuestion2Answer"].ToString(),
                                               HazardQuestion3Answer = hazard["HazardQuestion3Answer"].ToString(),
                                               HazardQuestion4Answer = hazard["HazardQuestion4Answer"].ToString(),
                                               HazardQuestion4ProcessesAnswer = hazard["HazardQuestion4ProcessesAnswer"].ToString()
                                           };

                    // Kept identical, field for field, to the reference projection so that
                    // SequenceEqual can compare the two.
                    var revisedHazards = from hazard in revisedCat.GetGroupedProductHazardRows()
                                         orderby Utils.GetInt32(hazard["ProductsCount"]) descending,
                                         hazard["CategoryDisplayName"].ToString(),
                                         hazard["HazardType"].ToString(),
                                         hazard["HazardName"].ToString()
                                         select new
                                         {
                                             ProductsCount = Utils.GetInt32(hazard["ProductsCount"]),
                                             CategoryDisplayName = hazard["CategoryDisplayName"].ToString(),
                                             HazardType = hazard["HazardType"].ToString(),
                                             HazardName = hazard["HazardName"].ToString(),
                                             HazardWrittenProgramsAnswer = hazard["HazardWrittenProgramsAnswer"].ToString(),
                                             HazardQuestion1Answer = hazard["HazardQuestion1Answer"].ToString(),
                                             HazardQuestion1DescriptionAnswer = hazard["HazardQuestion1DescriptionAnswer"].ToString(),
                                             HazardQuestion1Form9Answer = hazard["HazardQuestion1Form9Answer"].ToString(),
                                             HazardQuestion2Answer = hazard["HazardQuestion2Answer"].ToString(),
                                             HazardQuestion3Answer = hazard["HazardQuestion3Answer"].ToString(),
                                             HazardQuestion4Answer = hazard["HazardQuestion4Answer"].ToString(),
                                             HazardQuestion4ProcessesAnswer = hazard["HazardQuestion4ProcessesAnswer"].ToString()
                                         };
                    // The revised row is listed, so callers show the category as it now stands.
                    if (!revisedHazards.SequenceEqual(referenceHazards)
                        && !changes.ModifiedCategories.Contains(revisedCat))
                    {
                        changes.ModifiedCategories.Add(revisedCat);
                    }
                }
            }

            // A category with no reference row is added. One that exists on both sides was already
            // handled by the first loop.
            foreach (PlanDataSet.CategoryRow revisedCat in (PlanDataSet.CategoryRow[])
                                changes.RevisedPlan.Category.Select())
            {
                PlanDataSet.CategoryRow referenceCat = changes.ReferencePlan.Category.FindByCategoryID(
                    revisedCat.CategoryID);
                // The Contains check keeps a category from being listed twice.
                if (referenceCat == null && !changes.AddedCategories.Contains(revisedCat))
                {
                    changes.AddedCategories.Add(revisedCat);
                }
            }

            // Processes follow the same pattern as categories: matched by ProcessID, deleted when
            // the id is gone, modified when any hazard answer differs.
            foreach (PlanDataSet.ProcessRow referenceProcess in (PlanDataSet.ProcessRow[])
                changes.ReferencePlan.Process.Select())
            {
                PlanDataSet.ProcessRow revisedProcess = changes.RevisedPlan.Process.FindByProcessID(referenceProcess.ProcessID);
                if (revisedProcess == null)
                {
                    if (!changes.DeletedProcesses.Contains(referenceProcess))
                    {
                        changes.DeletedProcesses.Add(referenceProcess);
                    }
                }
                else
                {
                    // Answers come from the getter methods on the hazard row rather than from
                    // columns, unlike the grouped category hazards above.
                    var referenceHazards = from hazard in referenceProcess.GetProcessHazardRows()
                                           orderby hazard.Type,
                                           hazard["NamePathogens"].ToString()
                                           select new
                                           {
                                               ProcessDisplayName = hazard["ProcessDisplayName"].ToString(),
                                               Type = hazard.Type,
                                               NamePathogens = hazard["NamePathogens"].ToString(),
                                               WrittenProgramsAnswer = hazard.GetWrittenProgramsAnswer(),
                                               Question1Answer = hazard.GetQuestion1Answer(),
                                               Question1DescriptionAnswer = hazard.GetQuestion1DescriptionAnswer(),
                                               Question1Form9Answer = hazard.GetQuestion1Form9Answer(),
                                               Question2Answer = hazard.GetQuestion2Answer(),
                                               Question3Answer = hazard.GetQuestion3Answer(),
                                               Question4Answer = hazard.GetQuestion4Answer(),
                                               Question4ProcessesAnswer = hazard.GetQuestion4ProcessesAnswer(),
                                               CriticalControlPointsAnswer = hazard.GetCriticalControlPointsAnswer()
                                           };

                    // Same fields, in the same order, as the reference projection.
                    var revisedHazards = from hazard in revisedProcess.GetProcessHazardRows()
                                         orderby hazard.Type,
                                         hazard["NamePathogens"].ToString()
                                         select new
                                         {
                                             ProcessDisplayName = hazard["ProcessDisplayName"].ToString(),
                                             Type = hazard.Type,
                                             NamePathogens = hazard["NamePathogens"].ToString(),
                                             WrittenProgramsAnswer = hazard.GetWrittenProgramsAnswer(),
                                             Question1Answer = hazard.GetQuestion1Answer(),
                                             Question1DescriptionAnswer = hazard.GetQuestion1DescriptionAnswer(),
                                             Question1Form9Answer = hazard.GetQuestion1Form9Answer(),
                                             Question2Answer = hazard.GetQuestion2Answer(),
                                             Question3Answer = hazard.GetQuestion3Answer(),
                                             Question4Answer = hazard.GetQuestion4Answer(),
                                             Question4ProcessesAnswer = hazard.GetQuestion4ProcessesAnswer(),
                                             CriticalControlPointsAnswer = hazard.GetCriticalControlPointsAnswer()
                                         };
                    // The revised process row is listed, so callers see the process after the
                    // revision.
                    if (!revisedHazards.SequenceEqual(referenceHazards)
                        && !changes.ModifiedProcesses.Contains(revisedProcess))
                    {
                        changes.ModifiedProcesses.Add(revisedProcess);
                    }
                }
            }

            // Only processes with no reference row are added here.
            foreach (PlanDataSet.ProcessRow revisedProcess in (PlanDataSet.ProcessRow[])
                                changes.RevisedPlan.Process.Select())
            {
                PlanDataSet.ProcessRow referenceProcess = changes.ReferencePlan.Process.FindByProcessID(
                    revisedProcess.ProcessID);
                if (referenceProcess == null && !changes.AddedProcesses.Contains(revisedProcess))
                {
                    changes.AddedProcesses.Add(revisedProcess);
                }
            }
        }

        /// <summary>
        /// Works in four passes: product hazards added or modified, product hazards deleted,
        /// process hazards added or modified, and process hazards deleted. Each pass sorts its
        /// result into a biological, chemical or physical list according to the hazard's Type.
        /// </summary>
        private void CheckForm9Changes(RevisionChanges changes)
        {
            // Only hazards flagged Question1Form9 appear on Form 9. A hazard that becomes flagged
            // counts as added, and one that loses the flag counts as deleted.
            foreach (PlanDataSet.ProductHazardRow revisedHazard in from h in changes.RevisedPlan.ProductHazard
                                                                   where Utils.IsTrue(h["Question1Form9"])
                                                                   select h)
            {
                // Product hazards are reported through their grouped row, the first grouped
                // reference found. Several hazards that share one grouped row are listed once,
                // thanks to the Contains checks.
                PlanDataSet.GroupedProductHazardRow revisedGroupedHazard = GetGroupedHazardFromHazard(
                    revisedHazard);

                // Matched by HazardID in the reference plan, whatever grouped row the hazard
                // belongs to there.
                PlanDataSet.ProductHazardRow referenceHazard = changes.ReferencePlan.ProductHazard.FindByHazardID(
                    revisedHazard.HazardID);
                // The hazard is new, or it existed but was not flagged. Both cases list it as
                // added.
                if (referenceHazard == null || Utils.IsFalse(referenceHazard["Question1Form9"]))
                {
                    // Type 1 goes to the biological list, type 2 to the chemical list and types 3,
                    // 4 and 5 to the physical list. Any other type is recorded in no list.
                    if (revisedHazard.Type == 1
                        && !changes.AddedForm9BiologicalProductHazards.Contains(revisedGroupedHazard))
                    {
                        changes.AddedForm9BiologicalProductHazards.Add(revisedGroupedHazard);
                    }
                    else if (revisedHazard.Type == 2
                        && !changes.AddedForm9ChemicalProductHazards.Contains(revisedGroupedHazard))
                    {
                        changes.AddedForm9ChemicalProductHazards.Add(revisedGroupedHazard);
                    }
                    else if ((revisedHazard.Type == 3 || revisedHazard.Type == 5 || revisedHazard.Type == 4)
                        && !changes.AddedForm9PhysicalProductHazards.Contains(revisedGroupedHazard))
                    {
                        changes.AddedForm9PhysicalProductHazards.Add(revisedGroupedHazard);
                    }
                }
                else
                {
                    // The grouped row is looked up again on the reference side, because grouped
                    // rows belong to the dataset they were built in and the two plans cannot share
                    // them.
                    PlanDataSet.GroupedProductHazardRow referenceGroupedHazard = GetGroupedHazardFromHazard(
                        referenceHazard);
                    // With no grouped row on the reference side, the hazard is treated as
                    // modified.
                    if (referenceGroupedHazard == null
                        || revisedGroupedHazard["CategoryDisplayName"].ToString() != referenceGroupedHazard["CategoryDisplayName"].ToString()
                        || revisedGroupedHazard["HazardName"].ToString() != referenceGroupedHazard["HazardName"].ToString()
                        || revisedGroupedHazard["HazardForm9Answer"].ToString() != referenceGroupedHazard["HazardForm9Answer"].ToString())
                    {
                        // Only CategoryDisplayName, HazardName and HazardForm9Answer of the
                        // grouped rows decide a modification. A hazard of Type 4 whose Form 9
                        // answer changes goes to ModifiedForm9PhysicalProductHazards.
                        if (revisedHazard.Type == 1
                            && !changes.ModifiedForm9BiologicalProductHazards.Contains(revisedGroupedHazard))
                        {
                            changes.ModifiedForm9BiologicalProductHazards.Add(revisedGroupedHazard);
                        }
                        else if (revisedHazard.Type == 2
                            && !changes.ModifiedForm9ChemicalProductHazards.Contains(revisedGroupedHazard))
                        {
                            changes.ModifiedForm9ChemicalProductHazards.Add(revisedGroupedHazard);
                        }
                        else if (revisedHazard.Type == 3 || revisedHazard.Type == 5 || revisedHazard.Type == 4)
                        {
                            if (!changes.ModifiedForm9PhysicalProductHazards.Contains(revisedGroupedHazard))
                            {
                                changes.ModifiedForm9PhysicalProductHazards.Add(revisedGroupedHazard);
                            }
                        }
                    }
                }
            }

            foreach (PlanDataSet.ProductHazardRow referenceHazard in from h in changes.ReferencePlan.ProductHazard
                                                                     where Utils.IsTrue(h["Question1Form9"])
                                                                     select h)
            {
                // The grouped row is taken from the reference plan, since a hazard deleted in this
                // revision has none in the revised plan.
                PlanDataSet.GroupedProductHazardRow referenceGroupedHazard = GetGroupedHazardFromHazard(
                    referenceHazard);

                PlanDataSet.ProductHazardRow revisedHazard = changes.RevisedPlan.ProductHazard.FindByHazardID(
                    referenceHazard.HazardID);
                // The hazard is either gone or no longer flagged, and both count as a deletion
                // from Form 9.
                if (revisedHazard == null || Utils.IsFalse(revisedHazard["Question1Form9"]))
                {
                    if (referenceHazard.Type == 1
                        && !changes.DeletedForm9BiologicalProductHazards.Contains(referenceGroupedHazard))
                    {
                        changes.DeletedForm9BiologicalProductHazards.Add(referenceGroupedHazard);
                    }
                    else if (referenceHazard.Type == 2
                        && !changes.DeletedForm9ChemicalProductHazards.Contains(referenceGroupedHazard))
                    {
                        changes.DeletedForm9ChemicalProductHazards.Add(referenceGroupedHazard);
                    }
                    else if (referenceHazard.Type == 3 || referenceHazard.Type == 5 || referenceHazard.Type == 4)
                    {
                        if (!changes.DeletedForm9PhysicalProductHazards.Contains(referenceGroupedHazard))
                        {
                            changes.DeletedForm9PhysicalProductHazards.Add(referenceGroupedHazard);
                        }
                    }
                }
            }

            // Process hazards are listed as rows themselves, since they have no grouped form.
            foreach (PlanDataSet.ProcessHazardRow revisedHazard in from h in changes.RevisedPlan.ProcessHazard
                                                                   where Utils.IsTrue(h["Question1Form9"])
                                                                   select h)
            {
                // Process hazards are matched by HazardID, like product hazards, but each one is
                // listed as its own row.
                PlanDataSet.ProcessHazardRow referenceHazard = changes.ReferencePlan.ProcessHazard.FindByHazardID(
                    revisedHazard.HazardID);
                if (referenceHazard == null || Utils.IsFalse(referenceHazard["Question1Form9"]))
                {
                    if (revisedHazard.Type == 1
                        && !changes.AddedForm9BiologicalProcessHazards.Contains(revisedHazard))
                    {
                        changes.AddedForm9BiologicalProcessHazards.Add(revisedHazard);
                    }
                    else if (revisedHazard.Type == 2
                        && !changes.AddedForm9ChemicalProcessHazards.Contains(revisedHazard))
                    {
                        changes.AddedForm9ChemicalProcessHazards.Add(revisedHazard);
                    }
                    else if ((revisedHazard.Type == 3 || revisedHazard.Type == 5 || revisedHazard.Type == 4)
                        && !changes.AddedForm9PhysicalProcessHazards.Contains(revisedHazard))
                    {
                        changes.AddedForm9PhysicalProcessHazards.Add(revisedHazard);
                    }
                }
                else
                {
                    // Only the process display name, the name with pathogens and the Form 9 answer
                    // decide a modification here.
                    if (revisedHazard["ProcessDisplayName"].ToString() != referenceHazard["ProcessDisplayName"].ToString()
                        || revisedHazard["NamePathogens"].ToString() != referenceHazard["NamePathogens"].ToString()
                        || revisedHazard.GetQuestion1Form9Answer() != referenceHazard.GetQuestion1Form9Answer())
                    {
                        if (revisedHazard.Type == 1
                            && !changes.ModifiedForm9BiologicalProcessHazards.Contains(revisedHazard))
                        {
                            changes.ModifiedForm9BiologicalProcessHazards.Add(revisedHazard);
                        }
                        else if (revisedHazard.Type == 2
                            && !changes.ModifiedForm9ChemicalProcessHazards.Contains(revisedHazard))
                        {
                            changes.ModifiedForm9ChemicalProcessHazards.Add(revisedHazard);
                        }
                        else if (revisedHazard.Type == 3 || revisedHazard.Type == 5 || revisedHazard.Type == 4)
                        {
                            if (!changes.ModifiedForm9PhysicalProcessHazards.Contains(revisedHazard))
                            {
                                changes.ModifiedForm9PhysicalProcessHazards.Add(revisedHazard);
                            }
                        }
                    }
                }
            }

            // This deletion pass for process hazards mirrors the one for product hazards above.
            foreach (PlanDataSet.ProcessHazardRow referenceHazard in from h in changes.ReferencePlan.ProcessHazard
                                                                     where Utils.IsTrue(h["Question1Form9"])
                                                                     select h)
            {
                PlanDataSet.ProcessHazardRow revisedHazard = changes.RevisedPlan.ProcessHazard.FindByHazardID(
                    referenceHazard.HazardID);
                // The hazard is either gone or no longer flagged, and both count as a deletion.
                if (revisedHazard == null || Utils.IsFalse(revisedHazard["Question1Form9"]))
                {
                    if (referenceHazard.Type == 1
                        && !changes.DeletedForm9BiologicalProcessHazards.Contains(referenceHazard))
                    {
                        changes.DeletedForm9BiologicalProcessHazards.Add(referenceHazard);
                    }
                    else if (referenceHazard.Type == 2
                        && !changes.DeletedForm9ChemicalProcessHazards.Contains(referenceHazard))
                    {
                        changes.DeletedForm9ChemicalProcessHazards.Add(referenceHazard);
                    }
                    else if (referenceHazard.Type == 3 || referenceHazard.Type == 5 || referenceHazard.Type == 4)
                    {
                        if (!changes.DeletedForm9PhysicalProcessHazards.Contains(referenceHazard))
                        {
                            changes.DeletedForm9PhysicalProcessHazards.Add(referenceHazard);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the hazard has no grouped reference row.
        /// </summary>
        private PlanDataSet.GroupedProductHazardRow GetGroupedHazardFromHazard(PlanDataSet.ProductHazardRow hazard)
        {
            // When there are several grouped reference rows, only the first one returned is used,
            // so a hazard is reported under a single grouped row.
            PlanDataSet.GroupedProductHazardReferenceRow referenceRow = hazard.GetGroupedProductHazardReferenceRows().FirstOrDefault();
            if (referenceRow != null)
            {
                // The parent grouped row comes from the same dataset as the hazard passed in.
                return referenceRow.GroupedProductHazardRow;
            }
            return null;
        }

        /// <summary>
        /// Compares process hazards only, in two passes: qualifying hazards of the revised plan are
        /// checked for addition or modification, then qualifying hazards of the reference plan are
        /// checked for deletion. A CCP hazard with Question3 false and Question4 false qualifies
        /// through Question4, while one with Question3 false and Question4 true does not.
        /// </summary>
        private void CheckForm10Changes(RevisionChanges changes)
        {
            // A hazard appears on Form 10 when Question3 is true or Question4 is false, and its
            // process is a CCP.
            foreach (PlanDataSet.ProcessHazardRow revisedHazard in from h in changes.RevisedPlan.ProcessHazard
                                                                   where (Utils.IsTrue(h["Question3"]) || Utils.IsFalse(h["Question4"]))
                                                                   && h.ProcessIsCcp
                                                                   select h)
            {
                // The reference hazard is matched by HazardID.
                PlanDataSet.ProcessHazardRow referenceHazard = changes.ReferencePlan.ProcessHazard.FindByHazardID(
                    revisedHazard.HazardID);
                // This is the negation of the Form 10 rule. A reference hazard that did not
                // qualify makes the revised one count as added, even when the hazard itself
                // already existed.
                if (referenceHazard == null ||
                    (!Utils.IsTrue(referenceHazard["Question3"]) && !Utils.IsFalse(referenceHazard["Question4"]))
                    || !referenceHazard.ProcessIsCcp)
                {
                    // The revised row is listed, and the Contains check keeps it from being listed
                    // twice.
                    if (!changes.AddedForm10Hazards.Contains(revisedHazard))
                    {
                        changes.AddedForm10Hazards.Add(revisedHazard);
                    }
                }
                else
                {
                    // Only the name fields and the six Form 10 text fields are compared. Other
                    // edits do not mark the hazard as modified.
                    if (revisedHazard["ProcessDisplayName"].ToString() != referenceHazard["ProcessDisplayName"].ToString()
                        || revisedHazard["NamePathogens"].ToString() != referenceHazard["NamePathogens"].ToString()
                        || revisedHazard["Form10Description"].ToString() != referenceHazard["Form10Description"].ToString()
                        || revisedHazard["Form10CriticalLimits"].ToString() != referenceHazard["Form10CriticalLimits"].ToString()
                        || revisedHazard["Form10MonitoringProcedures"].ToString() != referenceHazard["Form10MonitoringProcedures"].ToString()
                        || revisedHazard["Form10DeviationProcedures"].ToString() != referenceHazard["Form10DeviationProcedures"].ToString()
                        || revisedHazard["Form10VerificationProcedures"].ToString() != referenceHazard["Form10VerificationProcedures"].ToString()
                        || revisedHazard["Form10HaccpRecords"].ToString() != referenceHazard["Form10HaccpRecords"].ToString())
                    {
                        // The revised row is listed once, whichever of the compared fields differ.
                        if (!changes.ModifiedForm10Hazards.Contains(revisedHazard))
                        {
                            changes.ModifiedForm10Hazards.Add(revisedHazard);
                        }
                    }
                }
            }

            // This pass starts from hazards that qualified in the reference plan, so it finds
            // hazards that were removed or stopped qualifying.
            foreach (PlanDataSet.ProcessHazardRow referenceHazard in from h in changes.ReferencePlan.ProcessHazard
                                                                     where (Utils.IsTrue(h["Question3"]) || Utils.IsFalse(h["Question4"]))
                                                                     && h.ProcessIsCcp
                                                                     select h)
            {
                // The revised hazard is matched by HazardID.
                PlanDataSet.ProcessHazardRow revisedHazard = changes.RevisedPlan.ProcessHazard.FindByHazardID(
                    referenceHazard.HazardID);
                // The same negated rule is applied to the revised side, so a hazard that stops
                // qualifying is listed as deleted.
                if (revisedHazard == null ||
                    (!Utils.IsTrue(revisedHazard["Question3"]) && !Utils.IsFalse(revisedHazard["Question4"]))
                    || !revisedHazard.ProcessIsCcp)
                {
                    // The reference row is listed, since the hazard no longer qualifies in the
                    // revised plan.
                    if (!changes.DeletedForm10Hazards.Contains(referenceHazard))
                    {
                        changes.DeletedForm10Hazards.Add(referenceHazard);
                    }
                }
            }

        }

        /// <summary>
        /// Matches programs by WrittenProgramID in two passes: new and modified programs first,
        /// then deleted ones.
        /// </summary>
        private void CheckWrittenProgramChanges(RevisionChanges changes)
        {
            // Enumerates every row of the revised table. The revised plan has been through
            // AcceptChanges, so it holds no rows marked Deleted.
            foreach (PlanDataSet.WrittenProgramRow revisedRow in changes.RevisedPlan.WrittenProgram)
            {
                PlanDataSet.WrittenProgramRow referenceRow = changes.ReferencePlan.WrittenProgram.FindByWrittenProgramID(
                    revisedRow.WrittenProgramID);
                // A program with no reference row is new, and its Whom rows are not compared.
                if (referenceRow == null)
                {
                    if (!changes.AddedWrittenPrograms.Contains(revisedRow))
                    {
                        changes.AddedWrittenPrograms.Add(revisedRow);
                    }
                }
                else
                {
                    // Programs are compared through their Whom rows, sorted by Who, and each row
                    // carries the program's own fields. A program with no Whom rows on either side
                    // is never listed as modified.
                    if (!revisedRow.GetWhomRows().OrderBy(whom => whom["Who"].ToString()).Select(
                        whom => new
                        {
                            Program = whom.WrittenProgramRow["Program"].ToString(),
                            Element = whom.WrittenProgramRow["Element"].ToString(),
                            SubElement = whom.WrittenProgramRow["SubElement"].ToString(),
                            Item = whom.WrittenProgramRow["Item"].ToString(),
                            ItemName = whom.WrittenProgramRow["ItemName"].ToString(),
                            Who = whom["Who"].ToString(),
                            How = whom["How"].ToString(),
                            When = whom["When"].ToString(),
                            Rectification = whom["Rectification"].ToString(),
                            Verification = whom["Verification"].ToString(),
                            Files = whom["Files"].ToString()
                        })
                    .SequenceEqual(referenceRow.GetWhomRows().OrderBy(whom => whom["Who"].ToString()).Select(
                        whom => new
                        {
                            Program = whom.WrittenProgramRow["Program"].ToString(),
                            Element = whom.WrittenProgramRow["Element"].ToString(),
                            SubElement = whom.WrittenProgramRow["SubElement"].ToString(),
                            Item = whom.WrittenProgramRow["Item"].ToString(),
                            ItemName = whom.WrittenProgramRow["ItemName"].ToString(),
                            Who = whom["Who"].ToString(),
                            How = whom["How"].ToString(),
                            When = whom["When"].ToString(),
                            Rectification = whom["Rectification"].ToString(),
                            Verification = whom["Verification"].ToString(),
                            Files = whom["Files"].ToString()
                        })))
                    {
                        // A program with Whom rows for "A" and "B" whose ItemName changes yields
                        // two differing projected rows, and it is listed once as modified. Sorting
                        // by Who alone means that Whom rows sharing one Who keep their stored
                        // order, and that order takes part in the comparison.
                        if (!changes.ModifiedWrittenPrograms.Contains(revisedRow))
                        {
                            changes.ModifiedWrittenPrograms.Add(revisedRow);
                        }
                    }
                }
            }

            // Programs are matched by WrittenProgramID. Any program missing from the revised plan
            // is listed as deleted.
            foreach (PlanDataSet.WrittenProgramRow referenceRow in changes.ReferencePlan.WrittenProgram)
            {
                // The reference program is looked up in the revised plan by its id.
                PlanDataSet.WrittenProgramRow revisedRow = changes.RevisedPlan.WrittenProgram.FindByWrittenProgramID(
                    referenceRow.WrittenProgramID);
                if (revisedRow == null)
                {
                    if (!changes.DeletedWrittenPrograms.Contains(referenceRow))
                    {
                        // The reference row is listed, since the program has no row in the revised
                        // plan.
                        changes.DeletedWrittenPrograms.Add(referenceRow);
                    }
                }
            }
        }

        private void CheckProceduresChanges(RevisionChanges changes)
        {
        }
    }
}
