namespace CalvaRio.Services
{
    #region Using Directives
    using System.Drawing;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// A small borderless window, centred on the screen, that tells the user what the program is
    /// waiting for: a main instruction over an instruction.
    /// </summary>
    public class WaitScreen : Form
    {
        private readonly Label mainInstruction = new Label();
        private readonly Label instruction = new Label();

        /// <summary>
        /// Initializes a new instance of the <see cref="WaitScreen"/> class.
        /// </summary>
        public WaitScreen()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 90);
            this.Padding = new Padding(12);

            this.mainInstruction.ForeColor = Color.FromArgb(0, 51, 153);
            this.mainInstruction.Font = new Font(this.Font.FontFamily, this.Font.SizeInPoints / 0.75f);
            this.mainInstruction.Dock = DockStyle.Top;
            this.mainInstruction.Height = 30;
            this.instruction.Dock = DockStyle.Fill;
            this.Controls.Add(this.instruction);
            this.Controls.Add(this.mainInstruction);
        }

        /// <summary>
        /// Gets or sets the main instruction, shown large at the top.
        /// </summary>
        public string MainInstruction
        {
            get { return this.mainInstruction.Text; }
            set { this.mainInstruction.Text = value; }
        }

        /// <summary>
        /// Gets or sets the instruction, shown under the main instruction.
        /// </summary>
        public string Instruction
        {
            get { return this.instruction.Text; }
            set { this.instruction.Text = value; }
        }

        /// <summary>
        /// Paints the screen and its texts now. Under Mono a form's <see cref="Control.Update"/>
        /// paints the form alone, not the labels on it, and the painting waits in the X client's
        /// buffer until a call asks the display something: the labels are updated too, and a
        /// graphics made for the screen (it reads the window from the display) sends the painting.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            this.mainInstruction.Update();
            this.instruction.Update();
            this.CreateGraphics().Dispose();
        }
    }
}
