namespace CalvaRio
{
    #region Using Directives
    using System.Drawing;
    using System.Windows.Forms;

    using CalvaRio.Common;
    using CalvaRio.Data;
    #endregion

    /// <summary>
    /// The properties of a plan: its name and the plan types applied to it.
    /// </summary>
    public class PlanPropertiesDialog : Form
    {
        private readonly PlanDataSet plan;
        private readonly TextBox nameTextBox = new TextBox();
        private readonly CheckedListBox planTypeList = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanPropertiesDialog"/> class.
        /// </summary>
        /// <param name="session">The session of the plan.</param>
        public PlanPropertiesDialog(Session session)
        {
            PlanDataSet plan = this.plan = session.Plan;
            this.Text = "Plan properties";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 260);

            this.Controls.Add(new Label { Text = "Name", Location = new Point(12, 15), AutoSize = true });
            this.nameTextBox.SetBounds(100, 12, 248, 20);
            this.nameTextBox.Text = plan.Information.Name;
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(new Label { Text = "Plan types", Location = new Point(12, 45), AutoSize = true });
            this.planTypeList.SetBounds(100, 42, 248, 170);
            this.planTypeList.DisplayMember = "Name";
            foreach (PlanDataSet.PlanTypeRow planType in plan.PlanType)
            {
                this.planTypeList.Items.Add(planType, Utils.IsTrue(planType["Applied"]));
            }
            this.Controls.Add(this.planTypeList);

            Button okButton = new Button { Text = "OK", Location = new Point(192, 224), DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", Location = new Point(273, 224), DialogResult = DialogResult.Cancel };
            okButton.Click += this.okButton_Click;
            // A read-only plan's properties can be looked at, not changed.
            okButton.Enabled = !session.IsReadOnly;
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
        }

        /// <summary>
        /// Writes the values that changed to the plan, tracked as the viewers track theirs. The
        /// Plan table has no key, so a new name is an unsaved change but no change of a revision.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (this.nameTextBox.Text != this.plan.Information.Name)
            {
                this.plan.Information.Name = this.nameTextBox.Text;
            }

            for (int i = 0; i < this.planTypeList.Items.Count; i++)
            {
                PlanDataSet.PlanTypeRow planType = (PlanDataSet.PlanTypeRow)this.planTypeList.Items[i];
                if (Utils.IsTrue(planType["Applied"]) != this.planTypeList.GetItemChecked(i))
                {
                    this.plan.ChangeTracking.BeginEdit(planType);
                    planType["Applied"] = this.planTypeList.GetItemChecked(i);
                    this.plan.ChangeTracking.EndEdit(planType);
                }
            }
        }
    }
}
