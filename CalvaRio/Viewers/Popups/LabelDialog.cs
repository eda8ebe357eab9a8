using System;
using System.Drawing;
using System.Windows.Forms;
using CalvaRio.Diagram.Core;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// Text, borders and angle of a diagram label. The viewer sets them on the shape on OK.
    /// </summary>
    public class LabelDialog : Form
    {
        private readonly TextBox textTextBox = DialogLayout.CreateMultilineTextBox(80);
        private readonly CheckBox bordersCheckBox = new CheckBox { Text = "Show borders", AutoSize = true };
        private readonly NumericUpDown angleNumericUpDown = new NumericUpDown { Minimum = -360, Maximum = 360, DecimalPlaces = 1 };
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public LabelDialog(LabelShape shape)
            : this(shape.Text, shape.ShowBorders, shape.Angle)
        {
        }

        /// <summary>
        /// The form itself; it holds no WPF type, so it builds where the diagram cannot.
        /// </summary>
        private LabelDialog(string text, bool borders, double angle)
        {
            TableLayoutPanel table = DialogLayout.CreateTable();
            DialogLayout.AddRow(table, "Text:", textTextBox);
            DialogLayout.AddRow(table, null, bordersCheckBox);
            DialogLayout.AddRow(table, "Angle:", angleNumericUpDown);
            DialogLayout.Initialize(this, "Label", new Size(360, 180), table, okButton, cancelButton);
            okButton.DialogResult = DialogResult.OK;

            textTextBox.Text = text;
            bordersCheckBox.Checked = borders;
            angleNumericUpDown.Value = (decimal)Math.Max(-360, Math.Min(360, angle));
        }

        /// <summary>
        /// The label's text.
        /// </summary>
        public string LabelText
        {
            get { return textTextBox.Text; }
        }

        /// <summary>
        /// Whether the label shows its borders.
        /// </summary>
        public bool LabelBorders
        {
            get { return bordersCheckBox.Checked; }
        }

        /// <summary>
        /// The label's angle in degrees, from -360 to 360.
        /// </summary>
        public double LabelAngle
        {
            get { return (double)angleNumericUpDown.Value; }
        }
    }
}
