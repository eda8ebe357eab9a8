// Stand-in for DevExpress.XtraBars.Docking: dock panels as docked WinForms panels with a caption.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// These options change nothing here: the stub draws no caption buttons, while DevExpress shows
    /// a close and a maximize button in a panel's caption as they say.
    /// </summary>
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
    }

    /// <summary>
    /// The strip at a form's edge that holds auto-hidden panels: it shows their captions, and a
    /// click on the strip slides the panels out beside it or back in.
    /// </summary>
    public class AutoHideContainer : Panel
    {
        internal const int StripSize = 22;
        private bool expanded;

        public AutoHideContainer()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private IEnumerable<DockPanel> Panels
        {
            get
            {
                foreach (Control control in Controls)
                    if (control is DockPanel panel && panel.Visibility == DockVisibility.AutoHide) yield return panel;
            }
        }

        private bool Vertical { get { return Dock != DockStyle.Top && Dock != DockStyle.Bottom; } }

        internal void UpdateLayout()
        {
            int extent = 0;
            foreach (DockPanel panel in Panels)
            {
                panel.SetBaseDock(DockStyle.Fill);
                panel.Visible = expanded;
                extent = Math.Max(extent, panel.DockedSize);
            }
            Padding = new Padding(Dock == DockStyle.Left ? StripSize : 0, Dock == DockStyle.Top ? StripSize : 0,
                Dock == DockStyle.Right ? StripSize : 0, Dock == DockStyle.Bottom ? StripSize : 0);
            int size = StripSize + (expanded ? extent : 0);
            if (Vertical) Width = size; else Height = size;
            Visible = extent > 0;
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            expanded = !expanded;
            UpdateLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float offset = 4;
            foreach (DockPanel panel in Panels)
            {
                string text = panel.Text ?? string.Empty;
                if (Vertical)
                {
                    float x = Dock == DockStyle.Right ? Width - StripSize + 3 : 3;
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(x + Font.Height, offset);
                    e.Graphics.RotateTransform(90);
                    e.Graphics.DrawString(text, Font, SystemBrushes.ControlText, 0, 0);
                    e.Graphics.Restore(state);
                }
                else
                {
                    e.Graphics.DrawString(text, Font, SystemBrushes.ControlText, offset, Dock == DockStyle.Bottom ? Height - StripSize + 3 : 3);
                }
                offset += e.Graphics.MeasureString(text, Font).Width + 12;
            }
        }
    }

    /// <summary>
    /// A panel docked to an edge of its form, with its caption (Text) in a band at the top.
    /// Visibility Hidden hides it; AutoHide puts it, collapsed, in the AutoHideContainer that holds it.
    /// </summary>
    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private int dockedSize;

        public DockPanel()
        {
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Guid ID { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool FloatVertical { get; set; }
        public DockManager DockManager { get; internal set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // DockingStyle.Float gives DockStyle.None here, so a floating panel stays in its
                // parent, undocked at its own bounds; DevExpress moves it into a separate floating
                // form.
                if (!(Parent is AutoHideContainer)) SetBaseDock(ToDockStyle(value));
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (value == DockVisibility.AutoHide && visibility != DockVisibility.AutoHide) dockedSize = DockedSize;
                visibility = value;
                // A panel not already in an AutoHideContainer only records AutoHide and stays
                // visible where it is; DevExpress moves it into the auto-hide strip of its edge.
                if (Parent is AutoHideContainer container)
                {
                    if (value == DockVisibility.AutoHide)
                    {
                        if (container.Dock == DockStyle.None) container.Dock = ToDockStyle(dock);
                        container.UpdateLayout();
                        return;
                    }
                    DockTo(dock);
                }
                Visible = value != DockVisibility.Hidden;
            }
        }

        /// <summary>The width (left or right) or height (top or bottom) the panel takes when docked.</summary>
        internal int DockedSize
        {
            get
            {
                if (dockedSize > 0 && visibility == DockVisibility.AutoHide) return dockedSize;
                int size = dock == DockingStyle.Top || dock == DockingStyle.Bottom ? Height : Width;
                if (size > 0) return size;
                return dock == DockingStyle.Top || dock == DockingStyle.Bottom ? OriginalSize.Height : OriginalSize.Width;
            }
        }

        /// <summary>Docks the panel to an edge of its form, taking it out of an auto-hide strip.</summary>
        public void DockTo(DockingStyle style)
        {
            if (Parent is AutoHideContainer container)
            {
                int size = DockedSize;
                Control form = (Control)DockManager?.Form ?? container.Parent;
                container.Controls.Remove(this);
                container.UpdateLayout();
                if (visibility == DockVisibility.AutoHide) visibility = DockVisibility.Visible;
                if (style == DockingStyle.Top || style == DockingStyle.Bottom) Height = size; else Width = size;
                form?.Controls.Add(this);
            }
            Dock = style;
            if (visibility == DockVisibility.Visible) Visible = true;
        }

        internal void SetBaseDock(DockStyle style) { base.Dock = style; }

        private static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                default: return DockStyle.None;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, band);
            TextRenderer.DrawText(e.Graphics, Text, Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font, new Rectangle(4, 0, Width - 8, CaptionHeight),
                SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
            (Parent as AutoHideContainer)?.Invalidate();
        }
    }

    public class DockPanelCollection : RangeCollection<DockPanel>
    {
        private readonly DockManager manager;

        internal DockPanelCollection(DockManager manager) { this.manager = manager; }


        protected override void InsertItem(int index, DockPanel item)
        {
            item.DockManager = manager;
            base.InsertItem(index, item);
        }
    }

    public class AutoHideContainerCollection : RangeCollection<AutoHideContainer>
    {
    }

    /// <summary>Knows the form and the panels docked on it; the panels lay themselves out.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { RootPanels = new DockPanelCollection(this); }

        public DockManager(IContainer container) : this() { container?.Add(this); }

        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        public DockPanelCollection RootPanels { get; }
        public ContainerControl Form { get; set; }
        public object Images { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit() { }

        /// <summary>The panels in the auto-hide strips belong to this manager too.</summary>
        public void EndInit()
        {
            foreach (AutoHideContainer container in AutoHideContainers)
                foreach (Control control in container.Controls)
                    if (control is DockPanel panel) panel.DockManager = this;
        }
    }
}
