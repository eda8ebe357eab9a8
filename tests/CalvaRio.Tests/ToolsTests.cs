using System;
using System.Data;
using System.Linq;
using CalvaRio.Data;
using CalvaRio.Tools;
using CalvaRio.Viewers;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The plan verifications and the hazard analyser's decision-tree rules, on a plan built in memory
    /// that passes every verification; each test then brings in the faults of one kind of check.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// RTF with visible text, used for every field that must not count as empty.
        /// </summary>
        private const string Text = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 71 \'b0C for 15 s\par}";
        /// <summary>
        /// Valid RTF holding only paragraph breaks: no text, so the field counts as empty.
        /// </summary>
        private const string NoText = @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\par \par }";

        /// <summary>
        /// columnsAndValues alternates column name and value. The cast to T holds because a typed
        /// table's NewRow creates its own row class.
        /// </summary>
        private static T Add<T>(DataTable table, params object[] columnsAndValues) where T : DataRow
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            table.Rows.Add(row);
            return (T)row;
        }

        /// <summary>
        /// Every verification passes on this plan, and each test changes one kind of thing. The
        /// hazard answers are set so both decision trees are complete.
        /// </summary>
        private static PlanDataSet CreatePlan()
        {
            var plan = new PlanDataSet();
            plan.Information.Language = "en";
            Add<DataRow>(plan.Form1, "Name", "Scope", "Index", 0, "Content", Text);
            var category = Add<PlanDataSet.CategoryRow>(plan.Category, "Name", "Meat", "Index", 0, "IsGrouped", false);
            var product = Add<PlanDataSet.ProductRow>(plan.Product, "CategoryID", category.CategoryID, "Name", "Ground beef", "Index", 0);
            Add<DataRow>(plan.ProductHazard, "ProductID", product["ProductID"], "Name", "Salmonella", "Type", 1,
                "Question0", false, "Question1", true, "Question1Description", "Cooking", "Question2", false);
            var process = Add<PlanDataSet.ProcessRow>(plan.Process, "Name", "Cooking", "Index", 1, "SubIndex", "", "IsCcp", true, "CcpNumber", "1B");
            Add<DataRow>(plan.ProcessHazard, "ProcessID", process.ProcessID, "Name", "Survival", "Type", 1,
                "Question0", false, "Question1", true, "Question1Description", "Cooking", "Question2", true, "Question3", true,
                "Form10CriticalLimits", Text, "Form10MonitoringProcedures", Text, "Form10DeviationProcedures", Text,
                "Form10VerificationProcedures", Text, "Form10HaccpRecords", Text);
            // The drawing area is 20 to 780 across (800 minus margins of 20) and 30 to 970 down.
            var page = Add<DataRow>(plan.DiagramPage, "Name", "Flow", "Index", 0, "Width", 800, "Height", 1000,
                "MarginLeft", 20, "MarginTop", 30, "MarginRight", 20, "MarginBottom", 30);
            // This shape spans 100 to 150 in both directions, inside the area. At X 760 it reaches
            // 810, past 780.
            Add<DataRow>(plan.Shape, "DiagramPageID", page["DiagramPageID"], "ProcessID", process.ProcessID, "X", 100, "Y", 100, "Width", 50, "Height", 50);
            // Derived columns are computed only after all rows exist.
            plan.RecalculateStoredColumns();
            return plan;
        }

        private static string[] Verify(PlanDataSet plan)
        {
            // Tests edit rows after CreatePlan, so the derived columns are recomputed before
            // verifying.
            plan.RecalculateStoredColumns();
            var session = new Session(null);
            session.SetPlan(plan);
            // Each verification runs on its own data, and a null result means it passed. Messages
            // keep the order of the verifications.
            return Verifications.CreateVerifications(session).Select(v => v.Run(v.Data)).Where(r => r != null).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void CompletePlanPassesEveryVerification()
        {
            Assert.Empty(Verify(CreatePlan()));
        }

        [Fact]
        public void Form1SectionWithoutTextIsReported()
        {
            PlanDataSet plan = CreatePlan();
            plan.Form1.Single()["Content"] = NoText;
            Assert.Equal(new[] { "The section \"Scope\" of Form 1 is empty." }, Verify(plan));
        }

        [Fact]
        public void Form2DefaultNamesAndProductWithoutHazardAreReported()
        {
            PlanDataSet plan = CreatePlan();
            PlanDataSet.CategoryRow category = plan.Category.Single();
            category.Name = "New category";
            plan.ProductHazard.Single()["Name"] = "New hazard";
            // With Index 1 this is the second product of category 1, numbered "1.2". It has
            // neither a hazard nor a non-default name.
            Add<DataRow>(plan.Product, "CategoryID", category.CategoryID, "Name", "New product", "Index", 1);
            Assert.Equal(new[]
            {
                "The category \"1. New category\" still has its default name.",
                "The hazard \"New hazard\" still has its default name.",
                "The product \"1.2 New product\" still has its default name.",
                "The product \"1.2 New product\" has no hazard."
            }, Verify(plan));
        }

        [Fact]
        public void Form3DefaultNamesMissingShapeUnnamedPageAndShapeOutOfBoundsAreReported()
        {
            PlanDataSet plan = CreatePlan();
            plan.ProcessHazard.Single()["Name"] = "New hazard";
            plan.Shape.Single()["X"] = 760;
            // Index 2 numbers it "2.". It gets no hazard and no shape, so it is not on the
            // diagram.
            Add<DataRow>(plan.Process, "Name", "New process step", "Index", 2, "SubIndex", "");
            // A second page with no Name column set.
            Add<DataRow>(plan.DiagramPage, "Index", 1, "Width", 800, "Height", 1000);
            Assert.Equal(new[]
            {
                "The hazard \"New hazard\" still has its default name.",
                "The process step \"2. New process step\" still has its default name.",
                "The process step \"2. New process step\" has no hazard.",
                "The process step \"2. New process step\" is not on the process flow diagram.",
                "The shape \"1. Cooking\" lies outside the drawing area of the page \"Flow\".",
                "A page of the process flow diagram has no name."
            }, Verify(plan));
        }

        [Fact]
        public void UncontrolledHazardsAreReportedUnderTheirTypesForm()
        {
            PlanDataSet plan = CreatePlan();
            // With the changed types and answers, neither decision tree is complete. Each message
            // is listed under the check for the hazard's new type.
            plan.ProductHazard.Single()["Question2"] = true;
            plan.ProductHazard.Single()["Type"] = 2;
            plan.ProcessHazard.Single()["Type"] = 3;
            plan.Process.Single()["IsCcp"] = false;
            Assert.Equal(new[]
            {
                "The hazard \"Salmonella\" of the product \"Ground beef\" is not controlled: its decision tree is not complete.",
                "The hazard \"Survival\" at the process step \"1. Cooking\" is not controlled: its decision tree is not complete."
            }, Verify(plan));
        }

        [Fact]
        public void Form9HazardWithoutMeasuresIsReported()
        {
            PlanDataSet plan = CreatePlan();
            DataRow hazard = plan.ProductHazard.Single();
            // Answering no to Question1 and sending the hazard to Form 9 without naming measures
            // gives two faults: an incomplete tree and no Form 9 measures.
            hazard["Question1"] = false;
            hazard["Question1Form9"] = true;
            hazard["Question1Description"] = DBNull.Value;
            Assert.Equal(new[]
            {
                "The hazard \"Salmonella\" of the product \"Ground beef\" is not controlled: its decision tree is not complete.",
                "The hazard \"Salmonella\" of the product \"Ground beef\" is sent to Form 9, but its control measures are not named."
            }, Verify(plan));
        }

        [Fact]
        public void Form10FieldWithoutTextIsReported()
        {
            PlanDataSet plan = CreatePlan();
            plan.ProcessHazard.Single()["Form10HaccpRecords"] = NoText;
            Assert.Equal(new[] { "Form 10: the field \"HACCP records\" of the hazard \"Survival\" at the process step \"1. Cooking\" is empty." }, Verify(plan));
        }

        /// <summary>
        /// No control shows the analyser's tool tips (a SuperToolTip keeps nothing in the stand-in),
        /// so of a tool tip only which columns have one is seen.
        /// </summary>
        [Fact]
        public void ProductHazardQuestion1IsValidOnceAnsweredAndOnlyItsQuestionColumnsHaveAToolTip()
        {
            PlanDataSet plan = CreatePlan();
            // The grouped row is built by RecalculateStoredColumns. The checks after the product
            // hazard's edit show the change through it without recalculating.
            PlanDataSet.GroupedProductHazardRow grouped = plan.GroupedProductHazard.Single();
            Assert.True(HazardAnalyser.IsValid(grouped, "HazardQuestion1Answer"));
            Assert.NotNull(HazardAnalyser.CreateToolTip(grouped, "HazardQuestion1Answer"));
            Assert.Null(HazardAnalyser.CreateToolTip(grouped, "HazardName"));

            plan.ProductHazard.Single()["Question1"] = DBNull.Value;
            Assert.False(HazardAnalyser.IsValid(grouped, "HazardQuestion1Answer"));
            Assert.True(HazardAnalyser.IsValid(grouped, "HazardName"));
        }

        [Fact]
        public void ProcessHazardQuestion3IsValidOnceAnsweredAndOnlyItsQuestionColumnsHaveAToolTip()
        {
            PlanDataSet.ProcessHazardRow hazard = CreatePlan().ProcessHazard.Single();
            Assert.True(HazardAnalyser.IsValid(hazard, "Question3"));
            Assert.NotNull(HazardAnalyser.CreateToolTip(hazard, "Question3"));
            Assert.Null(HazardAnalyser.CreateToolTip(hazard, "Name"));

            // DBNull means unanswered, which is invalid. A column without a question stays valid.
            hazard["Question3"] = DBNull.Value;
            Assert.False(HazardAnalyser.IsValid(hazard, "Question3"));
            Assert.True(HazardAnalyser.IsValid(hazard, "Name"));
        }
    }
}
