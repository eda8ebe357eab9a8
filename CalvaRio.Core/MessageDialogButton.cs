namespace CalvaRio.Core
{
    /// <summary>
    /// A standard button of a <see cref="TaskDialog"/>.
    /// </summary>
    public enum MessageDialogButton
    {
        /// <summary>Closes the dialog with <see cref="MessageDialogResult.Cancel"/>.</summary>
        Cancel
    }
}
