using System;
using System.Collections.Generic;
using System.Linq;
using CalvaRio.Common;

namespace CalvaRio.Data
{
    /// <summary>
    /// Represents the Change that made by revision.
    /// </summary>
    public class RevisionChanges
    {
        #region Constructors

        /// <summary>
        /// Every list starts empty and is never null, so Count checks such as the one in HasChanges
        /// need no null guard. RevisedPlan and ReferencePlan are not set here and must be assigned
        /// before any Form 9 check runs.
        /// </summary>
        internal RevisionChanges(PlanDataSet.RevisionRow revision)
        {
            // The revision row is stored as given; no null check is made here.
            Revision = revision;

            // Categories are split by hazard type. The lists without a type prefix hold the
            // remaining, unspecified categories.
            AddedBiologicalCategories = new List<PlanDataSet.CategoryRow>();
            AddedChemicalCategories = new List<PlanDataSet.CategoryRow>();
            AddedPhysicalCategories = new List<PlanDataSet.CategoryRow>();
            AddedCategories = new List<PlanDataSet.CategoryRow>();
            
            AddedBiologicalProcesses = new List<PlanDataSet.ProcessRow>();
            AddedChemicalProcesses = new List<PlanDataSet.ProcessRow>();
            AddedPhysicalProcesses = new List<PlanDataSet.ProcessRow>();
            AddedProcesses = new List<PlanDataSet.ProcessRow>();

            // Form 9 product hazards are grouped rows, while Form 9 process hazards below are
            // process hazard rows. The IsForm9 checks compare each list against the matching table
            // of the plan.
            AddedForm9BiologicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            AddedForm9ChemicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            AddedForm9PhysicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            
            AddedForm9BiologicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            AddedForm9ChemicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            AddedForm9PhysicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();

            // Form 10 hazards have no per-type split and no whole-form check; they only feed
            // HasChanges.
            AddedForm10Hazards = new List<PlanDataSet.ProcessHazardRow>();

            AddedDiagramPages = new List<PlanDataSet.DiagramPageRow>();
            AddedWrittenPrograms = new List<PlanDataSet.WrittenProgramRow>();
            AddedProcedures = new List<PlanDataSet.ProcedureRow>();

            // The modified lists are compared with the added and deleted results in the
            // IsForm9…Modified checks.
            ModifiedBiologicalCategories = new List<PlanDataSet.CategoryRow>();
            ModifiedChemicalCategories = new List<PlanDataSet.CategoryRow>();
            ModifiedPhysicalCategories = new List<PlanDataSet.CategoryRow>();
            ModifiedCategories = new List<PlanDataSet.CategoryRow>();

            ModifiedBiologicalProcesses = new List<PlanDataSet.ProcessRow>();
            ModifiedChemicalProcesses = new List<PlanDataSet.ProcessRow>();
            ModifiedPhysicalProcesses = new List<PlanDataSet.ProcessRow>();
            ModifiedProcesses = new List<PlanDataSet.ProcessRow>();

            ModifiedForm9BiologicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            ModifiedForm9ChemicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            ModifiedForm9PhysicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();

            ModifiedForm9BiologicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            ModifiedForm9ChemicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            ModifiedForm9PhysicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();

            ModifiedForm10Hazards = new List<PlanDataSet.ProcessHazardRow>();

            ModifiedDiagramPages = new List<PlanDataSet.DiagramPageRow>();
            ModifiedWrittenPrograms = new List<PlanDataSet.WrittenProgramRow>();
            ModifiedProcedures = new List<PlanDataSet.ProcedureRow>();

            // The deleted lists hold rows from the reference plan, because the IsForm9…Deleted
            // checks compare them by reference against that plan's tables.
            DeletedBiologicalCategories = new List<PlanDataSet.CategoryRow>();
            DeletedChemicalCategories = new List<PlanDataSet.CategoryRow>();
            DeletedPhysicalCategories = new List<PlanDataSet.CategoryRow>();
            DeletedCategories = new List<PlanDataSet.CategoryRow>();

            DeletedBiologicalProcesses = new List<PlanDataSet.ProcessRow>();
            DeletedChemicalProcesses = new List<PlanDataSet.ProcessRow>();
            DeletedPhysicalProcesses = new List<PlanDataSet.ProcessRow>();
            DeletedProcesses = new List<PlanDataSet.ProcessRow>();

            DeletedForm9BiologicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            DeletedForm9ChemicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();
            DeletedForm9PhysicalProductHazards = new List<PlanDataSet.GroupedProductHazardRow>();

            DeletedForm9BiologicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            DeletedForm9ChemicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();
            DeletedForm9PhysicalProcessHazards = new List<PlanDataSet.ProcessHazardRow>();

            DeletedForm10Hazards = new List<PlanDataSet.ProcessHazardRow>();

            DeletedDiagramPages = new List<PlanDataSet.DiagramPageRow>();
            DeletedWrittenPrograms = new List<PlanDataSet.WrittenProgramRow>();
            DeletedProcedures = new List<PlanDataSet.ProcedureRow>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the revision performend to the reference plan.
        /// </summary>
        public PlanDataSet.RevisionRow Revision { get; internal set; }

        /// <summary>
        /// Gets the plan after the revision has been performed.
        /// </summary>
        public PlanDataSet RevisedPlan { get; internal set; }

        /// <summary>
        /// Gets the plan before the revision has been performed.
        /// </summary>
        public PlanDataSet ReferencePlan { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the Form1 (Description) has been changed.
        /// </summary>
        public bool HasForm1Changed { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the Form2 has changed (Biological Hazards).
        /// </summary>
        public bool HasForm2Changed { get; internal set; }

        /// <summary>
        /// Gets a value indicating whether the Form4 has changed (Chemical Hazards).
        /// </summary>
        public bool HasForm4Changed { get; internal set; }

        /// <summary>
        /// Gets the added biological hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> AddedBiologicalCategories { get; private set; }

        /// <summary>
        /// Gets the added chemical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> AddedChemicalCategories { get; private set; }

        /// <summary>
        /// Gets the added physical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> AddedPhysicalCategories { get; private set; }

        /// <summary>
        /// Gets the added unspecified hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> AddedCategories { get; private set; }

        /// <summary>
        /// Gets the added biological process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> AddedBiologicalProcesses { get; private set; }

        /// <summary>
        /// Gets the added chemical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> AddedChemicalProcesses { get; private set; }

        /// <summary>
        /// Gets the added physical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> AddedPhysicalProcesses { get; private set; }

        /// <summary>
        /// Gets the added unspecified hazard processes.
        /// </summary>
        public List<PlanDataSet.ProcessRow> AddedProcesses { get; private set; }

        /// <summary>
        /// Gets the added biological product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> AddedForm9BiologicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the added chemical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> AddedForm9ChemicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the added physical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> AddedForm9PhysicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the added biological process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> AddedForm9BiologicalProcessHazards { get; private set; }
        
        /// <summary>
        /// Gets the added chemical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> AddedForm9ChemicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the added physical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> AddedForm9PhysicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the added process hazards not addressable though increasing level of CCP monitoring.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> AddedForm10Hazards { get; private set; }

        /// <summary>
        /// Gets the added diagram pages.
        /// </summary>
        public List<PlanDataSet.DiagramPageRow> AddedDiagramPages { get; private set; }

        /// <summary>
        /// Gets the added written program pages.
        /// </summary>
        public List<PlanDataSet.WrittenProgramRow> AddedWrittenPrograms { get; private set; }
                
        /// <summary>
        /// Gets the added SSOP and SSCP pages.
        /// </summary>
        public List<PlanDataSet.ProcedureRow> AddedProcedures { get; private set; }

        /// <summary>
        /// Gets the modified biological hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> ModifiedBiologicalCategories { get; private set; }

        /// <summary>
        /// Gets the modified chemical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> ModifiedChemicalCategories { get; private set; }

        /// <summary>
        /// Gets the modified physical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> ModifiedPhysicalCategories { get; private set; }

        /// <summary>
        /// Gets the modified unspecified hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> ModifiedCategories { get; private set; }

        /// <summary>
        /// Gets the modified biological process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> ModifiedBiologicalProcesses { get; private set; }

        /// <summary>
        /// Gets the modified chemical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> ModifiedChemicalProcesses { get; private set; }

        /// <summary>
        /// Gets the modified physical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> ModifiedPhysicalProcesses { get; private set; }

        /// <summary>
        /// Gets the modified unspecified hazard processes.
        /// </summary>
        public List<PlanDataSet.ProcessRow> ModifiedProcesses { get; private set; }

        /// <summary>
        /// Gets the modified biological product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> ModifiedForm9BiologicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the modified chemical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> ModifiedForm9ChemicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the modified physical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> ModifiedForm9PhysicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the modified biological process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> ModifiedForm9BiologicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the modified chemical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> ModifiedForm9ChemicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the modified physical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> ModifiedForm9PhysicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the modified process hazards not addressable though increasing level of CCP monitoring.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> ModifiedForm10Hazards { get; private set; }

        /// <summary>
        /// Gets the modified diagram pages.
        /// </summary>
        public List<PlanDataSet.DiagramPageRow> ModifiedDiagramPages { get; private set; }

        /// <summary>
        /// Gets the modified written program pages.
        /// </summary>
        public List<PlanDataSet.WrittenProgramRow> ModifiedWrittenPrograms { get; private set; }

        /// <summary>
        /// Gets the modified SSOP and SSCP pages.
        /// </summary>
        public List<PlanDataSet.ProcedureRow> ModifiedProcedures { get; private set; }

        /// <summary>
        /// Gets the deleted biological hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> DeletedBiologicalCategories { get; private set; }

        /// <summary>
        /// Gets the deleted chemical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> DeletedChemicalCategories { get; private set; }

        /// <summary>
        /// Gets the deleted physical hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> DeletedPhysicalCategories { get; private set; }

        /// <summary>
        /// Gets the deleted unspecified hazard categories.
        /// </summary>
        public List<PlanDataSet.CategoryRow> DeletedCategories { get; private set; }

        /// <summary>
        /// Gets the deleted biological process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> DeletedBiologicalProcesses { get; private set; }

        /// <summary>
        /// Gets the deleted chemical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> DeletedChemicalProcesses { get; private set; }

        /// <summary>
        /// Gets the deleted physical process hazards.
        /// </summary>
        public List<PlanDataSet.ProcessRow> DeletedPhysicalProcesses { get; private set; }

        /// <summary>
        /// Gets the deleted unspecified hazard processes.
        /// </summary>
        public List<PlanDataSet.ProcessRow> DeletedProcesses { get; private set; }

        /// <summary>
        /// Gets the deleted biological product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> DeletedForm9BiologicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the deleted chemical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> DeletedForm9ChemicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the deleted physical product hazards.
        /// </summary>
        public List<PlanDataSet.GroupedProductHazardRow> DeletedForm9PhysicalProductHazards { get; private set; }

        /// <summary>
        /// Gets the deleted biological process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> DeletedForm9BiologicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the deleted chemical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> DeletedForm9ChemicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the deleted physical process doesn't control hazards.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> DeletedForm9PhysicalProcessHazards { get; private set; }

        /// <summary>
        /// Gets the deleted process hazards not addressable though increasing level of CCP monitoring.
        /// </summary>
        public List<PlanDataSet.ProcessHazardRow> DeletedForm10Hazards { get; private set; }

        /// <summary>
        /// Gets the deleted diagram pages.
        /// </summary>
        public List<PlanDataSet.DiagramPageRow> DeletedDiagramPages { get; private set; }

        /// <summary>
        /// Gets the deleted written program pages.
        /// </summary>
        public List<PlanDataSet.WrittenProgramRow> DeletedWrittenPrograms { get; private set; }

        /// <summary>
        /// Gets the deleted SSOP and SSCP pages.
        /// </summary>
        public List<PlanDataSet.ProcedureRow> DeletedProcedures { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Indicates if the revision introduces any changes.
        /// </summary>
        /// <returns>true if there are some changes; false if there are no changes.</returns>
        public bool HasChanges()
        {
            // True when any flag is set or any list has at least one entry. A list added to the
            // class has to be added here as well, or its changes go unreported.
            return HasForm1Changed ||
                   HasForm2Changed ||
                   HasForm4Changed ||
                   AddedBiologicalCategories.Count > 0 ||
                   AddedChemicalCategories.Count > 0 ||
                   AddedPhysicalCategories.Count > 0 ||
                   AddedCategories.Count > 0 ||
                   AddedBiologicalProcesses.Count > 0 ||
                   AddedChemicalProcesses.Count > 0 ||
                   AddedPhysicalProcesses.Count > 0 ||
                   AddedProcesses.Count > 0 ||
                   AddedForm9BiologicalProductHazards.Count > 0 ||
                   AddedForm9ChemicalProductHazards.Count > 0 ||
                   AddedForm9PhysicalProductHazards.Count > 0 ||
                   AddedForm9BiologicalProcessHazards.Count > 0 ||
                   AddedForm9ChemicalProcessHazards.Count > 0 ||
                   AddedForm9PhysicalProcessHazards.Count > 0 ||
                   AddedForm10Hazards.Count > 0 ||
                   AddedDiagramPages.Count > 0 ||
                   AddedWrittenPrograms.Count > 0 ||
                   AddedProcedures.Count > 0 ||
                   ModifiedBiologicalCategories.Count > 0 ||
                   ModifiedChemicalCategories.Count > 0 ||
                   ModifiedPhysicalCategories.Count > 0 ||
                   ModifiedCategories.Count > 0 ||
                   ModifiedBiologicalProcesses.Count > 0 ||
                   ModifiedChemicalProcesses.Count > 0 ||
                   ModifiedPhysicalProcesses.Count > 0 ||
                   ModifiedProcesses.Count > 0 ||
                   ModifiedForm9BiologicalProductHazards.Count > 0 ||
                   ModifiedForm9ChemicalProductHazards.Count > 0 ||
                   ModifiedForm9PhysicalProductHazards.Count > 0 ||
                   ModifiedForm9BiologicalProcessHazards.Count > 0 ||
                   ModifiedForm9ChemicalProcessHazards.Count > 0 ||
                   ModifiedForm9PhysicalProcessHazards.Count > 0 ||
                   ModifiedForm10Hazards.Count > 0 ||
                   ModifiedDiagramPages.Count > 0 ||
                   ModifiedWrittenPrograms.Count > 0 ||
                   ModifiedProcedures.Count > 0 ||
                   DeletedBiologicalCategories.Count > 0 ||
                   DeletedChemicalCategories.Count > 0 ||
                   DeletedPhysicalCategories.Count > 0 ||
                   DeletedCategories.Count > 0 ||
                   DeletedBiologicalProcesses.Count > 0 ||
                   DeletedChemicalProcesses.Count > 0 ||
                   DeletedPhysicalProcesses.Count > 0 ||
                   DeletedProcesses.Count > 0 ||
                   DeletedForm9BiologicalProductHazards.Count > 0 ||
                   DeletedForm9ChemicalProductHazards.Count > 0 ||
                   DeletedForm9PhysicalProductHazards.Count > 0 ||
                   DeletedForm9BiologicalProcessHazards.Count > 0 ||
                   DeletedForm9ChemicalProcessHazards.Count > 0 ||
                   DeletedForm9PhysicalProcessHazards.Count > 0 ||
                   DeletedForm10Hazards.Count > 0 ||
                   DeletedDiagramPages.Count > 0 ||
                   DeletedWrittenPrograms.Count > 0 ||
                   DeletedProcedures.Count > 0;             
        }

        /// <summary>
        /// Indicates if the form 9 has been added.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProductAdded(params HazardType[] hazardTypes)
        {
            // Takes the revised plan's product hazards of the requested types that have a
            // non-empty Form 9 answer, sorted by type, category index, category display name and
            // hazard name. This is the same key used on the added list below, so that
            // SequenceEqual compares them position by position. The query is deferred and is
            // enumerated again by each Count and by SequenceEqual.
            var modifiedHazards = from hazard in ((PlanDataSet.GroupedProductHazardRow[])RevisedPlan.GroupedProductHazard.Select())
                                                              .Where(hazard => hazardTypes.Contains((HazardType)hazard.HazardType) &&
                                                                              !Utils.IsNullOrEmpty(hazard["HazardForm9Answer"]))
                                                              .OrderBy(hazard => hazard.HazardType)
                                                              .ThenBy(hazard => hazard.CategoryIndex)
                                                              .ThenBy(hazard => hazard["CategoryDisplayName"].ToString())
                                                              .ThenBy(hazard => hazard["HazardName"].ToString())
                                  select hazard;

            // Stays null when no biological, chemical or physical type is passed, and the Count
            // call below is then made on null. Callers always pass at least one of these types.
            IEnumerable<PlanDataSet.GroupedProductHazardRow> initialHazards = null;

            // Only the first matching branch is taken, checked as biological, then chemical, then
            // physical. With mixed types, such as Biological and Chemical together, only the
            // biological list is compared, while the query above still includes rows of both
            // types.
            if (hazardTypes.Contains(HazardType.Biological))
            {
                initialHazards = AddedForm9BiologicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                initialHazards = AddedForm9ChemicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                initialHazards = AddedForm9PhysicalProductHazards;
            }

            // An empty added list or an empty revised Form 9 means the form was not added as a
            // whole, so the method returns false without comparing.
            if (initialHazards.Count() > 0 &&
                modifiedHazards.Count() > 0)
            {
                // The form counts as added only when every Form 9 product hazard in the revised
                // plan is in the added list, in the same sorted order. SequenceEqual uses the
                // rows' default equality, so the two sequences must hold the same row objects, not
                // just rows with equal values. For example, if the revised plan has two Form 9
                // biological hazards and only one of them is in the added list, the form existed
                // before and this returns false.
                return modifiedHazards.SequenceEqual(initialHazards
                                                      .OrderBy(hazard => hazard.HazardType)
                                                      .ThenBy(hazard => hazard.CategoryIndex)
                                                      .ThenBy(hazard => hazard["CategoryDisplayName"].ToString())
                                                      .ThenBy(hazard => hazard["HazardName"].ToString()));
            }

            // Returns false both when nothing matched and when one of the two sides is empty.
            return false;
        }

        /// <summary>
        /// Indicates if the form 9 has been removed.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProductDeleted(params HazardType[] hazardTypes)
        {
            // Mirrors IsForm9ProductAdded but uses the reference plan. The form counts as removed
            // when every Form 9 product hazard that existed before the revision appears in the
            // deleted list.
            var modifiedHazards = from hazard in ((PlanDataSet.GroupedProductHazardRow[])ReferencePlan.GroupedProductHazard.Select())
                                                              .Where(hazard => hazardTypes.Contains((HazardType)hazard.HazardType) &&
                                                                              !Utils.IsNullOrEmpty(hazard["HazardForm9Answer"]))
                                                              .OrderBy(hazard => hazard.HazardType)
                                                              .ThenBy(hazard => hazard.CategoryIndex)
                                                              .ThenBy(hazard => hazard["CategoryDisplayName"].ToString())
                                                              .ThenBy(hazard => hazard["HazardName"].ToString())
                                  select hazard;

            // Stays null when no biological, chemical or physical type is passed. The same
            // first-match order applies as in the added check.
            IEnumerable<PlanDataSet.GroupedProductHazardRow> initialHazards = null;

            if (hazardTypes.Contains(HazardType.Biological))
            {
                initialHazards = DeletedForm9BiologicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                initialHazards = DeletedForm9ChemicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                initialHazards = DeletedForm9PhysicalProductHazards;
            }

            // An empty deleted list or an empty reference Form 9 returns false.
            if (initialHazards.Count() > 0 &&
                modifiedHazards.Count() > 0)
            {
                // The sort key must stay identical to the one on the query above. If the two keys
                // differ, equal sets compare unequal.
                return modifiedHazards.SequenceEqual(initialHazards.OrderBy(hazard => hazard.HazardType)
                                                                   .ThenBy(hazard => hazard.CategoryIndex)
                                                                   .ThenBy(hazard => hazard["CategoryDisplayName"].ToString())
                                                                   .ThenBy(hazard => hazard["HazardName"].ToString()));
            }

            return false;
        }

        /// <summary>
        /// Indicates if the form 9 has been modified.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProductModified(params HazardType[] hazardTypes)
        {
            // Stays null when no recognised hazard type is passed. The Count call below then
            // throws.
            IEnumerable<PlanDataSet.GroupedProductHazardRow> modifiedHazards = null;

            if (hazardTypes.Contains(HazardType.Biological))
            {
                modifiedHazards = ModifiedForm9BiologicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                modifiedHazards = ModifiedForm9ChemicalProductHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                modifiedHazards = ModifiedForm9PhysicalProductHazards;
            }

            // A modified row only counts when the whole form was neither added nor removed. This
            // keeps added, deleted and modified mutually exclusive for one form and hazard type.
            // Both helper checks run only when the modified list is non-empty.
            return modifiedHazards.Count() > 0 &&
                   !IsForm9ProductAdded(hazardTypes) && 
                   !IsForm9ProductDeleted(hazardTypes);
        }

        /// <summary>
        /// Indicates if the form 9 has been added.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProcessAdded(params HazardType[] hazardTypes)
        {
            // The process variant keeps only hazards whose Question1Form9 is true. It sorts by
            // type, process index, process display name and pathogen name, and the added list
            // below must be sorted by the same key.
            var modifiedHazards = from hazard in ((PlanDataSet.ProcessHazardRow[])RevisedPlan.ProcessHazard.Select())
                                                            .Where(hazard => hazardTypes.Contains((HazardType)hazard.Type) &&
                                                                            Utils.IsTrue(hazard["Question1Form9"]))
                                                            .OrderBy(hazard => hazard.Type)
                                                            .ThenBy(hazard => hazard.ProcessIndex)
                                                            .ThenBy(hazard => hazard["ProcessDisplayName"].ToString())
                                                            .ThenBy(hazard => hazard["NamePathogens"].ToString())
                                  select hazard;
            
            // Stays null when no biological, chemical or physical type is passed. As with the
            // product checks, only the first matching list is chosen.
            IEnumerable<PlanDataSet.ProcessHazardRow> initialHazards = null;

            if (hazardTypes.Contains(HazardType.Biological))
            {
                initialHazards = AddedForm9BiologicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                initialHazards = AddedForm9ChemicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                initialHazards = AddedForm9PhysicalProcessHazards;
            }

            // Both sides must be non-empty. This way a form that is empty in both plans never
            // reports as added.
            if (initialHazards.Count() > 0 &&
                modifiedHazards.Count() > 0)
            {
                // Compares by row reference, so the added list must hold the revised plan's own
                // rows.
                return modifiedHazards.SequenceEqual(initialHazards
                                                      .OrderBy(hazard => hazard.Type)
                                                      .ThenBy(hazard => hazard.ProcessIndex)
                                                      .ThenBy(hazard => hazard["ProcessDisplayName"].ToString())
                                                      .ThenBy(hazard => hazard["NamePathogens"].ToString()));
            }

            return false;
        }

        /// <summary>
        /// Indicates if the form 9 has been removed.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProcessDeleted(params HazardType[] hazardTypes)
        {
            // Uses the reference plan, since a deleted form can only be seen in the plan as it was
            // before the revision.
            var modifiedHazards = from hazard in ((PlanDataSet.ProcessHazardRow[])ReferencePlan.ProcessHazard.Select())
                                                              .Where(hazard => hazardTypes.Contains((HazardType)hazard.Type) &&
                                                                               Utils.IsTrue(hazard["Question1Form9"]))
                                                              .OrderBy(hazard => hazard.Type)
                                                              .ThenBy(hazard => hazard.ProcessIndex)
                                                              .ThenBy(hazard => hazard["ProcessDisplayName"].ToString())
                                                              .ThenBy(hazard => hazard["NamePathogens"].ToString())
                                  select hazard;

            // Stays null when no recognised hazard type is passed.
            IEnumerable<PlanDataSet.ProcessHazardRow> initialHazards = null;

            if (hazardTypes.Contains(HazardType.Biological))
            {
                initialHazards = DeletedForm9BiologicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                initialHazards = DeletedForm9ChemicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                initialHazards = DeletedForm9PhysicalProcessHazards;
            }

            // Returns false unless both the deleted list and the reference Form 9 process hazards
            // are non-empty.
            if (initialHazards.Count() > 0 &&
                modifiedHazards.Count() > 0)
            {
                // Compares by row reference, so the deleted list must hold the reference plan's
                // own rows.
                return modifiedHazards.SequenceEqual(initialHazards
                                                      .OrderBy(hazard => hazard.Type)
                                                      .ThenBy(hazard => hazard.ProcessIndex)
                                                      .ThenBy(hazard => hazard["ProcessDisplayName"].ToString())
                                                      .ThenBy(hazard => hazard["NamePathogens"].ToString()));
            }

            return false;
        }

        /// <summary>
        /// Indicates if the form 9 has been modified.
        /// </summary>
        /// <param name="hazardTypes">The hazard types involved.</param>
        public bool IsForm9ProcessModified(params HazardType[] hazardTypes)
        {
            // Stays null when no recognised hazard type is passed.
            IEnumerable<PlanDataSet.ProcessHazardRow> modifiedHazards = null;

            if (hazardTypes.Contains(HazardType.Biological))
            {
                modifiedHazards = ModifiedForm9BiologicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.Chemical))
            {
                modifiedHazards = ModifiedForm9ChemicalProcessHazards;
            }
            else if (hazardTypes.Contains(HazardType.PhysicalMetalAndNonMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalMetal) ||
                     hazardTypes.Contains(HazardType.PhysicalNonMetal))
            {
                modifiedHazards = ModifiedForm9PhysicalProcessHazards;
            }

            // Reports a modification only when the Form 9 process section was neither wholly added
            // nor wholly deleted.
            return modifiedHazards.Count() > 0 &&
                   !IsForm9ProcessAdded(hazardTypes) &&
                   !IsForm9ProcessDeleted(hazardTypes);
        }               
        #endregion
    }
}
