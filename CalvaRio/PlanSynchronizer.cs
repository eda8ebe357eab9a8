/*
 * Copies hazard answers and their linked rows from online data sets (ProductDataSet,
 * ProcessDataSet and the plan web service) into a local PlanDataSet. The SyncControlledAt
 * overloads clear a hazard's question answers and child links, then copy them from the matching
 * remote hazard. Every referenced row (measure, written program, process, process control,
 * pathogen, category) goes through a GetPlan* method, which finds a local row by name, code or
 * item, or by RemoteID, and creates one if none matches. GetPlanProcess and AddOnlineProcess can
 * pull in a process together with its hazards, and AddOnlineHazard can pull in further processes.
 * Edits are wrapped in plan.ChangeTracking BeginEdit/EndEdit, and new rows are registered with
 * SetAdded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Core.Services;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Properties;
using CalvaRio.Services;

namespace CalvaRio
{
    /// <summary>
    /// Has no fields, so every method works only on the data sets passed in, and one instance can
    /// serve any plan.
    /// </summary>
    public class PlanSynchronizer
    {
        /// <summary>
        /// Synchronizes the controlled at field at all hazards for the product.
        /// </summary>
        public void SyncControlledAt(PlanDataSet.ProductRow product, ProductDataSet productData)
        {
            // Each hazard is synchronized on its own, so hazards in the same link group may be
            // rewritten more than once; each pass copies the same answers.
            foreach (PlanDataSet.ProductHazardRow hazard in product.GetProductHazardRows())
            {
                SyncControlledAt(hazard, productData);
            }
        }

        /// <summary>
        /// Synchronizes the controlled at field for the product hazard.
        /// </summary>
        public void SyncControlledAt(PlanDataSet.ProductHazardRow hazard, ProductDataSet productData)
        {
            PlanDataSet plan = (PlanDataSet)hazard.Table.DataSet;
            // A hazard linked to another takes its answers from the hazard it links to (from its
            // own catalogue hazard where that one is not from the catalogue). An unlinked hazard
            // stands for itself, so the same loop serves both cases.
            PlanDataSet.ProductHazardRow linkedHazard = hazard.LinkedProductHazardRow ?? hazard;
            // When the linked hazard is not from the catalogue (IsRemote false), the hazard's own
            // RemoteID is looked up instead. If no online hazard has that ID, the method changes
            // nothing.
            ProductDataSet.ProductHazardRow onlineHazard = productData.ProductHazard.FirstOrDefault(h => h.ProductHazardID == (linkedHazard.IsRemote ? linkedHazard : hazard).RemoteID);
            if (onlineHazard != null)
            {
                // The group is every hazard that links to linkedHazard plus linkedHazard itself,
                // so all members receive identical answers. The Contains check keeps linkedHazard
                // from being processed twice if it is already among its own linked rows.
                var hazards = new List<PlanDataSet.ProductHazardRow>(linkedHazard.GetLinkedProductHazardRows());
                if (!hazards.Contains(linkedHazard))
                {
                    hazards.Add(linkedHazard);
                }
                foreach (PlanDataSet.ProductHazardRow linked in hazards)
                {
                    // The relation names list the child tables whose rows are deleted and re-added
                    // below. Each BeginEdit is paired with the EndEdit at the end of this loop
                    // body, and no path skips it.
                    plan.ChangeTracking.BeginEdit(linked, "FK_ProductHazard_ProductHazardWrittenProgram", "FK_ProductHazard_ProductHazardPathogen", "FK_ProductHazard_ProductHazardQuestion1Measure", "FK_ProductHazard_ProductHazardProcess");
                    // The questions are set to null in order to disable event handling.
                    // If questions are not set to null triggers may be started, what alters rows and causes errors,
                    // if the row is under modification (being modified).
                    linked["Question0"] = DBNull.Value; // bool - initializes NULL
                    linked["Question1"] = DBNull.Value; // bool - initializes NULL
                    linked["Question2"] = DBNull.Value; // bool - initializes NULL
                    linked["Question3"] = DBNull.Value; // bool - initializes NULL
                    linked["Question4"] = DBNull.Value; // bool - initializes NULL
                    // All existing measure, written program and process links are deleted first,
                    // so the copy below replaces them instead of adding to them.
                    foreach (PlanDataSet.ProductHazardQuestion1MeasureRow measure in linked.GetProductHazardQuestion1MeasureRows())
                    {
                        measure.Delete();
                    }
                    foreach (PlanDataSet.ProductHazardWrittenProgramRow writtenProgram in linked.GetProductHazardWrittenProgramRows())
                    {
                        writtenProgram.Delete();
                    }
                    foreach (var process in linked.GetProductHazardProcessRows())
                    {
                        process.Delete();
                    }
                    // This is the transport case: the plan considers transport but the online
                    // hazard does not. Questions 0 and 1 become false, Form9 is set, the
                    // description comes from the plan's ConsiderTransportMeasure, and only the
                    // plan's transport measures are attached. Questions 2 to 4, written programs
                    // and processes stay cleared in this branch.
                    if (plan.Information.ConsiderTransport && !onlineHazard.ConsiderTransport)
                    {
                        linked.Question0 = false;
                        linked.Question1 = false;
                        linked.Question1Form9 = true;
                        linked["Question1Description"] = plan.Information["ConsiderTransportMeasure"];
                        // Select() with no filter returns the table's current rows. The loop keeps
                        // only the measures flagged ConsiderTransport.
                        foreach (DataRow measureRow in plan.Question1Measure.Select())
                        {
                            var measure = (PlanDataSet.Question1MeasureRow)measureRow;
                            if (!measure.ConsiderTransport)
                            {
                                continue;
                            }
                            plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(linked, measure);
                        }
                    }
                    else
                    {
                        // Questions 0 and 1 and their measures are copied before Form9 and the
                        // later questions.
                        linked["Question0"] = onlineHazard["Question0"];
                        linked["Question1"] = onlineHazard["Question1"];
                        linked["Question1Description"] = onlineHazard["Question1Description"];
                        foreach (ProductDataSet.ProductHazardQuestion1MeasureRow onlineMeasure in onlineHazard.GetProductHazardQuestion1MeasureRows())
                        {
                            // Each online measure is resolved to a plan measure by name or
                            // RemoteID, and is created in the plan if neither matches.
                            PlanDataSet.Question1MeasureRow measure = GetPlanQuestion1Measure(plan, onlineMeasure.Question1MeasureRow);
                            plan.ProductHazardQuestion1Measure.AddProductHazardQuestion1MeasureRow(linked, measure);
                        }
                        linked["Question1Form9"] = onlineHazard["Question1Form9"];
                        linked["Question2"] = onlineHazard["Question2"];
                        linked["Question2Description"] = onlineHazard["Question2Description"];
                        linked["Question3"] = onlineHazard["Question3"];
                        linked["Question4"] = onlineHazard["Question4"];
                        // Written programs are resolved by Item or RemoteID, and are added to the
                        // plan if missing.
                        foreach (ProductDataSet.ProductHazardWrittenProgramRow onlineWrittenProgram in onlineHazard.GetProductHazardWrittenProgramRows())
                        {
                            PlanDataSet.WrittenProgramRow writtenProgram = GetPlanWrittenProgram(plan, onlineWrittenProgram.WrittenProgramRow);
                            plan.ProductHazardWrittenProgram.AddProductHazardWrittenProgramRow(linked, writtenProgram);
                        }
                        // Only process rows whose plan type is applied in this plan are kept.
                        // Grouping by ProcessID links a process once even when it appears under
                        // several plan types. For example, rows (ProcessID 5, type 1) and
                        // (ProcessID 5, type 2), both applied, give one link.
                        var productProcesses =
                            from productProcess in onlineHazard.GetProductHazardProcessRows()
                            where IsValidPlanType(plan, productProcess.PlanTypeID)
                            group productProcess by productProcess.ProcessID into process
                            select process;
                        foreach (var productProcessGroup in productProcesses)
                        {
                            if (productProcessGroup.Count() <= 0)
                            {
                                continue;
                            }
                            // The first row of the group supplies the parent process, which
                            // GetPlanProcess finds or creates (with its hazards) in the plan.
                            PlanDataSet.ProcessRow process = GetPlanProcess(plan, productProcessGroup.First().ProcessRowParent);
                            plan.ProductHazardProcess.AddProductHazardProcessRow(linked, process);
                        }
                    }
                    plan.ChangeTracking.EndEdit(linked);
                    // Runs only after EndEdit, on a row whose answers and links are complete.
                    linked.ApplyPlanChanges();
                }
            }
        }

        /// <summary>
        /// Uses the RemoteID lookup, not the name search.
        /// </summary>
        public void SyncControlledAt(PlanDataSet.ProcessHazardRow hazard, ProcessDataSet processData)
        {
            SyncControlledAt(hazard, processData, false);
        }

        public void SyncControlledAt(PlanDataSet.ProcessHazardRow hazard, ProcessDataSet processData, bool searchHazardByName)
        {
            PlanDataSet plan = (PlanDataSet)hazard.Table.DataSet;
            ProcessDataSet.ProcessHazardRow remoteHazard = null;
            // The name search matches by the hazard's process, its name and its pathogen set. The
            // default matches by the stored RemoteID. Either way a null result makes the
            // three-argument overload do nothing.
            if (searchHazardByName)
            {
                remoteHazard = SearchHazard(hazard, processData);
            }
            else
            {
                remoteHazard = processData.ProcessHazard.FirstOrDefault(h => h.ProcessHazardID == Utils.GetInt32(hazard["RemoteID"]));
            }
            SyncControlledAt(plan, hazard, remoteHazard);
        }

        /// <summary>
        /// Rewrites a process hazard the same way the product overload does, without the transport
        /// case. It also covers Question5 and process controls. It does nothing when remoteHazard
        /// is null.
        /// </summary>
        public void SyncControlledAt(PlanDataSet plan, PlanDataSet.ProcessHazardRow hazard, ProcessDataSet.ProcessHazardRow remoteHazard)
        {
            if (remoteHazard != null)
            {
                // The relation list includes process controls, whose rows are also deleted and
                // re-added below.
                plan.ChangeTracking.BeginEdit(hazard, "FK_ProcessHazard_ProcessHazardWrittenProgram", "FK_ProcessHazard_ProcessHazardPathogen", "FK_ProcessHazard_ProcessHazardQuestion1Measure", "FK_ProcessHazard_ProcessHazardProcess", "FK_ProcessHazard_ProcessHazardProcessControl");
                // The questions are set to null in order to disable event handling.
                // If questions are not set to null, triggers may be started, what alters rows and causes errors,
                // if the row is under modification (being modified).
                hazard["Question0"] = DBNull.Value; // bool - initializes NULL
                hazard["Question1"] = DBNull.Value; // bool - initializes NULL
                hazard["Question2"] = DBNull.Value; // bool - initializes NULL
                hazard["Question3"] = DBNull.Value; // bool - initializes NULL
                hazard["Question4"] = DBNull.Value; // bool - initializes NULL
                hazard["Question5"] = DBNull.Value; // bool - initializes NULL
                // Clears all four kinds of child links so the remote hazard's links replace them
                // exactly.
                foreach (PlanDataSet.ProcessHazardQuestion1MeasureRow measure in hazard.GetProcessHazardQuestion1MeasureRows())
                {
                    measure.Delete();
                }
                foreach (PlanDataSet.ProcessHazardWrittenProgramRow writtenProgram in hazard.GetProcessHazardWrittenProgramRows())
                {
                    writtenProgram.Delete();
                }
                foreach (PlanDataSet.ProcessHazardProcessRow process in hazard.GetProcessHazardProcessRows())
                {
                    process.Delete();
                }
                foreach (PlanDataSet.ProcessHazardProcessControlRow processControl in hazard.GetProcessHazardProcessControlRows())
                {
                    processControl.Delete();
                }
                // Values are copied as raw column values, so a DBNull in the remote row stays
                // DBNull here.
                hazard["Question0"] = remoteHazard["Question0"];
                hazard["Question1"] = remoteHazard["Question1"];
                hazard["Question1Description"] = remoteHazard["Question1Description"];
                foreach (var onlineMeasure in remoteHazard.GetProcessHazardQuestion1MeasureRows())
                {
                    var measure = GetPlanQuestion1Measure(plan, onlineMeasure.Question1MeasureRow);
                    plan.ProcessHazardQuestion1Measure.AddProcessHazardQuestion1MeasureRow(hazard, measure);
                }
                hazard["Question1Form9"] = remoteHazard["Question1Form9"];
                hazard["Question2"] = remoteHazard["Question2"];
                hazard["Question2Description"] = remoteHazard["Question2Description"];
                hazard["Question3"] = remoteHazard["Question3"];
                hazard["Question4"] = remoteHazard["Question4"];
                hazard["Question5"] = remoteHazard["Question5"];
                foreach (var onlineWrittenProgram in remoteHazard.GetProcessHazardWrittenProgramRows())
                {
                    var writtenProgram = GetPlanWrittenProgram(plan, onlineWrittenProgram.WrittenProgramRow);
                    plan.ProcessHazardWrittenProgram.AddProcessHazardWrittenProgramRow(hazard, writtenProgram);
                }
                // Same filter and grouping as for product hazards: one link per ProcessID,
                // counting only rows whose plan type is applied.
                var productProcesses =
                    from productProcess in remoteHazard.GetProcessHazardProcessRows()
                    where IsValidPlanType(plan, productProcess.PlanTypeID)
                    group productProcess by productProcess.ProcessID into process
                    select process;
                foreach (var productProcessGroup in productProcesses)
                {
                    if (productProcessGroup.Count() <= 0)
                    {
                        continue;
                    }
                    PlanDataSet.ProcessRow process = GetPlanProcess(plan, productProcessGroup.First().ProcessRowParent);
                    plan.ProcessHazardProcess.AddProcessHazardProcessRow(hazard, process);
                }
                // Process controls are resolved by Code or RemoteID and created in the plan if
                // missing.
                foreach (var processControl in remoteHazard.GetProcessHazardProcessControlRows())
                {
                    var planProcessControl = GetPlanProcessControl(plan, processControl.ProcessControlRow);
                    plan.ProcessHazardProcessControl.AddProcessHazardProcessControlRow(hazard, planProcessControl);
                }
                plan.ChangeTracking.EndEdit(hazard);
                hazard.ApplyPlanChanges();
            }
        }

        private ProcessDataSet.ProcessHazardRow SearchHazard(PlanDataSet.ProcessHazardRow hazard, ProcessDataSet processData)
        {
            // The remote process must match both the plan process's RemotePlanTypeID and its
            // RemoteID. Returns null when no process matches.
            var process = processData.Process.FirstOrDefault(p => p.PlanTypeID == hazard.ProcessRow.RemotePlanTypeID && p.ProcessID == hazard.ProcessRow.RemoteID);
            if (process != null)
            {
                var hazards = process.GetProcessHazardRows();
                // Names are compared case-insensitively, and the pathogen IDs are compared as
                // sorted sequences, so order does not matter but duplicates do. For example,
                // remote pathogens {3, 7} match local pathogens whose RemoteIDs are {7, 3}, but
                // not {3, 7, 7}.
                return hazards.FirstOrDefault(h =>
                    string.Equals(h["Name"].ToString(), hazard["Name"].ToString(), StringComparison.InvariantCultureIgnoreCase) &&
                    h.GetProcessHazardPathogenRows().Select(p => p.PathogenID).OrderBy(id => id).SequenceEqual(hazard.GetProcessHazardPathogenRows().Select(p => p.PathogenRow.RemoteID).OrderBy(id => id))
                );
            }
            return null;
        }

        /// <summary>
        /// Determines if the specified planning and production process type represents a valid process type, that is used by the plan.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <param name="planTypeID">The ID of the planning and production process type.</param>
        public bool IsValidPlanType(PlanDataSet plan, int planTypeID)
        {
            // A plan type ID with no plan type row, or with a row whose Applied is not true,
            // counts as invalid, which filters out the rows that use it.
            var planType = plan.PlanType.FirstOrDefault(p => Utils.GetInt32(p["RemoteID"]) == planTypeID);
            return planType != null && Utils.IsTrue(planType["Applied"]);
        }

        /// <summary>
        /// Gets the process row of the plan by comparing the remote process ID and the process name.
        /// </summary>
        public PlanDataSet.ProcessRow GetPlanProcess(PlanDataSet plan, DataRow onlineProcess)
        {
            // Matches by Name or RemoteID. Single quotes are doubled for the filter literal, so a
            // name such as Chef's Prep becomes 'Chef''s Prep'. If no row matches, the process is
            // created along with its applicable hazards.
            var process = Utils.SelectSingleRow(plan.Process, string.Format("Name = '{0}' OR RemoteID = {1}", Utils.GetDataValue(onlineProcess["Name"]).ToString().Replace("'", "''"), onlineProcess["ProcessID"])) as PlanDataSet.ProcessRow;
            if (process == null)
            {
                process = AddOnlineProcess(plan, onlineProcess);
            }
            return process;
        }
        
        /// <summary>
        /// Gets the category row of the plan by comparing the remote category ID and the category name.
        /// </summary>
        public PlanDataSet.CategoryRow GetPlanCategory(PlanDataSet plan, ProductSearchDataSet.ProductRow searchProduct)
        {
            // Matches by category name or by CategoryID against RemoteID.
            var category = Utils.SelectSingleRow(plan.Category, string.Format("Name = '{0}' OR RemoteID = {1}", Utils.GetDataValue(searchProduct["CategoryName"]).ToString().Replace("'", "''"), searchProduct["CategoryID"])) as PlanDataSet.CategoryRow;
            if (category == null)
            {
                category = plan.Category.NewCategoryRow();
                category["Name"] = Utils.GetDataValue(searchProduct["CategoryName"]);
                // MAX over an empty table gives DBNull, and -1 is passed as the fallback so the
                // first category gets Index 0. If the highest Index is 4, the new row gets 5.
                category.Index = Utils.GetInt32(plan.Category.Compute("MAX(Index)", null), -1) + 1;
                category["RemoteID"] = Utils.GetDataValue(searchProduct["CategoryID"]);
                plan.Category.AddCategoryRow(category);
                plan.ChangeTracking.SetAdded(category);
            }
            return category;
        }

        /// <summary>
        /// Gets the category row of the plan by comparing the category name.
        /// </summary>
        public PlanDataSet.CategoryRow GetPlanCategory(PlanDataSet plan, ProductDataSet.CategoryRow searchCategory)
        {
            // Matches by name only, though the new row still stores the online CategoryID as
            // RemoteID.
            var category = Utils.SelectSingleRow(plan.Category, string.Format("Name = '{0}'", Utils.GetDataValue(searchCategory["Name"]).ToString().Replace("'", "''"))) as PlanDataSet.CategoryRow;
            if (category == null)
            {
                category = plan.Category.NewCategoryRow();
                category["Name"] = Utils.GetDataValue(searchCategory["Name"]);
                category.Index = Utils.GetInt32(plan.Category.Compute("MAX(Index)", null), -1) + 1;
                category["RemoteID"] = Utils.GetDataValue(searchCategory["CategoryID"]);
                plan.Category.AddCategoryRow(category);
                plan.ChangeTracking.SetAdded(category);
            }
            return category;
        }

        /// <summary>
        /// Gets the written program row of the plan by comparing the remote written program ID and the written program item number.
        /// </summary>
        public PlanDataSet.WrittenProgramRow GetPlanWrittenProgram(PlanDataSet plan, DataRow searchWrittenProgram)
        {
            // Written programs match on Item (not name) or RemoteID. A new row copies every
            // descriptive column from the online row.
            var writtenProgram = Utils.SelectSingleRow(plan.WrittenProgram, string.Format("Item = '{0}' OR RemoteID = {1}", Utils.GetDataValue(searchWrittenProgram["Item"]).ToString().Replace("'", "''"), searchWrittenProgram["WrittenProgramID"])) as PlanDataSet.WrittenProgramRow;
            if (writtenProgram == null)
            {
                writtenProgram = plan.WrittenProgram.NewWrittenProgramRow();
                writtenProgram["Program"] = Utils.GetDataValue(searchWrittenProgram["Program"]);
                writtenProgram["Element"] = Utils.GetDataValue(searchWrittenProgram["Element"]);
                writtenProgram["SubElement"] = Utils.GetDataValue(searchWrittenProgram["SubElement"]);
                writtenProgram["Item"] = Utils.GetDataValue(searchWrittenProgram["Item"]);
                writtenProgram["ItemName"] = Utils.GetDataValue(searchWrittenProgram["ItemName"]);
                writtenProgram["Justification"] = Utils.GetDataValue(searchWrittenProgram["Justification"]);
                writtenProgram["RemoteID"] = Utils.GetDataValue(searchWrittenProgram["WrittenProgramID"]);
                plan.WrittenProgram.AddWrittenProgramRow(writtenProgram);
                plan.ChangeTracking.SetAdded(writtenProgram);
            }
            return writtenProgram;
        }

        /// <summary>
        /// Gets the pathogen row of the plan by comparing the remote pathogen ID and the pathogen name.
        /// </summary>
        public PlanDataSet.PathogenRow GetPlanPathogen(PlanDataSet plan, DataRow searchPathogen)
        {
            // Matches by Name or RemoteID. A new pathogen copies all of its descriptive columns,
            // so later lookups find it by either key.
            var pathogen = Utils.SelectSingleRow(plan.Pathogen, string.Format("Name = '{0}' OR RemoteID = {1}", Utils.GetDataValue(searchPathogen["Name"]).ToString().Replace("'", "''"), searchPathogen["PathogenID"])) as PlanDataSet.PathogenRow;
            if (pathogen == null)
            {
                pathogen = plan.Pathogen.NewPathogenRow();
                pathogen["Name"] = Utils.GetDataValue(searchPathogen["Name"]);
                pathogen["IsVirus"] = Utils.GetDataValue(searchPathogen["IsVirus"]);
                pathogen["Source"] = Utils.GetDataValue(searchPathogen["Source"]);
                pathogen["Properties"] = Utils.GetDataValue(searchPathogen["Properties"]);
                pathogen["TemperatureRange"] = Utils.GetDataValue(searchPathogen["TemperatureRange"]);
                pathogen["pHRange"] = Utils.GetDataValue(searchPathogen["pHRange"]);
                pathogen["MinimalWaterActivity"] = Utils.GetDataValue(searchPathogen["MinimalWaterActivity"]);
                pathogen["DiseaseSource"] = Utils.GetDataValue(searchPathogen["DiseaseSource"]);
                pathogen["RemoteID"] = Utils.GetDataValue(searchPathogen["PathogenID"]);
                plan.Pathogen.AddPathogenRow(pathogen);
                plan.ChangeTracking.SetAdded(pathogen);
            }
            return pathogen;
        }

        /// <summary>
        /// Gets the question 1 measure row of the plan by comparing the remote measure ID and the measure name.
        /// </summary>
        public PlanDataSet.Question1MeasureRow GetPlanQuestion1Measure(PlanDataSet plan, DataRow searchQuestion1Measure)
        {
            // A new measure stores only the name and the online ID as RemoteID.
            var measure = Utils.SelectSingleRow(plan.Question1Measure, string.Format("Name = '{0}' OR RemoteID = {1}", Utils.GetDataValue(searchQuestion1Measure["Name"]).ToString().Replace("'", "''"), searchQuestion1Measure["Question1MeasureID"])) as PlanDataSet.Question1MeasureRow;
            if (measure == null)
            {
                measure = plan.Question1Measure.NewQuestion1MeasureRow();
                measure["Name"] = Utils.GetDataValue(searchQuestion1Measure["Name"]);
                measure["RemoteID"] = Utils.GetDataValue(searchQuestion1Measure["Question1MeasureID"]);
                plan.Question1Measure.AddQuestion1MeasureRow(measure);
                plan.ChangeTracking.SetAdded(measure);
            }
            return measure;
        }

        /// <summary>
        /// Gets the process control row of the plan by comparing the remote process control ID and the process control code.
        /// </summary>
        public PlanDataSet.ProcessControlRow GetPlanProcessControl(PlanDataSet plan, DataRow searchProcessControl)
        {
            // Process controls match on Code or RemoteID.
            var processControl = Utils.SelectSingleRow(plan.ProcessControl, string.Format("Code = '{0}' OR RemoteID = {1}", Utils.GetDataValue(searchProcessControl["Code"]).ToString().Replace("'", "''"), searchProcessControl["ProcessControlID"])) as PlanDataSet.ProcessControlRow;
            if (processControl == null)
            {
                processControl = plan.ProcessControl.NewProcessControlRow();
                processControl["Code"] = Utils.GetDataValue(searchProcessControl["Code"]);
                processControl["Identifier"] = Utils.GetDataValue(searchProcessControl["Identifier"]);
                processControl["Name"] = Utils.GetDataValue(searchProcessControl["Name"]);
                processControl["Description"] = Utils.GetDataValue(searchProcessControl["Description"]);
                processControl["RemoteID"] = Utils.GetDataValue(searchProcessControl["ProcessControlID"]);
                plan.ProcessControl.AddProcessControlRow(processControl);
                plan.ChangeTracking.SetAdded(processControl);
            }
            return processControl;
        }

        /// <summary>
        /// Adds the online process to the local plan.
        /// </summary>
        public PlanDataSet.ProcessRow AddOnlineProcess(PlanDataSet plan, DataRow onlineProcess)
        {
            PlanDataSet.ProcessRow process = plan.Process.NewProcessRow();
            process["Name"] = Utils.GetDataValue(onlineProcess["Name"]);
            // Store position in list (if there should be several list rows with same name! This is important because on data layer list names are unique)
            process.Index = Utils.GetInt32(plan.Process.Compute("MAX(Index)", null)) + 1;
            process["RemoteID"] = onlineProcess["ProcessID"];
            // RemotePlanTypeID is stored so that SearchHazard can later find this process's remote
            // counterpart by plan type and ID.
            process["RemotePlanTypeID"] = onlineProcess["PlanTypeID"];
            // The process is added and marked before its hazards are created. If a hazard's
            // process list refers back to this process, GetPlanProcess then finds it instead of
            // creating it twice.
            plan.Process.AddProcessRow(process);
            plan.ChangeTracking.SetAdded(process);
            foreach (var onlineHazard in onlineProcess.GetChildRows("Process_ProcessHazard"))
            {
                // Hazards whose plan type is not applied in the plan are skipped.
                if (IsValidPlanType(plan, Utils.GetInt32(onlineHazard["PlanTypeID"])))
                {
                    AddOnlineHazard(plan, process, onlineHazard);
                }
            }
            process.ApplyPlanChanges();
            return process;
        }

        /// <summary>
        /// Adds the online hazard to the specified process, or synchronizes the matching existing hazard.
        /// </summary>
        public void AddOrUpdateHazard(PlanDataSet plan, PlanDataSet.ProcessRow process, ProcessDataSet.ProcessHazardRow searchHazard)
        {
            // The first pass matches by remote ID. A hazard without a RemoteID (a local one)
            // cannot match here unless both IDs read as the same integer.
            var hazard = process.GetProcessHazardRows().FirstOrDefault(r => Utils.GetInt32(r["RemoteID"]) == Utils.GetInt32(searchHazard["ProcessHazardId"]));
            if (hazard == null)
            {
                // The fallback takes the first local hazard of the same Type whose name and
                // description Utils.AreLikelyEquals accepts.
                foreach (var candidate in process.GetProcessHazardRows())
                {
                    if (candidate.Type == searchHazard.Type
                        && Utils.AreLikelyEquals(candidate["Name"].ToString(), searchHazard["Name"].ToString())
                        && Utils.AreLikelyEquals(candidate["Description"].ToString(), searchHazard["Description"].ToString()))
                    {
                        hazard = candidate;
                        break;
                    }
                }
            }
            // A match is rewritten from the online hazard. Otherwise a new hazard is created, so
            // calling this method twice with the same online hazard normally finds the first
            // result by RemoteID.
            if (hazard != null)
            {
                SyncControlledAt(plan, hazard, searchHazard);
                return;
            }
            AddOnlineHazard(plan, process, searchHazard);
        }

        /// <summary>
        /// Adds the online hazard to the specified process.
        /// </summary>
        public void AddOnlineHazard(PlanDataSet plan, PlanDataSet.ProcessRow process, DataRow searchHazard)
        {
            var hazard = plan.ProcessHazard.NewProcessHazardRow();
            // The parent process is set before the row is added to its table.
            hazard.ProcessRow = process;
            hazard["Name"] = searchHazard["Name"];
            hazard["Description"] = searchHazard["Description"];
            hazard["Type"] = searchHazard["Type"];
            hazard["RemoteID"] = searchHazard["ProcessHazardID"];
            plan.ProcessHazard.AddProcessHazardRow(hazard);
            // Answers are copied after the row is in the table, as raw values including DBNull.
            hazard["Question0"] = searchHazard["Question0"];
            hazard["Question1"] = searchHazard["Question1"];
            hazard["Question1Description"] = searchHazard["Question1Description"];
            hazard["Question1Form9"] = searchHazard["Question1Form9"];
            hazard["Question2"] = searchHazard["Question2"];
            hazard["Question2Description"] = searchHazard["Question2Description"];
            hazard["Question3"] = searchHazard["Question3"];
            hazard["Question4"] = searchHazard["Question4"];
            hazard["Question5"] = searchHazard["Question5"];
            // Each link table is walked through the online data set's relations. The parent row of
            // each link is resolved to a plan row (found or created) before the link is added.
            var relations = searchHazard.GetChildRows("ProcessHazard_ProcessHazardWrittenProgram");
            foreach (var relation in relations)
            {
                var writtenProgram = GetPlanWrittenProgram(plan, relation.GetParentRow("WrittenProgram_ProcessHazardWrittenProgram"));
                plan.ProcessHazardWrittenProgram.AddProcessHazardWrittenProgramRow(hazard, writtenProgram);
            }
            relations = searchHazard.GetChildRows("ProcessHazard_ProcessHazardPathogen");
            foreach (var relation in relations)
            {
                var pathogen = GetPlanPathogen(plan, relation.GetParentRow("Pathogen_ProcessHazardPathogen"));
                plan.ProcessHazardPathogen.AddProcessHazardPathogenRow(hazard, pathogen);
            }
            relations = searchHazard.GetChildRows("ProcessHazard_ProcessHazardQuestion1Measure");
            foreach (var relation in relations)
            {
                var measure = GetPlanQuestion1Measure(plan, relation.GetParentRow("FK_Question1Measure_ProcessHazardQuestion1Measure"));
                plan.ProcessHazardQuestion1Measure.AddProcessHazardQuestion1MeasureRow(hazard, measure);
            }
            // Only process links whose plan type is applied are kept, with one link per ProcessID.
            // This can add further processes to the plan through GetPlanProcess.
            var processes =
                from processProcess in searchHazard.GetChildRows("ProcessHazard_ProcessHazardProcess")
                where IsValidPlanType(plan, Utils.GetInt32(processProcess["PlanTypeID"]))
                group processProcess by Utils.GetInt32(processProcess["ProcessID"]) into processGroup
                select processGroup;
            foreach (var processGroup in processes)
            {
                if (processGroup.Count() <= 0)
                {
                    continue;
                }
                var ccpProcess = GetPlanProcess(plan, processGroup.First().GetParentRow("Process_ProcessHazardProcess"));
                plan.ProcessHazardProcess.AddProcessHazardProcessRow(hazard, ccpProcess);
            }
            relations = searchHazard.GetChildRows("ProcessHazard_ProcessHazardProcessControl");
            foreach (var relation in relations)
            {
                var processControl = GetPlanProcessControl(plan, relation.GetParentRow("ProcessControl_ProcessHazardProcessControl"));
                plan.ProcessHazardProcessControl.AddProcessHazardProcessControlRow(hazard, processControl);
            }
            // SetAdded follows ApplyPlanChanges, so the hazard is registered as new once its
            // answers and links are all in place.
            hazard.ApplyPlanChanges();
            plan.ChangeTracking.SetAdded(hazard);
            // When Question3 is true or Question4 is false, the hazard makes its process a control
            // point. A process that is already one keeps its number.
            if (Utils.IsTrue(hazard["Question3"]) || Utils.IsFalse(hazard["Question4"]))
            {
                if (!process.IsCcp)
                {
                    plan.ChangeTracking.BeginEdit(process);
                    process.IsCcp = true;
                    // The new number is one above the current MAX(CcpNumber). For example, if the
                    // highest is 2, the process gets "3".
                    process.CcpNumber = (Utils.GetInt32(plan.Process.Compute("MAX(CcpNumber)", null)) + 1).ToString();
                    plan.ChangeTracking.EndEdit(process);
                }
            }
        }

        public void SyncPlanTypes(Session session, PlanDataSet plan)
        {
            try
            {
                // Fetches all plan types through the plan service. Any failure here or in the loop
                // goes to the catch block.
                var onlinePlanTypes = Session.Call(session.CreatePlanService(), service => service.GetPlanTypes());
                Action<PlanDataSet.PlanTypeRow, PlanType> update = (row, type) =>
                {
                    row.RemoteID = type.ID;
                    row.Name = type.Name;
                    row.ConsiderTransport = type.ConsiderTransport;
                };
                foreach (var onlinePlanType in onlinePlanTypes)
                {
                    // Matches by name or ID. A match is updated under change tracking, and a new
                    // row is marked added.
                    var row = Utils.SelectSingleRow(plan.PlanType, string.Format("Name = '{0}' OR RemoteID = {1}", onlinePlanType.Name.Replace("'", "''"), onlinePlanType.ID)) as PlanDataSet.PlanTypeRow;
                    if (row == null)
                    {
                        row = plan.PlanType.NewPlanTypeRow();
                        update(row, onlinePlanType);
                        plan.PlanType.AddPlanTypeRow(row);
                        plan.ChangeTracking.SetAdded(row);
                    }
                    else
                    {
                        plan.ChangeTracking.BeginEdit(row);
                        update(row, onlinePlanType);
                        plan.ChangeTracking.EndEdit(row);
                    }
                }
            }
            catch (Exception e)
            {
                // Rows already added or updated before an exception keep their changes, and the
                // error is reported as the web service being unavailable.
                ServiceManager.Global.GetService<ErrorService>().HandleServiceException(session, Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, e);
            }
        }

        public void SyncQuestion1Measures(Session session, PlanDataSet plan)
        {
            try
            {
                // Fetches every question 1 measure from the service, then adds or updates the
                // plan's rows the same way SyncPlanTypes does.
                var onlineMeasures = Session.Call(session.CreatePlanService(), service => service.GetQuestion1Measures());
                Action<PlanDataSet.Question1MeasureRow, Question1Measure> update = (row, measure) =>
                {
                    row.RemoteID = measure.ID;
                    row.Name = measure.Name;
                };
                foreach (var onlineMeasure in onlineMeasures)
                {
                    // Matching by Name or RemoteID means a local measure created earlier by
                    // GetPlanQuestion1Measure is updated, not duplicated.
                    var row = Utils.SelectSingleRow(plan.Question1Measure, string.Format("Name = '{0}' OR RemoteID = {1}", onlineMeasure.Name.Replace("'", "''"), onlineMeasure.ID)) as PlanDataSet.Question1MeasureRow;
                    if (row == null)
                    {
                        row = plan.Question1Measure.NewQuestion1MeasureRow();
                        update(row, onlineMeasure);
                        plan.Question1Measure.AddQuestion1MeasureRow(row);
                        plan.ChangeTracking.SetAdded(row);
                    }
                    else
                    {
                        plan.ChangeTracking.BeginEdit(row);
                        update(row, onlineMeasure);
                        plan.ChangeTracking.EndEdit(row);
                    }
                }
            }
            catch (Exception e)
            {
                // As in SyncPlanTypes, any exception is handed to the ErrorService, and rows
                // processed before it stay changed.
                ServiceManager.Global.GetService<ErrorService>().HandleServiceException(session, Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, e);
            }
        }
    }
}
