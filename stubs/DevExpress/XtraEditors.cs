// Stand-in for DevExpress.XtraEditors: editors on TextBox, CheckBox, Button, Label and Panel, and their repository items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Every style but NoBorder becomes FixedSingle and reads back as Default in this stub;
        /// DevExpress returns the style that was set and draws each differently.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A label; with LineVisible it draws a line from its text to its far edge.</summary>
    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible) return;
            SizeF text = string.IsNullOrEmpty(Text) ? SizeF.Empty : e.Graphics.MeasureString(Text, Font);
            if (LineOrientation == LabelLineOrientation.Vertical)
                e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, (int)text.Height + 2, Width / 2, Height);
            else
                e.Graphics.DrawLine(SystemPens.ControlDark, (int)text.Width + 4, Height / 2, Width, Height / 2);
        }
    }

    public class SimpleButton : Button
    {
    }

    /// <summary>A one-line text editor; every change of its text raises EditValueChanged.</summary>
    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A check box whose caption is its Properties.Caption.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class RichTextEdit : RichTextBox
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Clear, Search, Separator }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Only the kind and caption are kept; width, enabled, visible, image, shortcut, tool tip
        /// and tag are dropped, while DevExpress stores and applies them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }

        /// <summary>What the button shows when it has no image: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "\u25BE";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close: return "\u00D7";
                    case ButtonPredefines.OK: return "OK";
                    default: return "\u2026";
                }
            }
        }
    }

    public class EditorButtonCollection : RangeCollection<EditorButton>
    {
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>
    /// The settings of an editor, shared by a grid column. A grid raises the item's MouseDown and
    /// DoubleClick for a cell of its column when the item has handlers for them, as DevExpress
    /// raises them from the cell's in-place editor.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowFocused { get; set; } = true;

        public event EventHandler DoubleClick;

        public event MouseEventHandler MouseDown;

        internal bool HandlesDoubleClick { get { return DoubleClick != null; } }

        internal bool HandlesMouseDown { get { return MouseDown != null; } }

        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }

        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }

        /// <summary>The text the editor shows for a value.</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>
        /// The mask is stored but never applied, so any text is accepted here; DevExpress restricts
        /// input to the mask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// The prompt is never drawn in this stub; DevExpress shows it in an editor with no value.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>Shows, for a value, the DisplayMember of the DataSource row whose ValueMember equals it.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        internal override string GetDisplayText(object value)
        {
            var list = ListBindingHelper.GetList(DataSource) as System.Collections.IList;
            if (list != null && value != null && !(value is DBNull) && !string.IsNullOrEmpty(ValueMember))
            {
                foreach (object item in list)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    object key = properties[ValueMember]?.GetValue(item);
                    if (key != null && Convert.ToString(key) == Convert.ToString(value))
                        return Convert.ToString(properties[DisplayMember ?? ValueMember]?.GetValue(item));
                }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit owner;
        private string caption;

        public RepositoryItemCheckEdit() { }

        internal RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }

        public string Caption
        {
            get { return owner != null ? owner.Text : caption; }
            set { caption = value; if (owner != null) owner.Text = value; }
        }

        public bool AutoWidth
        {
            get { return owner != null && owner.AutoSize; }
            set { if (owner != null) owner.AutoSize = value; }
        }

        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
    }

    public class RepositoryItemCollection : RangeCollection<RepositoryItem>
    {
    }
}
