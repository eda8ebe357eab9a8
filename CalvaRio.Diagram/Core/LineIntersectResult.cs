namespace CalvaRio.Diagram.Core
{
    /// <summary>
    /// Outcome of intersecting two lines; Coincident means they lie on one another.
    /// </summary>
    public enum LineIntersectResult
    {
        Intersecting,
        Coincident,
        Parallel,
        NotIntersecting
    }
}
