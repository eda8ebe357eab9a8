using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalvaRio.Commands;
using CalvaRio.Data;
using CalvaRio.Viewers;
using CalvaRio.Viewers.Popups;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The process flow step's grid jobs under Mono, where it opens without its WPF diagram: through
    /// its commands and the handlers its designer wires, with its dialogs filled as a user would
    /// once they show. The stand-in plan server is started as ServiceTests does.
    /// </summary>
    [Collection("Settings")]
    public class Form3Tests : IClassFixture<ServiceTests.Server>
    {
        private readonly Session session;
        private readonly Form3Viewer viewer = new Form3Viewer();

        /// <summary>
        /// xUnit builds the class anew for every test, so each test starts from a blank plan and an
        /// unopened viewer of its own.
        /// </summary>
        public Form3Tests()
        {
            Program.CreateSession(new Credentials("DEMO-KEY", "alice", "secret"), out session);
            // Tests rely on what this leaves in the plan: one diagram page and plan type RemoteID
            // 1.
            PlanFactory.CreateBlank(session);
            viewer.Session = session;
            // Gives the viewer a parent form, which the tests never show.
            new Form().Controls.Add(viewer);
        }

        private PlanDataSet Plan
        {
            get { return session.Plan; }
        }

        private PlanDataSet.ProcessRow AddProcess(string name, int index)
        {
            PlanDataSet.ProcessRow process = Plan.Process.NewProcessRow();
            process.Name = name;
            process.Index = index;
            Plan.Process.AddProcessRow(process);
            process.ApplyPlanChanges();
            return process;
        }

        private PlanDataSet.ProcessHazardRow AddHazard(PlanDataSet.ProcessRow process, string name)
        {
            PlanDataSet.ProcessHazardRow hazard = Plan.ProcessHazard.NewProcessHazardRow();
            hazard.ProcessRow = process;
            hazard["Name"] = name;
            hazard["Type"] = 1;
            Plan.ProcessHazard.AddProcessHazardRow(hazard);
            return hazard;
        }

        private void Open()
        {
            viewer.InitializeViewer();
            viewer.RefreshViewer();
        }

        /// <summary>
        /// Walks up the base types because GetField on a derived type does not return private
        /// fields declared by its bases. Gives null both when the field holds null and when no type
        /// declares it.
        /// </summary>
        private object Member(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    return field.GetValue(target);
            }
            return null;
        }

        private void Handle(string handler, params object[] args)
        {
            // The handler must be findable on Form3Viewer itself. Sender and event args go in as
            // given, here always null. Exceptions it throws arrive wrapped in
            // TargetInvocationException.
            typeof(Form3Viewer).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, args);
        }

        private void Command(string name)
        {
            viewer.OnCommand(new Command(name), null);
        }

        /// <summary>
        /// Focuses the row as the viewer does when a process shape is selected: by its place in the
        /// grid's DataView.
        /// </summary>
        private void Focus(string view, DataRow row)
        {
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)Member(viewer, view);
            // Row handles follow the grid's DataView, which may be sorted or filtered, so the
            // row's place is taken from that view rather than from its table.
            gridView.FocusedRowHandle = gridView.GetRowHandle(Common.Utils.GetDataRowViewRecordIndex(gridView.GridControl.DataSource as DataView, row));
        }

        /// <summary>
        /// Once a dialog of the type shows, does the user's part in it.
        /// </summary>
        private static void WhenShown<T>(Action<T> work) where T : Form
        {
            // Register before the command or handler that opens the dialog: ShowDialog blocks, and
            // Idle is raised from inside its message loop once the dialog is up.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                // Only a visible form counts, so a form of the type that is open but hidden is not
                // worked on.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    // Unsubscribing before the work makes it run once, even though Idle keeps
                    // firing while the dialog stays open.
                    Application.Idle -= idle;
                    work(dialog);
                }
            };
            Application.Idle += idle;
        }

        [Fact]
        public void OpensWithItsGridsAndNoDiagram()
        {
            AddProcess("Receiving", 1);
            Open();
            // Without the diagram the viewer's host holds a plain Panel.
            Assert.IsType<Panel>(Member(viewer, "host"));
            Assert.Null(Member(viewer, "diagram"));
            // One process added gives exactly one grid row.
            Assert.Equal(1, ((Control)Member(viewer, "processesGrid")).Controls.OfType<DataGridView>().Single().Rows.Count);
        }

        [Fact]
        public void HazardAddedWithCcpNumberMakesTheStepACcpAndItsRemovalClearsIt()
        {
            PlanDataSet.ProcessRow process = AddProcess("Cooking", 1);
            Open();
            // AddHazard adds to the focused process.
            Focus("processesView", process);
            WhenShown<HazardDialog>(dialog =>
            {
                ((TextBox)Member(dialog, "nameTextBox")).Text = "Survival";
                ((ComboBox)Member(dialog, "question3ComboBox")).SelectedIndex = 1;
                ((TextBox)Member(dialog, "ccpNumberTextBox")).Text = "2";
                ((Button)Member(dialog, "okButton")).PerformClick();
                dialog.Close();
            });
            Command("Commands.Form3.AddHazard");

            PlanDataSet.ProcessHazardRow hazard = process.GetProcessHazardRows().Single();
            Assert.Equal("Survival", hazard["Name"]);
            Assert.True(process.IsCcp);
            Assert.Equal("2", process.CcpNumber);

            Focus("hazardsView", hazard);
            // Removing the step's only CCP-making hazard also clears IsCcp.
            Command("Commands.Form3.RemoveHazard");
            Assert.Empty(process.GetProcessHazardRows());
            Assert.False(process.IsCcp);
        }

        [Fact]
        public void EditedHazardTakesTheDialogsValues()
        {
            PlanDataSet.ProcessRow process = AddProcess("Cooking", 1);
            PlanDataSet.ProcessHazardRow hazard = AddHazard(process, "Survival");
            Open();
            Focus("processesView", process);
            Focus("hazardsView", hazard);
            WhenShown<HazardDialog>(dialog =>
            {
                ((TextBox)Member(dialog, "nameTextBox")).Text = "Pathogen survival";
                ((Button)Member(dialog, "okButton")).PerformClick();
            });
            Handle("editHazardButtonEdit_ButtonClick", null, null);
            Assert.Equal("Pathogen survival", hazard["Name"]);
        }

        [Fact]
        public void EditedProcessTakesTheDialogsName()
        {
            PlanDataSet.ProcessRow process = AddProcess("Cooking", 1);
            Open();
            Focus("processesView", process);
            WhenShown<ProcessDialog>(dialog =>
            {
                ((TextBox)Member(dialog, "nameTextBox")).Text = "Roasting";
                ((Button)Member(dialog, "okButton")).PerformClick();
            });
            Handle("editProcessButtonItem_ItemClick", null, null);
            // The display name is the Index, a dot and the name: Index 1 with "Roasting" gives "1.
            // Roasting".
            Assert.Equal("1. Roasting", process["DisplayName"]);
        }

        [Fact]
        public void ProcessDeletedFromTheGridGoesWithItsHazards()
        {
            PlanDataSet.ProcessRow process = AddProcess("Cooking", 1);
            AddHazard(process, "Survival");
            Open();
            Focus("processesView", process);
            // The delete handler acts on the view the popup menu was opened from; setting the grid
            // view stands for a right-click on the grid.
            typeof(Form3Viewer).GetProperty("ProcessPopupMenuActivator", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(viewer, Member(viewer, "processesView"));
            Handle("deleteProcessButtonItem_ItemClick", null, null);
            // Removing the process also takes its hazard with it.
            Assert.Empty(Plan.Process.Select());
            Assert.Empty(Plan.ProcessHazard.Select());
        }

        [Fact]
        public void SortNumbersTheProcessesInTheirDiagramOrder()
        {
            PlanDataSet.ProcessRow lower = AddProcess("Cooking", 1);
            PlanDataSet.ProcessRow upper = AddProcess("Receiving", 2);
            PlanDataSet.ProcessRow without = AddProcess("Storage", 3);
            var page = (PlanDataSet.DiagramPageRow)Plan.DiagramPage.Rows[0];
            foreach (var pair in new[] { Tuple.Create(lower, 300.0), Tuple.Create(upper, 100.0) })
            {
                PlanDataSet.ShapeRow shape = Plan.Shape.NewShapeRow();
                shape.DiagramPageRow = page;
                shape.ProcessRow = pair.Item1;
                shape.X = 50;
                // X is the same for both, so Y alone decides the order: Receiving at 100 comes
                // before Cooking at 300.
                shape.Y = pair.Item2;
                Plan.Shape.AddShapeRow(shape);
            }
            Open();
            Command("Commands.Form3.SortProcess");
            // Shapes are numbered top to bottom, and Storage, which has no shape, comes after
            // them: Receiving 1, Cooking 2, Storage 3.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { upper.Index, lower.Index, without.Index });
        }

        [Fact]
        public void DuplicateCopyAndCutPasteHazards()
        {
            PlanDataSet.ProcessRow cooking = AddProcess("Cooking", 1);
            PlanDataSet.ProcessRow cooling = AddProcess("Cooling", 2);
            PlanDataSet.ProcessHazardRow hazard = AddHazard(cooking, "Survival");
            Open();
            Focus("processesView", cooking);
            Focus("hazardsView", hazard);
            Command("Commands.Form3.DuplicateHazard");
            Assert.Equal(2, cooking.GetProcessHazardRows().Length);

            // Focused again, so the copy is of the original whatever row the duplicate left
            // focused.
            Focus("hazardsView", hazard);
            Command("Commands.CopyHazard");
            Focus("processesView", cooling);
            Command("Commands.PasteHazard");
            Assert.Equal("Survival", cooling.GetProcessHazardRows().Single()["Name"]);

            Focus("processesView", cooking);
            Focus("hazardsView", hazard);
            Command("Commands.CutHazard");
            Focus("processesView", cooling);
            Command("Commands.PasteHazard");
            // Cooling now holds the pasted copy and the cut hazard; Cooking keeps only the
            // duplicate.
            Assert.Equal(2, cooling.GetProcessHazardRows().Length);
            Assert.Single(cooking.GetProcessHazardRows());
        }

        [Fact]
        public void PastedAndCutHazardsSetTheStepsCcpStateAsAddAndRemoveDo()
        {
            PlanDataSet.ProcessRow cooking = AddProcess("Cooking", 1);
            PlanDataSet.ProcessRow packing = AddProcess("Packing", 2);
            cooking["IsCcp"] = true;
            cooking["CcpNumber"] = "2";
            PlanDataSet.ProcessHazardRow survival = AddHazard(cooking, "Survival");
            survival["Question3"] = true;
            Plan.ProcessHazardProcess.AddProcessHazardProcessRow(survival, packing);
            Open();

            // Pasted onto Packing, the hazard makes it a CCP numbered after the others, not controlled at Packing itself.
            Focus("processesView", cooking);
            Focus("hazardsView", survival);
            Command("Commands.CopyHazard");
            Focus("processesView", packing);
            Command("Commands.PasteHazard");
            // The link to Packing is not carried over, since on Packing it would point at the step
            // itself.
            Assert.Empty(packing.GetProcessHazardRows().Single().GetProcessHazardProcessRows());
            // Cooking holds "2", so Packing takes the next number, "3".
            Assert.Equal("3", packing.CcpNumber);

            // Cut away, Cooking's only CCP-making hazard leaves it no CCP.
            Focus("processesView", cooking);
            Focus("hazardsView", survival);
            Command("Commands.CutHazard");
            Focus("processesView", packing);
            Command("Commands.PasteHazard");
            // Packing now holds the earlier copy and the cut hazard.
            Assert.Equal(2, packing.GetProcessHazardRows().Length);
            Assert.False(cooking.IsCcp);
        }

        [Fact]
        public void PageSizeAndMarginsGoToTheFirstPage()
        {
            Open();
            Command("Commands.Form3.SetSizeA4");
            Command("Commands.Form3.SetMarginNarrow");
            var page = (PlanDataSet.DiagramPageRow)Plan.DiagramPage.Rows[0];
            // Compared to three decimal places.
            Assert.Equal(826.771654, (double)page["Width"], 3);
            Assert.Equal(15.0, (double)page["MarginLeft"], 3);
        }

        [Fact]
        public void OnlineProcessesStayShutUnderDemonstration()
        {
            Open();
            var panel = (DevExpress.XtraBars.Docking.DockPanel)Member(viewer, "onlineProcessesDockPanel");
            Command("Commands.Form3.ShowOnlineProcesses");
            // The command leaves the panel disabled and not shown for this session.
            Assert.False(panel.Enabled);
            Assert.NotEqual(DevExpress.XtraBars.Docking.DockVisibility.Visible, panel.Visibility);
        }

        [Fact]
        public void AdditionalHazardsComeOnlyFromTheStepsOwnCatalogueProcess()
        {
            // Plan type 1, which Grinding's RemotePlanTypeID names, is marked as applied.
            Plan.PlanType.Select("RemoteID = 1").Single()["Applied"] = true;
            PlanDataSet.ProcessRow cooking = AddProcess("Cooking", 1);
            PlanDataSet.ProcessRow grinding = AddProcess("Grinding", 2);
            // A RemoteID and RemotePlanTypeID make Grinding a catalogue step; Cooking has neither.
            grinding["RemoteID"] = 2;
            grinding["RemotePlanTypeID"] = 1;
            Open();

            // A step that did not come from the catalogue gets nothing, not even by its name.
            Focus("processesView", cooking);
            Command("Commands.Form3.ViewAdditionalHazards");
            Assert.Empty(cooking.GetProcessHazardRows());

            // Grinding's answer also holds Cooking, where its hazard is controlled; Cooking's hazard stays out.
            Focus("processesView", grinding);
            Command("Commands.Form3.ViewAdditionalHazards");
            PlanDataSet.ProcessHazardRow hazard = grinding.GetProcessHazardRows().Single();
            Assert.Equal("Metal fragments", hazard["Name"]);
            Assert.Same(cooking, hazard.GetProcessHazardProcessRows().Single().ProcessRow);
            // The catalogue's hazard for Cooking comes only as Grinding's link, never as a hazard
            // row of Cooking's own.
            Assert.Empty(cooking.GetProcessHazardRows());
        }

        [Fact]
        public void SynchronisingTakesTheCataloguesAnswersAgain()
        {
            PlanDataSet.ProcessRow process = AddProcess("Cooking", 1);
            process["RemoteID"] = 3;
            process["RemotePlanTypeID"] = 1;
            PlanDataSet.ProcessHazardRow hazard = AddHazard(process, "Pathogen survival");
            hazard["RemoteID"] = 1;
            // The catalogue answers this hazard's question 2 with true, so the local false must be
            // overwritten.
            hazard["Question2"] = false;
            Open();
            Command("Commands.Form3.SynchronizeAllHazards");
            Assert.True((bool)hazard["Question2"]);
        }
    }
}
