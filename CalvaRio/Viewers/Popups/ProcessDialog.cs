using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Data;
using CalvaRio.Properties;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Name, description, step number, CCP state and products of a process step. The viewer
    /// writes the values to the plan on OK.
    /// </summary>
    public class ProcessDialog : Form
    {
        private readonly TextBox nameTextBox = new TextBox();
        private readonly TextBox descriptionTextBox = DialogLayout.CreateMultilineTextBox(60);
        private readonly NumericUpDown indexNumericUpDown = new NumericUpDown { Minimum = 0, Maximum = 9999 };
        private readonly TextBox subIndexTextBox = new TextBox();
        private readonly CheckBox ccpCheckBox = new CheckBox { Text = "This step is a critical control point (CCP)", AutoSize = true };
        private readonly TextBox ccpNumberTextBox = new TextBox();
        private readonly CheckedListBox productsListBox = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Height = 140 };
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public ProcessDialog(PlanDataSet.ProcessRow process)
        {
            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, "Name:", nameTextBox);
            DialogLayout.AddRow(table, "Description:", descriptionTextBox);
            DialogLayout.AddRow(table, "Step:", indexNumericUpDown);
            DialogLayout.AddRow(table, "Sub-step:", subIndexTextBox);
            DialogLayout.AddRow(table, null, ccpCheckBox);
            DialogLayout.AddRow(table, "CCP number:", ccpNumberTextBox);
            DialogLayout.AddRow(table, "Products:", productsListBox);
            DialogLayout.Initialize(this, Resources.Process, new Size(420, 380), table, okButton, cancelButton);
            okButton.DialogResult = DialogResult.OK;

            nameTextBox.Text = process["Name"].ToString();
            descriptionTextBox.Text = process["Description"].ToString();
            indexNumericUpDown.Value = Math.Max(0, Math.Min(indexNumericUpDown.Maximum, process["Index"].GetInt32()));
            subIndexTextBox.Text = process["SubIndex"].ToString();
            ccpCheckBox.Checked = process["IsCcp"].GetBoolean();
            ccpNumberTextBox.Text = process["CcpNumber"].ToString();
            // The number counts only for a CCP: the viewer clears it otherwise.
            ccpNumberTextBox.Enabled = ccpCheckBox.Checked;
            ccpCheckBox.CheckedChanged += (sender, e) => ccpNumberTextBox.Enabled = ccpCheckBox.Checked;

            var plan = (PlanDataSet)process.Table.DataSet;
            DialogLayout.Fill(productsListBox, plan.Product.Select(null, "CategoryIndex, Index"), row => row["FullName"].ToString(),
                process.GetProcessProductRows().Select(link => link.GetParentRow("FK_Product_ProcessProduct")));
        }

        /// <summary>
        /// The step's name.
        /// </summary>
        public string ProcessName
        {
            get { return nameTextBox.Text; }
        }

        /// <summary>
        /// The step's description.
        /// </summary>
        public string ProcessDescription
        {
            get { return descriptionTextBox.Text; }
        }

        /// <summary>
        /// The step's number.
        /// </summary>
        public int ProcessIndex
        {
            get { return (int)indexNumericUpDown.Value; }
        }

        /// <summary>
        /// The sub-step, as typed.
        /// </summary>
        public string ProcessSubIndex
        {
            get { return subIndexTextBox.Text; }
        }

        /// <summary>
        /// Whether the step is a critical control point.
        /// </summary>
        public bool ProcessIsCcp
        {
            get { return ccpCheckBox.Checked; }
        }

        /// <summary>
        /// The CCP number; the viewer clears it for a step that is no CCP.
        /// </summary>
        public string ProcessCcpNumber
        {
            get { return ccpNumberTextBox.Text; }
        }

        /// <summary>
        /// The products checked as going through the step.
        /// </summary>
        public IEnumerable<PlanDataSet.ProductRow> ProcessProducts
        {
            get { return DialogLayout.GetCheckedRows<PlanDataSet.ProductRow>(productsListBox); }
        }
    }
}
