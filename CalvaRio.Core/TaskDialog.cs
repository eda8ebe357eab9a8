using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalvaRio.Core
{
    /// <summary>
    /// Windows Vista style task dialog: a main instruction, an instruction, command links, and a
    /// footer with buttons and an optional control. ShowDialog returns the result of the command
    /// link or button chosen, or <see cref="MessageDialogResult.Cancel"/>.
    /// </summary>
    public class TaskDialog : Form
    {
        private const int DialogWidth = 460;

        private readonly Panel header = new Panel();
        private readonly PictureBox icon = new PictureBox();
        private readonly Label mainInstruction = new Label();
        private readonly Label instruction = new Label();
        private readonly Panel footer = new Panel();
        private readonly List<Link> links = new List<Link>();
        private Control footerControl;
        private MessageDialogResult result;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDialog"/> class.
        /// </summary>
        public TaskDialog()
        {
            this.Text = Application.ProductName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = Color.White;

            this.mainInstruction.ForeColor = Color.FromArgb(0, 51, 153);
            this.mainInstruction.Font = new Font(this.Font.FontFamily, this.Font.SizeInPoints / 0.75f);
            this.icon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.icon.Size = new Size(32, 32);
            this.header.Controls.Add(this.icon);
            this.header.Controls.Add(this.mainInstruction);
            this.Controls.Add(this.header);
            this.Controls.Add(this.instruction);

            this.footer.BackColor = SystemColors.Control;
            this.footer.Dock = DockStyle.Bottom;
            this.footer.Height = 43;
            this.Controls.Add(this.footer);
        }

        /// <summary>
        /// Gets or sets the main instruction, shown large at the top.
        /// </summary>
        public string MainInstruction { get; set; }

        /// <summary>
        /// Gets or sets the instruction, shown under the main instruction.
        /// </summary>
        public string Instruction { get; set; }

        /// <summary>
        /// Gets or sets the look of the main instruction.
        /// </summary>
        public TaskDialogStyle Style { get; set; }

        /// <summary>
        /// Gets or sets the control shown at the left of the buttons, such as a check box.
        /// </summary>
        public Control FooterControl
        {
            get
            {
                return this.footerControl;
            }

            set
            {
                if (this.footerControl != null)
                {
                    this.footer.Controls.Remove(this.footerControl);
                }
                this.footerControl = value;
                if (value != null)
                {
                    this.footer.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// Adds a command link.
        /// </summary>
        /// <param name="text">The text of the link.</param>
        /// <param name="result">The result of the dialog when the link is clicked.</param>
        /// <returns>The link.</returns>
        public Link AddCommandLink(string text, MessageDialogResult result)
        {
            return AddCommandLink(text, null, result);
        }

        /// <summary>
        /// Adds a command link with a description under its text.
        /// </summary>
        /// <param name="text">The text of the link.</param>
        /// <param name="description">The description, or null for none.</param>
        /// <param name="result">The result of the dialog when the link is clicked.</param>
        /// <returns>The link.</returns>
        public Link AddCommandLink(string text, string description, MessageDialogResult result)
        {
            Link link = new Link();
            link.Text = text;
            link.Description = description;
            link.Click += (sender, e) => Choose(result);
            this.Controls.Add(link);
            this.links.Add(link);
            return link;
        }

        /// <summary>
        /// Adds a standard button.
        /// </summary>
        /// <param name="button">The button.</param>
        public void AddButton(MessageDialogButton button)
        {
            // Cancel is the only standard button; Escape clicks it.
            this.CancelButton = AddButton(button.ToString(), MessageDialogResult.Cancel);
        }

        /// <summary>
        /// Adds a button.
        /// </summary>
        /// <param name="text">The text of the button.</param>
        /// <param name="result">The result of the dialog when the button is clicked.</param>
        /// <returns>The button.</returns>
        public Button AddButton(string text, MessageDialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += (sender, e) => Choose(result);
            this.footer.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="owner">The window that owns the dialog.</param>
        /// <returns>The result of the command link or button chosen, or
        /// <see cref="MessageDialogResult.Cancel"/> when the dialog is closed otherwise.</returns>
        public new MessageDialogResult ShowDialog(IWin32Window owner)
        {
            this.result = MessageDialogResult.Cancel;
            LayoutDialog();
            base.ShowDialog(owner);
            return this.result;
        }

        private void Choose(MessageDialogResult choice)
        {
            this.result = choice;
            this.Close();
        }

        private static Size MeasureText(string text, Font font, int width)
        {
            return TextRenderer.MeasureText(text, font, new Size(width, Int32.MaxValue), TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
        }

        /// <summary>
        /// Places the controls from the top down and sizes the dialog to them.
        /// </summary>
        private void LayoutDialog()
        {
            // The width is set first: a command link measures itself against it.
            this.ClientSize = new Size(DialogWidth, this.ClientSize.Height);

            // Visible reads false until the dialog is shown, so the choices are kept in locals.
            int left = 12;
            bool hasIcon = this.Style != TaskDialogStyle.None;
            this.icon.Visible = hasIcon;
            if (this.Style == TaskDialogStyle.SecurityShieldBlue)
            {
                this.icon.Image = SystemIcons.Shield.ToBitmap();
                this.header.BackColor = Color.FromArgb(4, 80, 130);
                this.mainInstruction.ForeColor = Color.White;
            }
            else if (this.Style == TaskDialogStyle.Question)
            {
                this.icon.Image = SystemIcons.Question.ToBitmap();
            }
            if (hasIcon)
            {
                this.icon.Location = new Point(12, 12);
                left = 52;
            }

            this.mainInstruction.Text = this.MainInstruction;
            this.mainInstruction.Location = new Point(left, 12);
            this.mainInstruction.Size = MeasureText(this.MainInstruction, this.mainInstruction.Font, DialogWidth - left - 12);
            this.header.Bounds = new Rectangle(0, 0, DialogWidth, Math.Max(this.mainInstruction.Bottom, hasIcon ? this.icon.Bottom : 0) + 8);

            int top = this.header.Bottom + 8;
            bool hasInstruction = !string.IsNullOrEmpty(this.Instruction);
            this.instruction.Visible = hasInstruction;
            if (hasInstruction)
            {
                this.instruction.Text = this.Instruction;
                this.instruction.Location = new Point(left, top);
                this.instruction.Size = MeasureText(this.Instruction, this.instruction.Font, DialogWidth - left - 12);
                top = this.instruction.Bottom + 12;
            }

            foreach (Link link in this.links)
            {
                link.Location = new Point(8, top);
                link.Size = link.GetPreferredSize(Size.Empty);
                top = link.Bottom + 4;
            }

            // Buttons sit at the right of the footer, the first added leftmost; the footer control
            // sits at its left.
            int right = DialogWidth - 12;
            for (int i = this.footer.Controls.Count - 1; i >= 0; i--)
            {
                Control control = this.footer.Controls[i];
                if (control is Button)
                {
                    control.Width = Math.Max(75, MeasureText(control.Text, control.Font, DialogWidth).Width + 16);
                    control.Location = new Point(right - control.Width, (this.footer.Height - control.Height) / 2);
                    right = control.Left - 6;
                }
            }
            if (this.footerControl != null)
            {
                this.footerControl.Location = new Point(12, (this.footer.Height - this.footerControl.Height) / 2);
            }

            this.ClientSize = new Size(DialogWidth, top + 8 + this.footer.Height);
        }
    }
}
