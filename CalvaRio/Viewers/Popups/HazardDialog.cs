using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Data;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// A product or process hazard: its identification (name, description, type, pathogens) and
    /// its decision tree (questions 0 to 5 with their measures, written programs, processes and
    /// process controls). Product hazards answer questions 0, 1, 2 and 4; process hazards all six
    /// and may give the CCP number of their step. The viewer writes the values to the plan: on OK
    /// for an edited hazard, on NewHazard for each hazard entered in continuous mode.
    /// </summary>
    public class HazardDialog : EntryDialog
    {
        private readonly PlanDataSet plan;
        private readonly List<Control> processOnlyControls = new List<Control>();
        private PlanDataSet.ProductRow product;
        private PlanDataSet.ProcessRow process;

        private readonly TabControl tabControl = new TabControl();
        private readonly TextBox nameTextBox = new TextBox();
        private readonly TextBox descriptionTextBox = DialogLayout.CreateMultilineTextBox(60);
        private readonly ComboBox typeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox pathogensListBox = CreateList();
        private readonly ComboBox question0ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox writtenProgramsListBox = CreateList();
        private readonly ComboBox question1ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox measuresListBox = CreateList();
        private readonly TextBox question1DescriptionTextBox = DialogLayout.CreateMultilineTextBox(40);
        private readonly CheckBox question1Form9CheckBox = new CheckBox { Text = "See Form 9", AutoSize = true };
        private readonly ComboBox question2ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox question2DescriptionTextBox = DialogLayout.CreateMultilineTextBox(40);
        private readonly ComboBox question3ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox question4ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox processesListBox = CreateList();
        private readonly ComboBox question5ComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox processControlsListBox = CreateList();
        private readonly TextBox ccpNumberTextBox = new TextBox();

        /// <param name="hazard">The ProductHazardRow or ProcessHazardRow to edit, or null for a new
        /// hazard of the <see cref="Product"/> or <see cref="Process"/> the viewer sets.</param>
        public HazardDialog(Session session, DataRow hazard, PlanDataSet plan)
        {
            this.plan = plan;

            TableLayoutPanel identification = DialogLayout.CreateTable();
            DialogLayout.AddRow(identification, "Name:", nameTextBox);
            DialogLayout.AddRow(identification, "Description:", descriptionTextBox);
            DialogLayout.AddRow(identification, "Type:", typeComboBox);
            DialogLayout.AddRow(identification, "Pathogens:", pathogensListBox);

            TableLayoutPanel decisionTree = DialogLayout.CreateTable();
            AddQuestion(decisionTree, "0. Is the hazard controlled by a prerequisite (written) program?", question0ComboBox, false);
            AddRow(decisionTree, "Written programs:", writtenProgramsListBox, false);
            AddQuestion(decisionTree, "1. Are control measures identified for the hazard?", question1ComboBox, false);
            AddRow(decisionTree, "Control measures:", measuresListBox, false);
            AddRow(decisionTree, "Description:", question1DescriptionTextBox, false);
            AddRow(decisionTree, null, question1Form9CheckBox, false);
            AddQuestion(decisionTree, "2. Is the step designed to eliminate the hazard or reduce it to an acceptable level?", question2ComboBox, false);
            AddRow(decisionTree, "Justification:", question2DescriptionTextBox, false);
            AddQuestion(decisionTree, "3. Could the hazard occur or increase to an unacceptable level at this step?", question3ComboBox, true);
            AddQuestion(decisionTree, "4. Will a later step eliminate the hazard or reduce it to an acceptable level?", question4ComboBox, false);
            AddRow(decisionTree, "Controlled at:", processesListBox, false);
            // Anchored, not docked: Mono's scroll range leaves docked controls out, and this list is
            // the last row of a product hazard.
            processesListBox.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            AddQuestion(decisionTree, "5. Is the hazard controlled by a process control?", question5ComboBox, true);
            AddRow(decisionTree, "Process controls:", processControlsListBox, true);
            AddRow(decisionTree, "CCP number:", ccpNumberTextBox, true);

            // The pages are in the order of HazardPropertyPage.
            tabControl.TabPages.Add(new TabPage("Identification"));
            tabControl.TabPages.Add(new TabPage("Decision tree"));
            identification.Dock = DockStyle.Fill;
            decisionTree.Dock = DockStyle.Fill;
            tabControl.TabPages[(int)HazardPropertyPage.Identification].Controls.Add(identification);
            tabControl.TabPages[(int)HazardPropertyPage.DecisionTree].Controls.Add(decisionTree);
            DialogLayout.Initialize(this, "Hazard", new Size(600, 520), tabControl, okButton, cancelButton);
            okButton.Click += okButton_Click;
            // A read-only plan's hazard can be looked at, not changed.
            okButton.Enabled = !session.IsReadOnly;

            // The types in the order the viewers list them, under the plan's names.
            typeComboBox.Items.Add(new ListItem(0, string.Empty));
            foreach (Data.HazardType type in new[] { Data.HazardType.Biological, Data.HazardType.Chemical, Data.HazardType.PhysicalMetalAndNonMetal, Data.HazardType.PhysicalMetal, Data.HazardType.PhysicalNonMetal })
            {
                typeComboBox.Items.Add(new ListItem((int)type, plan.GetResource("Hazard" + type)));
            }

            DialogLayout.Fill(pathogensListBox, plan.Pathogen.Select(null, "Name"), row => row["Name"].ToString(), GetLinkedRows(hazard, "Pathogen"));
            DialogLayout.Fill(writtenProgramsListBox, plan.WrittenProgram.Select(null, "Item"), row => row["Item"] + " " + row["ItemName"], GetLinkedRows(hazard, "WrittenProgram"));
            DialogLayout.Fill(measuresListBox, plan.Question1Measure.Select(null, "Name"), row => row["Name"].ToString(), GetLinkedRows(hazard, "Question1Measure"));
            DialogLayout.Fill(processControlsListBox, plan.ProcessControl.Select(null, "Code"), row => row["Code"] + " " + row["Name"], GetLinkedRows(hazard, "ProcessControl"));
            FillProcesses(GetLinkedRows(hazard, "Process"));

            if (hazard != null)
            {
                nameTextBox.Text = hazard["Name"].ToString();
                descriptionTextBox.Text = hazard["Description"].ToString();
                DialogLayout.Select(typeComboBox, Utils.GetNullInt32(hazard["Type"]));
                SetAnswer(question0ComboBox, hazard, "Question0");
                SetAnswer(question1ComboBox, hazard, "Question1");
                question1DescriptionTextBox.Text = hazard["Question1Description"].ToString();
                question1Form9CheckBox.Checked = hazard["Question1Form9"].GetBoolean();
                SetAnswer(question2ComboBox, hazard, "Question2");
                question2DescriptionTextBox.Text = hazard["Question2Description"].ToString();
                SetAnswer(question3ComboBox, hazard, "Question3");
                SetAnswer(question4ComboBox, hazard, "Question4");
                SetAnswer(question5ComboBox, hazard, "Question5");

                if (hazard is PlanDataSet.ProcessHazardRow)
                {
                    Process = ((PlanDataSet.ProcessHazardRow)hazard).ProcessRow;
                    ccpNumberTextBox.Text = Process["CcpNumber"].ToString();
                }
                else
                {
                    Product = ((PlanDataSet.ProductHazardRow)hazard).ProductRow;
                }
            }
            else
            {
                Clear();
                Product = null;
            }
        }

        private static CheckedListBox CreateList()
        {
            return new CheckedListBox { CheckOnClick = true, IntegralHeight = false, Height = 80 };
        }

        /// <summary>
        /// The rows of the table (Pathogen, Process, ...) the hazard links to through its link
        /// table, e.g. ProductHazardPathogen; none for a new hazard.
        /// </summary>
        private static IEnumerable<DataRow> GetLinkedRows(DataRow hazard, string table)
        {
            if (hazard == null || !hazard.Table.DataSet.Relations.Contains(string.Format("FK_{0}_{0}{1}", hazard.Table.TableName, table)))
                return Enumerable.Empty<DataRow>();

            string link = hazard.Table.TableName + table;
            return hazard.GetChildRows(string.Format("FK_{0}_{1}", hazard.Table.TableName, link))
                .Select(row => row.GetParentRow(string.Format("FK_{0}_{1}", table, link)));
        }

        private void AddQuestion(TableLayoutPanel table, string question, ComboBox answer, bool processOnly)
        {
            AddRow(table, null, new Label { Text = question, AutoSize = true, Margin = new Padding(3, 9, 3, 0), Font = new Font(Font, FontStyle.Bold) }, processOnly);
            AddRow(table, "Answer:", answer, processOnly);
            answer.Items.Add(new ListItem(null, string.Empty));
            answer.Items.Add(new ListItem(true, plan.GetResource("Yes")));
            answer.Items.Add(new ListItem(false, plan.GetResource("No")));
        }

        private void AddRow(TableLayoutPanel table, string label, Control control, bool processOnly)
        {
            Label labelControl = DialogLayout.AddRow(table, label, control);
            if (processOnly)
            {
                processOnlyControls.Add(control);
                if (labelControl != null)
                    processOnlyControls.Add(labelControl);
            }
        }

        private static void SetAnswer(ComboBox answer, DataRow hazard, string column)
        {
            DialogLayout.Select(answer, hazard.Table.Columns.Contains(column) ? hazard[column].GetNullBoolean() : null);
        }

        private static bool? GetAnswer(ComboBox answer)
        {
            return (bool?)DialogLayout.GetSelectedValue(answer);
        }

        /// <summary>
        /// The plan's process steps, less the hazard's own step.
        /// </summary>
        private void FillProcesses(IEnumerable<DataRow> checkedRows)
        {
            DialogLayout.Fill(processesListBox, plan.Process.Select(null, "Index, SubIndex, Name").Where(row => row != process),
                row => ((PlanDataSet.ProcessRow)row).GetDisplayName(), checkedRows);
        }

        /// <summary>
        /// Shows the questions and lists of a process hazard only when the hazard is a process's.
        /// </summary>
        private void ShowProcessQuestions()
        {
            foreach (Control control in processOnlyControls)
                control.Visible = process != null;
        }

        public event EventHandler NewHazard;

        /// <summary>
        /// The product of a product hazard.
        /// </summary>
        public PlanDataSet.ProductRow Product
        {
            get { return product; }
            set
            {
                product = value;
                ShowProcessQuestions();
            }
        }

        /// <summary>
        /// The process step of a process hazard.
        /// </summary>
        public PlanDataSet.ProcessRow Process
        {
            get { return process; }
            set
            {
                process = value;
                FillProcesses(DialogLayout.GetCheckedRows<DataRow>(processesListBox));
                ShowProcessQuestions();
            }
        }

        public void SetSelectedPage(HazardPropertyPage page)
        {
            tabControl.SelectedIndex = (int)page;
        }

        /// <summary>
        /// The hazard's name.
        /// </summary>
        public string HazardName
        {
            get { return nameTextBox.Text; }
        }

        /// <summary>
        /// The hazard's description.
        /// </summary>
        public string HazardDescription
        {
            get { return descriptionTextBox.Text; }
        }

        /// <summary>
        /// The <see cref="Data.HazardType"/> value as stored in the Type column, or null.
        /// </summary>
        public int? HazardType
        {
            get { return (int?)DialogLayout.GetSelectedValue(typeComboBox); }
        }

        /// <summary>
        /// The answer to question 0 (a prerequisite written program controls the hazard), or null.
        /// </summary>
        public bool? HazardQuestion0
        {
            get { return GetAnswer(question0ComboBox); }
        }

        /// <summary>
        /// The answer to question 1 (control measures are identified), or null.
        /// </summary>
        public bool? HazardQuestion1
        {
            get { return GetAnswer(question1ComboBox); }
        }

        /// <summary>
        /// The description of question 1's control measures.
        /// </summary>
        public string HazardQuestion1Description
        {
            get { return question1DescriptionTextBox.Text; }
        }

        /// <summary>
        /// Whether question 1 refers to Form 9.
        /// </summary>
        public bool HazardQuestion1Form9
        {
            get { return question1Form9CheckBox.Checked; }
        }

        /// <summary>
        /// The answer to question 2 (the step eliminates the hazard or reduces it), or null.
        /// </summary>
        public bool? HazardQuestion2
        {
            get { return GetAnswer(question2ComboBox); }
        }

        /// <summary>
        /// The justification of question 2's answer.
        /// </summary>
        public string HazardQuestion2Description
        {
            get { return question2DescriptionTextBox.Text; }
        }

        /// <summary>
        /// The answer to question 3 (the hazard could occur or increase at this step), or null; null for a product hazard.
        /// </summary>
        public bool? HazardQuestion3
        {
            get { return process != null ? GetAnswer(question3ComboBox) : null; }
        }

        /// <summary>
        /// The answer to question 4 (a later step eliminates the hazard or reduces it), or null.
        /// </summary>
        public bool? HazardQuestion4
        {
            get { return GetAnswer(question4ComboBox); }
        }

        /// <summary>
        /// The answer to question 5 (a process control controls the hazard), or null; null for a product hazard.
        /// </summary>
        public bool? HazardQuestion5
        {
            get { return process != null ? GetAnswer(question5ComboBox) : null; }
        }

        /// <summary>
        /// The CCP number of a process hazard's step; empty leaves the step as it is.
        /// </summary>
        public string HazardCcpNumber
        {
            get { return process != null ? ccpNumberTextBox.Text : string.Empty; }
        }

        /// <summary>
        /// The control measures checked for question 1.
        /// </summary>
        public IEnumerable<PlanDataSet.Question1MeasureRow> HazardQuestion1Measures
        {
            get { return DialogLayout.GetCheckedRows<PlanDataSet.Question1MeasureRow>(measuresListBox); }
        }

        /// <summary>
        /// The written programs checked for question 0.
        /// </summary>
        public IEnumerable<PlanDataSet.WrittenProgramRow> HazardWrittenPrograms
        {
            get { return DialogLayout.GetCheckedRows<PlanDataSet.WrittenProgramRow>(writtenProgramsListBox); }
        }

        /// <summary>
        /// The pathogens checked.
        /// </summary>
        public IEnumerable<PlanDataSet.PathogenRow> HazardPathogens
        {
            get { return DialogLayout.GetCheckedRows<PlanDataSet.PathogenRow>(pathogensListBox); }
        }

        /// <summary>
        /// The process steps checked as those the hazard is controlled at (question 4).
        /// </summary>
        public IEnumerable<PlanDataSet.ProcessRow> HazardProcesses
        {
            get { return DialogLayout.GetCheckedRows<PlanDataSet.ProcessRow>(processesListBox); }
        }

        /// <summary>
        /// The process controls checked for question 5; none for a product hazard.
        /// </summary>
        public IEnumerable<PlanDataSet.ProcessControlRow> HazardProcessControls
        {
            get { return process != null ? DialogLayout.GetCheckedRows<PlanDataSet.ProcessControlRow>(processControlsListBox) : Enumerable.Empty<PlanDataSet.ProcessControlRow>(); }
        }

        protected override void Clear()
        {
            nameTextBox.Text = plan.GetResource("NewHazard");
            descriptionTextBox.Text = string.Empty;
            foreach (ComboBox comboBox in new[] { typeComboBox, question0ComboBox, question1ComboBox, question2ComboBox, question3ComboBox, question4ComboBox, question5ComboBox })
                comboBox.SelectedIndex = 0;
            foreach (CheckedListBox list in new[] { pathogensListBox, writtenProgramsListBox, measuresListBox, processesListBox, processControlsListBox })
                DialogLayout.SetChecked(list, false);
            question1DescriptionTextBox.Text = string.Empty;
            question1Form9CheckBox.Checked = false;
            question2DescriptionTextBox.Text = string.Empty;
            ccpNumberTextBox.Text = string.Empty;
            SetSelectedPage(HazardPropertyPage.Identification);
            nameTextBox.SelectAll();
            nameTextBox.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Accept(NewHazard);
        }
    }
}
