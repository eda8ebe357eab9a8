using System.Linq;
using System.Windows.Forms;
using CalvaRio.Data;
using CalvaRio.PlanService;
using CalvaRio.Services;
using CalvaRio.Tools;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The start: sign-in and the plan commands of the plan window, against the stand-in plan server.
    /// </summary>
    [Collection("Settings")]
    public class StartTests : IClassFixture<ServiceTests.Server>
    {
        /// <summary>
        /// The service manager is global and outlives each test instance, so the wait service is
        /// registered only if no earlier test did it.
        /// </summary>
        public StartTests()
        {
            // Program.Main registers the wait service the plan window shows while it signs in or downloads.
            if (Core.Services.ServiceManager.Global.GetService<WaitService>() == null)
            {
                Core.Services.ServiceManager.Global.RegisterService(new WaitService());
            }
        }

        /// <summary>
        /// The assertion fails the test unless the server created the session, so callers always
        /// get a session.
        /// </summary>
        private static Session SignIn(string userName)
        {
            Session session;
            Assert.Equal(CreateSessionResult.Created, Program.CreateSession(new Credentials("START-KEY", userName, "secret"), out session));
            return session;
        }

        /// <summary>
        /// Each call signs in again, so another user's view shows whether the plan is checked out.
        /// Single needs the name to be unique on the server that the whole class shares, so each
        /// test saves its own plan name.
        /// </summary>
        private static DataPlan GetPlan(string userName, string name)
        {
            Session session = SignIn(userName);
            return Session.Call(session.CreatePlanService(), service => service.GetPlans()).Single(plan => plan.Name == name);
        }

        private static PlanWindow SaveNewPlan(string userName, string name)
        {
            var window = new PlanWindow(SignIn(userName), null);
            window.NewPlan();
            window.Session.Plan.Information.Name = name;
            Assert.True(window.SavePlan());
            return window;
        }

        [Fact]
        public void SignInGivesTheSessionItsLicenceAndRefusesAnEmptyKey()
        {
            Session session = SignIn("alice");
            Assert.Equal(SharedData.LicenseType.Demonstration, session.License.Type);
            Assert.Equal("START-KEY", session.License.LicenseId);
            Assert.NotNull(session.Watermark);

            // An empty key asks for a login instead, and the out session comes back null.
            Assert.Equal(CreateSessionResult.RequireLogin, Program.CreateSession(new Credentials("", "alice", "secret"), out session));
            Assert.Null(session);
        }

        [Fact]
        public void NewSaveThenOpenGivesBackTheSavedPlanCheckedOut()
        {
            using (PlanWindow window = SaveNewPlan("carol", "Bakery"))
            {
                // The rename is accepted, so it is not an unsaved change. Opening must still
                // replace it with the server's copy, which is named "Bakery".
                window.Session.Plan.Information.Name = "Bakery 2";
                window.Session.Plan.AcceptChanges();
                Assert.True(window.OpenPlan(GetPlan("carol", "Bakery")));

                Assert.Equal("Bakery", window.Session.Plan.Information.Name);
                // A new plan is saved with three plan types.
                Assert.Equal(3, window.Session.Plan.PlanType.Rows.Count);
                // Opening checked the plan out to carol, so another user sees it as read-only.
                Assert.True(GetPlan("dave", "Bakery").IsReadOnly);
            }
        }

        [Fact]
        public void OpenKeepsTheSyncWithTheServiceAsUnsavedChangesOfANewRevision()
        {
            using (PlanWindow window = SaveNewPlan("ivan", "Smokehouse"))
            {
                Assert.True(window.OpenPlan(GetPlan("ivan", "Smokehouse")));
                // Straight after a save, reopening gives no changes.
                Assert.False(window.Session.Plan.HasChanges());

                window.Session.Plan.PlanType.Single(type => type.Name == "Dairy processing").Delete();
                Assert.True(window.SavePlan());
                Assert.True(window.OpenPlan(GetPlan("ivan", "Smokehouse")));

                PlanDataSet plan = window.Session.Plan;
                // After a plan type is deleted and saved, reopening brings the sync with the
                // service back as unsaved changes. The latest revision holds a single Add on
                // PlanType.
                Assert.True(plan.HasChanges());
                PlanDataSet.ChangeRow change = plan.ChangeTracking.GetLatestRevision().GetChangeRows().Single();
                Assert.Equal(new object[] { "PlanType", (int)ChangeAction.Add }, new object[] { change.TableName, change.Action });
            }
        }

        [Fact]
        public void CloseChecksThePlanIn()
        {
            using (PlanWindow window = SaveNewPlan("erin", "Dairy"))
            {
                // Saving a new plan checks it out. Another user sees it read-only until ClosePlan
                // checks it in and clears the session's plan.
                Assert.True(GetPlan("frank", "Dairy").IsReadOnly);
                Assert.True(window.ClosePlan());
                Assert.Null(window.Session.Plan);
                Assert.False(GetPlan("frank", "Dairy").IsReadOnly);
            }
        }

        [Fact]
        public void VerifyPlanListsTheEmptyFieldsOfANewPlan()
        {
            using (var window = new PlanWindow(SignIn("heidi"), null))
            {
                window.NewPlan();
                using (var view = new VerifyPlanDialog(window.Session))
                {
                    // Subitem 1 holds the level and subitem 2 the message. The expected text is
                    // built from the same resource format, so a change of wording follows through.
                    Assert.Contains(view.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>(), item => item.SubItems[1].Text == "Error"
                        && item.SubItems[2].Text == string.Format(VerificationResources.VerificationForm1Failed, "Product name(s)"));
                }
            }
        }

        [Fact]
        public void RevisionViewShowsAChangeMadeAfterASave()
        {
            using (PlanWindow window = SaveNewPlan("grace", "Cannery"))
            {
                PlanDataSet plan = window.Session.Plan;
                PlanDataSet.CategoryRow category = plan.Category.NewCategoryRow();
                category.Name = "Vegetables";
                plan.Category.AddCategoryRow(category);
                // Besides being added to its table, the row is registered with the change
                // tracking, which the dialog lists.
                plan.ChangeTracking.SetAdded(category);

                using (var view = new RevisionChangesDialog(plan))
                {
                    // The only revision is the one made since the save. The new category is listed
                    // under the "Form 8" node as "Added: <name>".
                    TreeNode revision = view.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single();
                    Assert.Equal(new[] { "Added: Vegetables" }, revision.Nodes["Form 8"].Nodes.Cast<TreeNode>().Select(node => node.Text));
                }
            }
        }
    }
}
