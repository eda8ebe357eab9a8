namespace CalvaRio
{
    #region Using Directives
    using System;
    using System.Drawing;
    using System.IO;
    using System.ServiceModel;
    using System.Windows.Forms;

    using CalvaRio.Common;
    using CalvaRio.Core;
    using CalvaRio.Core.Services;
    using CalvaRio.Properties;
    using CalvaRio.Services;

    using DevExpress.LookAndFeel;
    #endregion

    /// <summary>
    /// The program: registers the services, signs the user in and shows the plan window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The entry point. An argument is a plan reference, the ID of a plan to open, as a bare
        /// number or after "=" (plan=42).
        /// </summary>
        /// <param name="args">The arguments.</param>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            ServiceManager.Global.RegisterService(new TraceService());
            ServiceManager.Global.RegisterService(new ErrorService());
            ServiceManager.Global.RegisterService(new WaitService());
            UpdaterService updater = new UpdaterService();
            ServiceManager.Global.RegisterService(updater);

            Theme theme = Theme.GetTheme();
            if (theme != null)
            {
                UserLookAndFeel.Default.SetSkinStyle(theme.SkinName);
            }

            int? planId = null;
            if (args.Length > 0)
            {
                planId = CommandLine.GetAt(1).AfterSeparator("=").ToInt32();
                if (planId == null)
                {
                    ShowMessage(null, Resources.InvalidPlanReference, args[0]);
                }
            }

            Session session = SignIn(null, LoginDialog.RequestLogin, Credentials.Empty);
            if (session != null)
            {
                PlanWindow window = new PlanWindow(session, planId);
                if (theme != null)
                {
                    window.ThemeMessage = theme.ThemeMessage;
                }

                Application.Run(window);
            }

            ((IServiceStoppable)updater).Stop();
        }

        /// <summary>
        /// Creates a session for the credentials: the plan service authenticates the user and
        /// gives the session its licence (and the licence's watermark).
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="session">The session created, or null.</param>
        /// <returns><see cref="CreateSessionResult.RequireLogin"/> when a credential is missing;
        /// otherwise <see cref="CreateSessionResult.Created"/>. A refused sign-in throws.</returns>
        public static CreateSessionResult CreateSession(Credentials credentials, out Session session)
        {
            session = null;
            if (credentials == null || credentials.IsIncomplete())
            {
                return CreateSessionResult.RequireLogin;
            }

            Session created = new Session(credentials);
            PlanService.License license = Session.Call(created.CreatePlanService(), service => service.AuthenticateUser());
            // The client has its own copy of the licence contract; the session holds the shared one.
            created.License = new SharedData.License
            {
                LicenseId = license.LicenseId,
                Client = license.Client == null ? null : new SharedData.Client { CompanyName = license.Client.CompanyName, Name = license.Client.Name },
                Type = (SharedData.LicenseType)license.Type,
                Expiration = license.Expiration,
                MaximumAccount = license.MaximumAccount,
                MaximumPlanPerAccount = license.MaximumPlanPerAccount,
                IsActive = license.IsActive,
                Description = license.Description,
                HasWaterMark = license.HasWaterMark
            };
            if (created.License.HasWaterMark)
            {
                byte[] watermark = Session.Call(created.CreatePlanService(), service => service.GetWatermark());
                if (watermark != null)
                {
                    created.Watermark = Image.FromStream(new MemoryStream(watermark));
                }
            }

            session = created;
            return CreateSessionResult.Created;
        }

        /// <summary>
        /// Asks for credentials until a session is created or the user cancels.
        /// </summary>
        /// <param name="owner">The owner of the dialogs.</param>
        /// <param name="requestLogin">Asks the user for credentials.</param>
        /// <param name="credentials">The credentials tried first.</param>
        /// <returns>The session, or null when the user cancels.</returns>
        public static Session SignIn(IWin32Window owner, RequestLoginCallBack requestLogin, Credentials credentials)
        {
            // The credentials tried first may lack one (Main has none to give); entered ones that lack
            // one are refused with the LoginRequired text, and asked for again.
            bool entered = false;
            while (true)
            {
                WaitService wait = ServiceManager.Global.GetService<WaitService>();
                CreateSessionResult result = CreateSessionResult.None;
                try
                {
                    Session session;
                    wait.ShowWait(WaitType.Authentication);
                    result = CreateSession(credentials, out session);
                    if (result == CreateSessionResult.Created)
                    {
                        return session;
                    }
                }
                catch (FaultException)
                {
                    ShowMessage(owner, Resources.InvalidCredentialsMainInstruction, Resources.InvalidCredentialsInstruction);
                }
                catch (CommunicationException)
                {
                    ShowMessage(owner, Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction);
                }
                finally
                {
                    wait.HideWait();
                }

                if (entered && result == CreateSessionResult.RequireLogin)
                {
                    ShowMessage(owner, Resources.LoginRequired, Resources.InvalidCredentialsInstruction);
                }

                if (requestLogin(owner, ref credentials) != DialogResult.OK)
                {
                    return null;
                }

                entered = true;
            }
        }

        /// <summary>
        /// Shows a task dialog with a Cancel button.
        /// </summary>
        internal static void ShowMessage(IWin32Window owner, string mainInstruction, string instruction)
        {
            using (TaskDialog dialog = new TaskDialog())
            {
                dialog.MainInstruction = mainInstruction;
                dialog.Instruction = instruction;
                dialog.AddButton(MessageDialogButton.Cancel);
                dialog.ShowDialog(owner);
            }
        }
    }
}
