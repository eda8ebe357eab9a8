// Stand-in for DevExpress.XtraBars: bar items, their manager and popup menus on a WinForms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command item. Clicking it raises its ItemClick, then its manager's.</summary>
    public class BarItem : Component
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public Image Glyph { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; } = BarItemVisibility.Always;
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { PerformClick(null); }

        internal void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var args = new ItemClickEventArgs(this, link ?? new BarItemLink(this, false));
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
        }

        internal bool IsVisible { get { return Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>
        /// The item as a WinForms menu or tool strip item, as it stands now; clicking it clicks
        /// this item. Popup menus use it, and so can a host that lays bar items on a ToolStrip.
        /// </summary>
        public virtual ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var item = new ToolStripMenuItem(Caption, Glyph) { Enabled = Enabled, Visible = IsVisible, ToolTipText = Hint, Tag = this };
            item.Click += delegate { PerformClick(link); };
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarItems : RangeCollection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }


        protected override void InsertItem(int index, BarItem item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>The strip a manager docks its bars in; the stand-in's bars are popups only, so it stays empty.</summary>
    public class BarDockControl : Control
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Docking.DockManager DockManager { get; set; }
        public ContainerControl Form { get; set; }
        public BarItems Items { get; }
        public int MaxItemId { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs args) { ItemClick?.Invoke(this, args); }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : RangeCollection<LinkPersistInfo>
    {
    }

    /// <summary>
    /// A context menu of bar items. ShowPopup raises BeforePopup (which may cancel), then shows a
    /// ContextMenuStrip of the items as they stand, a separator before each group.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public PopupMenu() { }

        public PopupMenu(IContainer container) { container?.Add(this); }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public List<BarItemLink> ItemLinks
        {
            get
            {
                var links = new List<BarItemLink>();
                foreach (LinkPersistInfo info in LinksPersistInfo) links.Add(new BarItemLink(info.Item, info.BeginGroup));
                return links;
            }
        }

        public event CancelEventHandler BeforePopup;

        public event EventHandler CloseUp;

        public void ShowPopup(Point point)
        {
            var args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel) return;

            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateToolStripItem(link));
            }
            strip.Closed += delegate { CloseUp?.Invoke(this, EventArgs.Empty); };
            strip.Show(point);
        }

        public void HidePopup() { strip?.Close(); }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
