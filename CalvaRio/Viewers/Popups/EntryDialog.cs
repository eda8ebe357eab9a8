using System;
using System.Windows.Forms;

namespace CalvaRio.Viewers.Popups
{
    /// <summary>
    /// A popup entering a plan row, alone or, in continuous mode, one after another. The viewer
    /// writes each entry to the plan: on OK, or on the dialog's New* event in continuous mode.
    /// </summary>
    public abstract class EntryDialog : Form
    {
        protected readonly Button okButton = new Button();
        protected readonly Button cancelButton = new Button();
        private bool continousMode;

        /// <summary>
        /// When true, OK raises the dialog's New* event and the dialog stays open for the next
        /// entry; Close ends it.
        /// </summary>
        public bool ContinousMode
        {
            get { return continousMode; }
            set
            {
                continousMode = value;
                cancelButton.Text = value ? "Close" : "Cancel";
            }
        }

        /// <summary>
        /// Empties the fields for the next entry.
        /// </summary>
        protected abstract void Clear();

        /// <summary>
        /// OK in continuous mode hands the entry to the viewer through newEntry and clears the
        /// fields; otherwise it closes the dialog with OK.
        /// </summary>
        protected void Accept(EventHandler newEntry)
        {
            if (ContinousMode)
            {
                if (newEntry != null)
                {
                    newEntry(this, EventArgs.Empty);
                }
                Clear();
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
