using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Resources;
using CalvaRio.Common;

namespace CalvaRio.Data
{
    public partial class PlanDataSet
    {
        /// <summary>
        /// One manager serves every plan. Each lookup passes the plan's culture, and a culture
        /// without the key falls back to its parent cultures and then to the neutral resources.
        /// </summary>
        private static readonly ResourceManager resources = new ResourceManager("CalvaRio.Data.PlanResources", typeof(PlanDataSet).Assembly);

        private PlanChangeTracking changeTracking;

        /// <summary>
        /// The plan's single Plan row. A new plan has none yet, so it is added on first use.
        /// </summary>
        public PlanRow Information
        {
            get
            {
                if (this.tablePlan.Rows.Count == 0)
                {
                    // A new Plan row is added in the Added state, so even reading Information on a
                    // new plan counts as a change to the data set.
                    this.tablePlan.AddPlanRow(this.tablePlan.NewPlanRow());
                }
                return (PlanRow)this.tablePlan.Rows[0];
            }
        }

        /// <summary>
        /// Records the edits made to this plan as Change rows of its revisions.
        /// </summary>
        public PlanChangeTracking ChangeTracking
        {
            get
            {
                // One instance per data set, so Register and every later use share the same
                // tracking state.
                if (changeTracking == null)
                {
                    changeTracking = new PlanChangeTracking(this);
                }
                return changeTracking;
            }
        }

        /// <summary>
        /// Starts tracking: the plan as it stands is what the next revision is measured against.
        /// </summary>
        public void RegisterChangeListener()
        {
            ChangeTracking.Register();
        }

        /// <summary>
        /// Text in the plan's language (Information.Language), not the program's.
        /// </summary>
        public string GetResource(string key)
        {
            CultureInfo culture;
            try
            {
                // Information may add the Plan row here. An unknown culture name falls back to the
                // invariant resources instead of throwing.
                culture = CultureInfo.GetCultureInfo(Information["Language"].ToString());
            }
            catch (CultureNotFoundException)
            {
                culture = CultureInfo.InvariantCulture;
            }
            // GetString returns null when no culture in the fallback chain has the key.
            return resources.GetString(key, culture);
        }

