using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CalvaRio.Core
{
    /// <summary>
    /// Windows Vista style command link.
    /// </summary>
    public class CommandLink : Button
    {
        /// <summary>Specifies the background color of the control</summary>
        private Color _backColor;

        /// <summary>
        /// May be null. Every use either passes it to MeasureText or checks it with IsNullOrEmpty
        /// first.
        /// </summary>
        private string _Description;

        private Color _DescriptionColor;

        private bool _showElevationIcon;

        // Inner border-color of the bezel when the widget is in the pressed state.
        private Color _pressedBorder;

        // Background color of the widget in the (usually highligthed) pressed state.
        private Color _pressedBackground;

        // Depending on user-settings the border-color can be constantly
        // changed between this two- and this one-color when the control is focused.
        private Color _activeBorderHot1;

        /// <summary>
        /// End colour of the Active1 border gradient, which starts at _activeBorderHot1.
        /// </summary>
        private Color _activeBorderHot2;

        /// <summary>
        /// Single border colour of the Active2 frame, the faint half of the focus pulse.
        /// </summary>
        private Color _activeBorderCold;

        // Outer border-color of the bezel when the widget is hovered with the mouse.
        private Color _hoveredBorder1;

        // Inner border-color and gradiend-start-color when the mouse is hovered over the control.
        private Color _hoveredBorder2;

        // Gradiend-area-2 start-color when the mouse is hovered over the control.
        private Color _hoveredBorder3;

        // Gradiend-area-1 start-color when the mouse is hovered over the control.
        private Color _hoveredBackground1;

        // Inner-background start-color when the mouse is hovered over the control.
        private Color _hoveredBackground2;

        // Gradiend-area-2 end-color when the mouse is hovered over the control.
        private Color _hoveredBackground3;

        // Indicates whether the mouse is over the control.
        private bool isHovered;

        // Indicates whether the control has the focus.
        private bool isFocused;

        // Indicates whether the focus was set by a key-stroke, NOT a mouse-click.
        private bool isFocusedByKey;

        // Indicates whether the Spacebar is held down (only considered when the focus was set by a key-stroke).
        private bool isKeyDown;

        // Indiates whether the left button of the mouse is down.
        private bool isMouseDown;

        /// <summary>Occurs when the value of the <see cref="InnerBorderColor"/> property changes.</summary>
        [Category("Property Changed")]
        [Description("Event raised when the value of the InnerBorderColor property is changed.")]
        public event EventHandler InnerBorderColorChanged;

        /// <summary>
        /// Raises the <see cref="InnerBorderColorChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnInnerBorderColorChanged(EventArgs e)
        {
            // The handler is copied to a local, so a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            EventHandler handler = InnerBorderColorChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>Occurs when the value of the <see cref="OuterBorderColor"/> property changes.</summary>
        [Category("Property Changed")]
        [Description("Event raised when the value of the OuterBorderColor property is changed.")]
        public event EventHandler OuterBorderColorChanged;

        /// <summary>
        /// Raises the <see cref="OuterBorderColorChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnOuterBorderColorChanged(EventArgs e)
        {
            EventHandler handler = OuterBorderColorChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>Occurs when the value of the <see cref="ShineColor"/> property changes.</summary>
        [Category("Property Changed")]
        [Description("Event raised when the value of the ShineColor property is changed.")]
        public event EventHandler ShineColorChanged;

        /// <summary>
        /// Raises the <see cref="ShineColorChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnShineColorChanged(EventArgs e)
        {
            EventHandler handler = ShineColorChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>Occurs when the value of the <see cref="GlowColor"/> property changes.</summary>
        [Category("Property Changed")]
        [Description("Event raised when the value of the GlowColor property is changed.")]
        public event EventHandler GlowColorChanged;

        /// <summary>
        /// Raises the <see cref="GlowColorChanged"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnGlowColorChanged(EventArgs e)
        {
            EventHandler handler = GlowColorChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandLink"/> class.
        /// </summary>
        public CommandLink()
        {
            InitializeComponent();

            // Set default colors
            base.BackColor = Color.Transparent;
            // The hidden BackColor keeps its own field and never reaches the base property. Both
            // are set: the base one so the control paints transparent, this one so the field is
            // not Color.Empty.
            this.BackColor = Color.Transparent;

            this.ForeColor = Color.FromArgb(0, 102, 204);
            this._pressedBorder = Color.FromArgb(153, 118, 118, 118);
            this._pressedBackground = Color.FromArgb(102, 222, 225, 225);
            this._activeBorderHot1 = Color.FromArgb(163, 0, 201, 253);
            this._activeBorderHot2 = Color.FromArgb(128, 0, 201, 253);
            this._activeBorderCold = Color.FromArgb(41, 0, 201, 253);
            this._hoveredBorder1 = Color.FromArgb(107, 119, 119, 119);
            this._hoveredBorder2 = Color.FromArgb(252, 255, 255, 255);
            this._hoveredBorder3 = Color.FromArgb(183, 249, 249, 249);
            this._hoveredBackground1 = Color.White;
            this._hoveredBackground2 = Color.FromArgb(135, 242, 242, 242);
            this._hoveredBackground3 = Color.FromArgb(102, 232, 232, 232);

            // Starting at Normal means the first paint shows the normal frame without any fade,
            // and a later FadeTo(Normal) does nothing.
            this.animatingTo = FrameType.Normal;

            // Every paint draws the whole control, and ResizeRedraw repaints it on resize. Double
            // buffering keeps the 50 ms refreshes from flickering.
            SetStyle(
                  ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);

            // The control must not be opaque, or the parent would not be painted behind the
            // transparent frames.
            SetStyle(ControlStyles.Opaque, false);
        }

        /// <summary>
        /// Dynamically calculate the minimum size needed to display the control.
        /// </summary>
        /// <param name="proposedSize">Size for calculation.</param>
        /// <returns>The minimum size needed to display the control.</returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            proposedSize = base.GetPreferredSize(proposedSize);
            if (proposedSize.Height < 41)
            {
                proposedSize.Height = 41;
            }

            // Here i override the with to get it always fitted nice to the dialog panel,
            // this behavior is exactly like Vista command links.
            proposedSize.Width = this.Parent.ClientRectangle.Width - 16;

            using (Graphics grfx = this.CreateGraphics())
            {
                // The title font is the control font divided by 0.75, so a 9 pt font gives a 12 pt
                // title. DrawButtonForeground must build the same fonts, or measured and drawn
                // heights differ.
                using (Font titleFont = new Font(this.Font.FontFamily, this.Font.SizeInPoints / 0.75f, this.Font.Style, GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont))
                {
                    using (Font dscrFont = new Font(this.Font.FontFamily, this.Font.SizeInPoints, this.Font.Style, GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont))
                    {
                        // Text starts 28 px from the left, as DrawButtonForeground draws it. The
                        // width is kept at 1 or more so MeasureText gets a positive width when the
                        // control is narrower than that.
                        int textWidth = proposedSize.Width - 28;
                        if (textWidth <= 0)
                        {
                            textWidth = 1;
                        }

                        // Height is 12 px top margin, plus the title, plus a 5 px gap, plus the
                        // description, plus 12 px bottom margin. A 21 px title and a 15 px
                        // description give 65.
                        int requiredHeight = 12;
                        //Compute height of title
                        Size titleLabel =
                            TextRenderer.MeasureText(
                                grfx,
                                this.Text,
                                titleFont,
                                new Size(textWidth, Int32.MaxValue),
                                TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);

                        requiredHeight += titleLabel.Height;

                        //Compute height of description
                        Size dscrLabel =
                            TextRenderer.MeasureText(
                                grfx,
                                this.Description,
                                dscrFont,
                                new Size(textWidth, Int32.MaxValue),
                                TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);

                        requiredHeight += dscrLabel.Height + 5;

                        //add bottom margin
                        requiredHeight += 12;

                        // The measured height replaces whatever height the base or the minimum
                        // above produced.
                        proposedSize.Height = requiredHeight;
                    }
                }
            }

            return proposedSize;
        }

        #region Color-Properties

        /// <summary>
        /// This backcolor is ignored and rewritten because this control must be transparent.
        /// <para>The Backcolor property shall be set to Color.Transparent</para>
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public virtual new Color BackColor
        {
            get
            {
                return _backColor;
            }

            set
            {
                // Side effects run only when the colour actually changes.
                if (!_backColor.Equals(value))
                {
                    _backColor = value;

                    // This is a hack around a problem that renders the Button's background
                    // incorrectly in the "RunClassic" visua style.
                    UseVisualStyleBackColor = false;
                    // Frames are rebuilt so a repaint uses the new settings. Without a handle,
                    // CreateFrames only disposes the old ones.
                    CreateFrames();
                    OnBackColorChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Foreground (Text) Color.
        /// </summary>
        [DefaultValue(typeof(Color), "HotTrack")]
        public virtual new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Message/Description text to display.
        /// </summary>
        [DefaultValue(null)]
        [Category("Appearance")]
        [Description("Specify the supporting description.")]
        [Browsable(true)]
        [Localizable(true)]
        public string Description
        {
            get
            {
                return this._Description;
            }

            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    // Before the handle exists only the field changes. The first paint builds
                    // frames from it.
                    if (this.IsHandleCreated)
                    {
                        this.CreateFrames();
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Color of the <see cref="Description"/>.
        /// </summary>
        [DefaultValue(typeof(Color), "Black")]
        [Category("Appearance")]
        [Description("Specify the color of the description.")]
        [Browsable(true)]
        public Color DescriptionColor
        {
            get
            {
                return this._DescriptionColor;
            }

            set
            {
                if (this._DescriptionColor != value)
                {
                    this._DescriptionColor = value;
                    if (this.IsHandleCreated)
                    {
                        this.CreateFrames();
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// OnTextChanged event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.IsHandleCreated)
            {
                this.CreateFrames();
                this.Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// Indicates control is showing elevation icon.
        /// </summary>
        [DefaultValue(false)]
        [Category("Appearance")]
        [Description("Indicates whether the button should be decorated with the security shield icon.")]
        [Browsable(true)]
        public bool ShowElevationIcon {
            get
            {
                return this._showElevationIcon;
            }

            set
            {
                if (this._showElevationIcon != value)
                {
                    this._showElevationIcon = value;
                    if (this.IsHandleCreated)
                    {
                        this.CreateFrames();
                        this.Invalidate();
                    }
                }
            }
        }

        /// <summary>Indicates whether the control is pressed.</summary>
        private bool isPressed
        {
            get
            {
                // A mouse press counts only while the pointer is over the control, so dragging off
                // with the button held shows the released look. A spacebar press counts wherever
                // the mouse is.
                return this.isKeyDown || (this.isMouseDown && this.isHovered);
            }
        }

        /// <summary>Gets the current state of the button.</summary>
        [Browsable(false)]
        public PushButtonState State
        {
            get
            {
                // Disabled outranks pressed, pressed outranks hot, and hot outranks focus. This is
                // the same order Fade uses.
                if (!this.Enabled)
                {
                    return PushButtonState.Disabled;
                }

                if (this.isPressed)
                {
                    return PushButtonState.Pressed;
                }

                if (this.isHovered)
                {
                    return PushButtonState.Hot;
                }

                // A default button reports Default even when it has no focus.
                if (this.isFocused || this.IsDefault)
                {
                    return PushButtonState.Default;
                }

                return PushButtonState.Normal;
            }
        }

        /// <summary>
        /// Opacity changed.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Fade reads Enabled, which already has its new value here, so the target is Disabled
            // or the matching live state.
            Fade();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Size changed.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Frames are bitmaps of the old client size, so they must be rebuilt on every resize.
            CreateFrames();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Clicked.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnClick(EventArgs e)
        {
            // The pressed flags are cleared before Click is raised, so the fade moves toward
            // hovered or normal and Click handlers see the released state.
            this.isKeyDown = false;
            this.isMouseDown = false;
            Fade();

            base.OnClick(e);
        }

        /// <summary>
        /// Focus control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnEnter(EventArgs e)
        {
            this.isFocused = true;
            // Keyboard focus is assumed on every Enter. A mouse click raises Enter before
            // MouseDown, and OnMouseDown then clears the flag again.
            this.isFocusedByKey = true;
            Fade();

            base.OnEnter(e);
        }

        /// <summary>
        /// Lose focus of control.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            this.isFocused = false;
            this.isFocusedByKey = false;
            this.isKeyDown = false; // if the control looses focus, it is safe to set isKeyDown to false.
            this.isMouseDown = false; // if the control looses focus, it is safe to set isMouseDown to false.
            Fade();
            this.Invalidate();
        }

        /// <summary>
        /// Key down event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the spacebar shows the pressed frame.
            if (e.KeyCode == Keys.Space)
            {
                this.isKeyDown = true;
                Fade();
                this.Invalidate();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Key Up event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // A space release counts only if the matching press was seen here. A key already held
            // when focus arrived does not trigger a fade.
            if (this.isKeyDown && e.KeyCode == Keys.Space)
            {
                this.isKeyDown = false;
                Fade();
                this.Invalidate();
            }

            base.OnKeyUp(e);
        }

        /// <summary>
        /// On mouse down.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button presses the control, and a second down without an up is
            // ignored.
            if (!this.isMouseDown && e.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;
                // Focus that came with a mouse click shows no focus rectangle and no hovered look
                // once the pointer leaves.
                this.isFocusedByKey = false;
                Fade();
                this.Invalidate();
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// On mouse up.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                this.isMouseDown = false;
                Fade();
                this.Invalidate();
            }

            base.OnMouseUp(e);
        }

        /// <summary>
        /// OnMouseMove event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // A held button captures the mouse, so moves keep arriving outside the bounds. Hover
            // is recomputed here so pressing and dragging off or back on switches the frame.
            if (e.Button != MouseButtons.None)
            {
                if (!this.ClientRectangle.Contains(e.X, e.Y))
                {
                    if (this.isHovered)
                    {
                        this.isHovered = false;
                        Fade();
                        this.Invalidate();
                    }
                }
                else if (!this.isHovered)
                {
                    this.isHovered = true;
                    Fade();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// OnMouseEnter event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.isHovered = true;
            Fade();
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// OnMouseLeave event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.isHovered = false;
            Fade();
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Handle paint event.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.DrawButtonBackgroundFromBuffer(e.Graphics);
            this.DrawButtonForeground(e.Graphics);

            // base.OnPaint is not called, so handlers attached through the base Control.Paint are
            // not raised. This event is raised in its place, after the control is drawn, so
            // handlers draw on top.
            if (this.Paint != null)
            {
                Paint(this, e);
            }
        }
        /// <summary>The Paint event.</summary>
        public new event PaintEventHandler Paint;

        /// <summary>
        /// Draw buffered control.
        /// </summary>
        /// <param name="graphics">Graphics to draw onto.</param>
        private void DrawButtonBackgroundFromBuffer(Graphics graphics)
        {
            // Frames are null before the handle exists and after DestroyFrames. They are built
            // here on the first paint that finds them missing.
            if (this.frames == null || this.frames.Count == 0)
            {
                this.CreateFrames();
            }

            if (this.isAnimating)
            {
                // Both frames are blended into a fresh transparent bitmap first, so the control's
                // graphics receives a single image per paint.
                using (Bitmap img = new Bitmap(this.ClientSize.Width, this.ClientSize.Height))
                {
                    // The two weights always add up to 1. With a 200 ms duration and 50 ms
                    // progress, the old frame is drawn at 0.75 alpha and the new one at 0.25.
                    this.DrawAlphaImage(
                        img,
                        this.frames[this.animatingFrom],
                        ((float)this.animationDuration - (float)this.animationProgress) / (float)this.animationDuration);

                    this.DrawAlphaImage(
                        img,
                        this.frames[this.animatingTo],
                        (float)this.animationProgress / (float)this.animationDuration);

                    graphics.DrawImage(img, Point.Empty);
                }
            }
            else
            {
                graphics.DrawImage(this.frames[this.animatingTo], Point.Empty);
            }
        }

        /// <summary>
        /// Draw an alpha-blended image.
        /// </summary>
        /// <param name="alphaImage">Destination image.</param>
        /// <param name="image">Source image.</param>
        /// <param name="percent">Percent to be transparent by.</param>
        private void DrawAlphaImage(Image alphaImage, Image image, float percent)
        {
            // Only the alpha channel is scaled, by percent. RGB passes through unchanged, so 0.5
            // draws every pixel at half its own opacity.
            float[][] matrix = 
            { 
                new float[] {1, 0, 0, 0,       0},
                new float[] {0, 1, 0, 0,       0},
                new float[] {0, 0, 1, 0,       0},
                new float[] {0, 0, 0, percent, 0},
                new float[] {0, 0, 0, 0,       1},
            };

            ColorMatrix colorMatrix = new ColorMatrix(matrix);
            ImageAttributes wmattr = new ImageAttributes();

            wmattr.ClearColorKey();

            wmattr.SetColorMatrix(colorMatrix);

            using (Graphics g = Graphics.FromImage(alphaImage))
            {
                // The source and destination rectangles are both the control size, so the frame is
                // copied 1:1 with no scaling.
                g.DrawImage(
                    image,
                    new Rectangle(0, 0, this.Size.Width, this.Size.Height),
                    0,
                    0,
                    this.Size.Width,
                    this.Size.Height,
                    GraphicsUnit.Pixel,
                    wmattr);
            }
        }

        /// <summary>
        /// Render the background for a given frame.
        /// </summary>
        /// <param name="frameType">Frame Type.</param>
        /// <returns>Image with background rendered.</returns>
        private Image CreateBackgroundFrame(FrameType frameType)
        {
            Rectangle rect = this.ClientRectangle;
            // Bitmap needs positive dimensions, so a zero-sized control gets a 1×1 frame.
            if (rect.Width <= 0)
            {
                rect.Width = 1;
            }

            if (rect.Height <= 0)
            {
                rect.Height = 1;
            }

            Image frame = new Bitmap(rect.Width, rect.Height);
            using (Graphics graphics = Graphics.FromImage(frame))
            {
                // Areas not drawn stay transparent so the parent shows through the normal and
                // disabled frames.
                graphics.Clear(Color.Transparent);
                this.DrawButtonBackground(graphics, rect, frameType);
            }

            return frame;
        }

        /// <summary>
        /// Render background.
        /// </summary>
        /// <param name="g">Graphics object.</param>
        /// <param name="rectangle">Rectangle for control.</param>
        /// <param name="frameType">Frame type.</param>
        private void DrawButtonBackground(Graphics g, Rectangle rectangle, FrameType frameType)
        {
            SmoothingMode oldSmoothingMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Background
            if (frameType == FrameType.Disabled)
            {
                if (this._showElevationIcon)
                {
                    // The shield is drawn at (10, 14) and the arrows at (8, 12) in every frame.
                    // DrawButtonForeground starts the text at x = 28 to clear them.
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowDisabled, 8, 12);
                }
            }
            else if (frameType == FrameType.Pressed)
            {
                Rectangle newRect = rectangle;
                // Shrinking by 1 keeps the 1 px pen on the right and bottom edges inside the
                // bitmap. The path reaches left + width.
                newRect.Width -= 1;
                newRect.Height -= 1;
                using (GraphicsPath path = CreateRoundRectangle(newRect, 3))
                {
                    using (Pen pen = new Pen(this._pressedBorder))
                    {
                        g.DrawPath(pen, path);
                    }

                    using (SolidBrush brush = new SolidBrush(this._pressedBackground))
                    {
                        g.FillPath(brush, path);
                    }
                }

                if (this._showElevationIcon)
                {
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowNormal, 8, 12);
                }
            }
            else if (frameType == FrameType.Normal)
            {
                if (this._showElevationIcon)
                {
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowNormal, 8, 12);
                }
            }
            else if (frameType == FrameType.Hovered)
            {
                // Draw the outer border
                Rectangle newRect = rectangle;
                newRect.Width -= 1;
                newRect.Height -= 1;
                using (GraphicsPath path = CreateRoundRectangle(newRect, 3))
                {
                    using (Pen pen = new Pen(this._hoveredBorder1))
                    {
                        g.DrawPath(pen, path);
                    }
                }

                // The inner border sits 1 px inside the outer one, with a radius of 2 instead of
                // 3.
                newRect.Inflate(-1, -1);

                // Draw the inner border and background
                using (GraphicsPath path = CreateRoundRectangle(newRect, 2))
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(newRect, this._hoveredBorder2, this._hoveredBorder3, LinearGradientMode.Vertical))
                    {
                        using (Pen pen = new Pen(brush))
                        {
                            g.DrawPath(pen, path);
                        }
                    }

                    // Short controls get a single gradient. Taller ones split it 75/25, so an
                    // inner height of 60 gives a 45 px top band and a 15 px bottom band.
                    if (newRect.Height < 40)
                    {
                        using (LinearGradientBrush brush = new LinearGradientBrush(newRect, this._hoveredBackground1, this._hoveredBackground2, LinearGradientMode.Vertical))
                        {
                            g.FillPath(brush, path);
                        }
                    }
                    else
                    {
                        RectangleF topRect = newRect;
                        topRect.Height *= 0.75f;
                        RectangleF bottomRect = newRect;
                        bottomRect.Height -= topRect.Height;
                        bottomRect.Y += topRect.Height;

                        using (LinearGradientBrush brush = new LinearGradientBrush(topRect, this._hoveredBackground1, this._hoveredBackground2, LinearGradientMode.Vertical))
                        {
                            // Clipping makes each brush fill only its band of the shared rounded
                            // path.
                            g.SetClip(topRect);
                            g.FillPath(brush, path);
                            g.ResetClip();
                        }

                        using (LinearGradientBrush brush = new LinearGradientBrush(bottomRect, this._hoveredBackground2, this._hoveredBackground3, LinearGradientMode.Vertical))
                        {
                            g.SetClip(bottomRect);
                            g.FillPath(brush, path);
                            g.ResetClip();
                        }
                    }
                }

                if (this._showElevationIcon)
                {
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowHovered, 8, 12);
                }
            }
            else if (frameType == FrameType.Active1)
            {
                Rectangle newRect = rectangle;
                // The focus border is inset 1 px on the left and ends 2 px short of the right
                // edge.
                newRect.Width -= 3;
                newRect.X += 1;
                newRect.Height -= 1;
                using (GraphicsPath path = CreateRoundRectangle(newRect, 3))
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(newRect, this._activeBorderHot1, this._activeBorderHot2, LinearGradientMode.Vertical))
                    {
                        using (Pen pen = new Pen(brush))
                        {
                            g.DrawPath(pen, path);
                        }
                    }
                }

                if (this._showElevationIcon)
                {
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowNormal, 8, 12);
                }
            }
            else if (frameType == FrameType.Active2)
            {
                Rectangle newRect = rectangle;
                newRect.Width -= 3;
                newRect.X += 1;
                newRect.Height -= 1;
                using (GraphicsPath path = CreateRoundRectangle(newRect, 3))
                {
                    using (Pen pen = new Pen(this._activeBorderCold))
                    {
                        g.DrawPath(pen, path);
                    }
                }

                if (this._showElevationIcon)
                {
                    g.DrawImage(TaskDialogResources.SmallSecurity, 10, 14);
                }
                else
                {
                    g.DrawImage(TaskDialogResources.ArrowNormal, 8, 12);
                }
            }

            g.SmoothingMode = oldSmoothingMode;
        }

        /// <summary>
        /// Render foreground.
        /// </summary>
        /// <param name="g">Graphics object.</param>
        private void DrawButtonForeground(Graphics g)
        {
            if (this.Focused && this.ShowFocusCues && this.isFocusedByKey)
            {
                Rectangle newRect = this.ClientRectangle;
                // The dotted focus rectangle sits 4 px inside the edges. It appears only for
                // keyboard focus when Windows focus cues are on.
                newRect.Inflate(-4, -4);
                ControlPaint.DrawFocusRectangle(g, newRect);
            }

            using (Font titleFont = new Font(this.Font.FontFamily, this.Font.SizeInPoints / 0.75f, this.Font.Style, GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont))
            {
                using (Font dscrFont = new Font(this.Font.FontFamily, this.Font.SizeInPoints, this.Font.Style, GraphicsUnit.Point, this.Font.GdiCharSet, this.Font.GdiVerticalFont))
                {
                    int textWidth = this.ClientRectangle.Width - 28;
                    if (textWidth <= 0)
                    {
                        textWidth = 1;
                    }

                    // A disabled title is always gray, whatever ForeColor is. The description
                    // keeps DescriptionColor.
                    Color textColor = this.Enabled ? this.ForeColor : Color.Gray;
                    Size titleLabel =
                        TextRenderer.MeasureText(
                            g, 
                            this.Text, 
                            titleFont, 
                            new Size(textWidth, Int32.MaxValue), 
                            TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
                    // The title is drawn at (28, 12), the same origin GetPreferredSize assumes.
                    TextRenderer.DrawText(
                        g,
                        this.Text,
                        titleFont,
                        new Rectangle(28, 12, titleLabel.Width, titleLabel.Height),
                        textColor,
                        Color.Transparent,
                        TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);

                    // A null or empty description draws nothing. GetPreferredSize still adds the 5
                    // px gap.
                    if (!string.IsNullOrEmpty(this.Description))
                    {
                        Size dscrLabel =
                            TextRenderer.MeasureText(
                                g,
                                this.Description,
                                dscrFont,
                                new Size(textWidth, Int32.MaxValue),
                                TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
                        TextRenderer.DrawText(
                            g,
                            this.Description,
                            dscrFont,
                            new Rectangle(28, 12 + titleLabel.Height + 5, dscrLabel.Width, dscrLabel.Height),
                            this.DescriptionColor,
                            Color.Transparent,
                            TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
                    }
                }
            }
        }

        /// <summary>
        /// Draw a round rectangle for border.
        /// </summary>
        /// <param name="rectangle">Rectangle to draw.</param>
        /// <param name="radius">Radius to round corner off.</param>
        /// <returns>GraphicsPath for rectangle.</returns>
        private static GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int left = rectangle.Left;
            int top = rectangle.Top;
            int width = rectangle.Width;
            int height = rectangle.Height;
            // Each corner arc uses a box twice the radius, so radius 3 gives 6×6 arcs. The figure
            // runs clockwise from the top-left corner.
            int arcSize = radius << 1;

            path.AddArc(left, top, arcSize, arcSize, 180.0f, 90.0f);
            path.AddLine(left + radius, top, left + width - radius, top);

            path.AddArc(left + width - arcSize, top, arcSize, arcSize, 270.0f, 90.0f);
            path.AddLine(left + width, top + radius, left + width, top + height - radius);

            path.AddArc(left + width - arcSize, top + height - arcSize, arcSize, arcSize, 0.0f, 90.0f);
            path.AddLine(left + width - radius, top + height, left + radius, top + height);

            path.AddArc(left, top + height - arcSize, arcSize, arcSize, 90.0f, 90.0f);
            path.AddLine(left, top + height - radius, left, top + radius);

            path.CloseFigure();
            return path;
        }

        ///<summary> 
        /// Hide the FlatAppearance property in the Properties window.
        ///</summary> 
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new FlatButtonAppearance FlatAppearance
        {
            get
            {
                return base.FlatAppearance;
            }
        }

        ///<summary> 
        /// Hide the FlatStyle property in the Properties window.
        ///</summary> 
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new FlatStyle FlatStyle
        {
            get
            {
                return base.FlatStyle;
            }

            set
            {
                base.FlatStyle = value;
            }
        }

        ///<summary> 
        /// Hide the UseVisualStyleBackColor property in the Properties window.
        ///</summary> 
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool UseVisualStyleBackColor
        {
            get
            {
                return base.UseVisualStyleBackColor;
            }

            set
            {
                base.UseVisualStyleBackColor = value;
            }
        }

        // Animation stuff

        // Use to hold buffers about each frame state so the entire state doesn't need to be redrawn during animation.
        private Dictionary<FrameType, Image> frames;

        private void CreateFrames()
        {
            // Old bitmaps are disposed before new ones are made, because each frame is sized to
            // the current client area.
            this.DestroyFrames();

            // Without a handle the frames stay null. The next paint rebuilds them.
            if (!this.IsHandleCreated)
            {
                return;
            }

            if (this.frames == null)
            {
                this.frames = new Dictionary<FrameType, Image>();
            }

            // All six keys must be added, because DestroyFrames reads each key by indexer.
            this.frames.Add(FrameType.Disabled, this.CreateBackgroundFrame(FrameType.Disabled));
            this.frames.Add(FrameType.Pressed, this.CreateBackgroundFrame(FrameType.Pressed));
            this.frames.Add(FrameType.Normal, this.CreateBackgroundFrame(FrameType.Normal));
            this.frames.Add(FrameType.Hovered, this.CreateBackgroundFrame(FrameType.Hovered));
            this.frames.Add(FrameType.Active1, this.CreateBackgroundFrame(FrameType.Active1));
            this.frames.Add(FrameType.Active2, this.CreateBackgroundFrame(FrameType.Active2));
        }

        private void DestroyFrames()
        {
            if (this.frames != null)
            {
                // Each bitmap is disposed before the dictionary is dropped, so resizing or
                // changing text does not leave GDI+ images to the finalizer.
                this.frames[FrameType.Disabled].Dispose();
                this.frames[FrameType.Pressed].Dispose();
                this.frames[FrameType.Normal].Dispose();
                this.frames[FrameType.Hovered].Dispose();
                this.frames[FrameType.Active1].Dispose();
                this.frames[FrameType.Active2].Dispose();
                this.frames.Clear();
                this.frames = null;
            }
        }

        /// <summary>
        /// Milliseconds elapsed in the current fade, from 0 to animationDuration.
        /// </summary>
        private int animationProgress;

        /// <summary>
        /// Frame types.
        /// </summary>
        private enum FrameType
        {
            /// <summary>
            /// Disabled.
            /// </summary>
            Disabled, 
            /// <summary>
            /// Pressed.
            /// </summary>
            Pressed, 
            /// <summary>
            /// Normal.
            /// </summary>
            Normal, 
            /// <summary>
            /// Hovered.
            /// </summary>
            Hovered, 
            /// <summary>
            /// Active 1.
            /// </summary>
            Active1, 
            /// <summary>
            /// Active 2.
            /// </summary>
            Active2
        }

        /// <summary>
        /// The frames being blended. animatingTo is also the frame shown once no fade is running.
        /// </summary>
        private FrameType animatingFrom;
        private FrameType animatingTo;
        private int animationDuration;

        /// <summary>
        /// Indicates whether the control is animating (one state to another).
        /// </summary>
        private bool isAnimating
        {
            get
            {
                // The timer is the only animation flag. It runs whenever a fade or the focus pulse
                // is in progress.
                return this.Timer.Enabled;
            }
        }

        /// <summary>
        /// Picks the target frame by priority: disabled, then pressed, then hovered or keyboard
        /// focus, then mouse focus, then normal. Each change of look goes through here.
        /// </summary>
        private void Fade()
        {
            if (!this.Enabled)
            {
                this.FadeTo(FrameType.Disabled, 200);
            }
            else if (this.isPressed)
            {
                this.FadeTo(FrameType.Pressed, 200);
            }
            else if (this.isHovered || this.isFocusedByKey)
            {
                if (this.animatingTo == FrameType.Pressed)
                {
                    this.FadeTo(FrameType.Hovered, 200);
                }
                else
                {
                    this.FadeTo(FrameType.Hovered, 200);
                }
            }
            else if (this.isFocused)
            {
                // Leaving the hovered look for the focus border uses a slower 500 ms fade.
                if (this.animatingTo == FrameType.Hovered)
                {
                    this.FadeTo(FrameType.Active1, 500);
                }
                else
                {
                    this.FadeTo(FrameType.Active1, 200);
                }
            }
            else
            {
                // Releasing a press returns to normal in 200 ms. Other ways of reaching normal,
                // such as the mouse leaving, fade over 500 ms.
                if (this.animatingTo == FrameType.Pressed)
                {
                    this.FadeTo(FrameType.Normal, 200);
                }
                else
                {
                    this.FadeTo(FrameType.Normal, 500);
                }
            }
        }

        private void FadeTo(FrameType frameType, int animationDuration)
        {
            // Asking for the frame already targeted does nothing, so repeated Fade calls from
            // mouse moves or key repeats don't restart the animation.
            if (this.animatingTo == frameType)
            {
                return;
            }

            // The new fade always starts from the previous target frame, not from the mix on
            // screen. An interrupted fade therefore restarts from that full frame.
            this.animatingFrom = this.animatingTo;
            this.animatingTo = frameType;

            this.animationDuration = animationDuration;
            this.animationProgress = 0;

            this.Timer.Enabled = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Skips a tick that was already queued when the timer was disabled.
            if (!this.Timer.Enabled)
            {
                return;
            }

            // Each tick adds the timer interval (50 ms, set in InitializeComponent). A 200 ms fade
            // reaches 50, 100, 150 and 200 on the first four ticks and passes 200 on the fifth,
            // which ends it.
            this.animationProgress += this.Timer.Interval;

            if (this.animationProgress > this.animationDuration)
            {
                // Clamping keeps the blend weights in DrawButtonBackgroundFromBuffer between 0 and
                // 1.
                this.animationProgress = this.animationDuration;

                // While the target is one of the Active frames, the timer is never disabled. The
                // focus border keeps pulsing between Active1 and Active2 until FadeTo picks
                // another target.
                if (this.animatingTo == FrameType.Active1 || this.animatingTo == FrameType.Active2)
                {
                    if (this.animatingTo == FrameType.Active1)
                    {
                        this.animatingFrom = FrameType.Active1;
                        this.animatingTo = FrameType.Active2;
                    }
                    else
                    {
                        this.animatingFrom = FrameType.Active2;
                        this.animatingTo = FrameType.Active1;
                    }

                    this.animationProgress = 0;
                    // Each half of the focus pulse lasts 2000 ms, which is 40 ticks at 50 ms.
                    this.animationDuration = 2000 /* milliseconds */;
                }
                else
                {
                    // Once the timer stops, isAnimating is false and only the target frame is
                    // drawn.
                    this.Timer.Enabled = false;
                }
            }

            // Refresh paints immediately, so every 50 ms tick shows one blended frame.
            this.Refresh();
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the Timer, which stops further ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Drives all fades. Its Interval is also the step added to animationProgress on each tick.
        /// </summary>
        private System.Windows.Forms.Timer Timer;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Interval = 50;
            this.Timer.Tick += new System.EventHandler(this.timer_Tick);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
