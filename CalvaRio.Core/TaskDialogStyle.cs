namespace CalvaRio.Core
{
    /// <summary>
    /// The look of a <see cref="TaskDialog"/>'s main instruction.
    /// </summary>
    public enum TaskDialogStyle
    {
        /// <summary>No icon.</summary>
        None,

        /// <summary>A security shield icon on a blue band.</summary>
        SecurityShieldBlue,

        /// <summary>A question icon.</summary>
        Question
    }
}
