using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// An entry of a list or combo box: the value it stands for (a plan row, a hazard type) and the
    /// text shown for it.
    /// </summary>
    internal class ListItem
    {
        private readonly string text;

        public ListItem(object value, string text)
        {
            this.Value = value;
            this.text = text;
        }

        public object Value { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// The layout the popups share: a fixed dialog with a two-column table of labels and editors
    /// above an OK/Cancel row.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Makes the form a dialog of the given client size with content filling it above the
        /// OK/Cancel row. Cancel closes the dialog; OK is left to the caller's Click handler.
        /// </summary>
        public static void Initialize(Form form, string text, Size size, Control content, Button okButton, Button cancelButton)
        {
            form.Text = text;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            form.ClientSize = size;
            form.Padding = new Padding(6);

            okButton.Text = "OK";
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            form.AcceptButton = okButton;
            form.CancelButton = cancelButton;

            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);

            content.Dock = DockStyle.Fill;
            form.Controls.Add(content);
            form.Controls.Add(buttons);
        }

        /// <summary>
        /// A table with an auto-sized label column and an editor column taking the rest.
        /// </summary>
        public static TableLayoutPanel CreateTable()
        {
            var table = new TableLayoutPanel { ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            return table;
        }

        /// <summary>
        /// Adds a row with the label and the control; without a label the control spans both
        /// columns. Returns the label, or null.
        /// </summary>
        public static Label AddRow(TableLayoutPanel table, string label, Control control)
        {
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            control.Dock = DockStyle.Fill;

            Label labelControl = null;
            if (label != null)
            {
                labelControl = new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) };
                table.Controls.Add(labelControl, 0, row);
                table.Controls.Add(control, 1, row);
            }
            else
            {
                table.Controls.Add(control, 0, row);
                table.SetColumnSpan(control, 2);
            }
            return labelControl;
        }

        public static TextBox CreateMultilineTextBox(int height)
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = height, AcceptsReturn = true };
        }

        /// <summary>
        /// Fills the list with the rows, each shown by its text, and checks those among checkedRows.
        /// </summary>
        public static void Fill(CheckedListBox list, IEnumerable<DataRow> rows, Func<DataRow, string> text, IEnumerable<DataRow> checkedRows)
        {
            var isChecked = new HashSet<DataRow>(checkedRows);
            list.Items.Clear();
            foreach (DataRow row in rows)
            {
                list.Items.Add(new ListItem(row, text(row)), isChecked.Contains(row));
            }
        }

        public static IEnumerable<T> GetCheckedRows<T>(CheckedListBox list)
        {
            return list.CheckedItems.Cast<ListItem>().Select(item => (T)item.Value).ToList();
        }

        public static void SetChecked(CheckedListBox list, bool value)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, value);
            }
        }

        /// <summary>
        /// Selects the item standing for the value, or the first item when none does.
        /// </summary>
        public static void Select(ComboBox comboBox, object value)
        {
            ListItem item = comboBox.Items.Cast<ListItem>().FirstOrDefault(i => Equals(i.Value, value));
            comboBox.SelectedItem = item ?? (comboBox.Items.Count > 0 ? comboBox.Items[0] : null);
        }

        public static object GetSelectedValue(ListControl control)
        {
            ListItem item = (control is ComboBox ? ((ComboBox)control).SelectedItem : ((ListBox)control).SelectedItem) as ListItem;
            return item == null ? null : item.Value;
        }
    }
}
