// Stand-in for DevExpress.XtraBars.Ribbon: a gallery bar item whose gallery drops down as a WinForms menu.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>
    /// A bar item holding a gallery. On a tool strip it is a drop-down button listing the groups
    /// and their items as they stand when it opens (DropDownOpening comes first, to refill them);
    /// clicking an item raises the gallery's ItemClick.
    /// </summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        public event EventHandler DropDownOpening;

        public override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripDropDownButton(Caption, Glyph) { Enabled = Enabled, Tag = this };
            button.DropDownOpening += delegate
            {
                DropDownOpening?.Invoke(this, EventArgs.Empty);
                FillDropDown(button);
            };
            return button;
        }

        private void FillDropDown(ToolStripDropDownButton button)
        {
            button.DropDownItems.Clear();
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (button.DropDownItems.Count > 0) button.DropDownItems.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(group.Caption))
                    button.DropDownItems.Add(new ToolStripLabel(group.Caption) { Font = new Font(button.Font, FontStyle.Bold) });
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem clicked = item;
                    var entry = new ToolStripMenuItem(item.Caption, item.Image) { ImageScaling = ToolStripItemImageScaling.None, Tag = item };
                    entry.Click += delegate { Gallery.PerformItemClick(clicked); };
                    button.DropDownItems.Add(entry);
                }
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    /// <summary>The gallery of a RibbonGalleryBarItem: groups of items drawn at ImageSize.</summary>
    public class InRibbonGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; } = new Size(32, 32);

        public event GalleryItemClickEventHandler ItemClick;

        public void PerformItemClick(GalleryItem item)
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }
}
