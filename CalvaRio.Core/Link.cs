namespace CalvaRio.Core
{
    /// <summary>
    /// A command link of a <see cref="TaskDialog"/>. Clicking it closes the dialog with the result
    /// it was added with.
    /// </summary>
    public class Link : CommandLink
    {
    }
}
