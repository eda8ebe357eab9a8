namespace CalvaRio
{
    #region Using Directives
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    #endregion

    public partial class PlanWindow
    {
        /// <summary>
        /// The command items by command name.
        /// </summary>
        private readonly Dictionary<string, ToolStripButton> commandItems = new Dictionary<string, ToolStripButton>();

        private TabControl ribbon;
        private ListBox stepList;
        private Panel viewerPanel;
        private StatusStrip statusBar;
        private ToolStripStatusLabel licenseLabel;

        private void InitializeComponent()
        {
            this.ribbon = new TabControl { Dock = DockStyle.Top, Height = 56 };
            this.stepList = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
            this.viewerPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            this.statusBar = new StatusStrip();
            this.licenseLabel = new ToolStripStatusLabel();

            this.AddCommand("Plan", "Commands.NewPlan", "New", false);
            this.AddCommand("Plan", "Commands.OpenPlan", "Open", false);
            this.AddCommand("Plan", "Commands.SavePlan", "Save", false);
            this.AddCommand("Plan", "Commands.SavePlanAs", "Save As", false);
            this.AddCommand("Plan", "Commands.DeletePlan", "Delete", false);
            this.AddCommand("Plan", "Commands.ClosePlan", "Close", false);
            this.AddCommand("Plan", "Commands.PlanProperties", "Properties", false);
            this.AddCommand("Plan", "Commands.RevisionChanges", "Revision changes", false);

            this.AddCommand("Edit", "Commands.CutHazard", "Cut hazard", false);
            this.AddCommand("Edit", "Commands.CopyHazard", "Copy hazard", false);
            this.AddCommand("Edit", "Commands.PasteHazard", "Paste hazard", false);

            this.AddCommand("Form 2", "Commands.Form2.GroupProducts", "Group products", true);
            this.AddCommand("Form 2", "Commands.Form2.ShowOnlineProducts", "Online products", false);
            this.AddCommand("Form 2", "Commands.Form2.ViewAdditionalHazards", "Additional hazards", false);
            this.AddCommand("Form 2", "Commands.Form2.SynchronizeAllHazards", "Synchronize hazards", false);

            this.AddCommand("Form 3", "Commands.Form3.SelectionTool", "Select", true);
            this.AddCommand("Form 3", "Commands.Form3.ProcessTool", "Process", true);
            this.AddCommand("Form 3", "Commands.Form3.ConnectionTool", "Connection", true);
            this.AddCommand("Form 3", "Commands.Form3.LabelTool", "Label", true);
            this.AddCommand("Form 3", "Commands.Form3.ManagePages", "Pages", false);
            this.AddCommand("Form 3", "Commands.Form3.SetMarginNormal", "Normal margins", false);
            this.AddCommand("Form 3", "Commands.Form3.SetMarginNarrow", "Narrow margins", false);
            this.AddCommand("Form 3", "Commands.Form3.SetSizeLetter", "Letter", false);
            this.AddCommand("Form 3", "Commands.Form3.SetSizeLegal", "Legal", false);
            this.AddCommand("Form 3", "Commands.Form3.SetSizeA4", "A4", false);
            this.AddCommand("Form 3", "Commands.Form3.ShowOnlineProcesses", "Online processes", false);
            this.AddCommand("Form 3", "Commands.Form3.SortProcess", "Sort processes", false);
            this.AddCommand("Form 3", "Commands.Form3.AllowSnap", "Snap", false);
            this.AddCommand("Form 3", "Commands.Form3.ViewAdditionalHazards", "Additional hazards", false);
            this.AddCommand("Form 3", "Commands.Form3.SynchronizeAllHazards", "Synchronize hazards", false);

            this.stepList.SelectedIndexChanged += (sender, e) => this.ShowStep(this.stepList.SelectedIndex);
            this.statusBar.Items.Add(this.licenseLabel);

            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.stepList);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusBar);
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(1000, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CalvaRio";
        }

        /// <summary>
        /// Adds a command item to a page of the ribbon; its click executes the command.
        /// </summary>
        private void AddCommand(string page, string name, string caption, bool checkable)
        {
            TabPage tabPage = this.ribbon.TabPages[page];
            if (tabPage == null)
            {
                this.ribbon.TabPages.Add(page, page);
                tabPage = this.ribbon.TabPages[page];
                tabPage.Controls.Add(new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden });
            }

            ToolStripButton item = new ToolStripButton(caption) { Tag = name, CheckOnClick = false };
            item.Click += (sender, e) => this.ExecuteCommand((string)((ToolStripItem)sender).Tag, null);
            ((ToolStrip)tabPage.Controls[0]).Items.Add(item);
            this.commandItems.Add(name, item);
        }

        /// <summary>
        /// Checks or unchecks the command item with the name given.
        /// </summary>
        private void CheckCommand(string name, bool check)
        {
            ToolStripButton item;
            if (this.commandItems.TryGetValue(name, out item))
            {
                item.Checked = check;
            }
        }
    }
}
