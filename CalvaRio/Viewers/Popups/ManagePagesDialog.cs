using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalvaRio.Common;
using CalvaRio.Core;
using CalvaRio.Data;
using CalvaRio.Diagram;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Adds, renames and deletes the pages of the process flow diagram. Each edit goes to the plan
    /// and its change tracking at once; the dialog only closes.
    /// </summary>
    public class ManagePagesDialog : Form
    {
        private static readonly string[] sizeColumns = { "Width", "Height", "MarginLeft", "MarginTop", "MarginRight", "MarginBottom" };

        // Held as object and reached only in ShowFirstPage: under Mono, where WPF does not load,
        // a DiagramControl field would keep this class from loading.
        private readonly object diagram;
        private readonly PlanDataSet plan;
        private readonly ListBox pagesListBox = new ListBox { IntegralHeight = false, Height = 180 };
        private readonly TextBox nameTextBox = new TextBox();
        private readonly Button addButton = new Button { Text = "Add", AutoSize = true };
        private readonly Button renameButton = new Button { Text = "Rename", AutoSize = true };
        private readonly Button deleteButton = new Button { Text = "Delete", AutoSize = true };
        private readonly Button okButton = new Button();
        private readonly Button closeButton = new Button();

        /// <param name="diagram">The diagram showing the pages.</param>
        public ManagePagesDialog(DiagramControl diagram, PlanDataSet plan)
            : this((object)diagram, plan)
        {
        }

        /// <summary>
        /// Edits the pages in the plan only, where the diagram cannot be shown.
        /// </summary>
        public ManagePagesDialog(PlanDataSet plan)
            : this((object)null, plan)
        {
        }

        /// <summary>
        /// The form itself; its signature holds no WPF type, so it builds where the diagram cannot.
        /// </summary>
        private ManagePagesDialog(object diagram, PlanDataSet plan)
        {
            this.diagram = diagram;
            this.plan = plan;

            var commands = new FlowLayoutPanel { AutoSize = true };
            commands.Controls.AddRange(new Control[] { addButton, renameButton, deleteButton });
            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, null, pagesListBox);
            DialogLayout.AddRow(table, "Name:", nameTextBox);
            DialogLayout.AddRow(table, null, commands);
            DialogLayout.Initialize(this, "Manage pages", new Size(340, 290), table, okButton, closeButton);
            okButton.Visible = false;
            closeButton.Text = "Close";
            AcceptButton = null;

            pagesListBox.SelectedIndexChanged += pagesListBox_SelectedIndexChanged;
            addButton.Click += (sender, e) => AddPage();
            renameButton.Click += (sender, e) => RenamePage();
            deleteButton.Click += (sender, e) => DeletePage();
            FillPages(null);
        }

        private PlanDataSet.DiagramPageRow SelectedPage
        {
            get { return DialogLayout.GetSelectedValue(pagesListBox) as PlanDataSet.DiagramPageRow; }
        }

        private void FillPages(PlanDataSet.DiagramPageRow selected)
        {
            pagesListBox.Items.Clear();
            foreach (DataRow page in plan.DiagramPage.Select(null, "Index"))
            {
                pagesListBox.Items.Add(new ListItem(page, page["Name"].ToString()));
            }
            pagesListBox.SelectedItem = pagesListBox.Items.Cast<ListItem>().FirstOrDefault(item => item.Value == selected);
            pagesListBox_SelectedIndexChanged(pagesListBox, EventArgs.Empty);
        }

        private void pagesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlanDataSet.DiagramPageRow page = SelectedPage;
            nameTextBox.Text = page == null ? string.Empty : page["Name"].ToString();
            renameButton.Enabled = page != null;
            // The diagram always keeps one page.
            deleteButton.Enabled = page != null && pagesListBox.Items.Count > 1;
        }

        /// <summary>
        /// The new page comes last, named as typed (or as a new plan's page), with the size and
        /// margins of the selected page, or of the first one.
        /// </summary>
        private void AddPage()
        {
            DataRow template = SelectedPage ?? Utils.SelectSingleRow(plan.DiagramPage, null, "Index");
            PlanDataSet.DiagramPageRow page = plan.DiagramPage.NewDiagramPageRow();
            page["Name"] = nameTextBox.Text.Length > 0 ? nameTextBox.Text : plan.GetResource("Form3DefaultPage");
            page["Index"] = plan.DiagramPage.Compute("MAX(Index)", null).GetInt32(-1) + 1;
            foreach (string column in sizeColumns)
            {
                // Without any page, the size of a new plan's page: 850 by 1100 with 50 margins.
                page[column] = template != null ? template[column] : column == "Width" ? 850 : column == "Height" ? 1100 : 50;
            }
            plan.DiagramPage.AddDiagramPageRow(page);
            plan.ChangeTracking.SetAdded(page);
            FillPages(page);
        }

        private void RenamePage()
        {
            PlanDataSet.DiagramPageRow page = SelectedPage;
            if (page != null && page["Name"].ToString() != nameTextBox.Text)
            {
                plan.ChangeTracking.BeginEdit(page);
                page["Name"] = nameTextBox.Text.GetDataValue();
                plan.ChangeTracking.EndEdit(page);
                FillPages(page);
            }
        }

        /// <summary>
        /// Deletes the selected page with its shapes and connections, after asking.
        /// </summary>
        private void DeletePage()
        {
            PlanDataSet.DiagramPageRow page = SelectedPage;
            if (page == null || pagesListBox.Items.Count < 2)
                return;

            using (var dialog = new TaskDialog())
            {
                dialog.MainInstruction = string.Format("Delete the page \"{0}\"?", page["Name"]);
                dialog.Instruction = "Its shapes and connections are deleted with it; the processes stay in the plan.";
                dialog.AddCommandLink("Delete the page", "Delete");
                dialog.AddButton(MessageDialogButton.Cancel);
                if (dialog.ShowDialog(this) != "Delete")
                    return;
            }

            // Every row is marked deleted before Delete runs, while the page still reaches them.
            plan.ChangeTracking.SetDeleted(page);
            foreach (DataRow connection in page.GetChildRows("FK_DiagramPage_Connection"))
                plan.ChangeTracking.SetDeleted(connection);
            foreach (DataRow shape in page.GetChildRows("FK_DiagramPage_Shape"))
                plan.ChangeTracking.SetDeleted(shape);

            page.Delete();

            if (diagram != null)
                RemoveFromDiagram(page);
            FillPages(null);
        }

        /// <summary>
        /// The diagram drops its page for the deleted row and, when it showed it, shows the first
        /// page left.
        /// </summary>
        private void RemoveFromDiagram(PlanDataSet.DiagramPageRow page)
        {
            var diagramControl = (DiagramControl)diagram;
            bool shown = diagramControl.CurrentPage != null && diagramControl.CurrentPage.DataPage == page;
            diagramControl.Pages.Remove(page);
            if (shown)
                diagramControl.SetPage((PlanDataSet.DiagramPageRow)Utils.SelectSingleRow(plan.DiagramPage, null, "Index"));
        }
    }
}
