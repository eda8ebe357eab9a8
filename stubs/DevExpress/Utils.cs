// Stand-in for DevExpress.Utils: appearances, image collections and tool tips on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public enum VertAlignment { Default, Top, Center, Bottom }

    /// <summary>A collection the designer fills with AddRange.</summary>
    public class RangeCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours and font of a part of a control; setting a value marks it used.</summary>
    public class AppearanceObject
    {
        private Color backColor, foreColor;
        private Font font;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>The designer's serialized image list; the stand-in keeps only what it is given.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    /// <summary>The images of an ImageCollection; the key names the designer gives them are not kept.</summary>
    public class ImageCollectionImages : List<Image>
    {
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }

        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionStreamer ImageStream { get; set; }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs(SuperToolTip superTip) { }

        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
        public bool ShowFooterSeparator { get; set; }
    }

    /// <summary>
    /// A tool tip of a title, contents and a footer. No control of the stand-in shows one (a
    /// ToolTipController shows the text of a ToolTipControlInfo), so Setup keeps nothing.
    /// </summary>
    public class SuperToolTip
    {
        public void Setup(SuperToolTipSetupArgs info) { }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object @object, string text)
        {
            Object = @object;
            Text = text;
        }

        public object Object { get; set; }
        public string Text { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Tool tips through a WinForms ToolTip: fixed texts set per control, and for a control that
    /// reports the mouse (a GridControl) the text asked for through GetActiveObjectInfo.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private object shownObject;

        public ToolTipController() { }

        public ToolTipController(IContainer container) { container?.Add(this); }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = Math.Min(value, short.MaxValue); }
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }

        public void SetTitle(Control control, string value) { }

        public void SetToolTipIconType(Control control, ToolTipIconType value) { }

        public void SetToolTip(Control control, string value)
        {
            if (!string.IsNullOrEmpty(value)) toolTip.SetToolTip(control, value);
        }

        /// <summary>Asks for the tool tip of the point under the mouse and shows or hides it.</summary>
        internal void ProcessMouseMove(Control control, Point position)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, position);
            GetActiveObjectInfo?.Invoke(this, args);
            ToolTipControlInfo info = args.Info;
            if (info == null)
            {
                if (shownObject != null) toolTip.Hide(control);
                shownObject = null;
                return;
            }
            if (Equals(info.Object, shownObject)) return;
            shownObject = info.Object;
            toolTip.Show(string.IsNullOrEmpty(info.Text) ? " " : info.Text, control, position.X + 16, position.Y + 16, AutoPopDelay);
        }

        internal void Hide(Control control)
        {
            shownObject = null;
            toolTip.Hide(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Controls
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}
