namespace CalvaRio
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Forms;

    using CalvaRio.Commands;
    using CalvaRio.Core;
    using CalvaRio.Core.Services;
    using CalvaRio.Data;
    using CalvaRio.PlanService;
    using CalvaRio.Properties;
    using CalvaRio.Services;
    using CalvaRio.Tools;
    using CalvaRio.Viewers;
    #endregion

    /// <summary>
    /// The main window: the plan of a session, one step of it shown at a time by its viewer, the
    /// plan commands, and the commands of the ribbon routed to the viewer shown.
    /// </summary>
    public partial class PlanWindow : Form
    {
        /// <summary>
        /// The steps of a plan that have a viewer: the plan resource naming the step and the
        /// viewer that shows it.
        /// </summary>
        private readonly List<KeyValuePair<string, Func<Viewer>>> steps = new List<KeyValuePair<string, Func<Viewer>>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanWindow"/> class and opens the plan
        /// with the ID given, or a new plan.
        /// </summary>
        /// <param name="session">The session, signed in.</param>
        /// <param name="planId">The ID of the plan to open, or null.</param>
        public PlanWindow(Session session, int? planId)
        {
            this.Session = session;
            this.InitializeComponent();
            this.ShowPlan();

            // One line a step, in the order of the plan:
            this.AddStep("Form2", () => new Form2Viewer());
            this.AddStep("Form3", () => new Form3Viewer());

            if (planId == null)
            {
                this.Load += (sender, e) => this.ExecuteCommand("Commands.NewPlan", null);
            }
            else
            {
                this.Load += (sender, e) => this.ExecuteCommand("Commands.OpenPlan", planId);
            }
        }

        /// <summary>
        /// Gets the session whose plan the window shows.
        /// </summary>
        public Session Session { get; private set; }

        /// <summary>
        /// Sets the message of the theme applied, shown in the status line.
        /// </summary>
        public string ThemeMessage
        {
            set { this.themeLabel.Text = value; }
        }

        /// <summary>
        /// Gets the viewer shown, or null.
        /// </summary>
        public Viewer Viewer { get; private set; }

        /// <summary>
        /// Adds a step with a viewer.
        /// </summary>
        /// <param name="resource">The plan resource that names the step.</param>
        /// <param name="createViewer">Creates the viewer of the step.</param>
        private void AddStep(string resource, Func<Viewer> createViewer)
        {
            this.steps.Add(new KeyValuePair<string, Func<Viewer>>(resource, createViewer));
        }

        /// <summary>
        /// Carries out a command: "CheckMenu" and "UncheckMenu" check the command item named by
        /// the state, the plan commands are the window's own, and any other command goes to the
        /// viewer shown.
        /// </summary>
        /// <param name="name">The name of the command.</param>
        /// <param name="state">The state sent with the command.</param>
        public void ExecuteCommand(string name, object state)
        {
            if (name == "CheckMenu" || name == "UncheckMenu")
            {
                this.CheckCommand((string)state, name == "CheckMenu");
                return;
            }

            // Without a plan only a plan can be created or opened.
            if (this.Session.Plan == null && name != "Commands.NewPlan" && name != "Commands.OpenPlan")
            {
                return;
            }

            try
            {
                switch (name)
                {
                    case "Commands.NewPlan":
                        this.NewPlan();
                        break;
                    case "Commands.OpenPlan":
                        this.OpenPlan(state as int?);
                        break;
                    case "Commands.SavePlan":
                        this.SavePlan();
                        break;
                    case "Commands.SavePlanAs":
                        this.SavePlanAs();
                        break;
                    case "Commands.DeletePlan":
                        this.DeletePlan();
                        break;
                    case "Commands.ClosePlan":
                        this.ClosePlan();
                        break;
                    case "Commands.PlanProperties":
                        this.DisplayPlanProperties();
                        break;
                    case "Commands.VerifyPlan":
                        using (VerifyPlanDialog dialog = new VerifyPlanDialog(this.Session))
                        {
                            dialog.ShowDialog(this);
                        }
                        break;
                    case "Commands.RevisionChanges":
                        using (RevisionChangesDialog dialog = new RevisionChangesDialog(this.Session.Plan))
                        {
                            dialog.ShowDialog(this);
                        }
                        break;
                    default:
                        if (this.Viewer != null)
                        {
                            this.Viewer.OnCommand(new Command(name), state);
                        }
                        break;
                }
            }
            catch (CommunicationException e)
            {
                ServiceManager.Global.GetService<ErrorService>().HandleServiceException(
                    this.Session, Resources.WebServiceUnavailableMainInstruction, Resources.WebServiceUnavailableInstruction, null, e);
            }
        }

        /// <summary>
        /// Closes the plan and creates a blank plan, when the user may create one.
        /// </summary>
        public void NewPlan()
        {
            if (!Session.Call(this.Session.CreatePlanService(), service => service.CanCreatePlan()))
            {
                Program.ShowMessage(this, Resources.NewPlanUnavailableMainInstruction, Resources.NewPlanUnavailableInstruction);
                return;
            }

            if (this.ClosePlan())
            {
                PlanFactory.CreateBlank(this.Session);
                this.Session.Plan.RegisterChangeListener();
                this.ShowPlan();
            }
        }

        /// <summary>
        /// Opens a plan of the user's account: the one with the ID given, or the one the user
        /// chooses.
        /// </summary>
        /// <param name="planId">The ID of the plan, or null to choose it.</param>
        public void OpenPlan(int? planId)
        {
            DataPlan[] plans = Session.Call(this.Session.CreatePlanService(), service => service.GetPlans());
            DataPlan dataPlan = planId == null ? this.ChoosePlan(plans) : plans.FirstOrDefault(plan => plan.PlanID == planId);
            if (dataPlan == null)
            {
                if (plans.Length == 0 || planId != null)
                {
                    Program.ShowMessage(this, Resources.OpenPlanNoPlan, null);
                }
                return;
            }

            if (dataPlan.IsReadOnly)
            {
                Program.ShowMessage(this, Resources.PlanIsCheckedOutMainInstruction, Resources.PlanIsCheckedOutInstruction);
            }

            this.OpenPlan(dataPlan);
        }

        /// <summary>
        /// Closes the plan and opens the plan given: its data is read from the plan service, the
        /// plan is checked out, and its plan types and question 1 measures are brought in line
        /// with the service.
        /// </summary>
        /// <param name="dataPlan">The plan.</param>
        /// <returns><b>true</b> if the plan was opened.</returns>
        public bool OpenPlan(DataPlan dataPlan)
        {
            WaitService wait = ServiceManager.Global.GetService<WaitService>();
            wait.ShowWait(WaitType.Downloading);
            byte[] data;
            try
            {
                data = Session.Call(this.Session.CreatePlanService(), service => service.GetPlanData(dataPlan.PlanID.Value));
            }
            finally
            {
                wait.HideWait();
            }

            PlanDataSet plan = new PlanDataSet();
            plan.ReadXml(new MemoryStream(data), XmlReadMode.IgnoreSchema);
            plan.Information.PlanID = dataPlan.PlanID.Value;

            if (!this.ClosePlan())
            {
                return false;
            }

            this.Session.IsReadOnly = dataPlan.IsReadOnly;
            this.Session.SetPlan(plan);
            plan.RegisterChangeListener();
            PlanSynchronizer synchronizer = new PlanSynchronizer();
            synchronizer.SyncPlanTypes(this.Session, plan);
            synchronizer.SyncQuestion1Measures(this.Session, plan);
            if (plan.Change.GetChanges() == null)
            {
                // The sync found the plan in line: the rows it wrote back are not unsaved changes.
                plan.AcceptChanges();
            }
            this.ShowPlan();
            return true;
        }

        /// <summary>
        /// Saves the plan to the user's account; a plan saved the first time gets its ID and is
        /// checked out. The next change opens a new revision.
        /// </summary>
        /// <returns><b>true</b> if the plan was saved.</returns>
        public bool SavePlan()
        {
            PlanDataSet plan = this.Session.Plan;
            DataPlan dataPlan = new DataPlan
            {
                PlanID = plan.Information.IsPlanIDNull() ? (int?)null : plan.Information.PlanID,
                Name = plan.Information.Name
            };
            MemoryStream stream = new MemoryStream();
            plan.WriteXml(stream);

            if (!Session.Call(this.Session.CreatePlanService(), service => service.SavePlan(ref dataPlan, stream.ToArray())))
            {
                Program.ShowMessage(this, Resources.SaveErrorMainInstruction, Resources.SaveErrorInstruction);
                return false;
            }

            if (plan.Information.IsPlanIDNull())
            {
                plan.Information.PlanID = dataPlan.PlanID.Value;
                this.Session.SetPlan(plan);
            }

            plan.RegisterChangeListener();
            this.ShowPlan();
            return true;
        }

        /// <summary>
        /// Writes the plan to a file the user chooses.
        /// </summary>
        private void SavePlanAs()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = Resources.PlanSaveAsFilter, Title = Resources.PlanSaveAsTitle })
            {
                dialog.FileName = this.Session.Plan.Information.Name;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Session.Plan.WriteXml(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Deletes the plan from the user's account, once the user confirms, and opens a new
        /// plan.
        /// </summary>
        private void DeletePlan()
        {
            PlanDataSet plan = this.Session.Plan;
            if (plan.Information.IsPlanIDNull())
            {
                return;
            }

            using (TaskDialog dialog = new TaskDialog())
            {
                dialog.MainInstruction = Resources.DeletePlanConfirmationText;
                dialog.Instruction = plan.Information.Name;
                dialog.Style = TaskDialogStyle.Question;
                dialog.AddButton("OK", "Delete");
                dialog.AddButton(MessageDialogButton.Cancel);
                if (dialog.ShowDialog(this) != "Delete")
                {
                    return;
                }
            }

            DataPlan dataPlan = new DataPlan { PlanID = plan.Information.PlanID, Name = plan.Information.Name };
            if (!Session.Call(this.Session.CreatePlanService(), service => service.DeletePlan(dataPlan)))
            {
                Program.ShowMessage(this, Resources.DeletePlanError, null);
                return;
            }

            plan.AcceptChanges();
            if (this.ClosePlan())
            {
                this.NewPlan();
            }
        }

        /// <summary>
        /// Closes the plan, once its unsaved changes are saved or given up: the session is closed,
        /// which checks the plan in, and a new session is signed in with the same credentials.
        /// </summary>
        /// <returns><b>true</b> if the plan was closed.</returns>
        public bool ClosePlan()
        {
            if (this.Session.Plan == null)
            {
                return true;
            }

            if (!this.ConfirmUnsavedChanges())
            {
                return false;
            }

            this.stepList.Items.Clear();
            this.ShowStep(-1);
            Credentials credentials = this.Session.Credentials;
            this.Session.Close();
            this.Session = Program.SignIn(this, LoginDialog.RequestLogin, credentials);
            if (this.Session == null)
            {
                this.Close();
                return false;
            }

            this.ShowPlan();
            return true;
        }

        /// <summary>
        /// Asks what to do with the unsaved changes of the plan, a plan never saved included.
        /// </summary>
        /// <returns><b>false</b> if the user cancels or the plan could not be saved.</returns>
        private bool ConfirmUnsavedChanges()
        {
            PlanDataSet plan = this.Session.Plan;
            if (this.Session.IsReadOnly || (!plan.HasChanges() && !plan.Information.IsPlanIDNull()))
            {
                return true;
            }

            using (TaskDialog dialog = new TaskDialog())
            {
                dialog.MainInstruction = Resources.WarningUnsavedChange;
                dialog.Instruction = plan.Information.Name;
                dialog.AddButton(Resources.Save, "Save");
                dialog.AddButton(Resources.DontSave, "DontSave");
                dialog.AddButton(MessageDialogButton.Cancel);
                MessageDialogResult result = dialog.ShowDialog(this);
                if (result == "Save")
                {
                    return this.SavePlan();
                }

                return result == "DontSave";
            }
        }

        /// <summary>
        /// Shows the name of the plan and the plan types applied to it, for the user to change.
        /// </summary>
        /// <returns>The result of the dialog.</returns>
        public DialogResult DisplayPlanProperties()
        {
            using (PlanPropertiesDialog dialog = new PlanPropertiesDialog(this.Session))
            {
                DialogResult result = dialog.ShowDialog(this);
                this.ShowPlan();
                return result;
            }
        }

        /// <summary>
        /// Lets the user choose one of the plans.
        /// </summary>
        private DataPlan ChoosePlan(DataPlan[] plans)
        {
            if (plans.Length == 0)
            {
                return null;
            }

            using (Form dialog = new Form { Text = "Open", StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(400, 260), MinimizeBox = false, MaximizeBox = false })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
                plans = plans.OrderBy(plan => plan.Name).ToArray();
                list.Items.AddRange(plans.Select(plan => string.Format("{0}   {1:g}{2}", plan.Name, plan.Date, plan.IsReadOnly ? "   " + Resources.ReadOnlyPlan : null)).ToArray());
                list.SelectedIndex = 0;
                list.DoubleClick += (sender, e) => dialog.DialogResult = DialogResult.OK;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog(this) == DialogResult.OK ? plans[list.SelectedIndex] : null;
            }
        }

        /// <summary>
        /// Shows the name of the plan, the licence and the steps of the plan, the first one
        /// opened.
        /// </summary>
        private void ShowPlan()
        {
            PlanDataSet plan = this.Session.Plan;
            this.planLabel.Text = plan == null ? null : string.Format("{0}{1}", plan.Information.Name, this.Session.IsReadOnly ? " (" + Resources.ReadOnlyPlan + ")" : null);
            this.Text = plan == null ? "CalvaRio" : this.planLabel.Text + " - CalvaRio";
            this.licenseLabel.Text = this.Session.License.GetTypeAsString();
            this.BackgroundImage = this.Session.Watermark;
            if (plan == null)
            {
                this.stepList.Items.Clear();
            }
            else if (this.stepList.Items.Count == 0 && this.steps.Count > 0)
            {
                this.stepList.Items.AddRange(this.steps.Select(step => plan.GetResource(step.Key)).ToArray());
                this.stepList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the viewer of the step with the index given, or none.
        /// </summary>
        private void ShowStep(int index)
        {
            if (this.Viewer != null)
            {
                this.viewerPanel.Controls.Remove(this.Viewer);
                this.Viewer.Dispose();
                this.Viewer = null;
            }

            if (index >= 0 && this.Session.Plan != null)
            {
                Viewer viewer = this.steps[index].Value();
                viewer.Session = this.Session;
                viewer.PlanWindow = this;
                viewer.Dock = DockStyle.Fill;
                this.viewerPanel.Controls.Add(viewer);
                viewer.InitializeViewer();
                viewer.RefreshViewer();
                this.Viewer = viewer;
            }
        }

        /// <summary>
        /// Inserts the symbol chosen in the gallery into the editor that has the focus.
        /// </summary>
        private void InsertSymbol(Symbol symbol)
        {
            Control focused = this.ActiveControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
            {
                focused = ((ContainerControl)focused).ActiveControl;
            }

            TextBoxBase editor = focused as TextBoxBase;
            if (editor != null && !editor.ReadOnly)
            {
                editor.SelectedText = symbol.Text;
            }
        }

        /// <summary>
        /// The plan is closed with the window; its session checks it in.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && this.Session != null && this.Session.Plan != null)
            {
                e.Cancel = !this.ConfirmUnsavedChanges();
                if (!e.Cancel)
                {
                    this.Session.Close();
                }
            }
        }

        /// <summary>
        /// Escape goes to the viewer shown.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && this.Viewer != null)
            {
                this.ExecuteCommand("Commands.Escape", null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
