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
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command item. Clicking it raises its ItemClick, then its manager's.</summary>
    public class BarItem : Component
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public bool Enabled { get; set; } = true;
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick()
        {
            if (!Enabled) return;
            var args = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
        }

        /// <summary>
        /// The item as a WinForms menu or tool strip item, as it stands now; clicking it clicks
        /// this item. Popup menus use it, and so can a host that lays bar items on a ToolStrip.
        /// </summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Glyph) { Enabled = Enabled, Tag = this };
            item.Click += delegate { PerformClick(); };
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

        public PopupMenu(IContainer container) { container?.Add(this); }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public event CancelEventHandler BeforePopup;

        public void ShowPopup(Point point)
        {
            var args = new CancelEventArgs();
            BeforePopup?.Invoke(this, args);
            if (args.Cancel) return;

            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (LinkPersistInfo info in LinksPersistInfo)
            {
                if (info.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(info.Item.CreateToolStripItem());
            }
            strip.Show(point);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
