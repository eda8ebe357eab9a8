using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Core.Services;
using CalvaRio.Data;
using CalvaRio.Services;
using Xunit;

namespace CalvaRio.Tests
{
    /// <summary>
    /// The service side through Session, PlanFactory and PlanSynchronizer, against the stand-in plan server
    /// started on a free loopback port. It sets the program-wide PlanServerAddress, as CoreTests does, so the
    /// two do not run at once.
    /// </summary>
    [Collection("Settings")]
    public class ServiceTests : IClassFixture<ServiceTests.Server>
    {
        public class Server : IDisposable
        {
            private readonly PlanServer.Program program;

            public Server()
            {
                // Port 0 lets the system pick a free loopback port; the listener is stopped again
                // only so the server can bind that port.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                this.program = new PlanServer.Program(port);
                // Session.Call traces a failed call through the trace service Program.Main registers.
                if (Core.Services.ServiceManager.Trace == null)
                {
                    Core.Services.ServiceManager.Global.RegisterService(new Core.Services.TraceService());
                }
                // The address is program-wide, hence the shared "Settings" collection that keeps
                // these classes from running together.
                Core.Settings.Instance.PlanServerAddress = string.Format("http://127.0.0.1:{0}/", port);
            }

            public void Dispose()
            {
                // As a class fixture the server lives for all tests of one class and stops after
                // the last of them.
                this.program.Dispose();
            }
        }

        private static Session SignIn(string userName)
        {
            return new Session(new Credentials("DEMO-KEY", userName, "secret"));
        }

        private static PlanDataSet CreateBlank(Session session)
        {
            PlanFactory.CreateBlank(session);
            return session.Plan;
        }

        [Fact]
        public void CreateBlankFillsPlanFromNewPlanData()
        {
            PlanDataSet plan = CreateBlank(SignIn("alice"));
            Assert.Equal(new[] { "Meat and poultry processing", "Storage and distribution", "Dairy processing" }, plan.PlanType.Select(t => t.Name));
            Assert.Equal(6, plan.Form1.Rows.Count);
            Assert.Equal(true, plan.Pathogen.Single(p => p["Name"].Equals("Norovirus"))["IsVirus"]);
            Assert.Equal("CP-2", plan.ProcessControl.Single(c => c["RemoteID"].Equals(2))["Code"]);
            Assert.Equal(1, plan.DiagramPage.Rows.Count);
        }

        [Fact]
        public void CallRethrowsTheServiceFault()
        {
            Session alice = SignIn("alice");
            // The server answers this ID with a fault, and Call lets it through to the caller
            // instead of swallowing it.
            Assert.ThrowsAny<FaultException>(() => Session.Call(alice.CreatePlanService(), service => service.GetPlanData(int.MaxValue)));
        }

        [Fact]
        public void SyncPlanTypesAddsNewServerPlanType()
        {
            Session alice = SignIn("alice");
            PlanDataSet plan = CreateBlank(alice);
            plan.PlanType.Single(t => t.RemoteID == 1).Name = "Meat";
            plan.PlanType.Single(t => t.Name == "Dairy processing").Delete();
            // Committing makes the rename and the removal the plan's state, with no pending
            // changes left; the deleted row leaves the table.
            plan.AcceptChanges();

            new PlanSynchronizer().SyncPlanTypes(alice, plan);

            Assert.Equal(3, plan.PlanType.Rows.Count);
            // The server's type missing locally is added again with its RemoteID.
            Assert.Equal(3, plan.PlanType.Single(t => t.Name == "Dairy processing").RemoteID);
            // A server type present locally gets the server's name back.
            Assert.Equal("Meat and poultry processing", plan.PlanType.Single(t => t.RemoteID == 1).Name);
        }

        /// <summary>
        /// Runs the updater's hourly check once against the package the stand-in serves (a stand-in
        /// package of the given version) and gives the packages then in the updater's cache folder.
        /// </summary>
        private static string[] CheckForUpdate(Version served)
        {
            string package = Path.Combine(PlanServer.Program.DataFolder, "CalvaRio.msi");
            string company = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CalvaRio, Inc.");
            string cache = company + @"\2.0";
            // Kept so the finally block can give later tests the package as it was.
            string original = File.ReadAllText(package);
            if (Directory.Exists(cache))
            {
                // A download left by a run of the program is not this check's.
                Directory.Delete(cache, true);
            }
            // The updater takes the offered version from this line of the package.
            File.WriteAllText(package, "ProductVersion\t" + served + "\n");
            var updater = new UpdaterService();
            try
            {
                object notifyWindow = typeof(UpdaterService).GetProperty("NotifyForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(updater);
                // Calls the timer's callback directly, so the check runs once without waiting for
                // the timer.
                typeof(UpdaterService).GetMethod("TimerProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(updater, new[] { notifyWindow });
                // The contents come back, so a download can be compared with what was served.
                return Directory.GetFiles(cache, "*.msi").Select(File.ReadAllText).ToArray();
            }
            finally
            {
                ((IServiceStoppable)updater).Stop();
                // Restored even when the check throws.
                File.WriteAllText(package, original);
                Directory.Delete(cache, true);
                if (Directory.Exists(company))
                {
                    // Under MONO_IOMAP (.ci/run) the backslash made two folders.
                    Directory.Delete(company, true);
                }
            }
        }

        [Fact]
        public void UpdaterDownloadsOnlyANewerVersion()
        {
            Version running = MsiUtils.GetMsiVersion("{D58E2A96-BE2E-4441-A772-92F5DB80BFE1}", "CalvaRio");
            Assert.Empty(CheckForUpdate(running));
            // A major version one higher with minor 0, so it is newer than the running version
            // whatever its minor.
            var newer = new Version(running.Major + 1, 0);
            // The downloaded file holds exactly the served text.
            Assert.Equal(new[] { "ProductVersion\t" + newer + "\n" }, CheckForUpdate(newer));
        }

        [Fact]
        public void WaitScreenShowsTheWaitTypesTextsThenHides()
        {
            var wait = new WaitService();
            wait.ShowWait(WaitType.Downloading);
            // Exactly one wait screen may be open.
            WaitScreen screen = Application.OpenForms.OfType<WaitScreen>().Single();
            Assert.True(screen.Visible);
            Assert.Equal(new[] { "Downloading..", "Processing request from server." }, new[] { screen.MainInstruction, screen.Instruction });
            wait.HideWait();
            // HideWait hides the screen without closing it, so the same form is still there to
            // check.
            Assert.False(screen.Visible);
        }
    }
}
