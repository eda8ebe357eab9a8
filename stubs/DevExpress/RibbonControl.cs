// Stand-in for the DevExpress ribbon: its pages as tabs, the item links of each page's groups on a tool strip, and the check item.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>An item that stays checked until clicked again or unchecked by code.</summary>
    public class BarCheckItem : BarItem
    {
        private readonly List<ToolStripButton> buttons = new List<ToolStripButton>();
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                foreach (ToolStripButton button in buttons) button.Checked = value;
            }
        }

        public override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripButton(Caption, Glyph) { Checked = Checked, Enabled = Enabled, Tag = this };
            button.Click += delegate { PerformClick(); };
            buttons.Add(button);
            return button;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon: a tab a page.</summary>
    public class RibbonControl : TabControl
    {
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 60;
        }

        public RibbonPageCollection Pages { get; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        protected override void InsertItem(int index, RibbonPage page)
        {
            base.InsertItem(index, page);
            ribbon.TabPages.Insert(index, page);
        }
    }

    /// <summary>A page: its groups' item links on one tool strip, a separator between groups.</summary>
    public class RibbonPage : TabPage
    {
        internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonPage(string text) : base(text)
        {
            Groups = new RibbonPageGroupCollection(this);
            Controls.Add(Strip);
        }

        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        protected override void InsertItem(int index, RibbonPageGroup group)
        {
            base.InsertItem(index, group);
            group.Page = page;
            if (page.Strip.Items.Count > 0) page.Strip.Items.Add(new ToolStripSeparator());
            foreach (BarItemLink link in group.ItemLinks) page.Strip.Items.Add(link.Item.CreateToolStripItem());
        }
    }

    public class RibbonPageGroup
    {
        public RibbonPageGroup(string text)
        {
            Text = text;
            ItemLinks = new RibbonPageGroupItemLinkCollection(this);
        }

        /// <summary>
        /// The group's Text is never shown in this stub; DevExpress draws it as a caption under the
        /// group's items.
        /// </summary>
        public string Text { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        internal RibbonPage Page { get; set; }
    }

    public class RibbonPageGroupItemLinkCollection : Collection<BarItemLink>
    {
        private readonly RibbonPageGroup group;

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) { this.group = group; }

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item, false);
            Add(link);
            if (group.Page != null) group.Page.Strip.Items.Add(item.CreateToolStripItem());
            return link;
        }
    }
}
