namespace CalvaRio.Tools
{
    #region Using Directives
    using System.Drawing;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// Runs the verifications of the session's plan and lists each result.
    /// </summary>
    public class VerifyPlanDialog : Form
    {
        private readonly ListView resultList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        /// <summary>
        /// Initializes a new instance of the <see cref="VerifyPlanDialog"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public VerifyPlanDialog(Session session)
        {
            this.Text = "Verify plan";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(700, 400);
            this.resultList.Columns.Add("Form", 200);
            this.resultList.Columns.Add("Result", 80);
            this.resultList.Columns.Add("Message", 400);
            // Added before the Bottom button so the button docks first and the list fills the
            // rest.
            this.Controls.Add(this.resultList);
            Button closeButton = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            this.Controls.Add(closeButton);
            this.CancelButton = closeButton;

            foreach (Verification verification in Verifications.CreateVerifications(session))
            {
                // A null result means the verification has nothing to report. It gets no line, so
                // the list can stay empty.
                VerificationResult result = verification.Run(verification.Data);
                if (result != null)
                {
                    // Sub-items follow the Form, Result and Message columns added above.
                    this.resultList.Items.Add(new ListViewItem(new[] { verification.Type, result.Type.ToString(), result.Message }));
                }
            }
        }
    }
}