        internal string GetYesNo(object value)
        {
            // An unanswered question shows blank rather than "No".
            if (Utils.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            return GetResource(Utils.IsTrue(value) ? "Yes" : "No");
        }

        /// <summary>
        /// Rebuilds GroupedProductHazard and its references: one row per category, hazard name with
        /// pathogens, type and control point, counting the products that share it.
        /// </summary>
        public void CreateGroupedProductHazards()
        {
            CreateGroupedProductHazards(hazard => true);
        }

        /// <summary>
        /// The filter leaves out rows that are about to be deleted but are still current when the
        /// delete handlers run.
        /// </summary>
        internal void CreateGroupedProductHazards(Func<ProductHazardRow, bool> include)
        {
            // References are cleared first because they hold the GroupedProductHazardID values of
            // the rows cleared next.
            this.tableGroupedProductHazardReference.Clear();
            this.tableGroupedProductHazard.Clear();

            // The ProductRow test comes first, so the filter never sees a hazard without a
            // product. The key is compared by value on all four fields. Hazards of two products
            // merge only when category, name with pathogens, type and ControlledAt text all match,
            // and a different ControlledAt splits them.
            var groups = from hazard in this.tableProductHazard.WhereCurrentRows()
                         where hazard.ProductRow != null && include(hazard)
                         group hazard by new
                         {
                             CategoryID = Utils.GetInt32(hazard["CategoryID"]),
                             NamePathogens = hazard["NamePathogens"].ToString(),
                             hazard.Type,
                             ControlledAt = hazard["ControlledAt"].ToString()
                         };
            foreach (var group in groups)
            {
                // The answers are not part of the key, so only the first hazard's answers show for
                // the whole group.
                ProductHazardRow first = group.First();
                CategoryRow category = first.ProductRow.CategoryRow;
                GroupedProductHazardRow grouped = this.tableGroupedProductHazard.NewGroupedProductHazardRow();
                grouped.CategoryID = group.Key.CategoryID;
                grouped.HazardType = group.Key.Type;
                grouped["CategoryIndex"] = category["Index"];
                // Each product name appears once, in the order the group enumerates its hazards,
                // e.g. "Ham, Salami".
                string products = string.Join(", ", group.Select(hazard => hazard.ProductRow["Name"].ToString()).Distinct());
                // A grouped category shows its full name alone. Otherwise the product names are
                // appended, e.g. "Meat: Ham, Salami".
                grouped["CategoryDisplayName"] = Utils.IsTrue(category["IsGrouped"]) ? category["FullName"] : category["FullName"] + ": " + products;
                grouped["HazardName"] = group.Key.NamePathogens;
                grouped["HazardControlledAt"] = group.Key.ControlledAt;
                // Distinct products are counted, so two hazards of one product in the same group
                // count once. There can be more reference rows than this count.
                grouped["ProductsCount"] = group.Select(hazard => hazard.ProductRow).Distinct().Count();
                // The cast gives both branches the type object. DBNull leaves the column empty
                // unless Question1Form9 is true.
                grouped["HazardForm9Answer"] = Utils.IsTrue(first["Question1Form9"]) ? (object)first.GetQuestion1DescriptionAnswer() : DBNull.Value;
                grouped["HazardWrittenProgramsAnswer"] = first.GetWrittenProgramsAnswer();
                grouped["HazardQuestion1Answer"] = GetYesNo(first["Question1"]);
                grouped["HazardQuestion1DescriptionAnswer"] = first.GetQuestion1DescriptionAnswer();
                grouped["HazardQuestion1Form9Answer"] = GetYesNo(first["Question1Form9"]);
                grouped["HazardQuestion2Answer"] = GetYesNo(first["Question2"]);
                grouped["HazardQuestion3Answer"] = GetYesNo(first["Question3"]);
                grouped["HazardQuestion4Answer"] = GetYesNo(first["Question4"]);
                grouped["HazardQuestion4ProcessesAnswer"] = first["ControlledAt"];
                // Join skips empty parts: "Yes" with no description gives "Yes", and "Yes" with
                // "Heat" gives "Yes, Heat".
                grouped["HazardQuestion1FullAnswer"] = Join(GetYesNo(first["Question1"]), first.GetQuestion1DescriptionAnswer());
                grouped["HazardQuestion4FullAnswer"] = Join(GetYesNo(first["Question4"]), first["ControlledAt"].ToString());
                // The row is added before its references, so each reference names a row already in
                // the table.
                this.tableGroupedProductHazard.AddGroupedProductHazardRow(grouped);

                foreach (ProductHazardRow hazard in group)
                {
                    // One reference per hazard, even when several hazards belong to the same
                    // product.
                    this.tableGroupedProductHazardReference.Rows.Add(grouped["GroupedProductHazardID"], hazard.HazardID);
                }
            }
        }

        /// <summary>
        /// Recomputes the stored columns the way ChangeMatrix does after replaying a revision.
        /// </summary>
        internal void RecalculateStoredColumns()
        {
            // Select() returns only current rows. Processes go first because the product hazards'
            // ControlledAt reads their DisplayName.
            foreach (ProcessRow process in this.tableProcess.Select())
            {
                process["DisplayName"] = process.GetDisplayName();
            }
            foreach (ProcessHazardRow hazard in this.tableProcessHazard.Select())
            {
                hazard.ApplyPlanChanges();
            }
            foreach (ProductHazardRow hazard in this.tableProductHazard.Select())
            {
                hazard.ApplyPlanChanges();
            }
            // Grouping runs last because its key reads the NamePathogens and ControlledAt just
            // recomputed.
            CreateGroupedProductHazards();
        }

        internal static string Join(params string[] parts)
        {
            // Null and empty parts are dropped. When all parts are empty the result is an empty
            // string.
            return string.Join(", ", parts.Where(part => !string.IsNullOrEmpty(part)));
        }

        private static string GetPathogens(IEnumerable<PathogenRow> pathogens)
        {
            // Null links are skipped. Names are sorted so the stored text does not depend on link
            // row order.
            return string.Join(", ", pathogens.Where(pathogen => pathogen != null)
                .Select(pathogen => pathogen["Name"].ToString())
                .OrderBy(name => name));
        }

        public static string GetPathogens(ProductHazardRow hazard)
        {
            return GetPathogens(hazard.GetProductHazardPathogenRows().Select(link => link.PathogenRow));
        }

        public static string GetPathogens(ProcessHazardRow hazard)
        {
            return GetPathogens(hazard.GetProcessHazardPathogenRows().Select(link => link.PathogenRow));
        }

        private static string GetNameWithPathogens(DataRow hazard, string pathogens)
        {
            // With no pathogens the plain name is used. Otherwise pathogens go in parentheses,
            // e.g. "Name (A, B)".
            return string.IsNullOrEmpty(pathogens) ? hazard["Name"].ToString() : string.Format("{0} ({1})", hazard["Name"], pathogens);
        }

        public static string GetNameWithPathogens(ProductHazardRow hazard)
        {
            return GetNameWithPathogens(hazard, GetPathogens(hazard));
        }

        public static string GetNameWithPathogens(ProcessHazardRow hazard)
        {
            return GetNameWithPathogens(hazard, GetPathogens(hazard));
        }

        /// <summary>
        /// True when a product of the category has a hazard of one of the types.
        /// </summary>
        public static bool HasHazard(CategoryRow category, params HazardType[] hazardTypes)
        {
            // Returns false when no types are given or the category has no products.
            return category.GetProductRows().SelectMany(product => product.GetProductHazardRows())
                .Any(hazard => hazardTypes.Contains((HazardType)hazard.Type));
        }

        /// <summary>
        /// True when the process has a hazard of one of the types.
        /// </summary>
        public static bool HasHazard(ProcessRow process, params HazardType[] hazardTypes)
        {
            return process.GetProcessHazardRows().Any(hazard => hazardTypes.Contains((HazardType)hazard.Type));
        }

        /// <summary>
        /// Display names of the processes a hazard is controlled at, in flow order.
        /// </summary>
        internal static string GetProcessNames(IEnumerable<ProcessRow> processes)
        {
            // Index is compared as a number and SubIndex as text, so "3b" comes before "10a". The
            // stored DisplayName is read, so it must already be current.
            return string.Join(", ", processes.Where(process => process != null)
                .OrderBy(process => Utils.GetInt32(process["Index"])).ThenBy(process => process["SubIndex"].ToString())
                .Select(process => process["DisplayName"].ToString()));
        }

        public partial class CategoryRow
        {
            public bool IsRemote
            {
                // A row counts as remote exactly when it has a RemoteID.
                get { return !this.IsRemoteIDNull(); }
            }

            /// <summary>
            /// The category's name, index and grouping show in the grouped product hazards.
            /// </summary>
            public void ApplyPlanChanges()
            {
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards();
            }

            /// <summary>
            /// Regroups the product hazards as they stand once this category is gone.
            /// </summary>
            public void ApplyPlanDelete()
            {
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards(hazard => hazard.ProductRow.CategoryRow != this);
            }
        }

        public partial class ProductRow
        {
            public bool IsRemote
            {
                get { return !this.IsRemoteIDNull(); }
            }

            /// <summary>
            /// The product's category and name show in the grouped product hazards.
            /// </summary>
            public void ApplyPlanChanges()
            {
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards();
            }

            /// <summary>
            /// The product is still present, so its hazards are left out explicitly when
            /// regrouping.
            /// </summary>
            public void ApplyPlanDelete()
            {
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards(hazard => hazard.ProductRow != this);
            }

            /// <summary>
            /// The product's hazards as one text, type and name with pathogens, in a fixed order.
            /// </summary>
            public string GetHazardString()
            {
                // Sorting makes two products with the same hazards give equal strings whatever
                // their row order, e.g. "1:A;2:B".
                return string.Join(";", this.GetProductHazardRows()
                    .Select(hazard => hazard.Type + ":" + hazard["NamePathogens"])
                    .OrderBy(text => text));
            }
        }

        public partial class ProductHazardRow
        {
            public bool IsRemote
            {
                get { return !this.IsRemoteIDNull(); }
            }

            /// <summary>
            /// Recomputes the stored Pathogens, NamePathogens and ControlledAt columns.
            /// </summary>
            public void ApplyPlanChanges()
            {
                this["Pathogens"] = GetPathogens(this);
                this["NamePathogens"] = GetNameWithPathogens(this);
                // This reads the processes' stored DisplayName, which is not refreshed here.
                this["ControlledAt"] = GetControlledAt();
            }

            public void ApplyPlanDelete()
            {
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards(hazard => hazard != this);
            }

            public string GetControlledAt()
            {
                return GetControlledAt(null);
            }

            /// <summary>
            /// The excluded process is left out while its link rows still exist, giving the value
            /// as it will stand after that process is deleted. A null argument keeps every linked
            /// process.
            /// </summary>
            internal string GetControlledAt(ProcessRow excluded)
            {
                return GetProcessNames(this.GetProductHazardProcessRows().Select(link => link.ProcessRow).Where(process => process != excluded));
            }

            internal string GetWrittenProgramsAnswer()
            {
                return Join(((PlanDataSet)this.Table.DataSet).GetYesNo(this["Question0"]),
                    string.Join(", ", this.GetProductHazardWrittenProgramRows().Select(link => link.WrittenProgramRow["ItemName"].ToString())));
            }

            internal string GetQuestion1DescriptionAnswer()
            {
                return Join(string.Join(", ", this.GetProductHazardQuestion1MeasureRows().Select(link => link.Question1MeasureRow.Name)),
                    this["Question1Description"].ToString());
            }
        }

        public partial class ProcessRow
        {
            /// <summary>
            /// Index, sub-index and name, e.g. "3b. Cooking".
            /// </summary>
            public string GetDisplayName()
            {
                return string.Format("{0}{1}. {2}", this["Index"], this["SubIndex"], this["Name"]);
            }

            /// <summary>
            /// Recomputes the display name and the control points of the product hazards
            /// controlled at this step.
            /// </summary>
            public void ApplyPlanChanges()
            {
                // The display name is set first because GetControlledAt below reads it.
                this["DisplayName"] = GetDisplayName();
                foreach (ProductHazardProcessRow link in this.GetProductHazardProcessRows())
                {
                    ProductHazardRow hazard = (ProductHazardRow)link.GetParentRow("FK_ProductHazard_ProductHazardProcess");
                    hazard["ControlledAt"] = hazard.GetControlledAt();
                }
            }

            /// <summary>
            /// The product hazards controlled at this step lose it as a control point.
            /// </summary>
            public void ApplyPlanDelete()
            {
                foreach (ProductHazardProcessRow link in this.GetProductHazardProcessRows())
                {
                    ProductHazardRow hazard = (ProductHazardRow)link.GetParentRow("FK_ProductHazard_ProductHazardProcess");
                    // The link rows still exist, so this process is passed in to be left out.
                    hazard["ControlledAt"] = hazard.GetControlledAt(this);
                }
                ((PlanDataSet)this.Table.DataSet).CreateGroupedProductHazards();
            }
        }

        public partial class ProcessHazardRow
        {
            private PlanDataSet Plan
            {
                get { return (PlanDataSet)this.Table.DataSet; }
            }

            /// <summary>
            /// Recomputes the stored Pathogens and NamePathogens columns.
            /// </summary>
            public void ApplyPlanChanges()
            {
                this["Pathogens"] = GetPathogens(this);
                this["NamePathogens"] = GetNameWithPathogens(this);
            }

            /// <summary>
            /// No stored value of another row is drawn from a process hazard; its link rows go
            /// with it by cascade.
            /// </summary>
            public void ApplyPlanDelete()
            {
            }

            public string GetControlledAt()
            {
                return GetQuestion4ProcessesAnswer();
            }

            public string GetWrittenProgramsAnswer()
            {
                return Join(Plan.GetYesNo(this["Question0"]),
                    string.Join(", ", this.GetProcessHazardWrittenProgramRows().Select(link => link.WrittenProgramRow["ItemName"].ToString())));
            }

            public string GetQuestion1Answer()
            {
                return Plan.GetYesNo(this["Question1"]);
            }

            public string GetQuestion1DescriptionAnswer()
            {
                return Join(string.Join(", ", this.GetProcessHazardQuestion1MeasureRows().Select(link => link.Question1MeasureRow.Name)),
                    this["Question1Description"].ToString());
            }

            public string GetQuestion1Form9Answer()
            {
                return Plan.GetYesNo(this["Question1Form9"]);
            }

            public string GetQuestion2Answer()
            {
                return Join(Plan.GetYesNo(this["Question2"]), this["Question2Description"].ToString());
            }

            public string GetQuestion3Answer()
            {
                return Plan.GetYesNo(this["Question3"]);
            }

            public string GetQuestion4Answer()
            {
                return Plan.GetYesNo(this["Question4"]);
            }

            public string GetQuestion4ProcessesAnswer()
            {
                return GetProcessNames(this.GetProcessHazardProcessRows().Select(link => link.ProcessRow));
            }

            /// <summary>
            /// The CCP number of the hazard's step when that step is a CCP.
            /// </summary>
            public string GetCriticalControlPointsAnswer()
            {
                // Empty when the hazard has no step or the step is not a CCP.
                return this.ProcessRow != null && this.ProcessIsCcp ? this.ProcessRow["CcpNumber"].ToString() : string.Empty;
            }
        }

        public partial class ProductDataTable
        {
            public IEnumerable<ProductRow> WhereCurrentRows()
            {
                // Reading a column of a deleted row throws, so Deleted and Detached rows are
                // filtered out before any column is read.
                return this.Where(row => row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached);
            }
        }

        public partial class ProductHazardDataTable
        {
            public IEnumerable<ProductHazardRow> WhereCurrentRows()
            {
                return this.Where(row => row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached);
            }
        }
    }
}
