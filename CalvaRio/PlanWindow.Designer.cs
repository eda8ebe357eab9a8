namespace CalvaRio
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    using CalvaRio.Properties;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    #endregion

    public partial class PlanWindow
    {
        /// <summary>
        /// The command items by command name.
        /// </summary>
        private readonly Dictionary<string, BarItem> commandItems = new Dictionary<string, BarItem>();

        private RibbonControl ribbon;
        private SymbolRibbonGalleryBarItem symbolGallery;
        private ListBox stepList;
        private Panel viewerPanel;
        private StatusStrip statusBar;
        private ToolStripStatusLabel licenseLabel;
        private ToolStripStatusLabel planLabel;
        private ToolStripStatusLabel themeLabel;

        private void InitializeComponent()
        {
            this.ribbon = new RibbonControl();
            this.symbolGallery = new SymbolRibbonGalleryBarItem { Caption = "Symbols" };
            this.stepList = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
            this.viewerPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            this.statusBar = new StatusStrip();
            this.licenseLabel = new ToolStripStatusLabel();
            this.planLabel = new ToolStripStatusLabel();
            this.themeLabel = new ToolStripStatusLabel();

            this.AddCommand("Plan", "File", "Commands.NewPlan", "New", false);
            this.AddCommand("Plan", "File", "Commands.OpenPlan", "Open", false);
            this.AddCommand("Plan", "File", "Commands.SavePlan", Resources.Save, false);
            this.AddCommand("Plan", "File", "Commands.SavePlanAs", Resources.PlanSaveAsTitle, false);
            this.AddCommand("Plan", "File", "Commands.DeletePlan", "Delete", false);
            this.AddCommand("Plan", "File", "Commands.ClosePlan", "Close", false);
            this.AddCommand("Plan", "Plan", "Commands.PlanProperties", "Properties", false);
            this.AddCommand("Plan", "Plan", "Commands.VerifyPlan", "Verify", false);
            this.AddCommand("Plan", "Plan", "Commands.RevisionChanges", "Revision changes", false);

            this.AddCommand("Edit", "Hazard", "Commands.CutHazard", "Cut hazard", false);
            this.AddCommand("Edit", "Hazard", "Commands.CopyHazard", "Copy hazard", false);
            this.AddCommand("Edit", "Hazard", "Commands.PasteHazard", "Paste hazard", false);

            this.AddCommand("Form 2", "Products", "Commands.Form2.GroupProducts", "Group products", true);
            this.AddCommand("Form 2", "Products", "Commands.Form2.ShowOnlineProducts", "Online products", false);
            this.AddCommand("Form 2", "Products", "Commands.Form2.ViewAdditionalHazards", "Additional hazards", false);
            this.AddCommand("Form 2", "Products", "Commands.Form2.SynchronizeAllHazards", Resources.Form2SyncHazardsOnly, false);

            this.AddCommand("Form 3", "Tools", "Commands.Form3.SelectionTool", "Select", true);
            this.AddCommand("Form 3", "Tools", "Commands.Form3.ProcessTool", Resources.Process, true);
            this.AddCommand("Form 3", "Tools", "Commands.Form3.ConnectionTool", "Connection", true);
            this.AddCommand("Form 3", "Tools", "Commands.Form3.LabelTool", "Label", true);
            this.AddCommand("Form 3", "Page", "Commands.Form3.ManagePages", "Pages", false);
            this.AddGallery("Form 3", "Page", "Commands.Form3.ViewPage", "View page").DropDownOpening += (sender, e) => this.FillPageGallery((RibbonGalleryBarItem)sender);
            this.AddCommand("Form 3", "Page", "Commands.Form3.SetMarginNormal", "Normal margins", false);
            this.AddCommand("Form 3", "Page", "Commands.Form3.SetMarginNarrow", "Narrow margins", false);
            this.AddCommand("Form 3", "Page", "Commands.Form3.SetSizeLetter", "Letter", false);
            this.AddCommand("Form 3", "Page", "Commands.Form3.SetSizeLegal", "Legal", false);
            this.AddCommand("Form 3", "Page", "Commands.Form3.SetSizeA4", "A4", false);
            this.AddCommand("Form 3", "Page", "Commands.Form3.AllowSnap", "Snap", true);
            this.AddGallery("Form 3", "Format", "Commands.Form3.SetColor", "Color", Color.Black, Color.Red, Color.Green, Color.Blue, Color.Orange);
            this.AddGallery("Form 3", "Format", "Commands.Form3.SetArrow", "Arrow", Enum.GetValues(typeof(CalvaRio.Diagram.Core.ArrowDirection)).Cast<object>().ToArray());
            this.AddGallery("Form 3", "Format", "Commands.Form3.SetDashStyle", "Dash style", DashStyle.Solid, DashStyle.Dash, DashStyle.DashDot, DashStyle.DashDotDot, DashStyle.Dot);
            this.AddCommand("Form 3", "Processes", "Commands.Form3.ShowOnlineProcesses", "Online processes", false);
            this.AddCommand("Form 3", "Processes", "Commands.Form3.SortProcess", "Sort processes", false);
            this.AddCommand("Form 3", "Processes", "Commands.Form3.ViewAdditionalHazards", "Additional hazards", false);
            this.AddCommand("Form 3", "Processes", "Commands.Form3.SynchronizeAllHazards", Resources.Form3SyncHazardsOnly, false);

            this.symbolGallery.CreateSymbolGallery();
            this.symbolGallery.Gallery.ItemClick += (sender, e) => this.InsertSymbol((Symbol)e.Item.Tag);
            this.GetGroup("Edit", "Symbols").ItemLinks.Add(this.symbolGallery);

            this.stepList.SelectedIndexChanged += (sender, e) => this.ShowStep(this.stepList.SelectedIndex);
            this.statusBar.Items.Add(this.licenseLabel);
            this.statusBar.Items.Add(this.planLabel);
            this.statusBar.Items.Add(this.themeLabel);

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
        /// Adds a command item to a group of a ribbon page; its click executes the command.
        /// </summary>
        private void AddCommand(string page, string group, string name, string caption, bool checkable)
        {
            BarItem item = checkable ? (BarItem)new BarCheckItem() : new BarButtonItem();
            item.Caption = caption;
            item.Tag = name;
            item.ItemClick += (sender, e) => this.ExecuteCommand((string)e.Item.Tag, null);
            this.GetGroup(page, group).ItemLinks.Add(item);
            this.commandItems.Add(name, item);
        }

        /// <summary>
        /// Adds a gallery of values to a group of a ribbon page; the click on a value executes the command with it.
        /// </summary>
        private RibbonGalleryBarItem AddGallery(string page, string group, string name, string caption, params object[] values)
        {
            RibbonGalleryBarItem gallery = new RibbonGalleryBarItem { Caption = caption };
            gallery.Gallery.Groups.Add(new GalleryItemGroup());
            foreach (object value in values)
            {
                gallery.Gallery.Groups[0].Items.Add(new GalleryItem { Caption = value is Color ? ((Color)value).Name : value.ToString(), Tag = value });
            }

            gallery.Gallery.ItemClick += (sender, e) => this.ExecuteCommand(name, e.Item.Tag);
            this.GetGroup(page, group).ItemLinks.Add(gallery);
            return gallery;
        }

        /// <summary>
        /// Fills the page gallery with the plan's diagram pages as they stand, in their order.
        /// </summary>
        private void FillPageGallery(RibbonGalleryBarItem gallery)
        {
            GalleryItemCollection items = gallery.Gallery.Groups[0].Items;
            items.Clear();
            if (this.Session.Plan != null)
            {
                foreach (DataRow page in this.Session.Plan.DiagramPage.Select(null, "Index"))
                {
                    items.Add(new GalleryItem { Caption = page["Name"].ToString(), Tag = page });
                }
            }
        }

        /// <summary>
        /// The group of the ribbon page, added when missing.
        /// </summary>
        private RibbonPageGroup GetGroup(string page, string group)
        {
            RibbonPage ribbonPage = this.ribbon.Pages.FirstOrDefault(p => p.Text == page);
            if (ribbonPage == null)
            {
                ribbonPage = new RibbonPage(page);
                this.ribbon.Pages.Add(ribbonPage);
            }

            RibbonPageGroup pageGroup = ribbonPage.Groups.FirstOrDefault(g => g.Text == group);
            if (pageGroup == null)
            {
                pageGroup = new RibbonPageGroup(group);
                ribbonPage.Groups.Add(pageGroup);
            }

            return pageGroup;
        }

        /// <summary>
        /// Checks or unchecks the command item with the name given.
        /// </summary>
        private void CheckCommand(string name, bool check)
        {
            BarItem item;
            if (this.commandItems.TryGetValue(name, out item) && item is BarCheckItem)
            {
                ((BarCheckItem)item).Checked = check;
            }
        }
    }
}
