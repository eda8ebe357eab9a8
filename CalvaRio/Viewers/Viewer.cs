namespace CalvaRio.Viewers
{
    #region Using Directives
    using System.Windows.Forms;

    using CalvaRio.Commands;
    #endregion

    /// <summary>
    /// The view of one step of a plan, shown by the <see cref="PlanWindow"/>, which routes the
    /// commands of its ribbon to the viewer shown.
    /// </summary>
    public class Viewer : UserControl, ICommandListener
    {
        /// <summary>
        /// Gets or sets the session whose plan the viewer shows.
        /// </summary>
        public Session Session { get; set; }

        /// <summary>
        /// Gets the plan of the session.
        /// </summary>
        public Data.PlanDataSet Plan
        {
            get { return this.Session == null ? null : this.Session.Plan; }
        }

        /// <summary>
        /// Gets or sets the window that shows the viewer.
        /// </summary>
        public PlanWindow PlanWindow { get; set; }

        /// <summary>
        /// Binds the viewer to the plan of its session; called once the session is set.
        /// </summary>
        public virtual void InitializeViewer()
        {
        }

        /// <summary>
        /// Shows the plan as it now stands.
        /// </summary>
        public virtual void RefreshViewer()
        {
        }

        /// <summary>
        /// Carries out a command routed to the viewer.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="state">The state sent with the command.</param>
        public virtual void OnCommand(Command command, object state)
        {
        }
    }
}
